namespace ClinicApp.PL
{
    partial class TownManagementFrm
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
            this.lbl_tId = new System.Windows.Forms.Label();
            this.txt_tId = new System.Windows.Forms.TextBox();
            this.lbl_tName = new System.Windows.Forms.Label();
            this.txt_tName = new System.Windows.Forms.TextBox();
            this.lbl_state = new System.Windows.Forms.Label();
            this.cbx_state = new System.Windows.Forms.ComboBox();
            this.dgv_town = new System.Windows.Forms.DataGridView();
            this.cms_townMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.dgv_town)).BeginInit();
            this.cms_townMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_main
            // 
            this.gbx_main.Controls.Add(this.lbl_tId);
            this.gbx_main.Controls.Add(this.txt_tId);
            this.gbx_main.Controls.Add(this.lbl_tName);
            this.gbx_main.Controls.Add(this.txt_tName);
            this.gbx_main.Controls.Add(this.lbl_state);
            this.gbx_main.Controls.Add(this.cbx_state);
            this.gbx_main.Controls.Add(this.dgv_town);
            this.gbx_main.Controls.Add(this.statusStrip1);
            this.gbx_main.Controls.Add(this.btn_save);
            this.gbx_main.Controls.Add(this.btn_new);
            this.gbx_main.Controls.Add(this.btn_close);
            this.gbx_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbx_main.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.gbx_main.Name = "gbx_main";
            this.gbx_main.TabStop = false;
            // 
            // lbl_tId
            // 
            this.lbl_tId.AutoSize = true;
            this.lbl_tId.Location = new System.Drawing.Point(300, 21);
            this.lbl_tId.Name = "lbl_tId";
            this.lbl_tId.Text = "الرقم:";
            // 
            // txt_tId
            // 
            this.txt_tId.Location = new System.Drawing.Point(190, 16);
            this.txt_tId.Name = "txt_tId";
            this.txt_tId.ReadOnly = true;
            this.txt_tId.Size = new System.Drawing.Size(100, 24);
            this.txt_tId.TabIndex = 0;
            this.txt_tId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_tName
            // 
            this.lbl_tName.AutoSize = true;
            this.lbl_tName.Location = new System.Drawing.Point(300, 49);
            this.lbl_tName.Name = "lbl_tName";
            this.lbl_tName.Text = "المدينة:";
            // 
            // txt_tName
            // 
            this.txt_tName.Location = new System.Drawing.Point(10, 44);
            this.txt_tName.Name = "txt_tName";
            this.txt_tName.Size = new System.Drawing.Size(280, 24);
            this.txt_tName.TabIndex = 1;
            this.txt_tName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TownManagementFrm_KeyDown);
            // 
            // lbl_state
            // 
            this.lbl_state.AutoSize = true;
            this.lbl_state.Location = new System.Drawing.Point(300, 77);
            this.lbl_state.Name = "lbl_state";
            this.lbl_state.Text = "المحافظة:";
            // 
            // cbx_state
            // 
            this.cbx_state.Location = new System.Drawing.Point(10, 72);
            this.cbx_state.Name = "cbx_state";
            this.cbx_state.Size = new System.Drawing.Size(280, 24);
            this.cbx_state.TabIndex = 2;
            this.cbx_state.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TownManagementFrm_KeyDown);
            this.cbx_state.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbx_state_KeyPress);
            // 
            // dgv_town
            // 
            this.dgv_town.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_town.ContextMenuStrip = this.cms_townMenu;
            this.dgv_town.Location = new System.Drawing.Point(7, 108);
            this.dgv_town.Name = "dgv_town";
            this.dgv_town.Size = new System.Drawing.Size(367, 272);
            this.dgv_town.TabStop = false;
            this.dgv_town.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_town_KeyDown);
            this.dgv_town.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_town_MouseDown);
            // 
            // cms_townMenu
            // 
            this.cms_townMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refeshToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.cms_townMenu.Name = "cms_townMenu";
            this.cms_townMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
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
            // TownManagementFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(385, 480);
            this.Controls.Add(this.gbx_main);
            this.Name = "TownManagementFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "إدارة المدن";
            this.Load += new System.EventHandler(this.TownManagementFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TownManagementFrm_KeyDown);
            this.gbx_main.ResumeLayout(false);
            this.gbx_main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_town)).EndInit();
            this.cms_townMenu.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_main;
        private System.Windows.Forms.Label lbl_tId;
        private System.Windows.Forms.TextBox txt_tId;
        private System.Windows.Forms.Label lbl_tName;
        private System.Windows.Forms.TextBox txt_tName;
        private System.Windows.Forms.Label lbl_state;
        private System.Windows.Forms.ComboBox cbx_state;
        private System.Windows.Forms.DataGridView dgv_town;
        private System.Windows.Forms.ContextMenuStrip cms_townMenu;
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
