namespace ClinicApp.PL
{
    partial class VisitAnalysisFrm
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
            this.dgv_lab = new System.Windows.Forms.DataGridView();
            this.col_aID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_aName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_rVal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_isMain = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.txt_newAnalysis = new System.Windows.Forms.TextBox();
            this.btn_addAnalysis = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lab)).BeginInit();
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
            // dgv_lab
            // 
            this.dgv_lab.AllowUserToAddRows = false;
            this.dgv_lab.AllowUserToDeleteRows = false;
            this.dgv_lab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_aID, this.col_aName, this.col_rVal, this.col_isMain });
            this.dgv_lab.Location = new System.Drawing.Point(12, 45);
            this.dgv_lab.Name = "dgv_lab";
            this.dgv_lab.RowHeadersVisible = false;
            this.dgv_lab.Size = new System.Drawing.Size(408, 250);
            this.dgv_lab.TabIndex = 0;
            this.col_aID.Name = "aID";
            this.col_aID.Visible = false;
            this.col_aName.HeaderText = "التحليل";
            this.col_aName.Name = "aName";
            this.col_aName.ReadOnly = true;
            this.col_aName.Width = 200;
            this.col_rVal.HeaderText = "النتيجة";
            this.col_rVal.Name = "rVal";
            this.col_rVal.Width = 120;
            this.col_isMain.HeaderText = "رئيسي";
            this.col_isMain.Name = "isMain";
            this.col_isMain.Width = 70;
            // 
            // txt_newAnalysis, btn_addAnalysis
            // 
            this.txt_newAnalysis.Location = new System.Drawing.Point(12, 305);
            this.txt_newAnalysis.Name = "txt_newAnalysis";
            this.txt_newAnalysis.Size = new System.Drawing.Size(250, 22);
            this.txt_newAnalysis.TabIndex = 1;
            this.btn_addAnalysis.Image = global::ClinicApp.Properties.Resources.add_to_list_button;
            this.btn_addAnalysis.Location = new System.Drawing.Point(270, 302);
            this.btn_addAnalysis.Name = "btn_addAnalysis";
            this.btn_addAnalysis.Size = new System.Drawing.Size(150, 28);
            this.btn_addAnalysis.TabIndex = 2;
            this.btn_addAnalysis.Text = "إضافة تحليل";
            this.btn_addAnalysis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_addAnalysis.Click += new System.EventHandler(this.btn_addAnalysis_Click);
            // 
            // btn_save, btn_close
            // 
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.Location = new System.Drawing.Point(230, 340);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 35);
            this.btn_save.TabIndex = 3;
            this.btn_save.Text = "حفظ";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.Location = new System.Drawing.Point(330, 340);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 35);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "خروج";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // VisitAnalysisFrm
            // 
            this.ClientSize = new System.Drawing.Size(434, 390);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbl_patName, this.txt_patName, this.dgv_lab, this.txt_newAnalysis,
                this.btn_addAnalysis, this.btn_save, this.btn_close });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VisitAnalysisFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تحاليل مخبر";
            this.Load += new System.EventHandler(this.VisitAnalysisFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lab)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.DataGridView dgv_lab;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_aID;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_aName;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_rVal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_isMain;
        private System.Windows.Forms.TextBox txt_newAnalysis;
        private System.Windows.Forms.Button btn_addAnalysis;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
    }
}
