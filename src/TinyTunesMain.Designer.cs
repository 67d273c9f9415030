namespace TinyTunes
{
    partial class TinyTunesMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TinyTunesMain));
            this.minimizeBox = new System.Windows.Forms.PictureBox();
            this.closeBox = new System.Windows.Forms.PictureBox();
            this.playImage = new System.Windows.Forms.PictureBox();
            this.backBox = new System.Windows.Forms.PictureBox();
            this.forwardBox = new System.Windows.Forms.PictureBox();
            this.artistInfo = new System.Windows.Forms.ToolTip(this.components);
            this.infoSpace = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.minimizeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.forwardBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpace)).BeginInit();
            this.SuspendLayout();
            // 
            // minimizeBox
            // 
            this.minimizeBox.BackColor = System.Drawing.Color.Transparent;
            this.minimizeBox.Location = new System.Drawing.Point(92, 1);
            this.minimizeBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.minimizeBox.Name = "minimizeBox";
            this.minimizeBox.Size = new System.Drawing.Size(10, 4);
            this.minimizeBox.TabIndex = 0;
            this.minimizeBox.TabStop = false;
            this.minimizeBox.Click += new System.EventHandler(this.minimizeBox_Click);
            // 
            // closeBox
            // 
            this.closeBox.BackColor = System.Drawing.Color.Transparent;
            this.closeBox.Location = new System.Drawing.Point(104, 1);
            this.closeBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.closeBox.Name = "closeBox";
            this.closeBox.Size = new System.Drawing.Size(10, 9);
            this.closeBox.TabIndex = 1;
            this.closeBox.TabStop = false;
            this.closeBox.Click += new System.EventHandler(this.closeBox_Click);
            // 
            // playImage
            // 
            this.playImage.BackColor = System.Drawing.Color.Transparent;
            this.playImage.Location = new System.Drawing.Point(28, 4);
            this.playImage.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.playImage.Name = "playImage";
            this.playImage.Size = new System.Drawing.Size(20, 22);
            this.playImage.TabIndex = 2;
            this.playImage.TabStop = false;
            this.playImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.playImage_MouseDown);
            this.playImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.playImage_MouseUp);
            this.playImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TinyTunesMain_MouseMove);
            // 
            // backBox
            // 
            this.backBox.BackColor = System.Drawing.Color.Transparent;
            this.backBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.backBox.Location = new System.Drawing.Point(8, 6);
            this.backBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.backBox.Name = "backBox";
            this.backBox.Size = new System.Drawing.Size(18, 17);
            this.backBox.TabIndex = 3;
            this.backBox.TabStop = false;
            this.backBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.backBox_MouseDown);
            this.backBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.backBox_MouseUp);
            this.backBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TinyTunesMain_MouseMove);
            // 
            // forwardBox
            // 
            this.forwardBox.BackColor = System.Drawing.Color.Transparent;
            this.forwardBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.forwardBox.Location = new System.Drawing.Point(51, 6);
            this.forwardBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.forwardBox.Name = "forwardBox";
            this.forwardBox.Size = new System.Drawing.Size(19, 17);
            this.forwardBox.TabIndex = 4;
            this.forwardBox.TabStop = false;
            this.forwardBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.forwardBox_MouseDown);
            this.forwardBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.forwardBox_MouseUp);
            this.forwardBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TinyTunesMain_MouseMove);
            // 
            // artistInfo
            // 
            this.artistInfo.AutomaticDelay = 100;
            this.artistInfo.AutoPopDelay = 5000;
            this.artistInfo.InitialDelay = 100;
            this.artistInfo.ReshowDelay = 20;
            this.artistInfo.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.artistInfo.ToolTipTitle = "Track Info";
            // 
            // infoSpace
            // 
            this.infoSpace.BackColor = System.Drawing.Color.Transparent;
            this.infoSpace.Location = new System.Drawing.Point(82, 12);
            this.infoSpace.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.infoSpace.Name = "infoSpace";
            this.infoSpace.Size = new System.Drawing.Size(20, 19);
            this.infoSpace.TabIndex = 5;
            this.infoSpace.TabStop = false;
            this.infoSpace.MouseHover += new System.EventHandler(this.infoSpace_MouseHover);
            // 
            // TinyTunesMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(116, 29);
            this.Controls.Add(this.infoSpace);
            this.Controls.Add(this.forwardBox);
            this.Controls.Add(this.backBox);
            this.Controls.Add(this.playImage);
            this.Controls.Add(this.closeBox);
            this.Controls.Add(this.minimizeBox);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TinyTunesMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TinyTunes v0.2";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.TinyTunesMain_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TinyTunesMain_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TinyTunesMain_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.minimizeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.playImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.forwardBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSpace)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox minimizeBox;
        private System.Windows.Forms.PictureBox closeBox;
        private System.Windows.Forms.PictureBox playImage;
        private System.Windows.Forms.PictureBox backBox;
        private System.Windows.Forms.PictureBox forwardBox;
        private System.Windows.Forms.ToolTip artistInfo;
        private System.Windows.Forms.PictureBox infoSpace;
    }
}
