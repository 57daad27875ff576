namespace ClinicApp.PL
{
    partial class AnalysisRequestFrm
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
            this.lbl_patName = new System.Windows.Forms.Label();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.dgv_analysis = new System.Windows.Forms.DataGridView();
            this.col_select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_aName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_docName = new System.Windows.Forms.Label();
            this.txt_docName = new System.Windows.Forms.TextBox();
            this.lbl_labName = new System.Windows.Forms.Label();
            this.txt_labName = new System.Windows.Forms.TextBox();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_analysis)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_patName, txt_patName
            // 
            this.lbl_patName.Location = new System.Drawing.Point(12, 15);
            this.lbl_patName.Size = new System.Drawing.Size(100, 20);
            this.lbl_patName.Text = "اسم المريض";
            this.txt_patName.Location = new System.Drawing.Point(120, 12);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.ReadOnly = true;
            this.txt_patName.Size = new System.Drawing.Size(300, 22);
            this.txt_patName.TabStop = false;
            // 
            // dgv_analysis
            // 
            this.dgv_analysis.AllowUserToAddRows = false;
            this.dgv_analysis.AllowUserToDeleteRows = false;
            this.dgv_analysis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_select, this.col_aName, this.col_notes });
            this.dgv_analysis.Location = new System.Drawing.Point(12, 45);
            this.dgv_analysis.Name = "dgv_analysis";
            this.dgv_analysis.RowHeadersVisible = false;
            this.dgv_analysis.Size = new System.Drawing.Size(408, 250);
            this.dgv_analysis.TabIndex = 0;
            this.col_select.HeaderText = "اختيار";
            this.col_select.Name = "select";
            this.col_select.Width = 60;
            this.col_aName.HeaderText = "التحليل";
            this.col_aName.Name = "aName";
            this.col_aName.ReadOnly = true;
            this.col_aName.Width = 180;
            this.col_notes.HeaderText = "ملاحظات";
            this.col_notes.Name = "notes";
            this.col_notes.Width = 150;
            // 
            // doctor and lab
            // 
            this.lbl_docName.Location = new System.Drawing.Point(12, 308);
            this.lbl_docName.Size = new System.Drawing.Size(100, 20);
            this.lbl_docName.Text = "الطبيب";
            this.txt_docName.Location = new System.Drawing.Point(120, 305);
            this.txt_docName.Name = "txt_docName";
            this.txt_docName.Size = new System.Drawing.Size(300, 22);
            this.txt_docName.TabIndex = 1;
            this.lbl_labName.Location = new System.Drawing.Point(12, 338);
            this.lbl_labName.Size = new System.Drawing.Size(100, 20);
            this.lbl_labName.Text = "المخبر";
            this.txt_labName.Location = new System.Drawing.Point(120, 335);
            this.txt_labName.Name = "txt_labName";
            this.txt_labName.Size = new System.Drawing.Size(300, 22);
            this.txt_labName.TabIndex = 2;
            // 
            // btn_print, btn_close
            // 
            this.btn_print.Image = global::ClinicApp.Properties.Resources.printer;
            this.btn_print.Location = new System.Drawing.Point(230, 370);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 35);
            this.btn_print.TabIndex = 3;
            this.btn_print.Text = "طباعة";
            this.btn_print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.Location = new System.Drawing.Point(330, 370);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 35);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "خروج";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // AnalysisRequestFrm
            // 
            this.ClientSize = new System.Drawing.Size(434, 420);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbl_patName, this.txt_patName, this.dgv_analysis, this.lbl_docName, this.txt_docName,
                this.lbl_labName, this.txt_labName, this.btn_print, this.btn_close });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnalysisRequestFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "طلب تحاليل";
            this.Load += new System.EventHandler(this.AnalysisRequestFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_analysis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.DataGridView dgv_analysis;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_select;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_aName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_notes;
        private System.Windows.Forms.Label lbl_docName;
        private System.Windows.Forms.TextBox txt_docName;
        private System.Windows.Forms.Label lbl_labName;
        private System.Windows.Forms.TextBox txt_labName;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_close;
    }
}
