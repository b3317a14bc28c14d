namespace syrivan
{
    partial class frmSigninByVideo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lblactivity_Title = new System.Windows.Forms.Label();
            this.pbxVideo = new System.Windows.Forms.PictureBox();
            this.pbxPhoto = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtuser_No = new System.Windows.Forms.TextBox();
            this.btnSignin = new System.Windows.Forms.Button();
            this.btnPhoto = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // lblactivity_Title
            // 
            this.lblactivity_Title.BackColor = System.Drawing.Color.Transparent;
            this.lblactivity_Title.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblactivity_Title.Location = new System.Drawing.Point(12, 9);
            this.lblactivity_Title.Name = "lblactivity_Title";
            this.lblactivity_Title.Size = new System.Drawing.Size(716, 35);
            this.lblactivity_Title.TabIndex = 0;
            this.lblactivity_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbxVideo
            // 
            this.pbxVideo.BackColor = System.Drawing.Color.Black;
            this.pbxVideo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxVideo.Location = new System.Drawing.Point(12, 52);
            this.pbxVideo.Name = "pbxVideo";
            this.pbxVideo.Size = new System.Drawing.Size(480, 360);
            this.pbxVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxVideo.TabIndex = 1;
            this.pbxVideo.TabStop = false;
            // 
            // pbxPhoto
            // 
            this.pbxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxPhoto.Location = new System.Drawing.Point(508, 52);
            this.pbxPhoto.Name = "pbxPhoto";
            this.pbxPhoto.Size = new System.Drawing.Size(220, 190);
            this.pbxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxPhoto.TabIndex = 2;
            this.pbxPhoto.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(504, 258);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 21);
            this.label1.TabIndex = 3;
            this.label1.Text = "编号：";
            // 
            // txtuser_No
            // 
            this.txtuser_No.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtuser_No.Location = new System.Drawing.Point(568, 255);
            this.txtuser_No.Name = "txtuser_No";
            this.txtuser_No.Size = new System.Drawing.Size(160, 29);
            this.txtuser_No.TabIndex = 4;
            this.txtuser_No.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtuser_No_KeyDown);
            // 
            // btnSignin
            // 
            this.btnSignin.Location = new System.Drawing.Point(508, 298);
            this.btnSignin.Name = "btnSignin";
            this.btnSignin.Size = new System.Drawing.Size(105, 32);
            this.btnSignin.TabIndex = 5;
            this.btnSignin.Text = "签到";
            this.btnSignin.UseVisualStyleBackColor = true;
            this.btnSignin.Click += new System.EventHandler(this.btnSignin_Click);
            // 
            // btnPhoto
            // 
            this.btnPhoto.Location = new System.Drawing.Point(508, 298);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(105, 32);
            this.btnPhoto.TabIndex = 7;
            this.btnPhoto.Text = "拍照";
            this.btnPhoto.UseVisualStyleBackColor = true;
            this.btnPhoto.Visible = false;
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(623, 380);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 32);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(12, 420);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(716, 25);
            this.lblMessage.TabIndex = 9;
            // 
            // frmSigninByVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(740, 454);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPhoto);
            this.Controls.Add(this.btnSignin);
            this.Controls.Add(this.txtuser_No);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pbxPhoto);
            this.Controls.Add(this.pbxVideo);
            this.Controls.Add(this.lblactivity_Title);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSigninByVideo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "拍照签到";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSigninByVideo_FormClosing);
            this.Load += new System.EventHandler(this.frmSigninByVideo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblactivity_Title;
        private System.Windows.Forms.PictureBox pbxVideo;
        private System.Windows.Forms.PictureBox pbxPhoto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtuser_No;
        private System.Windows.Forms.Button btnSignin;
        private System.Windows.Forms.Button btnPhoto;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblMessage;
    }
}
