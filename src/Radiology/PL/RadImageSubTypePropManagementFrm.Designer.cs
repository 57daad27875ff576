namespace ClinicApp.Radiology.PL
{
    partial class RadImageSubTypePropManagementFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadImageSubTypePropManagementFrm));
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.cbx_subType = new System.Windows.Forms.ComboBox();
            this.lbl_subType = new System.Windows.Forms.Label();
            this.lbl_pName = new System.Windows.Forms.Label();
            this.txt_pName = new System.Windows.Forms.TextBox();
            this.lbl_pId = new System.Windows.Forms.Label();
            this.txt_pId = new System.Windows.Forms.TextBox();
            this.dgv_prop = new System.Windows.Forms.DataGridView();
            this.cms_subTypePropMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.gbx_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_prop)).BeginInit();
            this.cms_subTypePropMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.BackColor = System.Drawing.Color.White;
            this.gbx_main.Controls.Add(this.cbx_subType);
            this.gbx_main.Controls.Add(this.lbl_subType);
            this.gbx_main.Controls.Add(this.lbl_pName);
            this.gbx_main.Controls.Add(this.txt_pName);
            this.gbx_main.Controls.Add(this.lbl_pId);
            this.gbx_main.Controls.Add(this.txt_pId);
            this.gbx_main.Controls.Add(this.dgv_prop);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Location = new System.Drawing.Point(3, 4);
            this.gbx_main.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbx_main.Size = new System.Drawing.Size(524, 542);
            this.gbx_main.TabIndex = 5;
            this.gbx_main.TabStop = false;
            // 
            // cbx_subType
            // 
            this.cbx_subType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbx_subType.FormattingEnabled = true;
            this.cbx_subType.Location = new System.Drawing.Point(209, 73);
            this.cbx_subType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbx_subType.Name = "cbx_subType";
            this.cbx_subType.Size = new System.Drawing.Size(214, 24);
            this.cbx_subType.TabIndex = 2;
            this.cbx_subType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadImageSubTypePropManagementFrm_KeyDown);
            // 
            // lbl_subType
            // 
            this.lbl_subType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_subType.AutoSize = true;
            this.lbl_subType.Location = new System.Drawing.Point(423, 78);
            this.lbl_subType.Name = "lbl_subType";
            this.lbl_subType.Size = new System.Drawing.Size(90, 17);
            this.lbl_subType.TabIndex = 36;
            this.lbl_subType.Text = "منطقة الصورة:";
            // 
            // lbl_pName
            // 
            this.lbl_pName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pName.AutoSize = true;
            this.lbl_pName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_pName.Location = new System.Drawing.Point(423, 49);
            this.lbl_pName.Name = "lbl_pName";
            this.lbl_pName.Size = new System.Drawing.Size(98, 17);
            this.lbl_pName.TabIndex = 34;
            this.lbl_pName.Text = "اسم الخاصية:";
            // 
            // txt_pName
            // 
            this.txt_pName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_pName.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_pName.Location = new System.Drawing.Point(135, 44);
            this.txt_pName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_pName.Name = "txt_pName";
            this.txt_pName.Size = new System.Drawing.Size(287, 24);
            this.txt_pName.TabIndex = 1;
            this.txt_pName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadImageSubTypePropManagementFrm_KeyDown);
            // 
            // lbl_pId
            // 
            this.lbl_pId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pId.AutoSize = true;
            this.lbl_pId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lbl_pId.Location = new System.Drawing.Point(423, 21);
            this.lbl_pId.Name = "lbl_pId";
            this.lbl_pId.Size = new System.Drawing.Size(47, 17);
            this.lbl_pId.TabIndex = 32;
            this.lbl_pId.Text = "الرقم:";
            // 
            // txt_pId
            // 
            this.txt_pId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_pId.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.txt_pId.Location = new System.Drawing.Point(323, 16);
            this.txt_pId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_pId.Name = "txt_pId";
            this.txt_pId.ReadOnly = true;
            this.txt_pId.Size = new System.Drawing.Size(100, 24);
            this.txt_pId.TabIndex = 0;
            this.txt_pId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_pId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadImageSubTypePropManagementFrm_KeyDown);
            // 
            // dgv_prop
            // 
            this.dgv_prop.AllowUserToDeleteRows = false;
            this.dgv_prop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_prop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_prop.ContextMenuStrip = this.cms_subTypePropMenu;
            this.dgv_prop.Location = new System.Drawing.Point(7, 106);
            this.dgv_prop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_prop.MultiSelect = false;
            this.dgv_prop.Name = "dgv_prop";
            this.dgv_prop.Size = new System.Drawing.Size(506, 340);
            this.dgv_prop.TabIndex = 30;
            this.dgv_prop.TabStop = false;
            this.dgv_prop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_prop_KeyDown);
            this.dgv_prop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_prop_MouseDown);
            // 
            // cms_subTypePropMenu
            // 
            this.cms_subTypePropMenu.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cms_subTypePropMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cms_subTypePropMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_subTypePropMenu.Name = "cms_accountsMenu";
            this.cms_subTypePropMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cms_subTypePropMenu.Size = new System.Drawing.Size(114, 56);
            // 
            // refeshToolStripMenuItem
            // 
            this.refeshToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.refresh_16_2;
            this.refeshToolStripMenuItem.Name = "refeshToolStripMenuItem";
            this.refeshToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.refeshToolStripMenuItem.Size = new System.Drawing.Size(113, 26);
            this.refeshToolStripMenuItem.Text = "تراجع";
            this.refeshToolStripMenuItem.Click += new System.EventHandler(this.refeshToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(113, 26);
            this.deleteToolStripMenuItem.Text = "حذف ";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Location = new System.Drawing.Point(3, 509);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(16, 0, 1, 0);
            this.statusStrip1.Size = new System.Drawing.Size(518, 29);
            this.statusStrip1.TabIndex = 25;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // ts_save
            // 
            this.ts_save.BackColor = System.Drawing.SystemColors.Control;
            this.ts_save.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.ts_save.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ts_save.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.ts_save.Name = "ts_save";
            this.ts_save.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.ts_save.Size = new System.Drawing.Size(126, 24);
            this.ts_save.Text = "F8 لعملية الحفظ";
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
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.BackColor = System.Drawing.Color.White;
            this.btn_close.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(7, 451);
            this.btn_close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_close.Name = "btn_close";
            this.btn_close.Padding = new System.Windows.Forms.Padding(2);
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 7;
            this.btn_close.Text = "خروج";
            this.btn_close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_new
            // 
            this.btn_new.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_new.BackColor = System.Drawing.Color.White;
            this.btn_new.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_new.Image = global::ClinicApp.Properties.Resources.add_to_list_button;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(101, 451);
            this.btn_new.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_new.Name = "btn_new";
            this.btn_new.Padding = new System.Windows.Forms.Padding(2);
            this.btn_new.Size = new System.Drawing.Size(126, 54);
            this.btn_new.TabIndex = 6;
            this.btn_new.Text = "بيانات جديدة";
            this.btn_new.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_save.BackColor = System.Drawing.Color.White;
            this.btn_save.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(234, 451);
            this.btn_save.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_save.Name = "btn_save";
            this.btn_save.Padding = new System.Windows.Forms.Padding(2);
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_save.UseVisualStyleBackColor = false;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // RadImageSubTypePropManagementFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(530, 550);
            this.Controls.Add(this.gbx_main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RadImageSubTypePropManagementFrm";
            this.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة خصائص تقارير المناطق المصورة";
            this.Load += new System.EventHandler(this.RadImageSubTypePropManagementFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadImageSubTypePropManagementFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_prop)).EndInit();
            this.cms_subTypePropMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.ComboBox cbx_subType;
        private System.Windows.Forms.Label lbl_subType;
        private System.Windows.Forms.Label lbl_pName;
        public System.Windows.Forms.TextBox txt_pName;
        private System.Windows.Forms.Label lbl_pId;
        private System.Windows.Forms.TextBox txt_pId;
        private System.Windows.Forms.DataGridView dgv_prop;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.ContextMenuStrip cms_subTypePropMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
