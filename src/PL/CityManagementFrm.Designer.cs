namespace ClinicApp.PL
{
    partial class CityManagementFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbx_main = new System.Windows.Forms.GroupBox();
            this.lbl_cId = new System.Windows.Forms.Label();
            this.txt_cId = new System.Windows.Forms.TextBox();
            this.lbl_cName = new System.Windows.Forms.Label();
            this.txt_cName = new System.Windows.Forms.TextBox();
            this.dgv_city = new System.Windows.Forms.DataGridView();
            this.cms_cityMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refeshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.gbx_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_city)).BeginInit();
            this.cms_cityMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.Controls.Add(this.lbl_cId);
            this.gbx_main.Controls.Add(this.txt_cId);
            this.gbx_main.Controls.Add(this.lbl_cName);
            this.gbx_main.Controls.Add(this.txt_cName);
            this.gbx_main.Controls.Add(this.dgv_city);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.TabStop = false;
            // 
            // lbl_cId
            // 
            this.lbl_cId.AutoSize = true;
            this.lbl_cId.Location = new System.Drawing.Point(300, 21);
            this.lbl_cId.Name = "lbl_cId";
            this.lbl_cId.Text = "الرقم:";
            // 
            // txt_cId
            // 
            this.txt_cId.Location = new System.Drawing.Point(190, 16);
            this.txt_cId.Name = "txt_cId";
            this.txt_cId.ReadOnly = true;
            this.txt_cId.Size = new System.Drawing.Size(100, 24);
            this.txt_cId.TabIndex = 0;
            this.txt_cId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_cName
            // 
            this.lbl_cName.AutoSize = true;
            this.lbl_cName.Location = new System.Drawing.Point(300, 49);
            this.lbl_cName.Name = "lbl_cName";
            this.lbl_cName.Text = "المحافظة:";
            // 
            // txt_cName
            // 
            this.txt_cName.Location = new System.Drawing.Point(10, 44);
            this.txt_cName.Name = "txt_cName";
            this.txt_cName.Size = new System.Drawing.Size(280, 24);
            this.txt_cName.TabIndex = 1;
            this.txt_cName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CityManagementFrm_KeyDown);
            // 
            // dgv_city
            // 
            this.dgv_city.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_city.ContextMenuStrip = this.cms_cityMenu;
            this.dgv_city.Location = new System.Drawing.Point(7, 80);
            this.dgv_city.Name = "dgv_city";
            this.dgv_city.Size = new System.Drawing.Size(367, 300);
            this.dgv_city.TabStop = false;
            this.dgv_city.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_city_KeyDown);
            this.dgv_city.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_city_MouseDown);
            // 
            // cms_cityMenu
            // 
            this.cms_cityMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_cityMenu.Name = "cms_cityMenu";
            this.cms_cityMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // refeshToolStripMenuItem
            // 
            this.refeshToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.refresh_16_2;
            this.refeshToolStripMenuItem.Name = "refeshToolStripMenuItem";
            this.refeshToolStripMenuItem.Text = "تراجع";
            this.refeshToolStripMenuItem.Click += new System.EventHandler(this.refeshToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "حذف";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_save,
            this.ts_close,
            this.ts_rowsCount});
            this.statusStrip1.Name = "statusStrip1";
            this.ts_save.Text = "F8 لعملية الحفظ";
            this.ts_close.Text = "F4 خروج";
            // 
            // btn_save
            // 
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(243, 390);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(126, 54);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_new
            // 
            this.btn_new.Image = global::ClinicApp.Properties.Resources.new_visit;
            this.btn_new.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_new.Location = new System.Drawing.Point(101, 390);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(134, 54);
            this.btn_new.TabIndex = 4;
            this.btn_new.Text = "بيانات جديدة";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_close
            // 
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(7, 390);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(87, 54);
            this.btn_close.TabIndex = 5;
            this.btn_close.Text = "خروج";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // CityManagementFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(385, 480);
            this.Controls.Add(this.gbx_main);
            this.Name = "CityManagementFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة المحافظات";
            this.Load += new System.EventHandler(this.CityManagementFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CityManagementFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_city)).EndInit();
            this.cms_cityMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Label lbl_cId;
        private System.Windows.Forms.TextBox txt_cId;
        private System.Windows.Forms.Label lbl_cName;
        private System.Windows.Forms.TextBox txt_cName;
        private System.Windows.Forms.DataGridView dgv_city;
        private System.Windows.Forms.ContextMenuStrip cms_cityMenu;
        private System.Windows.Forms.ToolStripMenuItem refeshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_save;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_close;
    }
}
