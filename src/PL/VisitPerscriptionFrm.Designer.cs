namespace ClinicApp.PL
{
    partial class VisitPerscriptionFrm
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
            this.dgv_drugs = new System.Windows.Forms.DataGridView();
            this.col_drugName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_calName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_pCnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_hUse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_advices = new System.Windows.Forms.Label();
            this.clb_advices = new System.Windows.Forms.CheckedListBox();
            this.txt_newAdvice = new System.Windows.Forms.TextBox();
            this.btn_addAdvice = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_drugs)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_drugs
            // 
            this.dgv_drugs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_drugName, this.col_calName, this.col_pCnt, this.col_hUse, this.col_notes });
            this.dgv_drugs.Location = new System.Drawing.Point(12, 12);
            this.dgv_drugs.Name = "dgv_drugs";
            this.dgv_drugs.RowHeadersVisible = false;
            this.dgv_drugs.Size = new System.Drawing.Size(560, 200);
            this.dgv_drugs.TabIndex = 0;
            this.col_drugName.HeaderText = "الدواء";
            this.col_drugName.Name = "drugName";
            this.col_drugName.Width = 150;
            this.col_calName.HeaderText = "العيار";
            this.col_calName.Name = "calName";
            this.col_calName.Width = 80;
            this.col_pCnt.HeaderText = "العدد";
            this.col_pCnt.Name = "pCnt";
            this.col_pCnt.Width = 60;
            this.col_hUse.HeaderText = "طريقة الاستعمال";
            this.col_hUse.Name = "hUse";
            this.col_hUse.Width = 140;
            this.col_notes.HeaderText = "ملاحظات";
            this.col_notes.Name = "notes";
            this.col_notes.Width = 120;
            // 
            // advices
            // 
            this.lbl_advices.Location = new System.Drawing.Point(12, 220);
            this.lbl_advices.Size = new System.Drawing.Size(100, 20);
            this.lbl_advices.Text = "النصائح";
            this.clb_advices.CheckOnClick = true;
            this.clb_advices.Location = new System.Drawing.Point(12, 242);
            this.clb_advices.Name = "clb_advices";
            this.clb_advices.Size = new System.Drawing.Size(560, 100);
            this.clb_advices.TabIndex = 1;
            this.txt_newAdvice.Location = new System.Drawing.Point(12, 350);
            this.txt_newAdvice.Name = "txt_newAdvice";
            this.txt_newAdvice.Size = new System.Drawing.Size(400, 22);
            this.txt_newAdvice.TabIndex = 2;
            this.btn_addAdvice.Image = global::ClinicApp.Properties.Resources.add_to_list_button;
            this.btn_addAdvice.Location = new System.Drawing.Point(422, 347);
            this.btn_addAdvice.Name = "btn_addAdvice";
            this.btn_addAdvice.Size = new System.Drawing.Size(150, 28);
            this.btn_addAdvice.TabIndex = 3;
            this.btn_addAdvice.Text = "إضافة نصيحة";
            this.btn_addAdvice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_addAdvice.Click += new System.EventHandler(this.btn_addAdvice_Click);
            // 
            // btn_save, btn_close
            // 
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.Location = new System.Drawing.Point(382, 385);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 35);
            this.btn_save.TabIndex = 4;
            this.btn_save.Text = "حفظ";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.Location = new System.Drawing.Point(482, 385);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 35);
            this.btn_close.TabIndex = 5;
            this.btn_close.Text = "خروج";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // VisitPerscriptionFrm
            // 
            this.ClientSize = new System.Drawing.Size(584, 432);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgv_drugs, this.lbl_advices, this.clb_advices, this.txt_newAdvice, this.btn_addAdvice,
                this.btn_save, this.btn_close });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VisitPerscriptionFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اعداد وصفة";
            this.Load += new System.EventHandler(this.VisitPerscriptionFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_drugs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_drugs;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_drugName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_calName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_pCnt;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_hUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_notes;
        private System.Windows.Forms.Label lbl_advices;
        private System.Windows.Forms.CheckedListBox clb_advices;
        private System.Windows.Forms.TextBox txt_newAdvice;
        private System.Windows.Forms.Button btn_addAdvice;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
    }
}
