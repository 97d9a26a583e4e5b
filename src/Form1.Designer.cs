namespace AionLaunch
{
    partial class Form1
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
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.comboBoxResolution = new System.Windows.Forms.ComboBox();
            this.comboBoxVideo = new System.Windows.Forms.ComboBox();
            this.buttonStart = new System.Windows.Forms.Button();
            this.pictureBoxWebsite = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWebsite)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 9);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(360, 23);
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(12, 32);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(360, 23);
            // 
            // comboBoxResolution
            // 
            this.comboBoxResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolution.Items.AddRange(new object[] {
            "800x600",
            "1024x768",
            "1280x1024"});
            this.comboBoxResolution.Location = new System.Drawing.Point(12, 64);
            this.comboBoxResolution.Name = "comboBoxResolution";
            this.comboBoxResolution.Size = new System.Drawing.Size(120, 21);
            this.comboBoxResolution.SelectedIndexChanged += new System.EventHandler(this.comboBoxResolution_SelectedIndexChanged);
            // 
            // comboBoxVideo
            // 
            this.comboBoxVideo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVideo.Items.AddRange(new object[] {
            "DirectDraw",
            "Direct3D"});
            this.comboBoxVideo.Location = new System.Drawing.Point(140, 64);
            this.comboBoxVideo.Name = "comboBoxVideo";
            this.comboBoxVideo.Size = new System.Drawing.Size(120, 21);
            this.comboBoxVideo.SelectedIndexChanged += new System.EventHandler(this.comboBoxVideo_SelectedIndexChanged);
            // 
            // buttonStart
            // 
            this.buttonStart.Enabled = false;
            this.buttonStart.Location = new System.Drawing.Point(272, 62);
            this.buttonStart.Name = "buttonStart";
            this.buttonStart.Size = new System.Drawing.Size(100, 25);
            this.buttonStart.Text = "Start";
            this.buttonStart.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // pictureBoxWebsite
            // 
            this.pictureBoxWebsite.Image = global::AionLaunch.Properties.Resources.url_bw;
            this.pictureBoxWebsite.Location = new System.Drawing.Point(12, 96);
            this.pictureBoxWebsite.Name = "pictureBoxWebsite";
            this.pictureBoxWebsite.Size = new System.Drawing.Size(100, 50);
            this.pictureBoxWebsite.Click += new System.EventHandler(this.pictureBoxWebsite_Click);
            this.pictureBoxWebsite.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxWebsite_MouseDown);
            this.pictureBoxWebsite.MouseEnter += new System.EventHandler(this.pictureBoxWebsite_MouseEnter);
            this.pictureBoxWebsite.MouseLeave += new System.EventHandler(this.pictureBoxWebsite_MouseLeave);
            this.pictureBoxWebsite.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxWebsite_MouseUp);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 158);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.comboBoxResolution);
            this.Controls.Add(this.comboBoxVideo);
            this.Controls.Add(this.buttonStart);
            this.Controls.Add(this.pictureBoxWebsite);
            this.Name = "Form1";
            this.Text = "AionLaunch";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWebsite)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.ComboBox comboBoxResolution;
        private System.Windows.Forms.ComboBox comboBoxVideo;
        private System.Windows.Forms.Button buttonStart;
        private System.Windows.Forms.PictureBox pictureBoxWebsite;
    }
}
