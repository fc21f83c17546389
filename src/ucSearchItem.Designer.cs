namespace mTubeGrabber
{
    partial class ucSearchItem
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSearchItem));
            this.picImage = new OpenNETCF.Windows.Forms.PictureBox2();
            this.imageList2 = new System.Windows.Forms.ImageList();
            this.btnDownload = new OpenNETCF.Windows.Forms.Button2();
            this.progressBar1 = new OpenNETCF.Windows.Forms.ProgressBar2();
            this.txtTitle = new OpenNETCF.Windows.Forms.TextBox2();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblDuration = new System.Windows.Forms.Label();
            this.btnAudio = new OpenNETCF.Windows.Forms.Button2();
            this.SuspendLayout();
            // 
            // picImage
            // 
            this.picImage.Image = ((System.Drawing.Image)(resources.GetObject("picImage.Image")));
            this.picImage.Location = new System.Drawing.Point(3, 33);
            this.picImage.Name = "picImage";
            this.picImage.Size = new System.Drawing.Size(59, 33);
            this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // 
            // imageList2
            // 
            this.imageList2.Images.Clear();
            this.imageList2.Images.Add(((System.Drawing.Icon)(resources.GetObject("resource"))));
            this.imageList2.Images.Add(((System.Drawing.Icon)(resources.GetObject("resource1"))));
            this.imageList2.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList2.Images.Add(((System.Drawing.Icon)(resources.GetObject("resource3"))));
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.White;
            this.btnDownload.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDownload.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopLeft;
            this.btnDownload.ImageIndex = 0;
            this.btnDownload.ImageList = this.imageList2;
            this.btnDownload.Location = new System.Drawing.Point(3, 3);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(25, 24);
            this.btnDownload.TabIndex = 2;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.White;
            this.progressBar1.BarColor = System.Drawing.SystemColors.Highlight;
            this.progressBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.progressBar1.Location = new System.Drawing.Point(72, 54);
            this.progressBar1.Maximum = 100;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.ShowPercentValueText = true;
            this.progressBar1.Size = new System.Drawing.Size(86, 14);
            this.progressBar1.Step = 0;
            this.progressBar1.TabIndex = 5;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.Color.White;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTitle.CharacterCasing = OpenNETCF.Windows.Forms.CharacterCasing.Normal;
            this.txtTitle.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtTitle.Location = new System.Drawing.Point(72, 6);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(148, 19);
            this.txtTitle.TabIndex = 6;
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblInfo.ForeColor = System.Drawing.Color.Red;
            this.lblInfo.Location = new System.Drawing.Point(72, 30);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(146, 18);
            // 
            // lblDuration
            // 
            this.lblDuration.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblDuration.Location = new System.Drawing.Point(171, 54);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(47, 14);
            // 
            // btnAudio
            // 
            this.btnAudio.BackColor = System.Drawing.Color.White;
            this.btnAudio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAudio.ImageAlign = OpenNETCF.Drawing.ContentAlignment2.TopLeft;
            this.btnAudio.ImageIndex = 3;
            this.btnAudio.ImageList = this.imageList2;
            this.btnAudio.Location = new System.Drawing.Point(37, 3);
            this.btnAudio.Name = "btnAudio";
            this.btnAudio.Size = new System.Drawing.Size(25, 24);
            this.btnAudio.TabIndex = 8;
            this.btnAudio.Click += new System.EventHandler(this.btnAudio_Click);
            // 
            // ucSearchItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.btnAudio);
            this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.btnDownload);
            this.Name = "ucSearchItem";
            this.Size = new System.Drawing.Size(221, 80);
            this.ResumeLayout(false);

        }

        #endregion

        private OpenNETCF.Windows.Forms.PictureBox2 picImage;
        private OpenNETCF.Windows.Forms.Button2 btnDownload;
        private System.Windows.Forms.ImageList imageList2;
        private OpenNETCF.Windows.Forms.ProgressBar2 progressBar1;
        private OpenNETCF.Windows.Forms.TextBox2 txtTitle;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblDuration;
        private OpenNETCF.Windows.Forms.Button2 btnAudio;
    }
}
