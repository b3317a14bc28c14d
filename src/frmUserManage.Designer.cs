namespace syrivan
{
    public partial class frmUserManage : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpUserList = new System.Windows.Forms.TabPage();
            this.tpBatchAddUser = new System.Windows.Forms.TabPage();
            this.tpImportUser = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pbxFaceShowBig = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtclass_IDs = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtuser_Nos = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.txtuser_Names = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txtuser_Depts = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtuser_Posts = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label82 = new System.Windows.Forms.Label();
            this.txtuser_Mobiles = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtuser_Phones = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtuser_Emails = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtuser_IDCards = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtuser_Companys = new System.Windows.Forms.TextBox();
            this.btnSearchAll = new System.Windows.Forms.Button();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.pager1 = new syrivan.MyControl.Pager();
            this.label11 = new System.Windows.Forms.Label();
            this.txtclass_ID = new System.Windows.Forms.TextBox();
            this.btnSelectClass = new System.Windows.Forms.Button();
            this.btnSetUserClass = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtuser_No = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtuser_Name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtuser_Dept = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtuser_Post = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtuser_Mobile = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtuser_Phone = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtuser_Email = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtuser_IDCard = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtuser_Company = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtUserPicOrign = new System.Windows.Forms.TextBox();
            this.btnOpenHeadPic = new System.Windows.Forms.Button();
            this.label38 = new System.Windows.Forms.Label();
            this.pbxFaceShow = new System.Windows.Forms.PictureBox();
            this.pbxFaceShowZoom = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.btnPhoto = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnDeleteAll = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnExportAll = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtBatchclass_ID = new System.Windows.Forms.TextBox();
            this.btnBatchclass_ID = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBeginNum = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtEndNum = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtStepNum = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtNumPre = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtNumEnd = new System.Windows.Forms.TextBox();
            this.chkUseZero = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtNumMaxLength = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.chkModeType = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.chkReNumUpdate = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblNumDemo = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnremoveNumSelectAll = new System.Windows.Forms.Button();
            this.btnremoveNumReset = new System.Windows.Forms.Button();
            this.txtremoveNum = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.btnBatchAdd = new System.Windows.Forms.Button();
            this.btnPauseBatchAdd = new System.Windows.Forms.Button();
            this.btnGoBatchAdd = new System.Windows.Forms.Button();
            this.btnEndBatchAdd = new System.Windows.Forms.Button();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label30 = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label36 = new System.Windows.Forms.Label();
            this.rbtExcel = new System.Windows.Forms.RadioButton();
            this.rbtWPSExcel = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.chbSheetName = new System.Windows.Forms.ComboBox();
            this.btnLendIN = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.dgvExcelUserInfo = new System.Windows.Forms.DataGridView();
            this.Eclass_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Euser_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Euser_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Euser_Dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Euser_Post = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Euser_Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EPhoto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Euser_Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Euser_IDCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Euser_Company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtFileTXT = new System.Windows.Forms.TextBox();
            this.btnOpenFileTXT = new System.Windows.Forms.Button();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chbclass_ID = new System.Windows.Forms.CheckBox();
            this.chbuser_No = new System.Windows.Forms.CheckBox();
            this.chbuser_Name = new System.Windows.Forms.CheckBox();
            this.chbuser_Dept = new System.Windows.Forms.CheckBox();
            this.chbuser_Post = new System.Windows.Forms.CheckBox();
            this.chbuser_Mobile = new System.Windows.Forms.CheckBox();
            this.chbuser_Phone = new System.Windows.Forms.CheckBox();
            this.chbuser_Email = new System.Windows.Forms.CheckBox();
            this.chbuser_IDCard = new System.Windows.Forms.CheckBox();
            this.chbuser_Company = new System.Windows.Forms.CheckBox();
            this.btnUserInfoColumnSelectAll = new System.Windows.Forms.Button();
            this.btnUserInfoColumnNotSelect = new System.Windows.Forms.Button();
            this.label32 = new System.Windows.Forms.Label();
            this.txtUserInfoSplit = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chbFirstTitle = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtUserInfoDemo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnUserInfoSelectAll = new System.Windows.Forms.Button();
            this.btnUserInfoReset = new System.Windows.Forms.Button();
            this.txtUserInfo = new System.Windows.Forms.TextBox();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.btnLendINTXT = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.tbxHeadPicPath = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.txtclass_IDlist = new System.Windows.Forms.TextBox();
            this.btnSelectClassPic = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtPicTouser_No = new System.Windows.Forms.RadioButton();
            this.rbtPicTouser_Name = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.txtPicNumMaxLength = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.btnImportPic = new System.Windows.Forms.Button();
            this.ofdExcel = new System.Windows.Forms.OpenFileDialog();
            this.fbdHeadPicPath = new System.Windows.Forms.FolderBrowserDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1.SuspendLayout();
            this.tpUserList.SuspendLayout();
            this.tpBatchAddUser.SuspendLayout();
            this.tpImportUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowZoom)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip2.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcelUserInfo)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpUserList);
            this.tabControl1.Controls.Add(this.tpBatchAddUser);
            this.tabControl1.Controls.Add(this.tpImportUser);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(884, 561);
            this.tabControl1.TabIndex = 0;
            // 
            // tpUserList
            // 
            this.tpUserList.Controls.Add(this.splitContainer1);
            this.tpUserList.Location = new System.Drawing.Point(4, 22);
            this.tpUserList.Name = "tpUserList";
            this.tpUserList.Padding = new System.Windows.Forms.Padding(3);
            this.tpUserList.Size = new System.Drawing.Size(876, 535);
            this.tpUserList.TabIndex = 0;
            this.tpUserList.Text = "参选人员名单";
            this.tpUserList.UseVisualStyleBackColor = true;
            // 
            // tpBatchAddUser
            // 
            this.tpBatchAddUser.Controls.Add(this.groupBox1);
            this.tpBatchAddUser.Controls.Add(this.statusStrip2);
            this.tpBatchAddUser.Location = new System.Drawing.Point(4, 22);
            this.tpBatchAddUser.Name = "tpBatchAddUser";
            this.tpBatchAddUser.Padding = new System.Windows.Forms.Padding(3);
            this.tpBatchAddUser.Size = new System.Drawing.Size(876, 535);
            this.tpBatchAddUser.TabIndex = 1;
            this.tpBatchAddUser.Text = "自动生成名单";
            this.tpBatchAddUser.UseVisualStyleBackColor = true;
            // 
            // tpImportUser
            // 
            this.tpImportUser.Controls.Add(this.tabControl2);
            this.tpImportUser.Controls.Add(this.statusStrip1);
            this.tpImportUser.Location = new System.Drawing.Point(4, 22);
            this.tpImportUser.Name = "tpImportUser";
            this.tpImportUser.Padding = new System.Windows.Forms.Padding(3);
            this.tpImportUser.Size = new System.Drawing.Size(876, 535);
            this.tpImportUser.TabIndex = 2;
            this.tpImportUser.Text = "批量导入名单";
            this.tpImportUser.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pbxFaceShowBig);
            this.splitContainer1.Panel1.Controls.Add(this.label29);
            this.splitContainer1.Panel1.Controls.Add(this.txtclass_IDs);
            this.splitContainer1.Panel1.Controls.Add(this.label74);
            this.splitContainer1.Panel1.Controls.Add(this.txtuser_Nos);
            this.splitContainer1.Panel1.Controls.Add(this.label80);
            this.splitContainer1.Panel1.Controls.Add(this.txtuser_Names);
            this.splitContainer1.Panel1.Controls.Add(this.label81);
            this.splitContainer1.Panel1.Controls.Add(this.txtuser_Depts);
            this.splitContainer1.Panel1.Controls.Add(this.label41);
            this.splitContainer1.Panel1.Controls.Add(this.txtuser_Posts);
            this.splitContainer1.Panel1.Controls.Add(this.btnSearch);
            this.splitContainer1.Panel1.Controls.Add(this.label82);
            this.splitContainer1.Panel1.Controls.Add(this.txtuser_Mobiles);
            this.splitContainer1.Panel1.Controls.Add(this.label76);
            this.splitContainer1.Panel1.Controls.Add(this.txtuser_Phones);
            this.splitContainer1.Panel1.Controls.Add(this.label77);
            this.splitContainer1.Panel1.Controls.Add(this.txtuser_Emails);
            this.splitContainer1.Panel1.Controls.Add(this.label78);
            this.splitContainer1.Panel1.Controls.Add(this.txtuser_IDCards);
            this.splitContainer1.Panel1.Controls.Add(this.label83);
            this.splitContainer1.Panel1.Controls.Add(this.txtuser_Companys);
            this.splitContainer1.Panel1.Controls.Add(this.btnSearchAll);
            this.splitContainer1.Panel1.Controls.Add(this.dgvUser);
            this.splitContainer1.Panel1.Controls.Add(this.pager1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.label11);
            this.splitContainer1.Panel2.Controls.Add(this.txtclass_ID);
            this.splitContainer1.Panel2.Controls.Add(this.btnSelectClass);
            this.splitContainer1.Panel2.Controls.Add(this.btnSetUserClass);
            this.splitContainer1.Panel2.Controls.Add(this.label7);
            this.splitContainer1.Panel2.Controls.Add(this.txtuser_No);
            this.splitContainer1.Panel2.Controls.Add(this.label8);
            this.splitContainer1.Panel2.Controls.Add(this.txtuser_Name);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.txtuser_Dept);
            this.splitContainer1.Panel2.Controls.Add(this.label40);
            this.splitContainer1.Panel2.Controls.Add(this.txtuser_Post);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Panel2.Controls.Add(this.txtuser_Mobile);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.txtuser_Phone);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.txtuser_Email);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.txtuser_IDCard);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.txtuser_Company);
            this.splitContainer1.Panel2.Controls.Add(this.label39);
            this.splitContainer1.Panel2.Controls.Add(this.txtUserPicOrign);
            this.splitContainer1.Panel2.Controls.Add(this.btnOpenHeadPic);
            this.splitContainer1.Panel2.Controls.Add(this.label38);
            this.splitContainer1.Panel2.Controls.Add(this.pbxFaceShow);
            this.splitContainer1.Panel2.Controls.Add(this.pbxFaceShowZoom);
            this.splitContainer1.Panel2.Controls.Add(this.label37);
            this.splitContainer1.Panel2.Controls.Add(this.btnPhoto);
            this.splitContainer1.Panel2.Controls.Add(this.btnAdd);
            this.splitContainer1.Panel2.Controls.Add(this.btnModify);
            this.splitContainer1.Panel2.Controls.Add(this.btnDelete);
            this.splitContainer1.Panel2.Controls.Add(this.btnCancel);
            this.splitContainer1.Panel2.Controls.Add(this.btnDeleteAll);
            this.splitContainer1.Panel2.Controls.Add(this.btnExport);
            this.splitContainer1.Panel2.Controls.Add(this.btnExportAll);
            this.splitContainer1.Panel2.Controls.Add(this.lblMessage);
            this.splitContainer1.Size = new System.Drawing.Size(870, 529);
            this.splitContainer1.SplitterDistance = 610;
            this.splitContainer1.TabIndex = 0;
            // 
            // pbxFaceShowBig
            // 
            this.pbxFaceShowBig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxFaceShowBig.BackColor = System.Drawing.SystemColors.Window;
            this.pbxFaceShowBig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxFaceShowBig.Location = new System.Drawing.Point(285, 60);
            this.pbxFaceShowBig.Name = "pbxFaceShowBig";
            this.pbxFaceShowBig.Size = new System.Drawing.Size(320, 380);
            this.pbxFaceShowBig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxFaceShowBig.TabIndex = 0;
            this.pbxFaceShowBig.TabStop = false;
            this.pbxFaceShowBig.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 9);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(23, 12);
            this.label29.TabIndex = 1;
            this.label29.Text = "分组";
            // 
            // txtclass_IDs
            // 
            this.txtclass_IDs.BackColor = System.Drawing.SystemColors.Window;
            this.txtclass_IDs.Location = new System.Drawing.Point(33, 5);
            this.txtclass_IDs.Name = "txtclass_IDs";
            this.txtclass_IDs.ReadOnly = true;
            this.txtclass_IDs.Size = new System.Drawing.Size(80, 21);
            this.txtclass_IDs.TabIndex = 2;
            this.txtclass_IDs.Click += new System.EventHandler(this.txtclass_IDs_Click);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(118, 9);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(23, 12);
            this.label74.TabIndex = 3;
            this.label74.Text = "编号";
            // 
            // txtuser_Nos
            // 
            this.txtuser_Nos.Location = new System.Drawing.Point(148, 5);
            this.txtuser_Nos.Name = "txtuser_Nos";
            this.txtuser_Nos.Size = new System.Drawing.Size(70, 21);
            this.txtuser_Nos.TabIndex = 4;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(223, 9);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(23, 12);
            this.label80.TabIndex = 5;
            this.label80.Text = "姓名";
            // 
            // txtuser_Names
            // 
            this.txtuser_Names.Location = new System.Drawing.Point(253, 5);
            this.txtuser_Names.Name = "txtuser_Names";
            this.txtuser_Names.Size = new System.Drawing.Size(70, 21);
            this.txtuser_Names.TabIndex = 6;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(328, 9);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(23, 12);
            this.label81.TabIndex = 7;
            this.label81.Text = "部门";
            // 
            // txtuser_Depts
            // 
            this.txtuser_Depts.Location = new System.Drawing.Point(358, 5);
            this.txtuser_Depts.Name = "txtuser_Depts";
            this.txtuser_Depts.Size = new System.Drawing.Size(70, 21);
            this.txtuser_Depts.TabIndex = 8;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(433, 9);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(23, 12);
            this.label41.TabIndex = 9;
            this.label41.Text = "岗位";
            // 
            // txtuser_Posts
            // 
            this.txtuser_Posts.Location = new System.Drawing.Point(463, 5);
            this.txtuser_Posts.Name = "txtuser_Posts";
            this.txtuser_Posts.Size = new System.Drawing.Size(70, 21);
            this.txtuser_Posts.TabIndex = 10;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(538, 4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(68, 23);
            this.btnSearch.TabIndex = 11;
            this.btnSearch.Text = "搜索";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(3, 36);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(23, 12);
            this.label82.TabIndex = 12;
            this.label82.Text = "手机";
            // 
            // txtuser_Mobiles
            // 
            this.txtuser_Mobiles.Location = new System.Drawing.Point(33, 32);
            this.txtuser_Mobiles.Name = "txtuser_Mobiles";
            this.txtuser_Mobiles.Size = new System.Drawing.Size(80, 21);
            this.txtuser_Mobiles.TabIndex = 13;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(118, 36);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(23, 12);
            this.label76.TabIndex = 14;
            this.label76.Text = "电话";
            // 
            // txtuser_Phones
            // 
            this.txtuser_Phones.Location = new System.Drawing.Point(148, 32);
            this.txtuser_Phones.Name = "txtuser_Phones";
            this.txtuser_Phones.Size = new System.Drawing.Size(70, 21);
            this.txtuser_Phones.TabIndex = 15;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(223, 36);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(23, 12);
            this.label77.TabIndex = 16;
            this.label77.Text = "邮件";
            // 
            // txtuser_Emails
            // 
            this.txtuser_Emails.Location = new System.Drawing.Point(253, 32);
            this.txtuser_Emails.Name = "txtuser_Emails";
            this.txtuser_Emails.Size = new System.Drawing.Size(70, 21);
            this.txtuser_Emails.TabIndex = 17;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(322, 36);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(35, 12);
            this.label78.TabIndex = 18;
            this.label78.Text = "身份证";
            // 
            // txtuser_IDCards
            // 
            this.txtuser_IDCards.Location = new System.Drawing.Point(358, 32);
            this.txtuser_IDCards.Name = "txtuser_IDCards";
            this.txtuser_IDCards.Size = new System.Drawing.Size(70, 21);
            this.txtuser_IDCards.TabIndex = 19;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(433, 36);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(23, 12);
            this.label83.TabIndex = 20;
            this.label83.Text = "单位";
            // 
            // txtuser_Companys
            // 
            this.txtuser_Companys.Location = new System.Drawing.Point(463, 32);
            this.txtuser_Companys.Name = "txtuser_Companys";
            this.txtuser_Companys.Size = new System.Drawing.Size(70, 21);
            this.txtuser_Companys.TabIndex = 21;
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.Location = new System.Drawing.Point(538, 31);
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(68, 23);
            this.btnSearchAll.TabIndex = 22;
            this.btnSearchAll.Text = "显示所有";
            this.btnSearchAll.UseVisualStyleBackColor = true;
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUser.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Location = new System.Drawing.Point(3, 60);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvUser.RowTemplate.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUser.RowTemplate.Height = 23;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(603, 433);
            this.dgvUser.TabIndex = 23;
            this.dgvUser.Click += new System.EventHandler(this.DG_Click);
            this.dgvUser.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvUser_RowPostPaint);
            // 
            // pager1
            // 
            this.pager1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pager1.Location = new System.Drawing.Point(3, 496);
            this.pager1.Name = "pager1";
            this.pager1.NMax = 0;
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 0;
            this.pager1.PageSize = 20;
            this.pager1.Size = new System.Drawing.Size(603, 30);
            this.pager1.TabIndex = 24;
            this.pager1.EventPaging += new syrivan.MyControl.EventPagingHandler(this.pager1_EventPaging);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "分组";
            // 
            // txtclass_ID
            // 
            this.txtclass_ID.BackColor = System.Drawing.SystemColors.Window;
            this.txtclass_ID.Location = new System.Drawing.Point(42, 6);
            this.txtclass_ID.Name = "txtclass_ID";
            this.txtclass_ID.ReadOnly = true;
            this.txtclass_ID.Size = new System.Drawing.Size(70, 21);
            this.txtclass_ID.TabIndex = 1;
            this.txtclass_ID.Click += new System.EventHandler(this.txtclass_ID_Click);
            // 
            // btnSelectClass
            // 
            this.btnSelectClass.Location = new System.Drawing.Point(114, 5);
            this.btnSelectClass.Name = "btnSelectClass";
            this.btnSelectClass.Size = new System.Drawing.Size(38, 23);
            this.btnSelectClass.TabIndex = 2;
            this.btnSelectClass.Text = "选择";
            this.btnSelectClass.UseVisualStyleBackColor = true;
            this.btnSelectClass.Click += new System.EventHandler(this.btnSelectClass_Click);
            // 
            // btnSetUserClass
            // 
            this.btnSetUserClass.Location = new System.Drawing.Point(154, 5);
            this.btnSetUserClass.Name = "btnSetUserClass";
            this.btnSetUserClass.Size = new System.Drawing.Size(56, 23);
            this.btnSetUserClass.TabIndex = 3;
            this.btnSetUserClass.Text = "分组管理";
            this.btnSetUserClass.UseVisualStyleBackColor = true;
            this.btnSetUserClass.Click += new System.EventHandler(this.btnSetUserClass_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 37);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "编号";
            // 
            // txtuser_No
            // 
            this.txtuser_No.Location = new System.Drawing.Point(42, 33);
            this.txtuser_No.Name = "txtuser_No";
            this.txtuser_No.Size = new System.Drawing.Size(168, 21);
            this.txtuser_No.TabIndex = 5;
            this.txtuser_No.Validating += new System.ComponentModel.CancelEventHandler(this.txtuser_No_Validating);
            this.txtuser_No.Validated += new System.EventHandler(this.txtuser_No_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 64);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 12);
            this.label8.TabIndex = 6;
            this.label8.Text = "姓名";
            // 
            // txtuser_Name
            // 
            this.txtuser_Name.Location = new System.Drawing.Point(42, 60);
            this.txtuser_Name.Name = "txtuser_Name";
            this.txtuser_Name.Size = new System.Drawing.Size(168, 21);
            this.txtuser_Name.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "部门";
            // 
            // txtuser_Dept
            // 
            this.txtuser_Dept.Location = new System.Drawing.Point(42, 87);
            this.txtuser_Dept.Name = "txtuser_Dept";
            this.txtuser_Dept.Size = new System.Drawing.Size(168, 21);
            this.txtuser_Dept.TabIndex = 9;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(4, 118);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(23, 12);
            this.label40.TabIndex = 10;
            this.label40.Text = "岗位";
            // 
            // txtuser_Post
            // 
            this.txtuser_Post.Location = new System.Drawing.Point(42, 114);
            this.txtuser_Post.Name = "txtuser_Post";
            this.txtuser_Post.Size = new System.Drawing.Size(168, 21);
            this.txtuser_Post.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "手机";
            // 
            // txtuser_Mobile
            // 
            this.txtuser_Mobile.Location = new System.Drawing.Point(42, 141);
            this.txtuser_Mobile.Name = "txtuser_Mobile";
            this.txtuser_Mobile.Size = new System.Drawing.Size(168, 21);
            this.txtuser_Mobile.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 172);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "电话";
            // 
            // txtuser_Phone
            // 
            this.txtuser_Phone.Location = new System.Drawing.Point(42, 168);
            this.txtuser_Phone.Name = "txtuser_Phone";
            this.txtuser_Phone.Size = new System.Drawing.Size(168, 21);
            this.txtuser_Phone.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "邮件";
            // 
            // txtuser_Email
            // 
            this.txtuser_Email.Location = new System.Drawing.Point(42, 195);
            this.txtuser_Email.Name = "txtuser_Email";
            this.txtuser_Email.Size = new System.Drawing.Size(168, 21);
            this.txtuser_Email.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 226);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "身份证";
            // 
            // txtuser_IDCard
            // 
            this.txtuser_IDCard.Location = new System.Drawing.Point(42, 222);
            this.txtuser_IDCard.Name = "txtuser_IDCard";
            this.txtuser_IDCard.Size = new System.Drawing.Size(168, 21);
            this.txtuser_IDCard.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 253);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "单位";
            // 
            // txtuser_Company
            // 
            this.txtuser_Company.Location = new System.Drawing.Point(42, 249);
            this.txtuser_Company.Name = "txtuser_Company";
            this.txtuser_Company.Size = new System.Drawing.Size(168, 21);
            this.txtuser_Company.TabIndex = 21;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(4, 280);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(23, 12);
            this.label39.TabIndex = 22;
            this.label39.Text = "照片";
            // 
            // txtUserPicOrign
            // 
            this.txtUserPicOrign.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserPicOrign.Location = new System.Drawing.Point(42, 276);
            this.txtUserPicOrign.Name = "txtUserPicOrign";
            this.txtUserPicOrign.ReadOnly = true;
            this.txtUserPicOrign.Size = new System.Drawing.Size(120, 21);
            this.txtUserPicOrign.TabIndex = 23;
            // 
            // btnOpenHeadPic
            // 
            this.btnOpenHeadPic.Location = new System.Drawing.Point(165, 275);
            this.btnOpenHeadPic.Name = "btnOpenHeadPic";
            this.btnOpenHeadPic.Size = new System.Drawing.Size(45, 23);
            this.btnOpenHeadPic.TabIndex = 24;
            this.btnOpenHeadPic.Text = "浏览";
            this.btnOpenHeadPic.UseVisualStyleBackColor = true;
            this.btnOpenHeadPic.Click += new System.EventHandler(this.btnOpenHeadPic_Click);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(40, 302);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(149, 12);
            this.label38.TabIndex = 25;
            this.label38.Text = "JPG照片，添加或修改时保存";
            // 
            // pbxFaceShow
            // 
            this.pbxFaceShow.BackColor = System.Drawing.SystemColors.Window;
            this.pbxFaceShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxFaceShow.Location = new System.Drawing.Point(42, 320);
            this.pbxFaceShow.Name = "pbxFaceShow";
            this.pbxFaceShow.Size = new System.Drawing.Size(90, 110);
            this.pbxFaceShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxFaceShow.TabIndex = 26;
            this.pbxFaceShow.TabStop = false;
            // 
            // pbxFaceShowZoom
            // 
            this.pbxFaceShowZoom.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pbxFaceShowZoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxFaceShowZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbxFaceShowZoom.Location = new System.Drawing.Point(138, 320);
            this.pbxFaceShowZoom.Name = "pbxFaceShowZoom";
            this.pbxFaceShowZoom.Size = new System.Drawing.Size(23, 24);
            this.pbxFaceShowZoom.TabIndex = 27;
            this.pbxFaceShowZoom.TabStop = false;
            this.pbxFaceShowZoom.Click += new System.EventHandler(this.pbxFaceShowZoom_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(164, 326);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(23, 12);
            this.label37.TabIndex = 28;
            this.label37.Text = "放大";
            // 
            // btnPhoto
            // 
            this.btnPhoto.Location = new System.Drawing.Point(138, 352);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(60, 23);
            this.btnPhoto.TabIndex = 29;
            this.btnPhoto.Text = "拍照";
            this.btnPhoto.UseVisualStyleBackColor = true;
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(4, 438);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(49, 23);
            this.btnAdd.TabIndex = 30;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(56, 438);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(49, 23);
            this.btnModify.TabIndex = 31;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(108, 438);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(49, 23);
            this.btnDelete.TabIndex = 32;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Location = new System.Drawing.Point(160, 438);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(49, 23);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Location = new System.Drawing.Point(4, 466);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Size = new System.Drawing.Size(66, 23);
            this.btnDeleteAll.TabIndex = 34;
            this.btnDeleteAll.Text = "删除全部";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(73, 466);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(66, 23);
            this.btnExport.TabIndex = 35;
            this.btnExport.Text = "导出当页";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnExportAll
            // 
            this.btnExportAll.Location = new System.Drawing.Point(142, 466);
            this.btnExportAll.Name = "btnExportAll";
            this.btnExportAll.Size = new System.Drawing.Size(67, 23);
            this.btnExportAll.TabIndex = 36;
            this.btnExportAll.Text = "导出全部";
            this.btnExportAll.UseVisualStyleBackColor = true;
            this.btnExportAll.Click += new System.EventHandler(this.btnExportAll_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(4, 496);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(205, 18);
            this.lblMessage.TabIndex = 37;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.txtBatchclass_ID);
            this.groupBox1.Controls.Add(this.btnBatchclass_ID);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtBeginNum);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtEndNum);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txtStepNum);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txtNumPre);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.txtNumEnd);
            this.groupBox1.Controls.Add(this.chkUseZero);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txtNumMaxLength);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.chkModeType);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.chkReNumUpdate);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.lblNumDemo);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.btnremoveNumSelectAll);
            this.groupBox1.Controls.Add(this.btnremoveNumReset);
            this.groupBox1.Controls.Add(this.txtremoveNum);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.btnBatchAdd);
            this.groupBox1.Controls.Add(this.btnPauseBatchAdd);
            this.groupBox1.Controls.Add(this.btnGoBatchAdd);
            this.groupBox1.Controls.Add(this.btnEndBatchAdd);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(858, 498);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "按编号自动生成参选人员（姓名同编号）";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(16, 28);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(47, 12);
            this.label42.TabIndex = 0;
            this.label42.Text = "用户分组";
            // 
            // txtBatchclass_ID
            // 
            this.txtBatchclass_ID.BackColor = System.Drawing.SystemColors.Window;
            this.txtBatchclass_ID.Location = new System.Drawing.Point(100, 24);
            this.txtBatchclass_ID.Name = "txtBatchclass_ID";
            this.txtBatchclass_ID.ReadOnly = true;
            this.txtBatchclass_ID.Size = new System.Drawing.Size(160, 21);
            this.txtBatchclass_ID.TabIndex = 1;
            this.txtBatchclass_ID.Click += new System.EventHandler(this.txtBatchclass_ID_Click);
            // 
            // btnBatchclass_ID
            // 
            this.btnBatchclass_ID.Location = new System.Drawing.Point(266, 23);
            this.btnBatchclass_ID.Name = "btnBatchclass_ID";
            this.btnBatchclass_ID.Size = new System.Drawing.Size(50, 23);
            this.btnBatchclass_ID.TabIndex = 2;
            this.btnBatchclass_ID.Text = "选择";
            this.btnBatchclass_ID.UseVisualStyleBackColor = true;
            this.btnBatchclass_ID.Click += new System.EventHandler(this.btnBatchclass_ID_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 60);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 3;
            this.label15.Text = "编号开始";
            // 
            // txtBeginNum
            // 
            this.txtBeginNum.Location = new System.Drawing.Point(100, 56);
            this.txtBeginNum.Name = "txtBeginNum";
            this.txtBeginNum.Size = new System.Drawing.Size(80, 21);
            this.txtBeginNum.TabIndex = 4;
            this.txtBeginNum.Text = "1";
            this.txtBeginNum.TextChanged += new System.EventHandler(this.txtBeginNum_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(200, 60);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 12);
            this.label16.TabIndex = 5;
            this.label16.Text = "编号结束";
            // 
            // txtEndNum
            // 
            this.txtEndNum.Location = new System.Drawing.Point(260, 56);
            this.txtEndNum.Name = "txtEndNum";
            this.txtEndNum.Size = new System.Drawing.Size(80, 21);
            this.txtEndNum.TabIndex = 6;
            this.txtEndNum.Text = "100";
            this.txtEndNum.TextChanged += new System.EventHandler(this.txtEndNum_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(360, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 7;
            this.label17.Text = "递增级数";
            // 
            // txtStepNum
            // 
            this.txtStepNum.Location = new System.Drawing.Point(420, 56);
            this.txtStepNum.Name = "txtStepNum";
            this.txtStepNum.Size = new System.Drawing.Size(60, 21);
            this.txtStepNum.TabIndex = 8;
            this.txtStepNum.Text = "1";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(16, 92);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 12);
            this.label18.TabIndex = 9;
            this.label18.Text = "编号前缀";
            // 
            // txtNumPre
            // 
            this.txtNumPre.Location = new System.Drawing.Point(100, 88);
            this.txtNumPre.Name = "txtNumPre";
            this.txtNumPre.Size = new System.Drawing.Size(80, 21);
            this.txtNumPre.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(200, 92);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(47, 12);
            this.label19.TabIndex = 11;
            this.label19.Text = "编号后缀";
            // 
            // txtNumEnd
            // 
            this.txtNumEnd.Location = new System.Drawing.Point(260, 88);
            this.txtNumEnd.Name = "txtNumEnd";
            this.txtNumEnd.Size = new System.Drawing.Size(80, 21);
            this.txtNumEnd.TabIndex = 12;
            // 
            // chkUseZero
            // 
            this.chkUseZero.AutoSize = true;
            this.chkUseZero.Checked = true;
            this.chkUseZero.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseZero.Location = new System.Drawing.Point(18, 122);
            this.chkUseZero.Name = "chkUseZero";
            this.chkUseZero.Size = new System.Drawing.Size(144, 16);
            this.chkUseZero.TabIndex = 13;
            this.chkUseZero.Text = "编号不足位数时前面补0";
            this.chkUseZero.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(200, 124);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 12);
            this.label20.TabIndex = 14;
            this.label20.Text = "编号最长补位数";
            // 
            // txtNumMaxLength
            // 
            this.txtNumMaxLength.Location = new System.Drawing.Point(296, 120);
            this.txtNumMaxLength.Name = "txtNumMaxLength";
            this.txtNumMaxLength.Size = new System.Drawing.Size(44, 21);
            this.txtNumMaxLength.TabIndex = 15;
            this.txtNumMaxLength.Text = "3";
            this.txtNumMaxLength.TextChanged += new System.EventHandler(this.txtNumMaxLength_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(346, 124);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 12);
            this.label21.TabIndex = 16;
            this.label21.Text = "位";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(370, 124);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(191, 12);
            this.label24.TabIndex = 17;
            this.label24.Text = "（改编号结束时，自动设为其位数）";
            // 
            // chkModeType
            // 
            this.chkModeType.AutoSize = true;
            this.chkModeType.Location = new System.Drawing.Point(18, 154);
            this.chkModeType.Name = "chkModeType";
            this.chkModeType.Size = new System.Drawing.Size(162, 16);
            this.chkModeType.TabIndex = 18;
            this.chkModeType.Text = "不检测重复编号，直接添加";
            this.chkModeType.UseVisualStyleBackColor = true;
            this.chkModeType.CheckedChanged += new System.EventHandler(this.chkModeType_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(200, 156);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(167, 12);
            this.label25.TabIndex = 19;
            this.label25.Text = "（勾选后不查编号是否已存在）";
            // 
            // chkReNumUpdate
            // 
            this.chkReNumUpdate.AutoSize = true;
            this.chkReNumUpdate.Location = new System.Drawing.Point(18, 182);
            this.chkReNumUpdate.Name = "chkReNumUpdate";
            this.chkReNumUpdate.Size = new System.Drawing.Size(126, 16);
            this.chkReNumUpdate.TabIndex = 20;
            this.chkReNumUpdate.Text = "遇到重复编号时更新";
            this.chkReNumUpdate.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(200, 184);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(287, 12);
            this.label26.TabIndex = 21;
            this.label26.Text = "（不勾选则跳过重复编号，仅在检测重复编号时有效）";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(16, 214);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(317, 12);
            this.label23.TabIndex = 22;
            this.label23.Text = "例：前缀A，开始1，结束100，补位3位，生成 A001 至 A100";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(16, 240);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 23;
            this.label22.Text = "当前编号：";
            // 
            // lblNumDemo
            // 
            this.lblNumDemo.AutoSize = true;
            this.lblNumDemo.ForeColor = System.Drawing.Color.Blue;
            this.lblNumDemo.Location = new System.Drawing.Point(84, 240);
            this.lblNumDemo.Name = "lblNumDemo";
            this.lblNumDemo.Size = new System.Drawing.Size(0, 12);
            this.lblNumDemo.TabIndex = 24;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(16, 268);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(71, 12);
            this.label45.TabIndex = 25;
            this.label45.Text = "排除以下编号";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(100, 268);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(179, 12);
            this.label9.TabIndex = 26;
            this.label9.Text = "（每个编号可换行或用逗号隔开）";
            // 
            // btnremoveNumSelectAll
            // 
            this.btnremoveNumSelectAll.Location = new System.Drawing.Point(420, 263);
            this.btnremoveNumSelectAll.Name = "btnremoveNumSelectAll";
            this.btnremoveNumSelectAll.Size = new System.Drawing.Size(60, 23);
            this.btnremoveNumSelectAll.TabIndex = 27;
            this.btnremoveNumSelectAll.Text = "全选";
            this.btnremoveNumSelectAll.UseVisualStyleBackColor = true;
            this.btnremoveNumSelectAll.Click += new System.EventHandler(this.btnremoveNumSelectAll_Click);
            // 
            // btnremoveNumReset
            // 
            this.btnremoveNumReset.Location = new System.Drawing.Point(486, 263);
            this.btnremoveNumReset.Name = "btnremoveNumReset";
            this.btnremoveNumReset.Size = new System.Drawing.Size(60, 23);
            this.btnremoveNumReset.TabIndex = 28;
            this.btnremoveNumReset.Text = "清空";
            this.btnremoveNumReset.UseVisualStyleBackColor = true;
            this.btnremoveNumReset.Click += new System.EventHandler(this.btnremoveNumReset_Click);
            // 
            // txtremoveNum
            // 
            this.txtremoveNum.Location = new System.Drawing.Point(18, 292);
            this.txtremoveNum.Multiline = true;
            this.txtremoveNum.Name = "txtremoveNum";
            this.txtremoveNum.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtremoveNum.Size = new System.Drawing.Size(528, 120);
            this.txtremoveNum.TabIndex = 29;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(16, 418);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(239, 12);
            this.label46.TabIndex = 30;
            this.label46.Text = "注：排除编号须含前缀和后缀，不区分大小写";
            // 
            // btnBatchAdd
            // 
            this.btnBatchAdd.Location = new System.Drawing.Point(18, 446);
            this.btnBatchAdd.Name = "btnBatchAdd";
            this.btnBatchAdd.Size = new System.Drawing.Size(90, 23);
            this.btnBatchAdd.TabIndex = 31;
            this.btnBatchAdd.Text = "开始生成";
            this.btnBatchAdd.UseVisualStyleBackColor = true;
            this.btnBatchAdd.Click += new System.EventHandler(this.btnBatchAdd_Click);
            // 
            // btnPauseBatchAdd
            // 
            this.btnPauseBatchAdd.Enabled = false;
            this.btnPauseBatchAdd.Location = new System.Drawing.Point(114, 446);
            this.btnPauseBatchAdd.Name = "btnPauseBatchAdd";
            this.btnPauseBatchAdd.Size = new System.Drawing.Size(70, 23);
            this.btnPauseBatchAdd.TabIndex = 32;
            this.btnPauseBatchAdd.Text = "暂停";
            this.btnPauseBatchAdd.UseVisualStyleBackColor = true;
            this.btnPauseBatchAdd.Click += new System.EventHandler(this.btnPauseBatchAdd_Click);
            // 
            // btnGoBatchAdd
            // 
            this.btnGoBatchAdd.Enabled = false;
            this.btnGoBatchAdd.Location = new System.Drawing.Point(190, 446);
            this.btnGoBatchAdd.Name = "btnGoBatchAdd";
            this.btnGoBatchAdd.Size = new System.Drawing.Size(70, 23);
            this.btnGoBatchAdd.TabIndex = 33;
            this.btnGoBatchAdd.Text = "继续";
            this.btnGoBatchAdd.UseVisualStyleBackColor = true;
            this.btnGoBatchAdd.Click += new System.EventHandler(this.btnGoBatchAdd_Click);
            // 
            // btnEndBatchAdd
            // 
            this.btnEndBatchAdd.Enabled = false;
            this.btnEndBatchAdd.Location = new System.Drawing.Point(266, 446);
            this.btnEndBatchAdd.Name = "btnEndBatchAdd";
            this.btnEndBatchAdd.Size = new System.Drawing.Size(70, 23);
            this.btnEndBatchAdd.TabIndex = 34;
            this.btnEndBatchAdd.Text = "结束";
            this.btnEndBatchAdd.UseVisualStyleBackColor = true;
            this.btnEndBatchAdd.Click += new System.EventHandler(this.btnEndBatchAdd_Click);
            // 
            // statusStrip2
            // 
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar2,
            this.toolStripStatusLabel2});
            this.statusStrip2.Location = new System.Drawing.Point(3, 510);
            this.statusStrip2.Name = "statusStrip2";
            this.statusStrip2.Size = new System.Drawing.Size(870, 22);
            this.statusStrip2.TabIndex = 1;
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(870, 507);
            this.tabControl2.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(3, 510);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(870, 22);
            this.statusStrip1.TabIndex = 1;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.txtFile);
            this.tabPage1.Controls.Add(this.btnOpenFile);
            this.tabPage1.Controls.Add(this.linkLabel1);
            this.tabPage1.Controls.Add(this.label36);
            this.tabPage1.Controls.Add(this.rbtExcel);
            this.tabPage1.Controls.Add(this.rbtWPSExcel);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.chbSheetName);
            this.tabPage1.Controls.Add(this.btnLendIN);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.dgvExcelUserInfo);
            this.tabPage1.Controls.Add(this.richTextBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(862, 481);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "EXCEL导入";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.txtFileTXT);
            this.tabPage2.Controls.Add(this.btnOpenFileTXT);
            this.tabPage2.Controls.Add(this.linkLabel2);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.btnUserInfoColumnSelectAll);
            this.tabPage2.Controls.Add(this.btnUserInfoColumnNotSelect);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.txtUserInfoSplit);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.chbFirstTitle);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.txtUserInfoDemo);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.btnUserInfoSelectAll);
            this.tabPage2.Controls.Add(this.btnUserInfoReset);
            this.tabPage2.Controls.Add(this.txtUserInfo);
            this.tabPage2.Controls.Add(this.richTextBox2);
            this.tabPage2.Controls.Add(this.btnLendINTXT);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(862, 481);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "TXT文本导入";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.tbxHeadPicPath);
            this.tabPage3.Controls.Add(this.button2);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.txtclass_IDlist);
            this.tabPage3.Controls.Add(this.btnSelectClassPic);
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.txtPicNumMaxLength);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.label44);
            this.tabPage3.Controls.Add(this.btnImportPic);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(862, 481);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "照片导入";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(8, 12);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 0;
            this.label30.Text = "EXCEL文件";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(80, 8);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(420, 21);
            this.txtFile.TabIndex = 1;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(506, 7);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(80, 23);
            this.btnOpenFile.TabIndex = 2;
            this.btnOpenFile.Text = "打开文件";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(600, 12);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(102, 12);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "EXCEL导入格式示例";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 42);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(47, 12);
            this.label36.TabIndex = 4;
            this.label36.Text = "读取方式";
            // 
            // rbtExcel
            // 
            this.rbtExcel.AutoSize = true;
            this.rbtExcel.Checked = true;
            this.rbtExcel.Location = new System.Drawing.Point(80, 40);
            this.rbtExcel.Name = "rbtExcel";
            this.rbtExcel.Size = new System.Drawing.Size(108, 16);
            this.rbtExcel.TabIndex = 5;
            this.rbtExcel.TabStop = true;
            this.rbtExcel.Text = "Microsoft Excel";
            this.rbtExcel.UseVisualStyleBackColor = true;
            this.rbtExcel.CheckedChanged += new System.EventHandler(this.rbtExcel_CheckedChanged);
            // 
            // rbtWPSExcel
            // 
            this.rbtWPSExcel.AutoSize = true;
            this.rbtWPSExcel.Location = new System.Drawing.Point(220, 40);
            this.rbtWPSExcel.Name = "rbtWPSExcel";
            this.rbtWPSExcel.Size = new System.Drawing.Size(60, 16);
            this.rbtWPSExcel.TabIndex = 6;
            this.rbtWPSExcel.TabStop = true;
            this.rbtWPSExcel.Text = "WPS表格";
            this.rbtWPSExcel.UseVisualStyleBackColor = true;
            this.rbtWPSExcel.CheckedChanged += new System.EventHandler(this.rbtWPSExcel_CheckedChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 72);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 7;
            this.label31.Text = "Sheet表";
            // 
            // chbSheetName
            // 
            this.chbSheetName.FormattingEnabled = true;
            this.chbSheetName.Location = new System.Drawing.Point(80, 68);
            this.chbSheetName.Name = "chbSheetName";
            this.chbSheetName.Size = new System.Drawing.Size(200, 20);
            this.chbSheetName.TabIndex = 8;
            this.chbSheetName.SelectedIndexChanged += new System.EventHandler(this.chbSheetName_SelectedIndexChanged);
            // 
            // btnLendIN
            // 
            this.btnLendIN.Location = new System.Drawing.Point(290, 67);
            this.btnLendIN.Name = "btnLendIN";
            this.btnLendIN.Size = new System.Drawing.Size(80, 23);
            this.btnLendIN.TabIndex = 9;
            this.btnLendIN.Text = "导入";
            this.btnLendIN.UseVisualStyleBackColor = true;
            this.btnLendIN.Click += new System.EventHandler(this.btnLendIN_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(380, 72);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(203, 12);
            this.label34.TabIndex = 10;
            this.label34.Text = "选择Sheet表后在下方预览前200条记录";
            // 
            // dgvExcelUserInfo
            // 
            this.dgvExcelUserInfo.AllowUserToAddRows = false;
            this.dgvExcelUserInfo.AllowUserToDeleteRows = false;
            this.dgvExcelUserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvExcelUserInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExcelUserInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExcelUserInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Eclass_Title,
            this.Euser_No,
            this.Euser_Name,
            this.Euser_Dept,
            this.Euser_Post,
            this.Euser_Mobile,
            this.EPhoto,
            this.Euser_Email,
            this.Euser_IDCard,
            this.Euser_Company});
            this.dgvExcelUserInfo.Location = new System.Drawing.Point(8, 98);
            this.dgvExcelUserInfo.Name = "dgvExcelUserInfo";
            this.dgvExcelUserInfo.ReadOnly = true;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvExcelUserInfo.RowTemplate.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExcelUserInfo.RowTemplate.Height = 23;
            this.dgvExcelUserInfo.Size = new System.Drawing.Size(592, 376);
            this.dgvExcelUserInfo.TabIndex = 11;
            this.dgvExcelUserInfo.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvExcelUserInfo_RowPostPaint);
            // 
            // Eclass_Title
            // 
            this.Eclass_Title.HeaderText = "分组";
            this.Eclass_Title.Name = "Eclass_Title";
            this.Eclass_Title.ReadOnly = true;
            // 
            // Euser_No
            // 
            this.Euser_No.HeaderText = "编号";
            this.Euser_No.Name = "Euser_No";
            this.Euser_No.ReadOnly = true;
            // 
            // Euser_Name
            // 
            this.Euser_Name.HeaderText = "姓名";
            this.Euser_Name.Name = "Euser_Name";
            this.Euser_Name.ReadOnly = true;
            // 
            // Euser_Dept
            // 
            this.Euser_Dept.HeaderText = "部门";
            this.Euser_Dept.Name = "Euser_Dept";
            this.Euser_Dept.ReadOnly = true;
            // 
            // Euser_Post
            // 
            this.Euser_Post.HeaderText = "岗位";
            this.Euser_Post.Name = "Euser_Post";
            this.Euser_Post.ReadOnly = true;
            // 
            // Euser_Mobile
            // 
            this.Euser_Mobile.HeaderText = "手机";
            this.Euser_Mobile.Name = "Euser_Mobile";
            this.Euser_Mobile.ReadOnly = true;
            // 
            // EPhoto
            // 
            this.EPhoto.HeaderText = "电话";
            this.EPhoto.Name = "EPhoto";
            this.EPhoto.ReadOnly = true;
            // 
            // Euser_Email
            // 
            this.Euser_Email.HeaderText = "邮件";
            this.Euser_Email.Name = "Euser_Email";
            this.Euser_Email.ReadOnly = true;
            // 
            // Euser_IDCard
            // 
            this.Euser_IDCard.HeaderText = "身份证";
            this.Euser_IDCard.Name = "Euser_IDCard";
            this.Euser_IDCard.ReadOnly = true;
            // 
            // Euser_Company
            // 
            this.Euser_Company.HeaderText = "单位";
            this.Euser_Company.Name = "Euser_Company";
            this.Euser_Company.ReadOnly = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Info;
            this.richTextBox1.Location = new System.Drawing.Point(606, 98);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(248, 376);
            this.richTextBox1.TabIndex = 12;
            this.richTextBox1.Text = "说明：\n1、EXCEL表第一行为标题行，可用列名：分组、编号、姓名、部门、岗位、手机、电话、邮件、身份证、单位，列的顺序不限。\n2、编号列必须存在，编号为空或与已有编号相同的记录不导入。\n3、分组不存在时自动新建该分组，分组为空时归入默认分组。\n4、先打开文件，再选择Sheet表预览，最后点击“导入”。";
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 12);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 12);
            this.label35.TabIndex = 0;
            this.label35.Text = "TXT文件";
            // 
            // txtFileTXT
            // 
            this.txtFileTXT.Location = new System.Drawing.Point(80, 8);
            this.txtFileTXT.Name = "txtFileTXT";
            this.txtFileTXT.Size = new System.Drawing.Size(420, 21);
            this.txtFileTXT.TabIndex = 1;
            // 
            // btnOpenFileTXT
            // 
            this.btnOpenFileTXT.Location = new System.Drawing.Point(506, 7);
            this.btnOpenFileTXT.Name = "btnOpenFileTXT";
            this.btnOpenFileTXT.Size = new System.Drawing.Size(80, 23);
            this.btnOpenFileTXT.TabIndex = 2;
            this.btnOpenFileTXT.Text = "打开文件";
            this.btnOpenFileTXT.UseVisualStyleBackColor = true;
            this.btnOpenFileTXT.Click += new System.EventHandler(this.btnOpenFileTXT_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(600, 12);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(90, 12);
            this.linkLabel2.TabIndex = 3;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "TXT导入格式示例";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chbclass_ID);
            this.groupBox3.Controls.Add(this.chbuser_No);
            this.groupBox3.Controls.Add(this.chbuser_Name);
            this.groupBox3.Controls.Add(this.chbuser_Dept);
            this.groupBox3.Controls.Add(this.chbuser_Post);
            this.groupBox3.Controls.Add(this.chbuser_Mobile);
            this.groupBox3.Controls.Add(this.chbuser_Phone);
            this.groupBox3.Controls.Add(this.chbuser_Email);
            this.groupBox3.Controls.Add(this.chbuser_IDCard);
            this.groupBox3.Controls.Add(this.chbuser_Company);
            this.groupBox3.Location = new System.Drawing.Point(8, 36);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(592, 48);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "文本各列（按勾选项依次排列）";
            // 
            // chbclass_ID
            // 
            this.chbclass_ID.AutoSize = true;
            this.chbclass_ID.Location = new System.Drawing.Point(10, 20);
            this.chbclass_ID.Name = "chbclass_ID";
            this.chbclass_ID.Size = new System.Drawing.Size(42, 16);
            this.chbclass_ID.TabIndex = 0;
            this.chbclass_ID.Text = "分组";
            this.chbclass_ID.UseVisualStyleBackColor = true;
            this.chbclass_ID.CheckedChanged += new System.EventHandler(this.chbclass_ID_CheckedChanged);
            // 
            // chbuser_No
            // 
            this.chbuser_No.AutoSize = true;
            this.chbuser_No.Checked = true;
            this.chbuser_No.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbuser_No.Location = new System.Drawing.Point(68, 20);
            this.chbuser_No.Name = "chbuser_No";
            this.chbuser_No.Size = new System.Drawing.Size(42, 16);
            this.chbuser_No.TabIndex = 1;
            this.chbuser_No.Text = "编号";
            this.chbuser_No.UseVisualStyleBackColor = true;
            this.chbuser_No.CheckedChanged += new System.EventHandler(this.chbuser_No_CheckedChanged);
            // 
            // chbuser_Name
            // 
            this.chbuser_Name.AutoSize = true;
            this.chbuser_Name.Checked = true;
            this.chbuser_Name.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbuser_Name.Location = new System.Drawing.Point(126, 20);
            this.chbuser_Name.Name = "chbuser_Name";
            this.chbuser_Name.Size = new System.Drawing.Size(42, 16);
            this.chbuser_Name.TabIndex = 2;
            this.chbuser_Name.Text = "姓名";
            this.chbuser_Name.UseVisualStyleBackColor = true;
            this.chbuser_Name.CheckedChanged += new System.EventHandler(this.chbuser_Name_CheckedChanged);
            // 
            // chbuser_Dept
            // 
            this.chbuser_Dept.AutoSize = true;
            this.chbuser_Dept.Location = new System.Drawing.Point(184, 20);
            this.chbuser_Dept.Name = "chbuser_Dept";
            this.chbuser_Dept.Size = new System.Drawing.Size(42, 16);
            this.chbuser_Dept.TabIndex = 3;
            this.chbuser_Dept.Text = "部门";
            this.chbuser_Dept.UseVisualStyleBackColor = true;
            this.chbuser_Dept.CheckedChanged += new System.EventHandler(this.chbuser_Dept_CheckedChanged);
            // 
            // chbuser_Post
            // 
            this.chbuser_Post.AutoSize = true;
            this.chbuser_Post.Location = new System.Drawing.Point(242, 20);
            this.chbuser_Post.Name = "chbuser_Post";
            this.chbuser_Post.Size = new System.Drawing.Size(42, 16);
            this.chbuser_Post.TabIndex = 4;
            this.chbuser_Post.Text = "岗位";
            this.chbuser_Post.UseVisualStyleBackColor = true;
            this.chbuser_Post.CheckedChanged += new System.EventHandler(this.chbuser_Post_CheckedChanged);
            // 
            // chbuser_Mobile
            // 
            this.chbuser_Mobile.AutoSize = true;
            this.chbuser_Mobile.Location = new System.Drawing.Point(300, 20);
            this.chbuser_Mobile.Name = "chbuser_Mobile";
            this.chbuser_Mobile.Size = new System.Drawing.Size(42, 16);
            this.chbuser_Mobile.TabIndex = 5;
            this.chbuser_Mobile.Text = "手机";
            this.chbuser_Mobile.UseVisualStyleBackColor = true;
            this.chbuser_Mobile.CheckedChanged += new System.EventHandler(this.chbuser_Mobile_CheckedChanged);
            // 
            // chbuser_Phone
            // 
            this.chbuser_Phone.AutoSize = true;
            this.chbuser_Phone.Location = new System.Drawing.Point(358, 20);
            this.chbuser_Phone.Name = "chbuser_Phone";
            this.chbuser_Phone.Size = new System.Drawing.Size(42, 16);
            this.chbuser_Phone.TabIndex = 6;
            this.chbuser_Phone.Text = "电话";
            this.chbuser_Phone.UseVisualStyleBackColor = true;
            this.chbuser_Phone.CheckedChanged += new System.EventHandler(this.chbuser_Phone_CheckedChanged);
            // 
            // chbuser_Email
            // 
            this.chbuser_Email.AutoSize = true;
            this.chbuser_Email.Location = new System.Drawing.Point(416, 20);
            this.chbuser_Email.Name = "chbuser_Email";
            this.chbuser_Email.Size = new System.Drawing.Size(42, 16);
            this.chbuser_Email.TabIndex = 7;
            this.chbuser_Email.Text = "邮件";
            this.chbuser_Email.UseVisualStyleBackColor = true;
            this.chbuser_Email.CheckedChanged += new System.EventHandler(this.chbuser_Email_CheckedChanged);
            // 
            // chbuser_IDCard
            // 
            this.chbuser_IDCard.AutoSize = true;
            this.chbuser_IDCard.Location = new System.Drawing.Point(474, 20);
            this.chbuser_IDCard.Name = "chbuser_IDCard";
            this.chbuser_IDCard.Size = new System.Drawing.Size(54, 16);
            this.chbuser_IDCard.TabIndex = 8;
            this.chbuser_IDCard.Text = "身份证";
            this.chbuser_IDCard.UseVisualStyleBackColor = true;
            this.chbuser_IDCard.CheckedChanged += new System.EventHandler(this.chbuser_IDCard_CheckedChanged);
            // 
            // chbuser_Company
            // 
            this.chbuser_Company.AutoSize = true;
            this.chbuser_Company.Location = new System.Drawing.Point(544, 20);
            this.chbuser_Company.Name = "chbuser_Company";
            this.chbuser_Company.Size = new System.Drawing.Size(42, 16);
            this.chbuser_Company.TabIndex = 9;
            this.chbuser_Company.Text = "单位";
            this.chbuser_Company.UseVisualStyleBackColor = true;
            this.chbuser_Company.CheckedChanged += new System.EventHandler(this.chbuser_Company_CheckedChanged);
            // 
            // btnUserInfoColumnSelectAll
            // 
            this.btnUserInfoColumnSelectAll.Location = new System.Drawing.Point(606, 42);
            this.btnUserInfoColumnSelectAll.Name = "btnUserInfoColumnSelectAll";
            this.btnUserInfoColumnSelectAll.Size = new System.Drawing.Size(70, 23);
            this.btnUserInfoColumnSelectAll.TabIndex = 5;
            this.btnUserInfoColumnSelectAll.Text = "全选";
            this.btnUserInfoColumnSelectAll.UseVisualStyleBackColor = true;
            this.btnUserInfoColumnSelectAll.Click += new System.EventHandler(this.btnUserInfoColumnSelectAll_Click);
            // 
            // btnUserInfoColumnNotSelect
            // 
            this.btnUserInfoColumnNotSelect.Location = new System.Drawing.Point(682, 42);
            this.btnUserInfoColumnNotSelect.Name = "btnUserInfoColumnNotSelect";
            this.btnUserInfoColumnNotSelect.Size = new System.Drawing.Size(90, 23);
            this.btnUserInfoColumnNotSelect.TabIndex = 6;
            this.btnUserInfoColumnNotSelect.Text = "只选编号";
            this.btnUserInfoColumnNotSelect.UseVisualStyleBackColor = true;
            this.btnUserInfoColumnNotSelect.Click += new System.EventHandler(this.btnUserInfoColumnNotSelect_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(8, 96);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(35, 12);
            this.label32.TabIndex = 7;
            this.label32.Text = "分隔符";
            // 
            // txtUserInfoSplit
            // 
            this.txtUserInfoSplit.Location = new System.Drawing.Point(80, 92);
            this.txtUserInfoSplit.MaxLength = 1;
            this.txtUserInfoSplit.Name = "txtUserInfoSplit";
            this.txtUserInfoSplit.Size = new System.Drawing.Size(30, 21);
            this.txtUserInfoSplit.TabIndex = 8;
            this.txtUserInfoSplit.Text = "|";
            this.txtUserInfoSplit.TextChanged += new System.EventHandler(this.txtUserInfoSplit_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(114, 96);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 12);
            this.label14.TabIndex = 9;
            this.label14.Text = "（单个符号）";
            // 
            // chbFirstTitle
            // 
            this.chbFirstTitle.AutoSize = true;
            this.chbFirstTitle.Location = new System.Drawing.Point(200, 94);
            this.chbFirstTitle.Name = "chbFirstTitle";
            this.chbFirstTitle.Size = new System.Drawing.Size(234, 16);
            this.chbFirstTitle.TabIndex = 10;
            this.chbFirstTitle.Text = "第一行为标题行（选择将不导入第一行）";
            this.chbFirstTitle.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 122);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(71, 12);
            this.label33.TabIndex = 11;
            this.label33.Text = "文本录入示例";
            // 
            // txtUserInfoDemo
            // 
            this.txtUserInfoDemo.BackColor = System.Drawing.SystemColors.Window;
            this.txtUserInfoDemo.Location = new System.Drawing.Point(92, 118);
            this.txtUserInfoDemo.Multiline = true;
            this.txtUserInfoDemo.Name = "txtUserInfoDemo";
            this.txtUserInfoDemo.ReadOnly = true;
            this.txtUserInfoDemo.Size = new System.Drawing.Size(508, 40);
            this.txtUserInfoDemo.TabIndex = 12;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 170);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(179, 12);
            this.label12.TabIndex = 13;
            this.label12.Text = "录入或粘贴名单（每行一条记录）";
            // 
            // btnUserInfoSelectAll
            // 
            this.btnUserInfoSelectAll.Location = new System.Drawing.Point(440, 165);
            this.btnUserInfoSelectAll.Name = "btnUserInfoSelectAll";
            this.btnUserInfoSelectAll.Size = new System.Drawing.Size(75, 23);
            this.btnUserInfoSelectAll.TabIndex = 14;
            this.btnUserInfoSelectAll.Text = "全选";
            this.btnUserInfoSelectAll.UseVisualStyleBackColor = true;
            this.btnUserInfoSelectAll.Click += new System.EventHandler(this.btnUserInfoSelectAll_Click);
            // 
            // btnUserInfoReset
            // 
            this.btnUserInfoReset.Location = new System.Drawing.Point(525, 165);
            this.btnUserInfoReset.Name = "btnUserInfoReset";
            this.btnUserInfoReset.Size = new System.Drawing.Size(75, 23);
            this.btnUserInfoReset.TabIndex = 15;
            this.btnUserInfoReset.Text = "清空";
            this.btnUserInfoReset.UseVisualStyleBackColor = true;
            this.btnUserInfoReset.Click += new System.EventHandler(this.btnUserInfoReset_Click);
            // 
            // txtUserInfo
            // 
            this.txtUserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUserInfo.Location = new System.Drawing.Point(8, 192);
            this.txtUserInfo.Multiline = true;
            this.txtUserInfo.Name = "txtUserInfo";
            this.txtUserInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtUserInfo.Size = new System.Drawing.Size(592, 282);
            this.txtUserInfo.TabIndex = 16;
            this.txtUserInfo.WordWrap = false;
            // 
            // richTextBox2
            // 
            this.richTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox2.BackColor = System.Drawing.SystemColors.Info;
            this.richTextBox2.Location = new System.Drawing.Point(606, 92);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(248, 346);
            this.richTextBox2.TabIndex = 17;
            this.richTextBox2.Text = "说明：\n1、每行为一条记录，各列用分隔符隔开。\n2、列的个数和顺序须与勾选的文本录入示例一致，不一致的行不导入。\n3、未勾选编号时自动生成编号。\n4、编号与已有编号相同的记录不导入。\n5、分组不存在时自动新建该分组。\n6、打开的TXT文件按GB2312编码读取，可多次打开追加。";
            // 
            // btnLendINTXT
            // 
            this.btnLendINTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLendINTXT.Location = new System.Drawing.Point(606, 446);
            this.btnLendINTXT.Name = "btnLendINTXT";
            this.btnLendINTXT.Size = new System.Drawing.Size(80, 23);
            this.btnLendINTXT.TabIndex = 18;
            this.btnLendINTXT.Text = "导入";
            this.btnLendINTXT.UseVisualStyleBackColor = true;
            this.btnLendINTXT.Click += new System.EventHandler(this.btnLendINTXT_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 14);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "照片文件夹";
            // 
            // tbxHeadPicPath
            // 
            this.tbxHeadPicPath.Location = new System.Drawing.Point(90, 10);
            this.tbxHeadPicPath.Name = "tbxHeadPicPath";
            this.tbxHeadPicPath.Size = new System.Drawing.Size(400, 21);
            this.tbxHeadPicPath.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(496, 9);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "浏览…";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 44);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(47, 12);
            this.label43.TabIndex = 3;
            this.label43.Text = "用户分组";
            // 
            // txtclass_IDlist
            // 
            this.txtclass_IDlist.BackColor = System.Drawing.SystemColors.Window;
            this.txtclass_IDlist.Location = new System.Drawing.Point(90, 40);
            this.txtclass_IDlist.Name = "txtclass_IDlist";
            this.txtclass_IDlist.ReadOnly = true;
            this.txtclass_IDlist.Size = new System.Drawing.Size(200, 21);
            this.txtclass_IDlist.TabIndex = 4;
            this.txtclass_IDlist.Tag = "";
            // 
            // btnSelectClassPic
            // 
            this.btnSelectClassPic.Location = new System.Drawing.Point(296, 39);
            this.btnSelectClassPic.Name = "btnSelectClassPic";
            this.btnSelectClassPic.Size = new System.Drawing.Size(60, 23);
            this.btnSelectClassPic.TabIndex = 5;
            this.btnSelectClassPic.Text = "选择";
            this.btnSelectClassPic.UseVisualStyleBackColor = true;
            this.btnSelectClassPic.Click += new System.EventHandler(this.btnSelectClassPic_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtPicTouser_No);
            this.groupBox2.Controls.Add(this.rbtPicTouser_Name);
            this.groupBox2.Location = new System.Drawing.Point(10, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 48);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "照片文件名为";
            // 
            // rbtPicTouser_No
            // 
            this.rbtPicTouser_No.AutoSize = true;
            this.rbtPicTouser_No.Checked = true;
            this.rbtPicTouser_No.Location = new System.Drawing.Point(12, 20);
            this.rbtPicTouser_No.Name = "rbtPicTouser_No";
            this.rbtPicTouser_No.Size = new System.Drawing.Size(126, 16);
            this.rbtPicTouser_No.TabIndex = 0;
            this.rbtPicTouser_No.TabStop = true;
            this.rbtPicTouser_No.Text = "编号（姓名同编号）";
            this.rbtPicTouser_No.UseVisualStyleBackColor = true;
            // 
            // rbtPicTouser_Name
            // 
            this.rbtPicTouser_Name.AutoSize = true;
            this.rbtPicTouser_Name.Location = new System.Drawing.Point(200, 20);
            this.rbtPicTouser_Name.Name = "rbtPicTouser_Name";
            this.rbtPicTouser_Name.Size = new System.Drawing.Size(150, 16);
            this.rbtPicTouser_Name.TabIndex = 1;
            this.rbtPicTouser_Name.TabStop = true;
            this.rbtPicTouser_Name.Text = "姓名（编号按顺序生成）";
            this.rbtPicTouser_Name.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 134);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(71, 12);
            this.label27.TabIndex = 7;
            this.label27.Text = "编号补位长度";
            // 
            // txtPicNumMaxLength
            // 
            this.txtPicNumMaxLength.Location = new System.Drawing.Point(90, 130);
            this.txtPicNumMaxLength.Name = "txtPicNumMaxLength";
            this.txtPicNumMaxLength.Size = new System.Drawing.Size(50, 21);
            this.txtPicNumMaxLength.TabIndex = 8;
            this.txtPicNumMaxLength.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(146, 134);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(215, 12);
            this.label28.TabIndex = 9;
            this.label28.Text = "位（编号不足位数时前面补0，0为不补）";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 160);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(257, 12);
            this.label13.TabIndex = 10;
            this.label13.Text = "照片名为姓名时，编号按文件顺序1、2、3……生成";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(8, 182);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(569, 12);
            this.label44.TabIndex = 11;
            this.label44.Text = "只导入.jpg照片，照片复制到程序目录MyFiles\\Picture\\Head\\下，以编号为文件名；已存在的编号不导入。";
            // 
            // btnImportPic
            // 
            this.btnImportPic.Location = new System.Drawing.Point(10, 208);
            this.btnImportPic.Name = "btnImportPic";
            this.btnImportPic.Size = new System.Drawing.Size(80, 23);
            this.btnImportPic.TabIndex = 12;
            this.btnImportPic.Text = "导入";
            this.btnImportPic.UseVisualStyleBackColor = true;
            this.btnImportPic.Click += new System.EventHandler(this.btnImportPic_Click);
            // 
            // ofdExcel
            // 
            this.ofdExcel.FileName = "";
            // 
            // fbdHeadPicPath
            // 
            this.fbdHeadPicPath.Description = "选择照片所在文件夹";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // frmUserManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 561);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserManage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "全局参选人员";
            this.Load += new System.EventHandler(this.UserManage_Load);
            this.tabControl1.ResumeLayout(false);
            this.tpUserList.ResumeLayout(false);
            this.tpBatchAddUser.ResumeLayout(false);
            this.tpBatchAddUser.PerformLayout();
            this.tpImportUser.ResumeLayout(false);
            this.tpImportUser.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowZoom)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExcelUserInfo)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
