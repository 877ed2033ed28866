namespace PES2016EditCrypter
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dropBox_decrypt = new System.Windows.Forms.Panel();
            this.dropBox_encrypt = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dropBox_unzlib = new System.Windows.Forms.Panel();
            this.dropBox_zlib = new System.Windows.Forms.Panel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dropBox_decrypt
            // 
            this.dropBox_decrypt.AllowDrop = true;
            this.dropBox_decrypt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dropBox_decrypt.BackgroundImage")));
            this.dropBox_decrypt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dropBox_decrypt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dropBox_decrypt.Location = new System.Drawing.Point(11, 11);
            this.dropBox_decrypt.Name = "dropBox_decrypt";
            this.dropBox_decrypt.Size = new System.Drawing.Size(235, 235);
            this.dropBox_decrypt.TabIndex = 0;
            this.dropBox_decrypt.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropBox_decrypt_DragDrop);
            this.dropBox_decrypt.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropBox_decrypt_DragEnter);
            // 
            // dropBox_encrypt
            // 
            this.dropBox_encrypt.AllowDrop = true;
            this.dropBox_encrypt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dropBox_encrypt.BackgroundImage")));
            this.dropBox_encrypt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dropBox_encrypt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dropBox_encrypt.Location = new System.Drawing.Point(260, 11);
            this.dropBox_encrypt.Name = "dropBox_encrypt";
            this.dropBox_encrypt.Size = new System.Drawing.Size(235, 235);
            this.dropBox_encrypt.TabIndex = 1;
            this.dropBox_encrypt.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropBox_encrypt_DragDrop);
            this.dropBox_encrypt.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropBox_encrypt_DragEnter);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 507);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(508, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Tahoma", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(152, 17);
            this.toolStripStatusLabel1.Text = " Copyright © 2015 Quatelin";
            // 
            // dropBox_unzlib
            // 
            this.dropBox_unzlib.AllowDrop = true;
            this.dropBox_unzlib.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dropBox_unzlib.BackgroundImage")));
            this.dropBox_unzlib.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dropBox_unzlib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dropBox_unzlib.Location = new System.Drawing.Point(11, 258);
            this.dropBox_unzlib.Name = "dropBox_unzlib";
            this.dropBox_unzlib.Size = new System.Drawing.Size(235, 235);
            this.dropBox_unzlib.TabIndex = 3;
            this.dropBox_unzlib.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropBox_unzlib_DragDrop);
            this.dropBox_unzlib.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropBox_unzlib_DragEnter);
            // 
            // dropBox_zlib
            // 
            this.dropBox_zlib.AllowDrop = true;
            this.dropBox_zlib.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dropBox_zlib.BackgroundImage")));
            this.dropBox_zlib.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.dropBox_zlib.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dropBox_zlib.Location = new System.Drawing.Point(260, 258);
            this.dropBox_zlib.Name = "dropBox_zlib";
            this.dropBox_zlib.Size = new System.Drawing.Size(235, 235);
            this.dropBox_zlib.TabIndex = 4;
            this.dropBox_zlib.DragDrop += new System.Windows.Forms.DragEventHandler(this.dropBox_zlib_DragDrop);
            this.dropBox_zlib.DragEnter += new System.Windows.Forms.DragEventHandler(this.dropBox_zlib_DragEnter);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 529);
            this.Controls.Add(this.dropBox_zlib);
            this.Controls.Add(this.dropBox_unzlib);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dropBox_encrypt);
            this.Controls.Add(this.dropBox_decrypt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PES 2016 Edit Crypter";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel dropBox_decrypt;
        private System.Windows.Forms.Panel dropBox_encrypt;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel dropBox_unzlib;
        private System.Windows.Forms.Panel dropBox_zlib;
    }
}
