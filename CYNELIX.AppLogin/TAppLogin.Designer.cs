namespace CYNELIX.AppLogin
{
    partial class TAppLogin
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TAppLogin));
            this.ImageLogo = new System.Windows.Forms.PictureBox();
            this.GroupBoxLogin = new System.Windows.Forms.GroupBox();
            this.CheckBoxRemember = new System.Windows.Forms.CheckBox();
            this.LinkLabelForgotPassword = new System.Windows.Forms.LinkLabel();
            this.LinkLabelRegAccount = new System.Windows.Forms.LinkLabel();
            this.LinkLabelChangePassword = new System.Windows.Forms.LinkLabel();
            this.LabelPassword = new System.Windows.Forms.Label();
            this.LabelUsername = new System.Windows.Forms.Label();
            this.TextPassword = new System.Windows.Forms.TextBox();
            this.TextUsername = new System.Windows.Forms.TextBox();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonLogin = new System.Windows.Forms.Button();
            this.ButtonTry = new System.Windows.Forms.Button();
            this.SkinEngine = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            ((System.ComponentModel.ISupportInitialize)(this.ImageLogo)).BeginInit();
            this.GroupBoxLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImageLogo
            // 
            this.ImageLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.ImageLogo.Location = new System.Drawing.Point(0, 0);
            this.ImageLogo.Name = "ImageLogo";
            this.ImageLogo.Size = new System.Drawing.Size(372, 70);
            this.ImageLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImageLogo.TabIndex = 12;
            this.ImageLogo.TabStop = false;
            // 
            // GroupBoxLogin
            // 
            this.GroupBoxLogin.Controls.Add(this.CheckBoxRemember);
            this.GroupBoxLogin.Controls.Add(this.LinkLabelForgotPassword);
            this.GroupBoxLogin.Controls.Add(this.LinkLabelRegAccount);
            this.GroupBoxLogin.Controls.Add(this.LinkLabelChangePassword);
            this.GroupBoxLogin.Controls.Add(this.LabelPassword);
            this.GroupBoxLogin.Controls.Add(this.LabelUsername);
            this.GroupBoxLogin.Controls.Add(this.TextPassword);
            this.GroupBoxLogin.Controls.Add(this.TextUsername);
            this.GroupBoxLogin.Location = new System.Drawing.Point(12, 76);
            this.GroupBoxLogin.Name = "GroupBoxLogin";
            this.GroupBoxLogin.Size = new System.Drawing.Size(348, 96);
            this.GroupBoxLogin.TabIndex = 0;
            this.GroupBoxLogin.TabStop = false;
            // 
            // CheckBoxRemember
            // 
            this.CheckBoxRemember.AutoSize = true;
            this.CheckBoxRemember.Location = new System.Drawing.Point(92, 74);
            this.CheckBoxRemember.Name = "CheckBoxRemember";
            this.CheckBoxRemember.Size = new System.Drawing.Size(72, 16);
            this.CheckBoxRemember.TabIndex = 13;
            this.CheckBoxRemember.Text = "记住密码";
            this.CheckBoxRemember.UseVisualStyleBackColor = true;
            // 
            // LinkLabelForgotPassword
            // 
            this.LinkLabelForgotPassword.AutoSize = true;
            this.LinkLabelForgotPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelForgotPassword.Location = new System.Drawing.Point(193, 74);
            this.LinkLabelForgotPassword.Name = "LinkLabelForgotPassword";
            this.LinkLabelForgotPassword.Size = new System.Drawing.Size(59, 12);
            this.LinkLabelForgotPassword.TabIndex = 4;
            this.LinkLabelForgotPassword.TabStop = true;
            this.LinkLabelForgotPassword.Tag = "http://validate.example/getpass.asp?softid=duanxinmao";
            this.LinkLabelForgotPassword.Text = "忘记密码?";
            this.LinkLabelForgotPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_Clicked);
            // 
            // LinkLabelRegAccount
            // 
            this.LinkLabelRegAccount.AutoSize = true;
            this.LinkLabelRegAccount.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelRegAccount.Location = new System.Drawing.Point(268, 25);
            this.LinkLabelRegAccount.Name = "LinkLabelRegAccount";
            this.LinkLabelRegAccount.Size = new System.Drawing.Size(53, 12);
            this.LinkLabelRegAccount.TabIndex = 0;
            this.LinkLabelRegAccount.TabStop = true;
            this.LinkLabelRegAccount.Tag = "http://validate.example/reg.asp?softid=duanxinmao";
            this.LinkLabelRegAccount.Text = "注册账号";
            this.LinkLabelRegAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_Clicked);
            // 
            // LinkLabelChangePassword
            // 
            this.LinkLabelChangePassword.AutoSize = true;
            this.LinkLabelChangePassword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabelChangePassword.Location = new System.Drawing.Point(268, 49);
            this.LinkLabelChangePassword.Name = "LinkLabelChangePassword";
            this.LinkLabelChangePassword.Size = new System.Drawing.Size(53, 12);
            this.LinkLabelChangePassword.TabIndex = 0;
            this.LinkLabelChangePassword.TabStop = true;
            this.LinkLabelChangePassword.Tag = "http://validate.example/user.asp?softid=duanxinmao";
            this.LinkLabelChangePassword.Text = "修改密码";
            this.LinkLabelChangePassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_Clicked);
            // 
            // LabelPassword
            // 
            this.LabelPassword.Location = new System.Drawing.Point(6, 47);
            this.LabelPassword.Name = "LabelPassword";
            this.LabelPassword.Size = new System.Drawing.Size(80, 20);
            this.LabelPassword.TabIndex = 3;
            this.LabelPassword.Text = "密  码：";
            this.LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LabelUsername
            // 
            this.LabelUsername.Location = new System.Drawing.Point(6, 21);
            this.LabelUsername.Name = "LabelUsername";
            this.LabelUsername.Size = new System.Drawing.Size(80, 20);
            this.LabelUsername.TabIndex = 2;
            this.LabelUsername.Text = "用户名：";
            this.LabelUsername.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TextPassword
            // 
            this.TextPassword.Location = new System.Drawing.Point(92, 46);
            this.TextPassword.MaxLength = 16;
            this.TextPassword.Name = "TextPassword";
            this.TextPassword.PasswordChar = '*';
            this.TextPassword.Size = new System.Drawing.Size(160, 21);
            this.TextPassword.TabIndex = 1;
            // 
            // TextUsername
            // 
            this.TextUsername.Location = new System.Drawing.Point(92, 19);
            this.TextUsername.MaxLength = 16;
            this.TextUsername.Name = "TextUsername";
            this.TextUsername.Size = new System.Drawing.Size(160, 21);
            this.TextUsername.TabIndex = 0;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(288, 178);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 4;
            this.ButtonCancel.Text = "取消";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonLogin
            // 
            this.ButtonLogin.Location = new System.Drawing.Point(207, 178);
            this.ButtonLogin.Name = "ButtonLogin";
            this.ButtonLogin.Size = new System.Drawing.Size(75, 23);
            this.ButtonLogin.TabIndex = 2;
            this.ButtonLogin.Text = "登录";
            this.ButtonLogin.UseVisualStyleBackColor = true;
            this.ButtonLogin.Click += new System.EventHandler(this.ButtonLogin_Click);
            // 
            // ButtonTry
            // 
            this.ButtonTry.Location = new System.Drawing.Point(12, 178);
            this.ButtonTry.Name = "ButtonTry";
            this.ButtonTry.Size = new System.Drawing.Size(75, 23);
            this.ButtonTry.TabIndex = 3;
            this.ButtonTry.Text = "免费试用";
            this.ButtonTry.UseVisualStyleBackColor = true;
            this.ButtonTry.Click += new System.EventHandler(this.ButtonTry_Click);
            // 
            // SkinEngine
            // 
            this.SkinEngine.SerialNumber = "";
            this.SkinEngine.SkinDialogs = false;
            this.SkinEngine.SkinFile = null;
            // 
            // TAppLogin
            // 
            this.AcceptButton = this.ButtonLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new System.Drawing.Size(372, 216);
            this.Controls.Add(this.ButtonTry);
            this.Controls.Add(this.ButtonLogin);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.GroupBoxLogin);
            this.Controls.Add(this.ImageLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TAppLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Shown += new System.EventHandler(this.TAppLogin_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ImageLogo)).EndInit();
            this.GroupBoxLogin.ResumeLayout(false);
            this.GroupBoxLogin.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox ImageLogo;
        private System.Windows.Forms.GroupBox GroupBoxLogin;
        private System.Windows.Forms.Label LabelPassword;
        private System.Windows.Forms.Label LabelUsername;
        private System.Windows.Forms.TextBox TextPassword;
        private System.Windows.Forms.TextBox TextUsername;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.LinkLabel LinkLabelChangePassword;
        private System.Windows.Forms.Button ButtonLogin;
        private System.Windows.Forms.Button ButtonTry;
        private System.Windows.Forms.LinkLabel LinkLabelRegAccount;
        private System.Windows.Forms.LinkLabel LinkLabelForgotPassword;
        private System.Windows.Forms.CheckBox CheckBoxRemember;
        private Sunisoft.IrisSkin.SkinEngine SkinEngine;
    }
}
