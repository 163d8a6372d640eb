using System;
using System.Windows.Forms;

namespace CoffeeBuzz
{
    partial class About
    {
        #region Variables (Private)
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        private PictureBox image_CoffeeBuzz;
        private Label headerTitle;
        private Label version;
        private Label description;
        private Label disclaimer;
        private Button cmdOptionsBtn;
        private Button contactCLogBtn;
        private Button closeBtn;
        #endregion

        #region Methods (Protected)
        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Methods (Private)
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.image_CoffeeBuzz = new System.Windows.Forms.PictureBox();
            this.headerTitle = new System.Windows.Forms.Label();
            this.version = new System.Windows.Forms.Label();
            this.description = new System.Windows.Forms.Label();
            this.disclaimer = new System.Windows.Forms.Label();
            this.cmdOptionsBtn = new System.Windows.Forms.Button();
            this.contactCLogBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.image_CoffeeBuzz)).BeginInit();
            this.SuspendLayout();
            // 
            // image_CoffeeBuzz
            // 
            this.image_CoffeeBuzz.Location = new System.Drawing.Point(17, 19);
            this.image_CoffeeBuzz.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.image_CoffeeBuzz.Name = "image_CoffeeBuzz";
            this.image_CoffeeBuzz.Size = new System.Drawing.Size(264, 264);
            this.image_CoffeeBuzz.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.image_CoffeeBuzz.TabIndex = 0;
            this.image_CoffeeBuzz.TabStop = false;
            // 
            // headerTitle
            // 
            this.headerTitle.Font = new System.Drawing.Font("Verdana", 25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.headerTitle.Location = new System.Drawing.Point(288, 19);
            this.headerTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.headerTitle.Name = "headerTitle";
            this.headerTitle.Size = new System.Drawing.Size(696, 66);
            this.headerTitle.TabIndex = 1;
            this.headerTitle.Text = "Coffee Buzz";
            // 
            // version
            // 
            this.version.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.version.Location = new System.Drawing.Point(300, 90);
            this.version.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.version.Name = "version";
            this.version.Size = new System.Drawing.Size(696, 38);
            this.version.TabIndex = 2;
            // 
            // description
            // 
            this.description.Font = new System.Drawing.Font("Verdana", 10.4F);
            this.description.Location = new System.Drawing.Point(300, 144);
            this.description.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(696, 138);
            this.description.TabIndex = 3;
            // 
            // disclaimer
            // 
            this.disclaimer.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.disclaimer.ForeColor = System.Drawing.Color.Red;
            this.disclaimer.Location = new System.Drawing.Point(17, 294);
            this.disclaimer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.disclaimer.Name = "disclaimer";
            this.disclaimer.Size = new System.Drawing.Size(980, 72);
            this.disclaimer.TabIndex = 4;
            this.disclaimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdOptionsBtn
            // 
            this.cmdOptionsBtn.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.cmdOptionsBtn.Location = new System.Drawing.Point(17, 372);
            this.cmdOptionsBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmdOptionsBtn.Name = "cmdOptionsBtn";
            this.cmdOptionsBtn.Size = new System.Drawing.Size(323, 49);
            this.cmdOptionsBtn.TabIndex = 1;
            this.cmdOptionsBtn.Text = "Command Line Options";
            this.cmdOptionsBtn.UseVisualStyleBackColor = true;
            // 
            // contactCLogBtn
            // 
            this.contactCLogBtn.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.contactCLogBtn.Location = new System.Drawing.Point(359, 372);
            this.contactCLogBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.contactCLogBtn.Name = "contactCLogBtn";
            this.contactCLogBtn.Size = new System.Drawing.Size(301, 49);
            this.contactCLogBtn.TabIndex = 2;
            this.contactCLogBtn.Text = "Contact/Change Log";
            this.contactCLogBtn.UseVisualStyleBackColor = true;
            // 
            // closeBtn
            // 
            this.closeBtn.Font = new System.Drawing.Font("Verdana", 9.5F);
            this.closeBtn.Location = new System.Drawing.Point(839, 372);
            this.closeBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(158, 49);
            this.closeBtn.TabIndex = 0;
            this.closeBtn.Text = "Close";
            this.closeBtn.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1014, 436);
            this.Controls.Add(this.image_CoffeeBuzz);
            this.Controls.Add(this.headerTitle);
            this.Controls.Add(this.version);
            this.Controls.Add(this.description);
            this.Controls.Add(this.disclaimer);
            this.Controls.Add(this.cmdOptionsBtn);
            this.Controls.Add(this.contactCLogBtn);
            this.Controls.Add(this.closeBtn);
            this.Font = new System.Drawing.Font("Calibri", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About - Coffee Buzz";
            ((System.ComponentModel.ISupportInitialize)(this.image_CoffeeBuzz)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

    partial class ChangeLog
    {
        #region Variables (Private)
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label currentVersion_Title;
        private System.Windows.Forms.Label currentVersion_Body;
        private System.Windows.Forms.Label author_Title;
        private System.Windows.Forms.Label author_Body;
        private System.Windows.Forms.GroupBox contactDetails_GB;
        private System.Windows.Forms.Label email_Title;
        private System.Windows.Forms.LinkLabel email_Body;
        private System.Windows.Forms.Label twitter_Title;
        private System.Windows.Forms.LinkLabel twitter_Body;
        private System.Windows.Forms.Label web_Title;
        private System.Windows.Forms.LinkLabel web_Body;
        private System.Windows.Forms.Button closeBtn;

        private System.Windows.Forms.WebBrowser changeWindow;
        #endregion

        #region Methods (Protected)
        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Methods (Private)
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.currentVersion_Title = new System.Windows.Forms.Label();
            this.currentVersion_Body = new System.Windows.Forms.Label();
            this.author_Title = new System.Windows.Forms.Label();
            this.author_Body = new System.Windows.Forms.Label();
            this.contactDetails_GB = new System.Windows.Forms.GroupBox();
            this.email_Title = new System.Windows.Forms.Label();
            this.email_Body = new System.Windows.Forms.LinkLabel();
            this.twitter_Title = new System.Windows.Forms.Label();
            this.twitter_Body = new System.Windows.Forms.LinkLabel();
            this.web_Title = new System.Windows.Forms.Label();
            this.web_Body = new System.Windows.Forms.LinkLabel();
            this.closeBtn = new System.Windows.Forms.Button();
            this.changeWindow = new System.Windows.Forms.WebBrowser();
            this.contactDetails_GB.SuspendLayout();
            this.SuspendLayout();
            // 
            // currentVersion_Title
            // 
            this.currentVersion_Title.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.currentVersion_Title.Location = new System.Drawing.Point(17, 48);
            this.currentVersion_Title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.currentVersion_Title.Name = "currentVersion_Title";
            this.currentVersion_Title.Size = new System.Drawing.Size(140, 24);
            this.currentVersion_Title.TabIndex = 0;
            this.currentVersion_Title.Text = "Current Version: ";
            // 
            // currentVersion_Body
            // 
            this.currentVersion_Body.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.currentVersion_Body.Location = new System.Drawing.Point(164, 48);
            this.currentVersion_Body.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.currentVersion_Body.Name = "currentVersion_Body";
            this.currentVersion_Body.Size = new System.Drawing.Size(144, 24);
            this.currentVersion_Body.TabIndex = 1;
            // 
            // author_Title
            // 
            this.author_Title.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.author_Title.Location = new System.Drawing.Point(17, 77);
            this.author_Title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.author_Title.Name = "author_Title";
            this.author_Title.Size = new System.Drawing.Size(140, 24);
            this.author_Title.TabIndex = 2;
            this.author_Title.Text = "Author: ";
            // 
            // author_Body
            // 
            this.author_Body.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.author_Body.Location = new System.Drawing.Point(164, 77);
            this.author_Body.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.author_Body.Name = "author_Body";
            this.author_Body.Size = new System.Drawing.Size(144, 24);
            this.author_Body.TabIndex = 3;
            this.author_Body.Text = "Sam Sample";
            // 
            // contactDetails_GB
            // 
            this.contactDetails_GB.Controls.Add(this.email_Title);
            this.contactDetails_GB.Controls.Add(this.email_Body);
            this.contactDetails_GB.Controls.Add(this.twitter_Title);
            this.contactDetails_GB.Controls.Add(this.twitter_Body);
            this.contactDetails_GB.Controls.Add(this.web_Title);
            this.contactDetails_GB.Controls.Add(this.web_Body);
            this.contactDetails_GB.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contactDetails_GB.Location = new System.Drawing.Point(324, 19);
            this.contactDetails_GB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.contactDetails_GB.Name = "contactDetails_GB";
            this.contactDetails_GB.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.contactDetails_GB.Size = new System.Drawing.Size(356, 118);
            this.contactDetails_GB.TabIndex = 4;
            this.contactDetails_GB.TabStop = false;
            this.contactDetails_GB.Text = "Contact Details";
            // 
            // email_Title
            // 
            this.email_Title.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.email_Title.Location = new System.Drawing.Point(12, 29);
            this.email_Title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.email_Title.Name = "email_Title";
            this.email_Title.Size = new System.Drawing.Size(75, 24);
            this.email_Title.TabIndex = 0;
            this.email_Title.Text = "Email: ";
            // 
            // email_Body
            // 
            this.email_Body.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.email_Body.Location = new System.Drawing.Point(90, 29);
            this.email_Body.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.email_Body.Name = "email_Body";
            this.email_Body.Size = new System.Drawing.Size(265, 24);
            this.email_Body.TabIndex = 2;
            this.email_Body.TabStop = true;
            this.email_Body.Text = "feedback@developer.example";
            // 
            // twitter_Title
            // 
            this.twitter_Title.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.twitter_Title.Location = new System.Drawing.Point(12, 58);
            this.twitter_Title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.twitter_Title.Name = "twitter_Title";
            this.twitter_Title.Size = new System.Drawing.Size(75, 24);
            this.twitter_Title.TabIndex = 3;
            this.twitter_Title.Text = "Twitter: ";
            // 
            // twitter_Body
            // 
            this.twitter_Body.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.twitter_Body.Location = new System.Drawing.Point(90, 58);
            this.twitter_Body.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.twitter_Body.Name = "twitter_Body";
            this.twitter_Body.Size = new System.Drawing.Size(265, 24);
            this.twitter_Body.TabIndex = 3;
            this.twitter_Body.TabStop = true;
            this.twitter_Body.Text = "@SampleDev";
            // 
            // web_Title
            // 
            this.web_Title.Font = new System.Drawing.Font("Verdana", 8.5F, System.Drawing.FontStyle.Bold);
            this.web_Title.Location = new System.Drawing.Point(12, 86);
            this.web_Title.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.web_Title.Name = "web_Title";
            this.web_Title.Size = new System.Drawing.Size(75, 24);
            this.web_Title.TabIndex = 4;
            this.web_Title.Text = "Web: ";
            // 
            // web_Body
            // 
            this.web_Body.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.web_Body.Location = new System.Drawing.Point(90, 86);
            this.web_Body.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.web_Body.Name = "web_Body";
            this.web_Body.Size = new System.Drawing.Size(265, 24);
            this.web_Body.TabIndex = 4;
            this.web_Body.TabStop = true;
            this.web_Body.Text = "http://blog.developer.example";
            // 
            // closeBtn
            // 
            this.closeBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.closeBtn.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.closeBtn.Location = new System.Drawing.Point(696, 29);
            this.closeBtn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(156, 40);
            this.closeBtn.TabIndex = 0;
            this.closeBtn.Text = "Close";
            this.closeBtn.UseVisualStyleBackColor = true;
            // 
            // changeWindow
            // 
            this.changeWindow.AllowNavigation = false;
            this.changeWindow.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.changeWindow.Location = new System.Drawing.Point(0, 156);
            this.changeWindow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.changeWindow.MinimumSize = new System.Drawing.Size(26, 31);
            this.changeWindow.Name = "changeWindow";
            this.changeWindow.Size = new System.Drawing.Size(868, 432);
            this.changeWindow.TabIndex = 1;
            // 
            // ChangeLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(868, 588);
            this.Controls.Add(this.currentVersion_Title);
            this.Controls.Add(this.currentVersion_Body);
            this.Controls.Add(this.author_Title);
            this.Controls.Add(this.author_Body);
            this.Controls.Add(this.contactDetails_GB);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.changeWindow);
            this.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeLog";
            this.ShowInTaskbar = false;
            this.Text = "Contact/Change Log - Coffee Buzz";
            this.contactDetails_GB.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
