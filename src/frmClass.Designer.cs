namespace syrivan
{
    partial class frmClass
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClass));
            this.btnDel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.trvClass = new System.Windows.Forms.TreeView();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtclass_ID = new System.Windows.Forms.TextBox();
            this.txtclass_Title = new System.Windows.Forms.TextBox();
            this.txtclass_ParentTitle = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSaveNew = new System.Windows.Forms.Button();
            this.txtclass_Content = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkclass_IsUse = new System.Windows.Forms.CheckBox();
            this.chkclass_IsSys = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtclass_No = new System.Windows.Forms.TextBox();
            this.btnExpandAll = new System.Windows.Forms.Button();
            this.btnCollapseAll = new System.Windows.Forms.Button();
            this.btnclassToEnd = new System.Windows.Forms.Button();
            this.btnclassDownOne = new System.Windows.Forms.Button();
            this.btnclassUpOne = new System.Windows.Forms.Button();
            this.btnclassToFirst = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDel
            // 
            this.btnDel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDel.Location = new System.Drawing.Point(318, 450);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(56, 23);
            this.btnDel.TabIndex = 8;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(162, 450);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "修改保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.trvClass);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(158, 485);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择类别(双击选择)";
            // 
            // trvClass
            // 
            this.trvClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvClass.Location = new System.Drawing.Point(3, 17);
            this.trvClass.Name = "trvClass";
            this.trvClass.Size = new System.Drawing.Size(152, 465);
            this.trvClass.TabIndex = 9;
            this.trvClass.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvClass_AfterSelect);
            this.trvClass.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvClass_NodeMouseDoubleClick);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(222, 403);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 9;
            this.textBox1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(220, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "类别ID：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(232, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "名称：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(220, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "所属类：";
            // 
            // txtclass_ID
            // 
            this.txtclass_ID.Location = new System.Drawing.Point(269, 27);
            this.txtclass_ID.Name = "txtclass_ID";
            this.txtclass_ID.ReadOnly = true;
            this.txtclass_ID.Size = new System.Drawing.Size(100, 21);
            this.txtclass_ID.TabIndex = 13;
            // 
            // txtclass_Title
            // 
            this.txtclass_Title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtclass_Title.Location = new System.Drawing.Point(269, 81);
            this.txtclass_Title.Name = "txtclass_Title";
            this.txtclass_Title.Size = new System.Drawing.Size(100, 21);
            this.txtclass_Title.TabIndex = 14;
            // 
            // txtclass_ParentTitle
            // 
            this.txtclass_ParentTitle.Location = new System.Drawing.Point(269, 109);
            this.txtclass_ParentTitle.Name = "txtclass_ParentTitle";
            this.txtclass_ParentTitle.Size = new System.Drawing.Size(100, 21);
            this.txtclass_ParentTitle.TabIndex = 16;
            this.txtclass_ParentTitle.DoubleClick += new System.EventHandler(this.txtclass_ParentTitle_DoubleClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(376, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 17;
            this.label4.Text = "双击选择";
            // 
            // btnSaveNew
            // 
            this.btnSaveNew.Location = new System.Drawing.Point(234, 450);
            this.btnSaveNew.Name = "btnSaveNew";
            this.btnSaveNew.Size = new System.Drawing.Size(64, 23);
            this.btnSaveNew.TabIndex = 18;
            this.btnSaveNew.Text = "新增保存";
            this.btnSaveNew.UseVisualStyleBackColor = true;
            this.btnSaveNew.Click += new System.EventHandler(this.btnSaveNew_Click);
            // 
            // txtclass_Content
            // 
            this.txtclass_Content.Location = new System.Drawing.Point(269, 136);
            this.txtclass_Content.Name = "txtclass_Content";
            this.txtclass_Content.Size = new System.Drawing.Size(342, 21);
            this.txtclass_Content.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(232, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "说明：";
            // 
            // chkclass_IsUse
            // 
            this.chkclass_IsUse.AutoSize = true;
            this.chkclass_IsUse.Checked = true;
            this.chkclass_IsUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkclass_IsUse.Location = new System.Drawing.Point(269, 319);
            this.chkclass_IsUse.Name = "chkclass_IsUse";
            this.chkclass_IsUse.Size = new System.Drawing.Size(72, 16);
            this.chkclass_IsUse.TabIndex = 21;
            this.chkclass_IsUse.Text = "是否启用";
            this.chkclass_IsUse.UseVisualStyleBackColor = true;
            this.chkclass_IsUse.Visible = false;
            // 
            // chkclass_IsSys
            // 
            this.chkclass_IsSys.AutoSize = true;
            this.chkclass_IsSys.Enabled = false;
            this.chkclass_IsSys.Location = new System.Drawing.Point(269, 341);
            this.chkclass_IsSys.Name = "chkclass_IsSys";
            this.chkclass_IsSys.Size = new System.Drawing.Size(72, 16);
            this.chkclass_IsSys.TabIndex = 22;
            this.chkclass_IsSys.Text = "是否系统";
            this.chkclass_IsSys.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(232, 57);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "编号：";
            this.label6.Visible = false;
            // 
            // txtclass_No
            // 
            this.txtclass_No.Location = new System.Drawing.Point(269, 54);
            this.txtclass_No.Name = "txtclass_No";
            this.txtclass_No.Size = new System.Drawing.Size(160, 21);
            this.txtclass_No.TabIndex = 14;
            this.txtclass_No.Visible = false;
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Location = new System.Drawing.Point(164, 17);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(41, 23);
            this.btnExpandAll.TabIndex = 27;
            this.btnExpandAll.Text = "展开";
            this.btnExpandAll.UseVisualStyleBackColor = true;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.Location = new System.Drawing.Point(164, 46);
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.Size = new System.Drawing.Size(41, 23);
            this.btnCollapseAll.TabIndex = 28;
            this.btnCollapseAll.Text = "收缩";
            this.btnCollapseAll.UseVisualStyleBackColor = true;
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            // 
            // btnclassToEnd
            // 
            this.btnclassToEnd.BackgroundImage = global::syrivan.Properties.Resources.bottom;
            this.btnclassToEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclassToEnd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnclassToEnd.Location = new System.Drawing.Point(164, 149);
            this.btnclassToEnd.Name = "btnclassToEnd";
            this.btnclassToEnd.Size = new System.Drawing.Size(20, 20);
            this.btnclassToEnd.TabIndex = 95;
            this.btnclassToEnd.UseVisualStyleBackColor = true;
            this.btnclassToEnd.Click += new System.EventHandler(this.btnclassToEnd_Click);
            // 
            // btnclassDownOne
            // 
            this.btnclassDownOne.BackgroundImage = global::syrivan.Properties.Resources.bottom1;
            this.btnclassDownOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclassDownOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnclassDownOne.Location = new System.Drawing.Point(164, 126);
            this.btnclassDownOne.Name = "btnclassDownOne";
            this.btnclassDownOne.Size = new System.Drawing.Size(20, 20);
            this.btnclassDownOne.TabIndex = 94;
            this.btnclassDownOne.UseVisualStyleBackColor = true;
            this.btnclassDownOne.Click += new System.EventHandler(this.btnclassDownOne_Click);
            // 
            // btnclassUpOne
            // 
            this.btnclassUpOne.BackgroundImage = global::syrivan.Properties.Resources.top1;
            this.btnclassUpOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclassUpOne.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnclassUpOne.Location = new System.Drawing.Point(164, 103);
            this.btnclassUpOne.Name = "btnclassUpOne";
            this.btnclassUpOne.Size = new System.Drawing.Size(20, 20);
            this.btnclassUpOne.TabIndex = 93;
            this.btnclassUpOne.UseVisualStyleBackColor = true;
            this.btnclassUpOne.Click += new System.EventHandler(this.btnclassUpOne_Click);
            // 
            // btnclassToFirst
            // 
            this.btnclassToFirst.BackgroundImage = global::syrivan.Properties.Resources.top;
            this.btnclassToFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnclassToFirst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnclassToFirst.Location = new System.Drawing.Point(164, 80);
            this.btnclassToFirst.Name = "btnclassToFirst";
            this.btnclassToFirst.Size = new System.Drawing.Size(20, 20);
            this.btnclassToFirst.TabIndex = 92;
            this.btnclassToFirst.UseVisualStyleBackColor = true;
            this.btnclassToFirst.Click += new System.EventHandler(this.btnclassToFirst_Click);
            // 
            // frmClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 485);
            this.Controls.Add(this.btnclassToEnd);
            this.Controls.Add(this.btnclassDownOne);
            this.Controls.Add(this.btnclassUpOne);
            this.Controls.Add(this.btnclassToFirst);
            this.Controls.Add(this.btnCollapseAll);
            this.Controls.Add(this.btnExpandAll);
            this.Controls.Add(this.chkclass_IsSys);
            this.Controls.Add(this.chkclass_IsUse);
            this.Controls.Add(this.txtclass_Content);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnSaveNew);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtclass_ParentTitle);
            this.Controls.Add(this.txtclass_No);
            this.Controls.Add(this.txtclass_Title);
            this.Controls.Add(this.txtclass_ID);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmClass";
            this.Text = "组别设置";
            this.Load += new System.EventHandler(this.frmUserGroup_Load);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView trvClass;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtclass_ID;
        private System.Windows.Forms.TextBox txtclass_Title;
        private System.Windows.Forms.TextBox txtclass_ParentTitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSaveNew;
        private System.Windows.Forms.TextBox txtclass_Content;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkclass_IsUse;
        private System.Windows.Forms.CheckBox chkclass_IsSys;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtclass_No;
        private System.Windows.Forms.Button btnExpandAll;
        private System.Windows.Forms.Button btnCollapseAll;
        private System.Windows.Forms.Button btnclassToEnd;
        private System.Windows.Forms.Button btnclassDownOne;
        private System.Windows.Forms.Button btnclassUpOne;
        private System.Windows.Forms.Button btnclassToFirst;
    }
}
