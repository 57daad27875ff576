namespace ClinicApp.PL
{
    partial class VisitReviewFrm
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
            this.dgv_rev = new System.Windows.Forms.DataGridView();
            this.col_rDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_info = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_rev)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_rev
            // 
            this.dgv_rev.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_rDate, this.col_info });
            this.dgv_rev.Location = new System.Drawing.Point(12, 12);
            this.dgv_rev.Name = "dgv_rev";
            this.dgv_rev.RowHeadersVisible = false;
            this.dgv_rev.Size = new System.Drawing.Size(408, 220);
            this.dgv_rev.TabIndex = 0;
            this.dgv_rev.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgv_rev_DefaultValuesNeeded);
            this.col_rDate.HeaderText = "تاريخ المراجعة";
            this.col_rDate.Name = "rDate";
            this.col_rDate.Width = 120;
            this.col_info.HeaderText = "ملاحظات";
            this.col_info.Name = "info";
            this.col_info.Width = 280;
            // 
            // btn_save, btn_close
            // 
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.Location = new System.Drawing.Point(230, 242);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 35);
            this.btn_save.TabIndex = 1;
            this.btn_save.Text = "حفظ";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.Location = new System.Drawing.Point(330, 242);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 35);
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "خروج";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // VisitReviewFrm
            // 
            this.ClientSize = new System.Drawing.Size(434, 290);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgv_rev, this.btn_save, this.btn_close });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VisitReviewFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مراجعات زيارة";
            this.Load += new System.EventHandler(this.VisitReviewFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_rev)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_rev;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_rDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_info;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
    }
}
