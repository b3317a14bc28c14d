namespace syrivan
{
    partial class frmItemuser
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemuser));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpitemUser = new System.Windows.Forms.TabPage();
            this.txtclass_IDs = new System.Windows.Forms.TextBox();
            this.txtuser_Posts = new System.Windows.Forms.TextBox();
            this.btnSearchAll = new System.Windows.Forms.Button();
            this.btnExportAll = new System.Windows.Forms.Button();
            this.btnDelAll = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvAllowUser = new System.Windows.Forms.DataGridView();
            this.txtuser_Nos = new System.Windows.Forms.TextBox();
            this.txtuser_IDCards = new System.Windows.Forms.TextBox();
            this.txtuser_Names = new System.Windows.Forms.TextBox();
            this.txtuser_Companys = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtuser_Depts = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label83 = new System.Windows.Forms.Label();
            this.txtuser_Mobiles = new System.Windows.Forms.TextBox();
            this.txtuser_Emails = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.txtuser_Phones = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnUserManage = new System.Windows.Forms.Button();
            this.btnUserInfoReset = new System.Windows.Forms.Button();
            this.btnUserInfoSelectAll = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnSelectClass = new System.Windows.Forms.Button();
            this.btnTxtAdd = new System.Windows.Forms.Button();
            this.txtclass_IDlist = new System.Windows.Forms.TextBox();
            this.btnclass_IDlistAdd = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUserInfo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblitemuserInfo1 = new System.Windows.Forms.Label();
            this.lbxitemuser_Type = new System.Windows.Forms.ListBox();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.lblitemuserInfo0 = new System.Windows.Forms.Label();
            this.lblactivity_Title = new System.Windows.Forms.Label();
            this.lblprogram_Title = new System.Windows.Forms.Label();
            this.lblitem_Title = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pager1 = new syrivan.MyControl.Pager();
            this.tabControl1.SuspendLayout();
            this.tbpitemUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllowUser)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbpitemUser);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(8, 65);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(798, 374);
            this.tabControl1.TabIndex = 0;
            // 
            // tbpitemUser
            // 
            this.tbpitemUser.Controls.Add(this.txtclass_IDs);
            this.tbpitemUser.Controls.Add(this.txtuser_Posts);
            this.tbpitemUser.Controls.Add(this.btnSearchAll);
            this.tbpitemUser.Controls.Add(this.pager1);
            this.tbpitemUser.Controls.Add(this.btnExportAll);
            this.tbpitemUser.Controls.Add(this.btnDelAll);
            this.tbpitemUser.Controls.Add(this.btnDel);
            this.tbpitemUser.Controls.Add(this.btnAdd);
            this.tbpitemUser.Controls.Add(this.btnImport);
            this.tbpitemUser.Controls.Add(this.label29);
            this.tbpitemUser.Controls.Add(this.btnSearch);
            this.tbpitemUser.Controls.Add(this.dgvAllowUser);
            this.tbpitemUser.Controls.Add(this.txtuser_Nos);
            this.tbpitemUser.Controls.Add(this.txtuser_IDCards);
            this.tbpitemUser.Controls.Add(this.txtuser_Names);
            this.tbpitemUser.Controls.Add(this.txtuser_Companys);
            this.tbpitemUser.Controls.Add(this.label78);
            this.tbpitemUser.Controls.Add(this.txtuser_Depts);
            this.tbpitemUser.Controls.Add(this.button2);
            this.tbpitemUser.Controls.Add(this.label83);
            this.tbpitemUser.Controls.Add(this.txtuser_Mobiles);
            this.tbpitemUser.Controls.Add(this.txtuser_Emails);
            this.tbpitemUser.Controls.Add(this.label82);
            this.tbpitemUser.Controls.Add(this.txtuser_Phones);
            this.tbpitemUser.Controls.Add(this.label74);
            this.tbpitemUser.Controls.Add(this.label80);
            this.tbpitemUser.Controls.Add(this.label5);
            this.tbpitemUser.Controls.Add(this.label76);
            this.tbpitemUser.Controls.Add(this.label77);
            this.tbpitemUser.Controls.Add(this.label81);
            this.tbpitemUser.Location = new System.Drawing.Point(4, 22);
            this.tbpitemUser.Name = "tbpitemUser";
            this.tbpitemUser.Padding = new System.Windows.Forms.Padding(3);
            this.tbpitemUser.Size = new System.Drawing.Size(790, 348);
            this.tbpitemUser.TabIndex = 0;
            this.tbpitemUser.Text = "允许参选用户";
            this.tbpitemUser.UseVisualStyleBackColor = true;
            // 
            // txtclass_IDs
            // 
            this.txtclass_IDs.Location = new System.Drawing.Point(27, 9);
            this.txtclass_IDs.Name = "txtclass_IDs";
            this.txtclass_IDs.ReadOnly = true;
            this.txtclass_IDs.Size = new System.Drawing.Size(59, 21);
            this.txtclass_IDs.TabIndex = 107;
            this.txtclass_IDs.Tag = "";
            this.txtclass_IDs.Click += new System.EventHandler(this.txtclass_IDs_Click);
            // 
            // txtuser_Posts
            // 
            this.txtuser_Posts.Location = new System.Drawing.Point(329, 10);
            this.txtuser_Posts.Name = "txtuser_Posts";
            this.txtuser_Posts.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Posts.TabIndex = 118;
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.Location = new System.Drawing.Point(721, 37);
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(66, 23);
            this.btnSearchAll.TabIndex = 117;
            this.btnSearchAll.Text = "显示所有";
            this.btnSearchAll.UseVisualStyleBackColor = true;
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
            // 
            // btnExportAll
            // 
            this.btnExportAll.Location = new System.Drawing.Point(721, 124);
            this.btnExportAll.Name = "btnExportAll";
            this.btnExportAll.Size = new System.Drawing.Size(65, 23);
            this.btnExportAll.TabIndex = 115;
            this.btnExportAll.Text = "批量导出";
            this.btnExportAll.UseVisualStyleBackColor = true;
            this.btnExportAll.Click += new System.EventHandler(this.btnExportAll_Click);
            // 
            // btnDelAll
            // 
            this.btnDelAll.Location = new System.Drawing.Point(739, 182);
            this.btnDelAll.Name = "btnDelAll";
            this.btnDelAll.Size = new System.Drawing.Size(48, 23);
            this.btnDelAll.TabIndex = 114;
            this.btnDelAll.Text = "清空";
            this.btnDelAll.UseVisualStyleBackColor = true;
            this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(739, 153);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(47, 23);
            this.btnDel.TabIndex = 112;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(739, 66);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(47, 23);
            this.btnAdd.TabIndex = 111;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(721, 95);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(66, 23);
            this.btnImport.TabIndex = 110;
            this.btnImport.Text = "批量导入";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(0, 12);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 108;
            this.label29.Text = "分组";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(750, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(37, 23);
            this.btnSearch.TabIndex = 106;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvAllowUser
            // 
            this.dgvAllowUser.AllowUserToAddRows = false;
            this.dgvAllowUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllowUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAllowUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAllowUser.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAllowUser.Location = new System.Drawing.Point(6, 37);
            this.dgvAllowUser.MultiSelect = false;
            this.dgvAllowUser.Name = "dgvAllowUser";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllowUser.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAllowUser.RowTemplate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAllowUser.RowTemplate.Height = 23;
            this.dgvAllowUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAllowUser.Size = new System.Drawing.Size(709, 278);
            this.dgvAllowUser.TabIndex = 5;
            this.dgvAllowUser.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvAllowUser_RowPostPaint);
            // 
            // txtuser_Nos
            // 
            this.txtuser_Nos.Location = new System.Drawing.Point(111, 9);
            this.txtuser_Nos.Name = "txtuser_Nos";
            this.txtuser_Nos.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Nos.TabIndex = 90;
            // 
            // txtuser_IDCards
            // 
            this.txtuser_IDCards.Location = new System.Drawing.Point(632, 10);
            this.txtuser_IDCards.Name = "txtuser_IDCards";
            this.txtuser_IDCards.Size = new System.Drawing.Size(45, 21);
            this.txtuser_IDCards.TabIndex = 102;
            // 
            // txtuser_Names
            // 
            this.txtuser_Names.Location = new System.Drawing.Point(183, 9);
            this.txtuser_Names.Name = "txtuser_Names";
            this.txtuser_Names.Size = new System.Drawing.Size(47, 21);
            this.txtuser_Names.TabIndex = 91;
            // 
            // txtuser_Companys
            // 
            this.txtuser_Companys.Location = new System.Drawing.Point(701, 10);
            this.txtuser_Companys.Name = "txtuser_Companys";
            this.txtuser_Companys.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Companys.TabIndex = 103;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(593, 13);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(41, 12);
            this.label78.TabIndex = 105;
            this.label78.Text = "身份证";
            // 
            // txtuser_Depts
            // 
            this.txtuser_Depts.Location = new System.Drawing.Point(256, 10);
            this.txtuser_Depts.Name = "txtuser_Depts";
            this.txtuser_Depts.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Depts.TabIndex = 94;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(101, 363);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 7;
            this.button2.Text = "确定导入";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(675, 13);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(29, 12);
            this.label83.TabIndex = 104;
            this.label83.Text = "单位";
            // 
            // txtuser_Mobiles
            // 
            this.txtuser_Mobiles.Location = new System.Drawing.Point(403, 10);
            this.txtuser_Mobiles.Name = "txtuser_Mobiles";
            this.txtuser_Mobiles.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Mobiles.TabIndex = 95;
            // 
            // txtuser_Emails
            // 
            this.txtuser_Emails.Location = new System.Drawing.Point(548, 10);
            this.txtuser_Emails.Name = "txtuser_Emails";
            this.txtuser_Emails.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Emails.TabIndex = 97;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(374, 13);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(29, 12);
            this.label82.TabIndex = 99;
            this.label82.Text = "手机";
            // 
            // txtuser_Phones
            // 
            this.txtuser_Phones.Location = new System.Drawing.Point(476, 10);
            this.txtuser_Phones.Name = "txtuser_Phones";
            this.txtuser_Phones.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Phones.TabIndex = 96;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(85, 13);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(29, 12);
            this.label74.TabIndex = 93;
            this.label74.Text = "编号";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(156, 13);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(29, 12);
            this.label80.TabIndex = 92;
            this.label80.Text = "姓名";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(300, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 119;
            this.label5.Text = "岗位";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(448, 13);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(29, 12);
            this.label76.TabIndex = 100;
            this.label76.Text = "电话";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(521, 13);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(29, 12);
            this.label77.TabIndex = 101;
            this.label77.Text = "邮件";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(229, 13);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(29, 12);
            this.label81.TabIndex = 98;
            this.label81.Text = "部门";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.btnUserManage);
            this.tabPage1.Controls.Add(this.btnUserInfoReset);
            this.tabPage1.Controls.Add(this.btnUserInfoSelectAll);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.statusStrip1);
            this.tabPage1.Controls.Add(this.btnSelectClass);
            this.tabPage1.Controls.Add(this.btnTxtAdd);
            this.tabPage1.Controls.Add(this.txtclass_IDlist);
            this.tabPage1.Controls.Add(this.btnclass_IDlistAdd);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txtUserInfo);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(790, 348);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "批量设置用户";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnUserManage
            // 
            this.btnUserManage.BackgroundImage = global::syrivan.Properties.Resources.person_21;
            this.btnUserManage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUserManage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUserManage.Location = new System.Drawing.Point(307, 6);
            this.btnUserManage.Name = "btnUserManage";
            this.btnUserManage.Size = new System.Drawing.Size(111, 26);
            this.btnUserManage.TabIndex = 125;
            this.btnUserManage.Text = "全局参选人员";
            this.btnUserManage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUserManage.UseVisualStyleBackColor = true;
            this.btnUserManage.Click += new System.EventHandler(this.btnUserManage_Click);
            // 
            // btnUserInfoReset
            // 
            this.btnUserInfoReset.Location = new System.Drawing.Point(288, 142);
            this.btnUserInfoReset.Name = "btnUserInfoReset";
            this.btnUserInfoReset.Size = new System.Drawing.Size(53, 23);
            this.btnUserInfoReset.TabIndex = 124;
            this.btnUserInfoReset.Text = "清空";
            this.btnUserInfoReset.UseVisualStyleBackColor = true;
            this.btnUserInfoReset.Click += new System.EventHandler(this.btnUserInfoReset_Click);
            // 
            // btnUserInfoSelectAll
            // 
            this.btnUserInfoSelectAll.Location = new System.Drawing.Point(287, 112);
            this.btnUserInfoSelectAll.Name = "btnUserInfoSelectAll";
            this.btnUserInfoSelectAll.Size = new System.Drawing.Size(53, 23);
            this.btnUserInfoSelectAll.TabIndex = 123;
            this.btnUserInfoSelectAll.Text = "全选";
            this.btnUserInfoSelectAll.UseVisualStyleBackColor = true;
            this.btnUserInfoSelectAll.Click += new System.EventHandler(this.btnUserInfoSelectAll_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(44, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(257, 12);
            this.label7.TabIndex = 122;
            this.label7.Text = "本级设置用户名单必须存在于全局参选人员内。";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(3, 323);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 120;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(400, 17);
            // 
            // btnSelectClass
            // 
            this.btnSelectClass.Location = new System.Drawing.Point(214, 49);
            this.btnSelectClass.Name = "btnSelectClass";
            this.btnSelectClass.Size = new System.Drawing.Size(68, 23);
            this.btnSelectClass.TabIndex = 119;
            this.btnSelectClass.Text = "分组选择";
            this.btnSelectClass.UseVisualStyleBackColor = true;
            this.btnSelectClass.Click += new System.EventHandler(this.txtclass_IDlist_Click);
            // 
            // btnTxtAdd
            // 
            this.btnTxtAdd.Location = new System.Drawing.Point(287, 297);
            this.btnTxtAdd.Name = "btnTxtAdd";
            this.btnTxtAdd.Size = new System.Drawing.Size(75, 23);
            this.btnTxtAdd.TabIndex = 118;
            this.btnTxtAdd.Text = "确定添加";
            this.btnTxtAdd.UseVisualStyleBackColor = true;
            this.btnTxtAdd.Click += new System.EventHandler(this.btnTxtAdd_Click);
            // 
            // txtclass_IDlist
            // 
            this.txtclass_IDlist.Location = new System.Drawing.Point(46, 49);
            this.txtclass_IDlist.Name = "txtclass_IDlist";
            this.txtclass_IDlist.ReadOnly = true;
            this.txtclass_IDlist.Size = new System.Drawing.Size(162, 21);
            this.txtclass_IDlist.TabIndex = 117;
            this.txtclass_IDlist.Tag = "";
            this.txtclass_IDlist.Click += new System.EventHandler(this.txtclass_IDlist_Click);
            // 
            // btnclass_IDlistAdd
            // 
            this.btnclass_IDlistAdd.Location = new System.Drawing.Point(287, 49);
            this.btnclass_IDlistAdd.Name = "btnclass_IDlistAdd";
            this.btnclass_IDlistAdd.Size = new System.Drawing.Size(75, 23);
            this.btnclass_IDlistAdd.TabIndex = 113;
            this.btnclass_IDlistAdd.Text = "确定导入";
            this.btnclass_IDlistAdd.UseVisualStyleBackColor = true;
            this.btnclass_IDlistAdd.Click += new System.EventHandler(this.btnclass_IDlistAdd_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(44, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 112;
            this.label2.Text = "按用户分组导入";
            // 
            // txtUserInfo
            // 
            this.txtUserInfo.Location = new System.Drawing.Point(44, 112);
            this.txtUserInfo.Multiline = true;
            this.txtUserInfo.Name = "txtUserInfo";
            this.txtUserInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtUserInfo.Size = new System.Drawing.Size(237, 208);
            this.txtUserInfo.TabIndex = 114;
            this.txtUserInfo.WordWrap = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 116;
            this.label4.Text = "按用户编号录入";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(43, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(635, 12);
            this.label3.TabIndex = 115;
            this.label3.Text = "以下可录入编号（可单个、也可多个编号，每个录入编号可换行或全角逗号【，】或半角逗号【,】隔开，可复制粘贴）";
            // 
            // lblitemuserInfo1
            // 
            this.lblitemuserInfo1.AutoSize = true;
            this.lblitemuserInfo1.Font = new System.Drawing.Font("宋体", 9F);
            this.lblitemuserInfo1.Location = new System.Drawing.Point(417, 15);
            this.lblitemuserInfo1.Name = "lblitemuserInfo1";
            this.lblitemuserInfo1.Size = new System.Drawing.Size(233, 24);
            this.lblitemuserInfo1.TabIndex = 0;
            this.lblitemuserInfo1.Text = "存在数据，则该奖级只从存在名单中抽取。\r\n设置为空则全局参选人员内人员全部参加。";
            // 
            // lbxitemuser_Type
            // 
            this.lbxitemuser_Type.Font = new System.Drawing.Font("宋体", 10F);
            this.lbxitemuser_Type.FormattingEnabled = true;
            this.lbxitemuser_Type.Location = new System.Drawing.Point(267, 7);
            this.lbxitemuser_Type.Name = "lbxitemuser_Type";
            this.lbxitemuser_Type.Size = new System.Drawing.Size(147, 56);
            this.lbxitemuser_Type.TabIndex = 9;
            this.lbxitemuser_Type.SelectedIndexChanged += new System.EventHandler(this.lbxitemuser_Type_SelectedIndexChanged);
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.CountItem = null;
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator.MoveFirstItem = null;
            this.bindingNavigator.MoveLastItem = null;
            this.bindingNavigator.MoveNextItem = null;
            this.bindingNavigator.MovePreviousItem = null;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = null;
            this.bindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator.Size = new System.Drawing.Size(781, 30);
            this.bindingNavigator.TabIndex = 0;
            this.bindingNavigator.Text = "bindingNavigator1";
            // 
            // lblitemuserInfo0
            // 
            this.lblitemuserInfo0.AutoSize = true;
            this.lblitemuserInfo0.Font = new System.Drawing.Font("宋体", 9F);
            this.lblitemuserInfo0.Location = new System.Drawing.Point(420, 15);
            this.lblitemuserInfo0.Name = "lblitemuserInfo0";
            this.lblitemuserInfo0.Size = new System.Drawing.Size(305, 24);
            this.lblitemuserInfo0.TabIndex = 11;
            this.lblitemuserInfo0.Text = "如存在数据，则存在部分人员名单不能参与该奖级抽取。\r\n设置为空则无禁止，所有参选人员内全部参选。";
            this.lblitemuserInfo0.Visible = false;
            // 
            // lblactivity_Title
            // 
            this.lblactivity_Title.AutoSize = true;
            this.lblactivity_Title.Font = new System.Drawing.Font("宋体", 10F);
            this.lblactivity_Title.ForeColor = System.Drawing.Color.Blue;
            this.lblactivity_Title.Location = new System.Drawing.Point(9, 25);
            this.lblactivity_Title.Name = "lblactivity_Title";
            this.lblactivity_Title.Size = new System.Drawing.Size(35, 14);
            this.lblactivity_Title.TabIndex = 13;
            this.lblactivity_Title.Text = "主题";
            // 
            // lblprogram_Title
            // 
            this.lblprogram_Title.AutoSize = true;
            this.lblprogram_Title.Font = new System.Drawing.Font("宋体", 10F);
            this.lblprogram_Title.ForeColor = System.Drawing.Color.Blue;
            this.lblprogram_Title.Location = new System.Drawing.Point(9, 48);
            this.lblprogram_Title.Name = "lblprogram_Title";
            this.lblprogram_Title.Size = new System.Drawing.Size(35, 14);
            this.lblprogram_Title.TabIndex = 14;
            this.lblprogram_Title.Text = "单元";
            // 
            // lblitem_Title
            // 
            this.lblitem_Title.AutoSize = true;
            this.lblitem_Title.Font = new System.Drawing.Font("宋体", 10F);
            this.lblitem_Title.ForeColor = System.Drawing.Color.Red;
            this.lblitem_Title.Location = new System.Drawing.Point(127, 48);
            this.lblitem_Title.Name = "lblitem_Title";
            this.lblitem_Title.Size = new System.Drawing.Size(35, 14);
            this.lblitem_Title.TabIndex = 15;
            this.lblitem_Title.Text = "奖级";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(231, 14);
            this.label1.TabIndex = 16;
            this.label1.Text = "所属奖级(变更请到活动管理中选择)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(396, 125);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 150);
            this.groupBox1.TabIndex = 126;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "计划出奖";
            this.groupBox1.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 12);
            this.label6.TabIndex = 127;
            this.label6.Text = "计划出奖在本级批次";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(137, 12);
            this.label8.TabIndex = 128;
            this.label8.Text = "计划出奖在本级批次位置";
            // 
            // pager1
            // 
            this.pager1.Location = new System.Drawing.Point(3, 318);
            this.pager1.Name = "pager1";
            this.pager1.NMax = 0;
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 0;
            this.pager1.PageSize = 20;
            this.pager1.Size = new System.Drawing.Size(761, 30);
            this.pager1.TabIndex = 116;
            this.pager1.EventPaging += new syrivan.MyControl.EventPagingHandler(this.pager1_EventPaging);
            // 
            // frmItemuser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 435);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblitem_Title);
            this.Controls.Add(this.lblprogram_Title);
            this.Controls.Add(this.lblactivity_Title);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblitemuserInfo0);
            this.Controls.Add(this.lblitemuserInfo1);
            this.Controls.Add(this.lbxitemuser_Type);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItemuser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "奖级参选/禁止/内定用户设置";
            this.Load += new System.EventHandler(this.frmitemUser_Load);
            this.tabControl1.ResumeLayout(false);
            this.tbpitemUser.ResumeLayout(false);
            this.tbpitemUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllowUser)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbpitemUser;
        private System.Windows.Forms.Label lblitemuserInfo1;
        private System.Windows.Forms.DataGridView dgvAllowUser;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListBox lbxitemuser_Type;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtclass_IDs;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtuser_Nos;
        private System.Windows.Forms.TextBox txtuser_IDCards;
        private System.Windows.Forms.TextBox txtuser_Names;
        private System.Windows.Forms.TextBox txtuser_Companys;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtuser_Depts;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox txtuser_Mobiles;
        private System.Windows.Forms.TextBox txtuser_Emails;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox txtuser_Phones;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button btnSelectClass;
        private System.Windows.Forms.Button btnTxtAdd;
        private System.Windows.Forms.TextBox txtclass_IDlist;
        private System.Windows.Forms.Button btnclass_IDlistAdd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtUserInfo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnExportAll;
        private System.Windows.Forms.Button btnDelAll;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnImport;
        private syrivan.MyControl.Pager pager1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.Button btnSearchAll;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Label lblitemuserInfo0;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnUserInfoReset;
        private System.Windows.Forms.Button btnUserInfoSelectAll;
        private System.Windows.Forms.Label lblactivity_Title;
        private System.Windows.Forms.Label lblprogram_Title;
        private System.Windows.Forms.Label lblitem_Title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtuser_Posts;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnUserManage;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
    }
}
