namespace syrivan.Login
{
    partial class frmLogin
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
            this.panLogin = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtuser_No = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panDataBase = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDatatype = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDataBase = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtUid = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDBPassword = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDBCancel = new System.Windows.Forms.Button();
            this.panLogin.SuspendLayout();
            this.panDataBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // panLogin
            // 
            this.panLogin.Controls.Add(this.label1);
            this.panLogin.Controls.Add(this.txtuser_No);
            this.panLogin.Controls.Add(this.label2);
            this.panLogin.Controls.Add(this.txtPassword);
            this.panLogin.Controls.Add(this.btnLogin);
            this.panLogin.Controls.Add(this.btnCancel);
            this.panLogin.Location = new System.Drawing.Point(0, 0);
            this.panLogin.Name = "panLogin";
            this.panLogin.Size = new System.Drawing.Size(300, 130);
            this.panLogin.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户编号：";
            // 
            // txtuser_No
            // 
            this.txtuser_No.Location = new System.Drawing.Point(96, 20);
            this.txtuser_No.Name = "txtuser_No";
            this.txtuser_No.Size = new System.Drawing.Size(176, 21);
            this.txtuser_No.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "登录密码：";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(96, 52);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(176, 21);
            this.txtPassword.TabIndex = 3;
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(112, 88);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 26);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "登录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panDataBase
            // 
            this.panDataBase.Controls.Add(this.label3);
            this.panDataBase.Controls.Add(this.cmbDatatype);
            this.panDataBase.Controls.Add(this.label4);
            this.panDataBase.Controls.Add(this.txtServer);
            this.panDataBase.Controls.Add(this.label5);
            this.panDataBase.Controls.Add(this.txtDataBase);
            this.panDataBase.Controls.Add(this.label6);
            this.panDataBase.Controls.Add(this.txtUid);
            this.panDataBase.Controls.Add(this.label7);
            this.panDataBase.Controls.Add(this.txtDBPassword);
            this.panDataBase.Controls.Add(this.btnSave);
            this.panDataBase.Controls.Add(this.btnDBCancel);
            this.panDataBase.Location = new System.Drawing.Point(0, 0);
            this.panDataBase.Name = "panDataBase";
            this.panDataBase.Size = new System.Drawing.Size(300, 226);
            this.panDataBase.TabIndex = 1;
            this.panDataBase.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "数据库类型：";
            // 
            // cmbDatatype
            // 
            this.cmbDatatype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDatatype.Location = new System.Drawing.Point(108, 20);
            this.cmbDatatype.Name = "cmbDatatype";
            this.cmbDatatype.Size = new System.Drawing.Size(164, 20);
            this.cmbDatatype.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(24, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "服务器：";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(108, 52);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(164, 21);
            this.txtServer.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "数据库：";
            // 
            // txtDataBase
            // 
            this.txtDataBase.Location = new System.Drawing.Point(108, 84);
            this.txtDataBase.Name = "txtDataBase";
            this.txtDataBase.Size = new System.Drawing.Size(164, 21);
            this.txtDataBase.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "用户账号：";
            // 
            // txtUid
            // 
            this.txtUid.Location = new System.Drawing.Point(108, 116);
            this.txtUid.Name = "txtUid";
            this.txtUid.Size = new System.Drawing.Size(164, 21);
            this.txtUid.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 152);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "用户密码：";
            // 
            // txtDBPassword
            // 
            this.txtDBPassword.Location = new System.Drawing.Point(108, 148);
            this.txtDBPassword.Name = "txtDBPassword";
            this.txtDBPassword.PasswordChar = '*';
            this.txtDBPassword.Size = new System.Drawing.Size(164, 21);
            this.txtDBPassword.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(112, 184);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDBCancel
            // 
            this.btnDBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDBCancel.Location = new System.Drawing.Point(197, 184);
            this.btnDBCancel.Name = "btnDBCancel";
            this.btnDBCancel.Size = new System.Drawing.Size(75, 26);
            this.btnDBCancel.TabIndex = 11;
            this.btnDBCancel.Text = "取消";
            this.btnDBCancel.UseVisualStyleBackColor = true;
            this.btnDBCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 226);
            this.Controls.Add(this.panDataBase);
            this.Controls.Add(this.panLogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "操作员登录";
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.panLogin.ResumeLayout(false);
            this.panLogin.PerformLayout();
            this.panDataBase.ResumeLayout(false);
            this.panDataBase.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panLogin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtuser_No;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panDataBase;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbDatatype;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDataBase;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtUid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDBPassword;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDBCancel;
    }
}
