namespace ClinicApp.PL
{
    partial class VideoShowFrm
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
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.lbl_endoscopy = new System.Windows.Forms.Label();
            this.txt_endoscopy = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_delete = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_saveStatus = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(12, 12);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(560, 320);
            // 
            // lbl_endoscopy, txt_endoscopy
            // 
            this.lbl_endoscopy.Location = new System.Drawing.Point(12, 342);
            this.lbl_endoscopy.Size = new System.Drawing.Size(100, 20);
            this.lbl_endoscopy.Text = "التنظير";
            this.txt_endoscopy.Location = new System.Drawing.Point(120, 340);
            this.txt_endoscopy.Multiline = true;
            this.txt_endoscopy.Name = "txt_endoscopy";
            this.txt_endoscopy.Size = new System.Drawing.Size(452, 70);
            this.txt_endoscopy.TabIndex = 0;
            // 
            // btn_save, btn_delete, btn_close
            // 
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.Location = new System.Drawing.Point(282, 420);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 35);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "حفظ";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_delete.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.btn_delete.Location = new System.Drawing.Point(382, 420);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(90, 35);
            this.btn_delete.TabIndex = 2;
            this.btn_delete.Text = "حذف";
            this.btn_delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.Location = new System.Drawing.Point(482, 420);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 35);
            this.btn_close.TabIndex = 3;
            this.btn_close.Text = "خروج";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ts_saveStatus });
            this.statusStrip1.Name = "statusStrip1";
            this.ts_saveStatus.Name = "ts_saveStatus";
            // 
            // VideoShowFrm
            // 
            this.ClientSize = new System.Drawing.Size(584, 490);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.axWindowsMediaPlayer1, this.lbl_endoscopy, this.txt_endoscopy, this.btn_save,
                this.btn_delete, this.btn_close, this.statusStrip1 });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VideoShowFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "فيديو التنظير";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VideoShowFrm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Label lbl_endoscopy;
        private System.Windows.Forms.TextBox txt_endoscopy;
        private System.Windows.Forms.Button btn_save;
        public System.Windows.Forms.Button btn_delete;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel ts_saveStatus;
    }
}
