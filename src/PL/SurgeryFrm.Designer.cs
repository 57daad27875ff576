namespace ClinicApp.PL
{
    partial class SurgeryFrm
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
            this.lbl_sName = new System.Windows.Forms.Label();
            this.txt_sName = new System.Windows.Forms.TextBox();
            this.lbl_sDate = new System.Windows.Forms.Label();
            this.dtp_sDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_sPlace = new System.Windows.Forms.Label();
            this.txt_sPlace = new System.Windows.Forms.TextBox();
            this.lbl_info = new System.Windows.Forms.Label();
            this.txt_info = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labels
            // 
            this.lbl_patName.Location = new System.Drawing.Point(12, 15);
            this.lbl_patName.Size = new System.Drawing.Size(100, 20);
            this.lbl_patName.Text = "اسم المريض";
            this.lbl_sName.Location = new System.Drawing.Point(12, 45);
            this.lbl_sName.Size = new System.Drawing.Size(100, 20);
            this.lbl_sName.Text = "العمل الجراحي";
            this.lbl_sDate.Location = new System.Drawing.Point(12, 75);
            this.lbl_sDate.Size = new System.Drawing.Size(100, 20);
            this.lbl_sDate.Text = "التاريخ";
            this.lbl_sPlace.Location = new System.Drawing.Point(12, 105);
            this.lbl_sPlace.Size = new System.Drawing.Size(100, 20);
            this.lbl_sPlace.Text = "المكان";
            this.lbl_info.Location = new System.Drawing.Point(12, 135);
            this.lbl_info.Size = new System.Drawing.Size(100, 20);
            this.lbl_info.Text = "ملاحظات";
            // 
            // inputs
            // 
            this.txt_patName.Location = new System.Drawing.Point(120, 12);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.ReadOnly = true;
            this.txt_patName.Size = new System.Drawing.Size(300, 22);
            this.txt_patName.TabStop = false;
            this.txt_sName.Location = new System.Drawing.Point(120, 42);
            this.txt_sName.Name = "txt_sName";
            this.txt_sName.Size = new System.Drawing.Size(300, 22);
            this.txt_sName.TabIndex = 0;
            this.dtp_sDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_sDate.Location = new System.Drawing.Point(120, 72);
            this.dtp_sDate.Name = "dtp_sDate";
            this.dtp_sDate.Size = new System.Drawing.Size(150, 22);
            this.dtp_sDate.TabIndex = 1;
            this.txt_sPlace.Location = new System.Drawing.Point(120, 102);
            this.txt_sPlace.Name = "txt_sPlace";
            this.txt_sPlace.Size = new System.Drawing.Size(300, 22);
            this.txt_sPlace.TabIndex = 2;
            this.txt_info.Location = new System.Drawing.Point(120, 132);
            this.txt_info.Multiline = true;
            this.txt_info.Name = "txt_info";
            this.txt_info.Size = new System.Drawing.Size(300, 80);
            this.txt_info.TabIndex = 3;
            // 
            // buttons
            // 
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.Location = new System.Drawing.Point(120, 225);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 35);
            this.btn_save.TabIndex = 4;
            this.btn_save.Text = "حفظ";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.Location = new System.Drawing.Point(220, 225);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 35);
            this.btn_close.TabIndex = 5;
            this.btn_close.Text = "خروج";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // SurgeryFrm
            // 
            this.ClientSize = new System.Drawing.Size(440, 275);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbl_patName, this.txt_patName, this.lbl_sName, this.txt_sName, this.lbl_sDate,
                this.dtp_sDate, this.lbl_sPlace, this.txt_sPlace, this.lbl_info, this.txt_info, this.btn_save, this.btn_close });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SurgeryFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "عمل جراحي";
            this.Load += new System.EventHandler(this.SurgeryFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_patName;
        public System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.Label lbl_sName;
        private System.Windows.Forms.TextBox txt_sName;
        private System.Windows.Forms.Label lbl_sDate;
        private System.Windows.Forms.DateTimePicker dtp_sDate;
        private System.Windows.Forms.Label lbl_sPlace;
        private System.Windows.Forms.TextBox txt_sPlace;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.TextBox txt_info;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
    }
}
