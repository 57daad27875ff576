namespace ClinicApp.Radiology.PL
{
    partial class RadVisitFrm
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
            this.gbx_visit = new System.Windows.Forms.GroupBox();
            this.lbl_vId = new System.Windows.Forms.Label();
            this.txt_vId = new System.Windows.Forms.TextBox();
            this.lbl_vDate = new System.Windows.Forms.Label();
            this.dtp_vDate = new System.Windows.Forms.DateTimePicker();
            this.lbl_patId = new System.Windows.Forms.Label();
            this.txt_patId = new System.Windows.Forms.TextBox();
            this.lbl_patName = new System.Windows.Forms.Label();
            this.txt_patName = new System.Windows.Forms.TextBox();
            this.lbl_transDoctor = new System.Windows.Forms.Label();
            this.txt_transDoctor = new System.Windows.Forms.TextBox();
            this.lbl_doctorSex = new System.Windows.Forms.Label();
            this.cbx_doctorSex = new System.Windows.Forms.ComboBox();
            this.gbx_image = new System.Windows.Forms.GroupBox();
            this.lbl_imgType = new System.Windows.Forms.Label();
            this.cbx_imgType = new System.Windows.Forms.ComboBox();
            this.lbl_subType = new System.Windows.Forms.Label();
            this.cbx_subType = new System.Windows.Forms.ComboBox();
            this.lbl_diag = new System.Windows.Forms.Label();
            this.txt_diag = new System.Windows.Forms.TextBox();
            this.btn_browse = new System.Windows.Forms.Button();
            this.txt_imgPath = new System.Windows.Forms.TextBox();
            this.dgv_props = new System.Windows.Forms.DataGridView();
            this.pic_image = new System.Windows.Forms.PictureBox();
            this.btn_addImage = new System.Windows.Forms.Button();
            this.btn_newImage = new System.Windows.Forms.Button();
            this.dgv_images = new System.Windows.Forms.DataGridView();
            this.btn_removeImage = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.gbx_payment = new System.Windows.Forms.GroupBox();
            this.lbl_total = new System.Windows.Forms.Label();
            this.txt_total = new System.Windows.Forms.TextBox();
            this.lbl_discount = new System.Windows.Forms.Label();
            this.txt_discount = new System.Windows.Forms.TextBox();
            this.lbl_payInfo = new System.Windows.Forms.Label();
            this.txt_payInfo = new System.Windows.Forms.TextBox();
            this.ckx_ins = new System.Windows.Forms.CheckBox();
            this.lbl_insCompany = new System.Windows.Forms.Label();
            this.txt_insCompany = new System.Windows.Forms.TextBox();
            this.lbl_insNumber = new System.Windows.Forms.Label();
            this.txt_insNumber = new System.Windows.Forms.TextBox();
            this.lbl_claimNum = new System.Windows.Forms.Label();
            this.txt_claimNum = new System.Windows.Forms.TextBox();
            this.ckx_approved = new System.Windows.Forms.CheckBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.ofd_image = new System.Windows.Forms.OpenFileDialog();
            this.gbx_visit.SuspendLayout();
            this.gbx_image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_props)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_images)).BeginInit();
            this.gbx_payment.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbx_visit
            // 
            this.gbx_visit.Controls.Add(this.lbl_vId);
            this.gbx_visit.Controls.Add(this.txt_vId);
            this.gbx_visit.Controls.Add(this.lbl_vDate);
            this.gbx_visit.Controls.Add(this.dtp_vDate);
            this.gbx_visit.Controls.Add(this.lbl_patId);
            this.gbx_visit.Controls.Add(this.txt_patId);
            this.gbx_visit.Controls.Add(this.lbl_patName);
            this.gbx_visit.Controls.Add(this.txt_patName);
            this.gbx_visit.Controls.Add(this.lbl_transDoctor);
            this.gbx_visit.Controls.Add(this.txt_transDoctor);
            this.gbx_visit.Controls.Add(this.lbl_doctorSex);
            this.gbx_visit.Controls.Add(this.cbx_doctorSex);
            this.gbx_visit.Location = new System.Drawing.Point(8, 4);
            this.gbx_visit.Size = new System.Drawing.Size(884, 84);
            this.gbx_visit.Text = "بيانات الزيارة";
            this.gbx_visit.Name = "gbx_visit";
            // 
            // lbl_vId
            // 
            this.lbl_vId.AutoSize = true;
            this.lbl_vId.Location = new System.Drawing.Point(800, 24);
            this.lbl_vId.Text = "رقم الزيارة:";
            this.lbl_vId.Name = "lbl_vId";
            // 
            // txt_vId
            // 
            this.txt_vId.Location = new System.Drawing.Point(700, 20);
            this.txt_vId.Size = new System.Drawing.Size(90, 24);
            this.txt_vId.ReadOnly = true;
            this.txt_vId.Name = "txt_vId";
            // 
            // lbl_vDate
            // 
            this.lbl_vDate.AutoSize = true;
            this.lbl_vDate.Location = new System.Drawing.Point(620, 24);
            this.lbl_vDate.Text = "التاريخ:";
            this.lbl_vDate.Name = "lbl_vDate";
            // 
            // dtp_vDate
            // 
            this.dtp_vDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_vDate.Location = new System.Drawing.Point(500, 20);
            this.dtp_vDate.Size = new System.Drawing.Size(110, 24);
            this.dtp_vDate.Name = "dtp_vDate";
            // 
            // lbl_patId
            // 
            this.lbl_patId.AutoSize = true;
            this.lbl_patId.Location = new System.Drawing.Point(410, 24);
            this.lbl_patId.Text = "رقم المريض:";
            this.lbl_patId.Name = "lbl_patId";
            // 
            // txt_patId
            // 
            this.txt_patId.Location = new System.Drawing.Point(330, 20);
            this.txt_patId.Size = new System.Drawing.Size(70, 24);
            this.txt_patId.ReadOnly = true;
            this.txt_patId.Name = "txt_patId";
            // 
            // lbl_patName
            // 
            this.lbl_patName.AutoSize = true;
            this.lbl_patName.Location = new System.Drawing.Point(250, 24);
            this.lbl_patName.Text = "اسم المريض:";
            this.lbl_patName.Name = "lbl_patName";
            // 
            // txt_patName
            // 
            this.txt_patName.Location = new System.Drawing.Point(10, 20);
            this.txt_patName.Size = new System.Drawing.Size(230, 24);
            this.txt_patName.ReadOnly = true;
            this.txt_patName.Name = "txt_patName";
            // 
            // lbl_transDoctor
            // 
            this.lbl_transDoctor.AutoSize = true;
            this.lbl_transDoctor.Location = new System.Drawing.Point(800, 54);
            this.lbl_transDoctor.Text = "المحول:";
            this.lbl_transDoctor.Name = "lbl_transDoctor";
            // 
            // txt_transDoctor
            // 
            this.txt_transDoctor.Location = new System.Drawing.Point(500, 50);
            this.txt_transDoctor.Size = new System.Drawing.Size(290, 24);
            this.txt_transDoctor.Name = "txt_transDoctor";
            // 
            // lbl_doctorSex
            // 
            this.lbl_doctorSex.AutoSize = true;
            this.lbl_doctorSex.Location = new System.Drawing.Point(410, 54);
            this.lbl_doctorSex.Text = "الجنس:";
            this.lbl_doctorSex.Name = "lbl_doctorSex";
            // 
            // cbx_doctorSex
            // 
            this.cbx_doctorSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_doctorSex.Location = new System.Drawing.Point(280, 50);
            this.cbx_doctorSex.Size = new System.Drawing.Size(120, 24);
            this.cbx_doctorSex.Name = "cbx_doctorSex";
            // 
            // gbx_image
            // 
            this.gbx_image.Controls.Add(this.lbl_imgType);
            this.gbx_image.Controls.Add(this.cbx_imgType);
            this.gbx_image.Controls.Add(this.lbl_subType);
            this.gbx_image.Controls.Add(this.cbx_subType);
            this.gbx_image.Controls.Add(this.lbl_diag);
            this.gbx_image.Controls.Add(this.txt_diag);
            this.gbx_image.Controls.Add(this.btn_browse);
            this.gbx_image.Controls.Add(this.txt_imgPath);
            this.gbx_image.Controls.Add(this.dgv_props);
            this.gbx_image.Controls.Add(this.pic_image);
            this.gbx_image.Controls.Add(this.btn_addImage);
            this.gbx_image.Controls.Add(this.btn_newImage);
            this.gbx_image.Location = new System.Drawing.Point(8, 92);
            this.gbx_image.Size = new System.Drawing.Size(884, 250);
            this.gbx_image.Text = "الصورة";
            this.gbx_image.Name = "gbx_image";
            // 
            // lbl_imgType
            // 
            this.lbl_imgType.AutoSize = true;
            this.lbl_imgType.Location = new System.Drawing.Point(800, 24);
            this.lbl_imgType.Text = "نوع الصورة:";
            this.lbl_imgType.Name = "lbl_imgType";
            // 
            // cbx_imgType
            // 
            this.cbx_imgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_imgType.Location = new System.Drawing.Point(600, 20);
            this.cbx_imgType.Size = new System.Drawing.Size(190, 24);
            this.cbx_imgType.Name = "cbx_imgType";
            this.cbx_imgType.SelectedValueChanged += new System.EventHandler(this.cbx_imgType_SelectedValueChanged);
            // 
            // lbl_subType
            // 
            this.lbl_subType.AutoSize = true;
            this.lbl_subType.Location = new System.Drawing.Point(800, 54);
            this.lbl_subType.Text = "المنطقة:";
            this.lbl_subType.Name = "lbl_subType";
            // 
            // cbx_subType
            // 
            this.cbx_subType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_subType.Location = new System.Drawing.Point(600, 50);
            this.cbx_subType.Size = new System.Drawing.Size(190, 24);
            this.cbx_subType.Name = "cbx_subType";
            this.cbx_subType.SelectedValueChanged += new System.EventHandler(this.cbx_subType_SelectedValueChanged);
            // 
            // lbl_diag
            // 
            this.lbl_diag.AutoSize = true;
            this.lbl_diag.Location = new System.Drawing.Point(800, 84);
            this.lbl_diag.Text = "التشخيص:";
            this.lbl_diag.Name = "lbl_diag";
            // 
            // txt_diag
            // 
            this.txt_diag.Location = new System.Drawing.Point(600, 80);
            this.txt_diag.Multiline = true;
            this.txt_diag.Size = new System.Drawing.Size(190, 80);
            this.txt_diag.Name = "txt_diag";
            // 
            // btn_browse
            // 
            this.btn_browse.Location = new System.Drawing.Point(790, 170);
            this.btn_browse.Size = new System.Drawing.Size(84, 26);
            this.btn_browse.Text = "الملف...";
            this.btn_browse.Name = "btn_browse";
            this.btn_browse.Click += new System.EventHandler(this.btn_browse_Click);
            // 
            // txt_imgPath
            // 
            this.txt_imgPath.Location = new System.Drawing.Point(600, 171);
            this.txt_imgPath.Size = new System.Drawing.Size(188, 24);
            this.txt_imgPath.ReadOnly = true;
            this.txt_imgPath.Name = "txt_imgPath";
            // 
            // dgv_props
            // 
            this.dgv_props.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_props.Location = new System.Drawing.Point(230, 20);
            this.dgv_props.Size = new System.Drawing.Size(360, 220);
            this.dgv_props.Name = "dgv_props";
            // 
            // pic_image
            // 
            this.pic_image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_image.Location = new System.Drawing.Point(10, 20);
            this.pic_image.Size = new System.Drawing.Size(210, 220);
            this.pic_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_image.Name = "pic_image";
            // 
            // btn_addImage
            // 
            this.btn_addImage.Location = new System.Drawing.Point(700, 206);
            this.btn_addImage.Size = new System.Drawing.Size(174, 34);
            this.btn_addImage.Text = "إضافة / تعديل الصورة";
            this.btn_addImage.Name = "btn_addImage";
            this.btn_addImage.Click += new System.EventHandler(this.btn_addImage_Click);
            // 
            // btn_newImage
            // 
            this.btn_newImage.Location = new System.Drawing.Point(600, 206);
            this.btn_newImage.Size = new System.Drawing.Size(94, 34);
            this.btn_newImage.Text = "صورة جديدة";
            this.btn_newImage.Name = "btn_newImage";
            this.btn_newImage.Click += new System.EventHandler(this.btn_newImage_Click);
            // 
            // dgv_images
            // 
            this.dgv_images.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_images.Location = new System.Drawing.Point(108, 348);
            this.dgv_images.Size = new System.Drawing.Size(784, 150);
            this.dgv_images.TabStop = false;
            this.dgv_images.Name = "dgv_images";
            this.dgv_images.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_images_CellClick);
            // 
            // btn_removeImage
            // 
            this.btn_removeImage.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.btn_removeImage.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_removeImage.Location = new System.Drawing.Point(8, 348);
            this.btn_removeImage.Size = new System.Drawing.Size(94, 34);
            this.btn_removeImage.Text = "حذف الصورة";
            this.btn_removeImage.Name = "btn_removeImage";
            this.btn_removeImage.Click += new System.EventHandler(this.btn_removeImage_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(8, 388);
            this.btn_print.Size = new System.Drawing.Size(94, 34);
            this.btn_print.Text = "طباعة التقرير";
            this.btn_print.Name = "btn_print";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // gbx_payment
            // 
            this.gbx_payment.Controls.Add(this.lbl_total);
            this.gbx_payment.Controls.Add(this.txt_total);
            this.gbx_payment.Controls.Add(this.lbl_discount);
            this.gbx_payment.Controls.Add(this.txt_discount);
            this.gbx_payment.Controls.Add(this.lbl_payInfo);
            this.gbx_payment.Controls.Add(this.txt_payInfo);
            this.gbx_payment.Controls.Add(this.ckx_ins);
            this.gbx_payment.Controls.Add(this.lbl_insCompany);
            this.gbx_payment.Controls.Add(this.txt_insCompany);
            this.gbx_payment.Controls.Add(this.lbl_insNumber);
            this.gbx_payment.Controls.Add(this.txt_insNumber);
            this.gbx_payment.Controls.Add(this.lbl_claimNum);
            this.gbx_payment.Controls.Add(this.txt_claimNum);
            this.gbx_payment.Controls.Add(this.ckx_approved);
            this.gbx_payment.Location = new System.Drawing.Point(8, 504);
            this.gbx_payment.Size = new System.Drawing.Size(884, 80);
            this.gbx_payment.Text = "الدفع والتأمين";
            this.gbx_payment.Name = "gbx_payment";
            // 
            // lbl_total
            // 
            this.lbl_total.AutoSize = true;
            this.lbl_total.Location = new System.Drawing.Point(820, 24);
            this.lbl_total.Text = "المبلغ:";
            this.lbl_total.Name = "lbl_total";
            // 
            // txt_total
            // 
            this.txt_total.Location = new System.Drawing.Point(720, 20);
            this.txt_total.Size = new System.Drawing.Size(90, 24);
            this.txt_total.ReadOnly = true;
            this.txt_total.Name = "txt_total";
            // 
            // lbl_discount
            // 
            this.lbl_discount.AutoSize = true;
            this.lbl_discount.Location = new System.Drawing.Point(650, 24);
            this.lbl_discount.Text = "الخصم:";
            this.lbl_discount.Name = "lbl_discount";
            // 
            // txt_discount
            // 
            this.txt_discount.Location = new System.Drawing.Point(560, 20);
            this.txt_discount.Size = new System.Drawing.Size(80, 24);
            this.txt_discount.Name = "txt_discount";
            this.txt_discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_discount_KeyPress);
            // 
            // lbl_payInfo
            // 
            this.lbl_payInfo.AutoSize = true;
            this.lbl_payInfo.Location = new System.Drawing.Point(490, 24);
            this.lbl_payInfo.Text = "ملاحظات:";
            this.lbl_payInfo.Name = "lbl_payInfo";
            // 
            // txt_payInfo
            // 
            this.txt_payInfo.Location = new System.Drawing.Point(10, 20);
            this.txt_payInfo.Size = new System.Drawing.Size(470, 24);
            this.txt_payInfo.Name = "txt_payInfo";
            // 
            // ckx_ins
            // 
            this.ckx_ins.AutoSize = true;
            this.ckx_ins.Location = new System.Drawing.Point(800, 52);
            this.ckx_ins.Text = "تأمين";
            this.ckx_ins.Name = "ckx_ins";
            // 
            // lbl_insCompany
            // 
            this.lbl_insCompany.AutoSize = true;
            this.lbl_insCompany.Location = new System.Drawing.Point(720, 54);
            this.lbl_insCompany.Text = "الشركة:";
            this.lbl_insCompany.Name = "lbl_insCompany";
            // 
            // txt_insCompany
            // 
            this.txt_insCompany.Location = new System.Drawing.Point(650, 50);
            this.txt_insCompany.Size = new System.Drawing.Size(60, 24);
            this.txt_insCompany.Name = "txt_insCompany";
            this.txt_insCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_discount_KeyPress);
            // 
            // lbl_insNumber
            // 
            this.lbl_insNumber.AutoSize = true;
            this.lbl_insNumber.Location = new System.Drawing.Point(560, 54);
            this.lbl_insNumber.Text = "رقم التأمين:";
            this.lbl_insNumber.Name = "lbl_insNumber";
            // 
            // txt_insNumber
            // 
            this.txt_insNumber.Location = new System.Drawing.Point(420, 50);
            this.txt_insNumber.Size = new System.Drawing.Size(130, 24);
            this.txt_insNumber.Name = "txt_insNumber";
            // 
            // lbl_claimNum
            // 
            this.lbl_claimNum.AutoSize = true;
            this.lbl_claimNum.Location = new System.Drawing.Point(330, 54);
            this.lbl_claimNum.Text = "رقم المطالبة:";
            this.lbl_claimNum.Name = "lbl_claimNum";
            // 
            // txt_claimNum
            // 
            this.txt_claimNum.Location = new System.Drawing.Point(190, 50);
            this.txt_claimNum.Size = new System.Drawing.Size(130, 24);
            this.txt_claimNum.Name = "txt_claimNum";
            // 
            // ckx_approved
            // 
            this.ckx_approved.AutoSize = true;
            this.ckx_approved.Location = new System.Drawing.Point(90, 52);
            this.ckx_approved.Text = "موافق عليه";
            this.ckx_approved.Name = "ckx_approved";
            // 
            // btn_save
            // 
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_save.Location = new System.Drawing.Point(108, 590);
            this.btn_save.Size = new System.Drawing.Size(126, 44);
            this.btn_save.Text = "حفظ البيانات";
            this.btn_save.Name = "btn_save";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_close.Location = new System.Drawing.Point(8, 590);
            this.btn_close.Size = new System.Drawing.Size(94, 44);
            this.btn_close.Text = "خروج";
            this.btn_close.Name = "btn_close";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // ofd_image
            // 
            this.ofd_image.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff|All files|*.*";
            // 
            // RadVisitFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Thistle;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.gbx_visit);
            this.Controls.Add(this.gbx_image);
            this.Controls.Add(this.dgv_images);
            this.Controls.Add(this.btn_removeImage);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.gbx_payment);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_close);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.KeyPreview = true;
            this.Name = "RadVisitFrm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "زيارة أشعة";
            this.Load += new System.EventHandler(this.RadVisitFrm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RadVisitFrm_KeyDown);
            this.gbx_visit.ResumeLayout(false);
            this.gbx_visit.PerformLayout();
            this.gbx_image.ResumeLayout(false);
            this.gbx_image.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_props)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_images)).EndInit();
            this.gbx_payment.ResumeLayout(false);
            this.gbx_payment.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbx_visit;
        private System.Windows.Forms.Label lbl_vId;
        private System.Windows.Forms.TextBox txt_vId;
        private System.Windows.Forms.Label lbl_vDate;
        private System.Windows.Forms.DateTimePicker dtp_vDate;
        private System.Windows.Forms.Label lbl_patId;
        public System.Windows.Forms.TextBox txt_patId;
        private System.Windows.Forms.Label lbl_patName;
        public System.Windows.Forms.TextBox txt_patName;
        private System.Windows.Forms.Label lbl_transDoctor;
        private System.Windows.Forms.TextBox txt_transDoctor;
        private System.Windows.Forms.Label lbl_doctorSex;
        private System.Windows.Forms.ComboBox cbx_doctorSex;
        private System.Windows.Forms.GroupBox gbx_image;
        private System.Windows.Forms.Label lbl_imgType;
        private System.Windows.Forms.ComboBox cbx_imgType;
        private System.Windows.Forms.Label lbl_subType;
        private System.Windows.Forms.ComboBox cbx_subType;
        private System.Windows.Forms.Label lbl_diag;
        private System.Windows.Forms.TextBox txt_diag;
        private System.Windows.Forms.Button btn_browse;
        private System.Windows.Forms.TextBox txt_imgPath;
        private System.Windows.Forms.DataGridView dgv_props;
        private System.Windows.Forms.PictureBox pic_image;
        private System.Windows.Forms.Button btn_addImage;
        private System.Windows.Forms.Button btn_newImage;
        private System.Windows.Forms.DataGridView dgv_images;
        private System.Windows.Forms.Button btn_removeImage;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.GroupBox gbx_payment;
        private System.Windows.Forms.Label lbl_total;
        private System.Windows.Forms.TextBox txt_total;
        private System.Windows.Forms.Label lbl_discount;
        private System.Windows.Forms.TextBox txt_discount;
        private System.Windows.Forms.Label lbl_payInfo;
        private System.Windows.Forms.TextBox txt_payInfo;
        private System.Windows.Forms.CheckBox ckx_ins;
        private System.Windows.Forms.Label lbl_insCompany;
        private System.Windows.Forms.TextBox txt_insCompany;
        private System.Windows.Forms.Label lbl_insNumber;
        private System.Windows.Forms.TextBox txt_insNumber;
        private System.Windows.Forms.Label lbl_claimNum;
        private System.Windows.Forms.TextBox txt_claimNum;
        private System.Windows.Forms.CheckBox ckx_approved;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.OpenFileDialog ofd_image;
    }
}
