namespace ClinicApp.PL
{
    partial class VisitShowFrm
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
            this.lbl_patId = new System.Windows.Forms.Label();
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.dgv_visitShow = new System.Windows.Forms.DataGridView();
            this.btn_close = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ts_close = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_rowsCount = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_visitShow)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // patient
            // 
            this.lbl_patId.Location = new System.Drawing.Point(12, 15);
            this.lbl_patId.Size = new System.Drawing.Size(80, 20);
            this.lbl_patId.Text = "رقم المريض";
            this.txt_patId.Location = new System.Drawing.Point(95, 12);
            this.txt_patId.Name = "txt_patId";
            this.txt_patId.ReadOnly = true;
            this.txt_patId.Size = new System.Drawing.Size(80, 22);
            this.txt_patId.TabStop = false;
            this.lbl_patName.Location = new System.Drawing.Point(190, 15);
            this.lbl_patName.Size = new System.Drawing.Size(80, 20);
            this.lbl_patName.Text = "اسم المريض";
            this.txt_patName.Location = new System.Drawing.Point(275, 12);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.ReadOnly = true;
            this.txt_patName.Size = new System.Drawing.Size(300, 22);
            this.txt_patName.TabStop = false;
            // 
            // dgv_visitShow
            // 
            this.dgv_visitShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_visitShow.Location = new System.Drawing.Point(12, 45);
            this.dgv_visitShow.Name = "dgv_visitShow";
            this.dgv_visitShow.Size = new System.Drawing.Size(900, 400);
            this.dgv_visitShow.TabIndex = 0;
            this.dgv_visitShow.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_visitShow_CellDoubleClick);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.Location = new System.Drawing.Point(12, 452);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 35);
            this.btn_close.TabIndex = 1;
            this.btn_close.Text = "خروج";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ts_close, this.ts_rowsCount });
            this.statusStrip1.Name = "statusStrip1";
            this.ts_close.Name = "ts_close";
            this.ts_close.Text = "F4 خروج";
            this.ts_rowsCount.Name = "ts_rowsCount";
            // 
            // VisitShowFrm
            // 
            this.ClientSize = new System.Drawing.Size(924, 520);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbl_patId, this.txt_patId, this.lbl_patName, this.txt_patName, this.dgv_visitShow,
                this.btn_close, this.statusStrip1 });
            this.KeyPreview = true;
            this.Name = "VisitShowFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "زيارات المريض";
            this.Load += new System.EventHandler(this.VisitShowFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VisitShowFrm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_visitShow)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_patId;
        private System.Windows.Forms.TextBox txt_patId;
        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.DataGridView dgv_visitShow;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel ts_close;
        private System.Windows.Forms.ToolStripStatusLabel ts_rowsCount;
    }
}
