namespace SignIn.Forms
{
    partial class FormLogIn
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CloseWindow = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.TxtPhoneNumber = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.ChkAutoSignin = new System.Windows.Forms.CheckBox();
            this.BtnForgetPassword = new System.Windows.Forms.Button();
            this.BtnSignIn = new System.Windows.Forms.Button();
            this.BtnRegister = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.CloseWindow);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.ChkAutoSignin);
            this.panel1.Controls.Add(this.BtnForgetPassword);
            this.panel1.Controls.Add(this.BtnSignIn);
            this.panel1.Controls.Add(this.BtnRegister);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(378, 378);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15.75F);
            this.label1.Location = new System.Drawing.Point(36, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 28);
            this.label1.TabIndex = 7;
            this.label1.Text = "登录";
            // 
            // CloseWindow
            // 
            this.CloseWindow.BackgroundImage = Administration.Properties.Resources.SignIn_Close_n;
            this.CloseWindow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CloseWindow.Location = new System.Drawing.Point(342, 10);
            this.CloseWindow.Name = "CloseWindow";
            this.CloseWindow.Size = new System.Drawing.Size(24, 24);
            this.CloseWindow.TabIndex = 8;
            this.CloseWindow.Click += new System.EventHandler(this.CloseWindow_Click);
            this.CloseWindow.MouseEnter += new System.EventHandler(this.CloseWindow_MouseEnter);
            this.CloseWindow.MouseLeave += new System.EventHandler(this.CloseWindow_MouseLeave);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = Administration.Properties.Resources.SignIn_ComBg;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.TxtPhoneNumber);
            this.panel3.Location = new System.Drawing.Point(39, 80);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(300, 40);
            this.panel3.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = Administration.Properties.Resources.SignIn_Phone;
            this.panel5.Location = new System.Drawing.Point(10, 12);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(16, 16);
            this.panel5.TabIndex = 1;
            // 
            // TxtPhoneNumber
            // 
            this.TxtPhoneNumber.BackColor = System.Drawing.Color.White;
            this.TxtPhoneNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtPhoneNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.TxtPhoneNumber.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.TxtPhoneNumber.Location = new System.Drawing.Point(36, 9);
            this.TxtPhoneNumber.Name = "TxtPhoneNumber";
            this.TxtPhoneNumber.Size = new System.Drawing.Size(254, 19);
            this.TxtPhoneNumber.TabIndex = 0;
            this.TxtPhoneNumber.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtPhoneNumber.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = Administration.Properties.Resources.SignIn_ComBg;
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Controls.Add(this.panel2);
            this.panel8.Controls.Add(this.TxtPassword);
            this.panel8.Location = new System.Drawing.Point(39, 136);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(300, 40);
            this.panel8.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = Administration.Properties.Resources.SignIn_Password;
            this.panel2.Location = new System.Drawing.Point(10, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(16, 16);
            this.panel2.TabIndex = 1;
            // 
            // TxtPassword
            // 
            this.TxtPassword.BackColor = System.Drawing.Color.White;
            this.TxtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtPassword.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.TxtPassword.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.TxtPassword.Location = new System.Drawing.Point(36, 9);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.Size = new System.Drawing.Size(254, 19);
            this.TxtPassword.TabIndex = 0;
            this.TxtPassword.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtPassword.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // ChkAutoSignin
            // 
            this.ChkAutoSignin.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ChkAutoSignin.Location = new System.Drawing.Point(39, 188);
            this.ChkAutoSignin.Name = "ChkAutoSignin";
            this.ChkAutoSignin.Size = new System.Drawing.Size(110, 24);
            this.ChkAutoSignin.TabIndex = 2;
            this.ChkAutoSignin.Text = "自动登录";
            this.ChkAutoSignin.UseVisualStyleBackColor = true;
            // 
            // BtnForgetPassword
            // 
            this.BtnForgetPassword.FlatAppearance.BorderSize = 0;
            this.BtnForgetPassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.BtnForgetPassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.BtnForgetPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnForgetPassword.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.BtnForgetPassword.Location = new System.Drawing.Point(249, 187);
            this.BtnForgetPassword.Name = "BtnForgetPassword";
            this.BtnForgetPassword.Size = new System.Drawing.Size(90, 26);
            this.BtnForgetPassword.TabIndex = 5;
            this.BtnForgetPassword.Text = "忘记密码";
            this.BtnForgetPassword.UseVisualStyleBackColor = true;
            this.BtnForgetPassword.Click += new System.EventHandler(this.BtnForgetPassword_Click);
            // 
            // BtnSignIn
            // 
            this.BtnSignIn.FlatAppearance.BorderSize = 0;
            this.BtnSignIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSignIn.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.BtnSignIn.ForeColor = System.Drawing.Color.White;
            this.BtnSignIn.Location = new System.Drawing.Point(39, 232);
            this.BtnSignIn.Name = "BtnSignIn";
            this.BtnSignIn.Size = new System.Drawing.Size(300, 40);
            this.BtnSignIn.TabIndex = 3;
            this.BtnSignIn.Text = "登录";
            this.BtnSignIn.UseVisualStyleBackColor = false;
            this.BtnSignIn.Click += new System.EventHandler(this.BtnSignIn_Click);
            // 
            // BtnRegister
            // 
            this.BtnRegister.BackColor = System.Drawing.Color.White;
            this.BtnRegister.BackgroundImage = Administration.Properties.Resources.RounBack1_n;
            this.BtnRegister.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnRegister.FlatAppearance.BorderSize = 0;
            this.BtnRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.BtnRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.BtnRegister.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRegister.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.BtnRegister.ForeColor = System.Drawing.Color.White;
            this.BtnRegister.Location = new System.Drawing.Point(39, 288);
            this.BtnRegister.Name = "BtnRegister";
            this.BtnRegister.Size = new System.Drawing.Size(300, 40);
            this.BtnRegister.TabIndex = 4;
            this.BtnRegister.Text = "注册";
            this.BtnRegister.UseVisualStyleBackColor = false;
            this.BtnRegister.Click += new System.EventHandler(this.BtnRegister_Click);
            this.BtnRegister.MouseLeave += new System.EventHandler(this.BtnRegister_MouseLeave);
            this.BtnRegister.MouseHover += new System.EventHandler(this.BtnRegister_MouseHover);
            // 
            // FormLogIn
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.ClientSize = new System.Drawing.Size(380, 380);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLogIn";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "登录";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel CloseWindow;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox TxtPhoneNumber;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox TxtPassword;
        private System.Windows.Forms.CheckBox ChkAutoSignin;
        private System.Windows.Forms.Button BtnForgetPassword;
        private System.Windows.Forms.Button BtnSignIn;
        private System.Windows.Forms.Button BtnRegister;
    }
}
