namespace ClinicApp.Radiology.PL
{
    partial class RadVisitShowFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadVisitShowFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.btn_exportDetails = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.dgv_radVisitShow = new System.Windows.Forms.DataGridView();
            this.cms_radVisitMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.lbl_patId = new System.Windows.Forms.Label();
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.gbx_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_radVisitShow)).BeginInit();
            this.cms_radVisitMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.btn_exportDetails);
            this.gbx_main.Controls.Add(this.btn_export);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.dgv_radVisitShow);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.lbl_patName);
            this.gbx_main.Controls.Add(this.txt_patName);
            this.gbx_main.Controls.Add(this.lbl_patId);
            this.gbx_main.Controls.Add(this.txt_patId);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(941, 568);
            this.gbx_main.TabIndex = 1;
            this.gbx_main.TabStop = false;
            // 
            // btn_exportDetails
            // 
            this.btn_exportDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_exportDetails.BackColor = System.Drawing.Color.White;
            this.btn_exportDetails.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_exportDetails.Image = global::ClinicApp.Properties.Resources.toExcel;
            this.btn_exportDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_exportDetails.Location = new System.Drawing.Point(201, 467);
            this.btn_exportDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_exportDetails.Name = "btn_exportDetails";
            this.btn_exportDetails.Padding = new System.Windows.Forms.Padding(2);
            this.btn_exportDetails.Size = new System.Drawing.Size(146, 54);
            this.btn_exportDetails.TabIndex = 0;
            this.btn_exportDetails.Text = "إكسل - تفاصيل";
            this.btn_exportDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_exportDetails.UseVisualStyleBackColor = false;
            this.btn_exportDetails.Visible = false;
            this.btn_exportDetails.Click += new System.EventHandler(this.btn_exportDetails_Click);
            // 
            // btn_export
            // 
            this.btn_export.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_export.BackColor = System.Drawing.Color.White;
            this.btn_export.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_export.Image = global::ClinicApp.Properties.Resources.toExcel;
            this.btn_export.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_export.Location = new System.Drawing.Point(100, 467);
            this.btn_export.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_export.Name = "btn_export";
            this.btn_export.Padding = new System.Windows.Forms.Padding(2);
            this.btn_export.Size = new System.Drawing.Size(93, 54);
            this.btn_export.TabIndex = 1;
            this.btn_export.Text = "إكسل";
            this.btn_export.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_export.UseVisualStyleBackColor = false;
            this.btn_export.Visible = false;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(7, 467);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // dgv_radVisitShow
            // 
            this.dgv_radVisitShow.AllowUserToAddRows = false;
            this.dgv_radVisitShow.AllowUserToDeleteRows = false;
            this.dgv_radVisitShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_radVisitShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_radVisitShow.ContextMenuStrip = this.cms_radVisitMenu;
            this.dgv_radVisitShow.Location = new System.Drawing.Point(7, 86);
            this.dgv_radVisitShow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_radVisitShow.MultiSelect = false;
            this.dgv_radVisitShow.Name = "dgv_radVisitShow";
            this.dgv_radVisitShow.ReadOnly = true;
            this.dgv_radVisitShow.Size = new System.Drawing.Size(927, 373);
            this.dgv_radVisitShow.TabIndex = 26;
            this.dgv_radVisitShow.TabStop = false;
            this.dgv_radVisitShow.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_visitShow_CellMouseDoubleClick);
            this.dgv_radVisitShow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_visitShow_KeyDown);
            this.dgv_radVisitShow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_visitShow_MouseDown);
            // 
            // cms_radVisitMenu
            // 
            this.cms_radVisitMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_radVisitMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_radVisitMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.refeshToolStripMenuItem,
            this.UpdateToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_radVisitMenu.Name = "cms_accountsMenu";
            this.cms_radVisitMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_radVisitMenu.Size = new System.Drawing.Size(120, 88);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(116, 6);
            // 
            // refeshToolStripMenuItem
            // 
            this.refeshToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.refresh_16_2;
            this.refeshToolStripMenuItem.Name = "refeshToolStripMenuItem";
            this.refeshToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.refeshToolStripMenuItem.Size = new System.Drawing.Size(119, 26);
            this.refeshToolStripMenuItem.Text = "تحديث";
            this.refeshToolStripMenuItem.Visible = false;
            this.refeshToolStripMenuItem.Click += new System.EventHandler(this.refeshToolStripMenuItem_Click);
            // 
            // UpdateToolStripMenuItem
            // 
            this.UpdateToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.edit_16_2;
            this.UpdateToolStripMenuItem.Name = "UpdateToolStripMenuItem";
            this.UpdateToolStripMenuItem.Size = new System.Drawing.Size(119, 26);
            this.UpdateToolStripMenuItem.Text = "تعديل";
            this.UpdateToolStripMenuItem.Click += new System.EventHandler(this.UpdateToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(119, 26);
            this.deleteToolStripMenuItem.Text = "حذف ";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click_1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 535);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(935, 29);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_close
            // 
            this.ts_close.BackColor = System.Drawing.SystemColors.Control;
            this.ts_close.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_close.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_close.Name = "ts_close";
            this.ts_close.Size = new System.Drawing.Size(64, 24);
            this.ts_close.Text = "F4 خروج";
            // 
            // ts_rowsCount
            // 
            this.ts_rowsCount.BackColor = System.Drawing.SystemColors.Control;
            this.ts_rowsCount.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_rowsCount.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_rowsCount.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_rowsCount.Name = "ts_rowsCount";
            this.ts_rowsCount.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_rowsCount.Size = new System.Drawing.Size(14, 24);
            // 
            // lbl_patName
            // 
            this.lbl_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patName.Location = new System.Drawing.Point(787, 58);
            this.lbl_patName.Name = "lbl_patName";
            this.lbl_patName.Size = new System.Drawing.Size(97, 17);
            this.lbl_patName.TabIndex = 3;
            this.lbl_patName.Text = "الاسم الكامل:";
            // 
            // txt_patName
            // 
            this.txt_patName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patName.BackColor = System.Drawing.Color.Snow;
            this.txt_patName.Enabled = false;
            this.txt_patName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patName.Location = new System.Drawing.Point(576, 54);
            this.txt_patName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.Size = new System.Drawing.Size(210, 24);
            this.txt_patName.TabIndex = 1;
            // 
            // lbl_patId
            // 
            this.lbl_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_patId.AutoSize = true;
            this.lbl_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_patId.Location = new System.Drawing.Point(787, 26);
            this.lbl_patId.Name = "lbl_patId";
            this.lbl_patId.Size = new System.Drawing.Size(92, 17);
            this.lbl_patId.TabIndex = 1;
            this.lbl_patId.Text = "رقم المريض:";
            // 
            // txt_patId
            // 
            this.txt_patId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_patId.BackColor = System.Drawing.Color.Snow;
            this.txt_patId.Enabled = false;
            this.txt_patId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_patId.Location = new System.Drawing.Point(704, 22);
            this.txt_patId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_patId.Name = "txt_patId";
            this.txt_patId.Size = new System.Drawing.Size(82, 24);
            this.txt_patId.TabIndex = 0;
            this.txt_patId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // RadVisitShowFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(947, 576);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RadVisitShowFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "زيارات المريض";
            this.Load += new System.EventHandler(this.RadVisitShowFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadVisitShowFrmFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_radVisitShow)).EndInit();
            this.cms_radVisitMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.DataGridView dgv_radVisitShow;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.Label lbl_patId;
        private System.Windows.Forms.TextBox txt_patId;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.ContextMenuStrip cms_radVisitMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Button btn_exportDetails;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
    }
}
