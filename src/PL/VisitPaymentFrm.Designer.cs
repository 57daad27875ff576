namespace ClinicApp.PL
{
    partial class VisitPaymentFrm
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
            this.lbl_slice = new System.Windows.Forms.Label();
            this.cbx_slice = new System.Windows.Forms.ComboBox();
            this.lbl_amount = new System.Windows.Forms.Label();
            this.txt_amount = new System.Windows.Forms.TextBox();
            this.lbl_discount = new System.Windows.Forms.Label();
            this.txt_discount = new System.Windows.Forms.TextBox();
            this.lbl_info = new System.Windows.Forms.Label();
            this.txt_info = new System.Windows.Forms.TextBox();
            this.dgv_details = new System.Windows.Forms.DataGridView();
            this.col_detailType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.col_detailAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_detailInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbx_insurance = new System.Windows.Forms.GroupBox();
            this.cbx_insurCo = new System.Windows.Forms.ComboBox();
            this.lbl_iNumber = new System.Windows.Forms.Label();
            this.txt_iNumber = new System.Windows.Forms.TextBox();
            this.lbl_claimNum = new System.Windows.Forms.Label();
            this.txt_claimNum = new System.Windows.Forms.TextBox();
            this.ckx_approved = new System.Windows.Forms.CheckBox();
            this.lbl_total = new System.Windows.Forms.Label();
            this.lbl_totalValue = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).BeginInit();
            this.gbx_insurance.SuspendLayout();
            this.SuspendLayout();
            // 
            // visit account
            // 
            this.lbl_patName.Location = new System.Drawing.Point(12, 15);
            this.lbl_patName.Size = new System.Drawing.Size(100, 20);
            this.lbl_patName.Text = "اسم المريض";
            this.txt_patName.Location = new System.Drawing.Point(120, 12);
            this.txt_patName.Name = "txt_patName";
            this.txt_patName.ReadOnly = true;
            this.txt_patName.Size = new System.Drawing.Size(300, 22);
            this.txt_patName.TabStop = false;
            this.lbl_slice.Location = new System.Drawing.Point(12, 45);
            this.lbl_slice.Size = new System.Drawing.Size(100, 20);
            this.lbl_slice.Text = "فئة سعر الزيارة";
            this.cbx_slice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_slice.Location = new System.Drawing.Point(120, 42);
            this.cbx_slice.Name = "cbx_slice";
            this.cbx_slice.Size = new System.Drawing.Size(200, 24);
            this.cbx_slice.TabIndex = 0;
            this.cbx_slice.SelectionChangeCommitted += new System.EventHandler(this.cbx_slice_SelectionChangeCommitted);
            this.lbl_amount.Location = new System.Drawing.Point(12, 75);
            this.lbl_amount.Size = new System.Drawing.Size(100, 20);
            this.lbl_amount.Text = "المبلغ";
            this.txt_amount.Location = new System.Drawing.Point(120, 72);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Size = new System.Drawing.Size(100, 22);
            this.txt_amount.TabIndex = 1;
            this.lbl_discount.Location = new System.Drawing.Point(230, 75);
            this.lbl_discount.Size = new System.Drawing.Size(80, 20);
            this.lbl_discount.Text = "الخصم";
            this.txt_discount.Location = new System.Drawing.Point(320, 72);
            this.txt_discount.Name = "txt_discount";
            this.txt_discount.Size = new System.Drawing.Size(100, 22);
            this.txt_discount.TabIndex = 2;
            this.lbl_info.Location = new System.Drawing.Point(12, 105);
            this.lbl_info.Size = new System.Drawing.Size(100, 20);
            this.lbl_info.Text = "ملاحظات";
            this.txt_info.Location = new System.Drawing.Point(120, 102);
            this.txt_info.Name = "txt_info";
            this.txt_info.Size = new System.Drawing.Size(300, 22);
            this.txt_info.TabIndex = 3;
            // 
            // dgv_details
            // 
            this.dgv_details.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_detailType, this.col_detailAmount, this.col_detailInfo });
            this.dgv_details.Location = new System.Drawing.Point(12, 135);
            this.dgv_details.Name = "dgv_details";
            this.dgv_details.RowHeadersVisible = false;
            this.dgv_details.Size = new System.Drawing.Size(408, 130);
            this.dgv_details.TabIndex = 4;
            this.col_detailType.HeaderText = "البند";
            this.col_detailType.Name = "DetailID";
            this.col_detailType.Width = 150;
            this.col_detailAmount.HeaderText = "المبلغ";
            this.col_detailAmount.Name = "Amount";
            this.col_detailAmount.Width = 80;
            this.col_detailInfo.HeaderText = "ملاحظات";
            this.col_detailInfo.Name = "Info";
            this.col_detailInfo.Width = 170;
            // 
            // gbx_insurance
            // 
            this.gbx_insurance.Controls.AddRange(new System.Windows.Forms.Control[] { this.cbx_insurCo, this.lbl_iNumber, this.txt_iNumber, this.lbl_claimNum,
                this.txt_claimNum, this.ckx_approved });
            this.gbx_insurance.Location = new System.Drawing.Point(12, 272);
            this.gbx_insurance.Name = "gbx_insurance";
            this.gbx_insurance.Size = new System.Drawing.Size(408, 85);
            this.gbx_insurance.Text = "شركة التأمين";
            this.cbx_insurCo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_insurCo.Location = new System.Drawing.Point(8, 20);
            this.cbx_insurCo.Name = "cbx_insurCo";
            this.cbx_insurCo.Size = new System.Drawing.Size(200, 24);
            this.cbx_insurCo.TabIndex = 5;
            this.ckx_approved.Location = new System.Drawing.Point(220, 20);
            this.ckx_approved.Name = "ckx_approved";
            this.ckx_approved.Size = new System.Drawing.Size(120, 22);
            this.ckx_approved.TabIndex = 6;
            this.ckx_approved.Text = "موافق عليه";
            this.lbl_iNumber.Location = new System.Drawing.Point(8, 55);
            this.lbl_iNumber.Size = new System.Drawing.Size(80, 20);
            this.lbl_iNumber.Text = "رقم التأمين";
            this.txt_iNumber.Location = new System.Drawing.Point(90, 52);
            this.txt_iNumber.Name = "txt_iNumber";
            this.txt_iNumber.Size = new System.Drawing.Size(110, 22);
            this.txt_iNumber.TabIndex = 7;
            this.lbl_claimNum.Location = new System.Drawing.Point(210, 55);
            this.lbl_claimNum.Size = new System.Drawing.Size(80, 20);
            this.lbl_claimNum.Text = "رقم المطالبة";
            this.txt_claimNum.Location = new System.Drawing.Point(290, 52);
            this.txt_claimNum.Name = "txt_claimNum";
            this.txt_claimNum.Size = new System.Drawing.Size(110, 22);
            this.txt_claimNum.TabIndex = 8;
            // 
            // total and buttons
            // 
            this.lbl_total.Location = new System.Drawing.Point(12, 370);
            this.lbl_total.Size = new System.Drawing.Size(100, 20);
            this.lbl_total.Text = "المجموع";
            this.lbl_totalValue.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_totalValue.Location = new System.Drawing.Point(120, 368);
            this.lbl_totalValue.Name = "lbl_totalValue";
            this.lbl_totalValue.Size = new System.Drawing.Size(100, 22);
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.Location = new System.Drawing.Point(230, 362);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 35);
            this.btn_save.TabIndex = 9;
            this.btn_save.Text = "حفظ";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.Location = new System.Drawing.Point(330, 362);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 35);
            this.btn_close.TabIndex = 10;
            this.btn_close.Text = "خروج";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // VisitPaymentFrm
            // 
            this.ClientSize = new System.Drawing.Size(434, 410);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbl_patName, this.txt_patName, this.lbl_slice, this.cbx_slice, this.lbl_amount,
                this.txt_amount, this.lbl_discount, this.txt_discount, this.lbl_info, this.txt_info, this.dgv_details, this.gbx_insurance, this.lbl_total,
                this.lbl_totalValue, this.btn_save, this.btn_close });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VisitPaymentFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "حساب الزيارة";
            this.Load += new System.EventHandler(this.VisitPaymentFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_details)).EndInit();
            this.gbx_insurance.ResumeLayout(false);
            this.gbx_insurance.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_patName;
        private System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.Label lbl_slice;
        private System.Windows.Forms.ComboBox cbx_slice;
        private System.Windows.Forms.Label lbl_amount;
        private System.Windows.Forms.TextBox txt_amount;
        private System.Windows.Forms.Label lbl_discount;
        private System.Windows.Forms.TextBox txt_discount;
        private System.Windows.Forms.Label lbl_info;
        private System.Windows.Forms.TextBox txt_info;
        private System.Windows.Forms.DataGridView dgv_details;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_detailType;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_detailAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_detailInfo;
        private System.Windows.Forms.GroupBox gbx_insurance;
        private System.Windows.Forms.ComboBox cbx_insurCo;
        private System.Windows.Forms.Label lbl_iNumber;
        private System.Windows.Forms.TextBox txt_iNumber;
        private System.Windows.Forms.Label lbl_claimNum;
        private System.Windows.Forms.TextBox txt_claimNum;
        private System.Windows.Forms.CheckBox ckx_approved;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.Label lbl_totalValue;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
    }
}
