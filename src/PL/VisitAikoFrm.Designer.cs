namespace ClinicApp.PL
{
    partial class VisitAikoFrm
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
            this.lbl_patInfo = new System.Windows.Forms.Label();
            this.lbx_images = new System.Windows.Forms.ListBox();
            this.pbx_image = new System.Windows.Forms.PictureBox();
            this.btn_addImages = new System.Windows.Forms.Button();
            this.btn_removeImage = new System.Windows.Forms.Button();
            this.ckx_moveImage = new System.Windows.Forms.CheckBox();
            this.lbl_imgType = new System.Windows.Forms.Label();
            this.txt_imgType = new System.Windows.Forms.TextBox();
            this.lbl_aiko = new System.Windows.Forms.Label();
            this.txt_aiko = new System.Windows.Forms.TextBox();
            this.lbl_value = new System.Windows.Forms.Label();
            this.txt_value = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.ofd_images = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pbx_image)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_patInfo
            // 
            this.lbl_patInfo.Location = new System.Drawing.Point(12, 10);
            this.lbl_patInfo.Name = "lbl_patInfo";
            this.lbl_patInfo.Size = new System.Drawing.Size(560, 20);
            // 
            // images
            // 
            this.lbx_images.Location = new System.Drawing.Point(12, 35);
            this.lbx_images.Name = "lbx_images";
            this.lbx_images.Size = new System.Drawing.Size(200, 200);
            this.lbx_images.TabIndex = 0;
            this.lbx_images.SelectedIndexChanged += new System.EventHandler(this.lbx_images_SelectedIndexChanged);
            this.pbx_image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbx_image.Location = new System.Drawing.Point(222, 35);
            this.pbx_image.Name = "pbx_image";
            this.pbx_image.Size = new System.Drawing.Size(350, 240);
            this.pbx_image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btn_addImages.Image = global::ClinicApp.Properties.Resources.add_to_list_button;
            this.btn_addImages.Location = new System.Drawing.Point(12, 245);
            this.btn_addImages.Name = "btn_addImages";
            this.btn_addImages.Size = new System.Drawing.Size(95, 30);
            this.btn_addImages.TabIndex = 1;
            this.btn_addImages.Text = "إضافة";
            this.btn_addImages.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_addImages.Click += new System.EventHandler(this.btn_addImages_Click);
            this.btn_removeImage.Image = global::ClinicApp.Properties.Resources.Delete_16_2;
            this.btn_removeImage.Location = new System.Drawing.Point(117, 245);
            this.btn_removeImage.Name = "btn_removeImage";
            this.btn_removeImage.Size = new System.Drawing.Size(95, 30);
            this.btn_removeImage.TabIndex = 2;
            this.btn_removeImage.Text = "حذف";
            this.btn_removeImage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_removeImage.Click += new System.EventHandler(this.btn_removeImage_Click);
            this.ckx_moveImage.Location = new System.Drawing.Point(12, 282);
            this.ckx_moveImage.Name = "ckx_moveImage";
            this.ckx_moveImage.Size = new System.Drawing.Size(200, 22);
            this.ckx_moveImage.TabIndex = 3;
            this.ckx_moveImage.Text = "نقل الصور بدل نسخها";
            // 
            // type, text and fee
            // 
            this.lbl_imgType.Location = new System.Drawing.Point(12, 315);
            this.lbl_imgType.Size = new System.Drawing.Size(100, 20);
            this.lbl_imgType.Text = "نوع الصورة";
            this.txt_imgType.Location = new System.Drawing.Point(120, 312);
            this.txt_imgType.Name = "txt_imgType";
            this.txt_imgType.Size = new System.Drawing.Size(200, 22);
            this.txt_imgType.TabIndex = 4;
            this.lbl_value.Location = new System.Drawing.Point(340, 315);
            this.lbl_value.Size = new System.Drawing.Size(80, 20);
            this.lbl_value.Text = "المبلغ";
            this.txt_value.Location = new System.Drawing.Point(422, 312);
            this.txt_value.Name = "txt_value";
            this.txt_value.Size = new System.Drawing.Size(150, 22);
            this.txt_value.TabIndex = 5;
            this.lbl_aiko.Location = new System.Drawing.Point(12, 345);
            this.lbl_aiko.Size = new System.Drawing.Size(100, 20);
            this.lbl_aiko.Text = "الصورة الشعاعية";
            this.txt_aiko.Location = new System.Drawing.Point(120, 342);
            this.txt_aiko.Multiline = true;
            this.txt_aiko.Name = "txt_aiko";
            this.txt_aiko.Size = new System.Drawing.Size(452, 80);
            this.txt_aiko.TabIndex = 6;
            // 
            // btn_save, btn_close, ofd_images
            // 
            this.btn_save.Image = global::ClinicApp.Properties.Resources.save;
            this.btn_save.Location = new System.Drawing.Point(382, 432);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 35);
            this.btn_save.TabIndex = 7;
            this.btn_save.Text = "حفظ";
            this.btn_save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_close.Image = global::ClinicApp.Properties.Resources.close;
            this.btn_close.Location = new System.Drawing.Point(482, 432);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 35);
            this.btn_close.TabIndex = 8;
            this.btn_close.Text = "خروج";
            this.btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.ofd_images.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            this.ofd_images.Multiselect = true;
            this.ofd_images.RestoreDirectory = true;
            // 
            // VisitAikoFrm
            // 
            this.ClientSize = new System.Drawing.Size(584, 480);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbl_patInfo, this.lbx_images, this.pbx_image, this.btn_addImages, this.btn_removeImage,
                this.ckx_moveImage, this.lbl_imgType, this.txt_imgType, this.lbl_value, this.txt_value, this.lbl_aiko, this.txt_aiko, this.btn_save, this.btn_close });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VisitAikoFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "صور شعاعية";
            this.Load += new System.EventHandler(this.VisitAikoFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbx_image)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbl_patInfo;
        private System.Windows.Forms.ListBox lbx_images;
        private System.Windows.Forms.PictureBox pbx_image;
        private System.Windows.Forms.Button btn_addImages;
        private System.Windows.Forms.Button btn_removeImage;
        private System.Windows.Forms.CheckBox ckx_moveImage;
        private System.Windows.Forms.Label lbl_imgType;
        private System.Windows.Forms.TextBox txt_imgType;
        private System.Windows.Forms.Label lbl_aiko;
        private System.Windows.Forms.TextBox txt_aiko;
        private System.Windows.Forms.Label lbl_value;
        private System.Windows.Forms.TextBox txt_value;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.OpenFileDialog ofd_images;
    }
}
