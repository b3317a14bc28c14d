namespace syrivan
{
    partial class frmUpdateData
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpdateData));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblOldDBVersion = new System.Windows.Forms.Label();
            this.lblLastDBVersion = new System.Windows.Forms.Label();
            this.btnUpdateData = new System.Windows.Forms.Button();
            this.lblLastSoftVersion = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOpenLog = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblOldSoftVersion = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtWangwang = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQQ = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "新数据库版本";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "新程序版本";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(195, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "旧数据库版本";
            // 
            // lblOldDBVersion
            // 
            this.lblOldDBVersion.AutoSize = true;
            this.lblOldDBVersion.Location = new System.Drawing.Point(290, 32);
            this.lblOldDBVersion.Name = "lblOldDBVersion";
            this.lblOldDBVersion.Size = new System.Drawing.Size(47, 12);
            this.lblOldDBVersion.TabIndex = 2;
            this.lblOldDBVersion.Text = "4.1.5.1";
            // 
            // lblLastDBVersion
            // 
            this.lblLastDBVersion.AutoSize = true;
            this.lblLastDBVersion.Location = new System.Drawing.Point(133, 32);
            this.lblLastDBVersion.Name = "lblLastDBVersion";
            this.lblLastDBVersion.Size = new System.Drawing.Size(47, 12);
            this.lblLastDBVersion.TabIndex = 3;
            this.lblLastDBVersion.Text = "4.2.0.1";
            // 
            // btnUpdateData
            // 
            this.btnUpdateData.Location = new System.Drawing.Point(245, 87);
            this.btnUpdateData.Name = "btnUpdateData";
            this.btnUpdateData.Size = new System.Drawing.Size(99, 28);
            this.btnUpdateData.TabIndex = 4;
            this.btnUpdateData.Text = "确定升级数据库";
            this.btnUpdateData.UseVisualStyleBackColor = true;
            this.btnUpdateData.Visible = false;
            this.btnUpdateData.Click += new System.EventHandler(this.btnUpdateData_Click);
            // 
            // lblLastSoftVersion
            // 
            this.lblLastSoftVersion.AutoSize = true;
            this.lblLastSoftVersion.Location = new System.Drawing.Point(133, 9);
            this.lblLastSoftVersion.Name = "lblLastSoftVersion";
            this.lblLastSoftVersion.Size = new System.Drawing.Size(47, 12);
            this.lblLastSoftVersion.TabIndex = 6;
            this.lblLastSoftVersion.Text = "4.2.0.1";
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(12, 56);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(425, 28);
            this.lblMessage.TabIndex = 7;
            this.lblMessage.Text = "本更新程序不适合当前数据库升级！";
            // 
            // btnOpenLog
            // 
            this.btnOpenLog.Location = new System.Drawing.Point(350, 87);
            this.btnOpenLog.Name = "btnOpenLog";
            this.btnOpenLog.Size = new System.Drawing.Size(91, 28);
            this.btnOpenLog.TabIndex = 20;
            this.btnOpenLog.Text = "查看升级日志";
            this.btnOpenLog.UseVisualStyleBackColor = true;
            this.btnOpenLog.Click += new System.EventHandler(this.btnOpenLog_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(195, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 22;
            this.label6.Text = "旧程序版本";
            // 
            // lblOldSoftVersion
            // 
            this.lblOldSoftVersion.AutoSize = true;
            this.lblOldSoftVersion.Location = new System.Drawing.Point(290, 9);
            this.lblOldSoftVersion.Name = "lblOldSoftVersion";
            this.lblOldSoftVersion.Size = new System.Drawing.Size(47, 12);
            this.lblOldSoftVersion.TabIndex = 23;
            this.lblOldSoftVersion.Text = "4.1.5.1";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("宋体", 12F);
            this.label9.Location = new System.Drawing.Point(238, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 25);
            this.label9.TabIndex = 57;
            this.label9.Text = "旺旺";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtWangwang
            // 
            this.txtWangwang.Font = new System.Drawing.Font("宋体", 12F);
            this.txtWangwang.Location = new System.Drawing.Point(294, 118);
            this.txtWangwang.Name = "txtWangwang";
            this.txtWangwang.ReadOnly = true;
            this.txtWangwang.Size = new System.Drawing.Size(50, 26);
            this.txtWangwang.TabIndex = 56;
            this.txtWangwang.Tag = "";
            this.txtWangwang.Text = "demoshop";
            this.txtWangwang.Click += new System.EventHandler(this.txtWangwang_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::syrivan.Properties.Resources.wangwang;
            this.pictureBox2.Location = new System.Drawing.Point(350, 118);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(87, 25);
            this.pictureBox2.TabIndex = 55;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("宋体", 12F);
            this.linkLabel2.Location = new System.Drawing.Point(269, 151);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(160, 16);
            this.linkLabel2.TabIndex = 54;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "http://www.vendor.example";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("宋体", 12F);
            this.label10.Location = new System.Drawing.Point(227, 148);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 25);
            this.label10.TabIndex = 53;
            this.label10.Text = "官网";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtEmail
            // 
            this.txtEmail.Font = new System.Drawing.Font("宋体", 12F);
            this.txtEmail.Location = new System.Drawing.Point(53, 148);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(168, 26);
            this.txtEmail.TabIndex = 50;
            this.txtEmail.Tag = "";
            this.txtEmail.Text = "service@vendor.example";
            this.txtEmail.Click += new System.EventHandler(this.txtEmail_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("宋体", 12F);
            this.label5.Location = new System.Drawing.Point(5, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 24);
            this.label5.TabIndex = 52;
            this.label5.Text = "Email";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("宋体", 12F);
            this.label4.Location = new System.Drawing.Point(8, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 25);
            this.label4.TabIndex = 51;
            this.label4.Text = "QQ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtQQ
            // 
            this.txtQQ.Font = new System.Drawing.Font("宋体", 12F);
            this.txtQQ.Location = new System.Drawing.Point(53, 118);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.ReadOnly = true;
            this.txtQQ.Size = new System.Drawing.Size(93, 26);
            this.txtQQ.TabIndex = 49;
            this.txtQQ.Tag = "";
            this.txtQQ.Text = "123456789";
            this.txtQQ.Click += new System.EventHandler(this.txtQQ_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(152, 118);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 25);
            this.pictureBox1.TabIndex = 48;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // frmUpdateData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 177);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtWangwang);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtQQ);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblOldSoftVersion);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnOpenLog);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.lblLastSoftVersion);
            this.Controls.Add(this.btnUpdateData);
            this.Controls.Add(this.lblLastDBVersion);
            this.Controls.Add(this.lblOldDBVersion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdateData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "版本升级";
            this.Load += new System.EventHandler(this.frmUpdateData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblOldDBVersion;
        private System.Windows.Forms.Label lblLastDBVersion;
        private System.Windows.Forms.Button btnUpdateData;
        private System.Windows.Forms.Label lblLastSoftVersion;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnOpenLog;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblOldSoftVersion;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtWangwang;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtQQ;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
