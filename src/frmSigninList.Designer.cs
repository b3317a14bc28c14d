namespace syrivan
{
    partial class frmSigninList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSigninList));
            this.lblMessage = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpAwardList = new System.Windows.Forms.TabPage();
            this.tpAwardCount = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.dgvAwardCount = new System.Windows.Forms.DataGridView();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbactivity = new System.Windows.Forms.ComboBox();
            this.btnSearchAwards = new System.Windows.Forms.Button();
            this.label74 = new System.Windows.Forms.Label();
            this.txtuser_Nos = new System.Windows.Forms.TextBox();
            this.txtuser_IDCards = new System.Windows.Forms.TextBox();
            this.txtuser_Names = new System.Windows.Forms.TextBox();
            this.txtuser_Companys = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.txtuser_Depts = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtuser_Mobiles = new System.Windows.Forms.TextBox();
            this.txtuser_Emails = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.txtuser_Phones = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.btnSearchAll = new System.Windows.Forms.Button();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnSignin = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvSigninList = new System.Windows.Forms.DataGridView();
            this.dgvSigninListSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pager1 = new syrivan.MyControl.Pager();
            this.btnDelClear = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.lbuser_No = new System.Windows.Forms.Label();
            this.pbxFaceShow = new System.Windows.Forms.PictureBox();
            this.lbuser_Name = new System.Windows.Forms.Label();
            this.btnDelete = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.pbxFaceShowZoom = new System.Windows.Forms.PictureBox();
            this.pbxFaceShowBig = new System.Windows.Forms.PictureBox();
            this.txtsignin_OutRemark = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtsignin_OnRemark = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtsignin_Entourage = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label29 = new System.Windows.Forms.Label();
            this.txtclass_IDs = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tpAwardList.SuspendLayout();
            this.tpAwardCount.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAwardCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSigninList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowBig)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(481, 380);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(216, 12);
            this.lblMessage.TabIndex = 52;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpAwardList);
            this.tabControl1.Controls.Add(this.tpAwardCount);
            this.tabControl1.Location = new System.Drawing.Point(0, 64);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(756, 399);
            this.tabControl1.TabIndex = 63;
            // 
            // tpAwardList
            // 
            this.tpAwardList.Controls.Add(this.splitContainer1);
            this.tpAwardList.Location = new System.Drawing.Point(4, 22);
            this.tpAwardList.Name = "tpAwardList";
            this.tpAwardList.Padding = new System.Windows.Forms.Padding(3);
            this.tpAwardList.Size = new System.Drawing.Size(748, 373);
            this.tpAwardList.TabIndex = 0;
            this.tpAwardList.Text = "出席明细";
            this.tpAwardList.UseVisualStyleBackColor = true;
            // 
            // tpAwardCount
            // 
            this.tpAwardCount.Controls.Add(this.splitContainer2);
            this.tpAwardCount.Location = new System.Drawing.Point(4, 22);
            this.tpAwardCount.Name = "tpAwardCount";
            this.tpAwardCount.Padding = new System.Windows.Forms.Padding(3);
            this.tpAwardCount.Size = new System.Drawing.Size(748, 373);
            this.tpAwardCount.TabIndex = 1;
            this.tpAwardCount.Text = "出席统计";
            this.tpAwardCount.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.DarkRed;
            this.splitContainer2.Panel1.Controls.Add(this.dgvAwardCount);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.DarkRed;
            this.splitContainer2.Panel2.Controls.Add(this.button2);
            this.splitContainer2.Size = new System.Drawing.Size(742, 367);
            this.splitContainer2.SplitterDistance = 326;
            this.splitContainer2.TabIndex = 50;
            // 
            // dgvAwardCount
            // 
            this.dgvAwardCount.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgvAwardCount.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAwardCount.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.dgvAwardCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAwardCount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAwardCount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAwardCount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAwardCount.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAwardCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAwardCount.Location = new System.Drawing.Point(0, 0);
            this.dgvAwardCount.Name = "dgvAwardCount";
            this.dgvAwardCount.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAwardCount.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAwardCount.RowHeadersWidth = 10;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvAwardCount.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAwardCount.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvAwardCount.RowTemplate.Height = 40;
            this.dgvAwardCount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAwardCount.Size = new System.Drawing.Size(742, 326);
            this.dgvAwardCount.TabIndex = 49;
            this.dgvAwardCount.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvAwardCount_RowPostPaint);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Maroon;
            this.button2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button2.Location = new System.Drawing.Point(639, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(51, 29);
            this.button2.TabIndex = 63;
            this.button2.Text = "导出";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 67;
            this.label1.Text = "主题";
            // 
            // cmbactivity
            // 
            this.cmbactivity.FormattingEnabled = true;
            this.cmbactivity.Location = new System.Drawing.Point(38, 12);
            this.cmbactivity.Name = "cmbactivity";
            this.cmbactivity.Size = new System.Drawing.Size(162, 20);
            this.cmbactivity.TabIndex = 66;
            this.cmbactivity.SelectedIndexChanged += new System.EventHandler(this.cmbactivity_SelectedIndexChanged);
            // 
            // btnSearchAwards
            // 
            this.btnSearchAwards.Location = new System.Drawing.Point(706, 36);
            this.btnSearchAwards.Name = "btnSearchAwards";
            this.btnSearchAwards.Size = new System.Drawing.Size(44, 23);
            this.btnSearchAwards.TabIndex = 72;
            this.btnSearchAwards.Text = "搜索";
            this.btnSearchAwards.UseVisualStyleBackColor = true;
            this.btnSearchAwards.Click += new System.EventHandler(this.btnSearchSignin_Click);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(98, 41);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(29, 12);
            this.label74.TabIndex = 89;
            this.label74.Text = "编号";
            // 
            // txtuser_Nos
            // 
            this.txtuser_Nos.Location = new System.Drawing.Point(128, 37);
            this.txtuser_Nos.Name = "txtuser_Nos";
            this.txtuser_Nos.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Nos.TabIndex = 86;
            // 
            // txtuser_IDCards
            // 
            this.txtuser_IDCards.Location = new System.Drawing.Point(584, 37);
            this.txtuser_IDCards.Name = "txtuser_IDCards";
            this.txtuser_IDCards.Size = new System.Drawing.Size(45, 21);
            this.txtuser_IDCards.TabIndex = 98;
            // 
            // txtuser_Names
            // 
            this.txtuser_Names.Location = new System.Drawing.Point(206, 37);
            this.txtuser_Names.Name = "txtuser_Names";
            this.txtuser_Names.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Names.TabIndex = 87;
            // 
            // txtuser_Companys
            // 
            this.txtuser_Companys.Location = new System.Drawing.Point(657, 37);
            this.txtuser_Companys.Name = "txtuser_Companys";
            this.txtuser_Companys.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Companys.TabIndex = 99;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(177, 41);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(29, 12);
            this.label80.TabIndex = 88;
            this.label80.Text = "姓名";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(545, 41);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(41, 12);
            this.label78.TabIndex = 101;
            this.label78.Text = "身份证";
            // 
            // txtuser_Depts
            // 
            this.txtuser_Depts.Location = new System.Drawing.Point(279, 38);
            this.txtuser_Depts.Name = "txtuser_Depts";
            this.txtuser_Depts.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Depts.TabIndex = 90;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(630, 41);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(29, 12);
            this.label83.TabIndex = 100;
            this.label83.Text = "单位";
            // 
            // txtuser_Mobiles
            // 
            this.txtuser_Mobiles.Location = new System.Drawing.Point(352, 37);
            this.txtuser_Mobiles.Name = "txtuser_Mobiles";
            this.txtuser_Mobiles.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Mobiles.TabIndex = 91;
            // 
            // txtuser_Emails
            // 
            this.txtuser_Emails.Location = new System.Drawing.Point(499, 37);
            this.txtuser_Emails.Name = "txtuser_Emails";
            this.txtuser_Emails.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Emails.TabIndex = 93;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(325, 41);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(29, 12);
            this.label82.TabIndex = 95;
            this.label82.Text = "手机";
            // 
            // txtuser_Phones
            // 
            this.txtuser_Phones.Location = new System.Drawing.Point(426, 37);
            this.txtuser_Phones.Name = "txtuser_Phones";
            this.txtuser_Phones.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Phones.TabIndex = 92;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(252, 42);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(29, 12);
            this.label81.TabIndex = 94;
            this.label81.Text = "部门";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(398, 41);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(29, 12);
            this.label76.TabIndex = 96;
            this.label76.Text = "电话";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(472, 41);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(29, 12);
            this.label77.TabIndex = 97;
            this.label77.Text = "邮件";
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.Location = new System.Drawing.Point(689, 4);
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(61, 23);
            this.btnSearchAll.TabIndex = 102;
            this.btnSearchAll.Text = "显示所有";
            this.btnSearchAll.UseVisualStyleBackColor = false;
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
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
            this.bindingNavigator.Size = new System.Drawing.Size(745, 30);
            this.bindingNavigator.TabIndex = 0;
            this.bindingNavigator.Text = "bindingNavigator1";
            // 
            // btnSignin
            // 
            this.btnSignin.Location = new System.Drawing.Point(214, 9);
            this.btnSignin.Name = "btnSignin";
            this.btnSignin.Size = new System.Drawing.Size(53, 23);
            this.btnSignin.TabIndex = 103;
            this.btnSignin.Text = "签到";
            this.btnSignin.UseVisualStyleBackColor = true;
            this.btnSignin.Click += new System.EventHandler(this.btnSignin_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.pbxFaceShowBig);
            this.splitContainer1.Panel1.Controls.Add(this.dgvSigninList);
            this.splitContainer1.Panel1.Controls.Add(this.pager1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.DarkRed;
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.txtsignin_Entourage);
            this.splitContainer1.Panel2.Controls.Add(this.btnExport);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.txtsignin_OnRemark);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.txtsignin_OutRemark);
            this.splitContainer1.Panel2.Controls.Add(this.pbxFaceShowZoom);
            this.splitContainer1.Panel2.Controls.Add(this.button7);
            this.splitContainer1.Panel2.Controls.Add(this.btnDelClear);
            this.splitContainer1.Panel2.Controls.Add(this.button5);
            this.splitContainer1.Panel2.Controls.Add(this.button6);
            this.splitContainer1.Panel2.Controls.Add(this.lbuser_No);
            this.splitContainer1.Panel2.Controls.Add(this.pbxFaceShow);
            this.splitContainer1.Panel2.Controls.Add(this.lbuser_Name);
            this.splitContainer1.Panel2.Controls.Add(this.btnDelete);
            this.splitContainer1.Panel2.Controls.Add(this.button3);
            this.splitContainer1.Panel2.Controls.Add(this.button4);
            this.splitContainer1.Panel2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainer1.Size = new System.Drawing.Size(742, 367);
            this.splitContainer1.SplitterDistance = 296;
            this.splitContainer1.TabIndex = 62;
            // 
            // dgvSigninList
            // 
            this.dgvSigninList.AllowUserToAddRows = false;
            this.dgvSigninList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSigninList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSigninList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSigninListSelect});
            this.dgvSigninList.Location = new System.Drawing.Point(-2, 0);
            this.dgvSigninList.Name = "dgvSigninList";
            this.dgvSigninList.ReadOnly = true;
            this.dgvSigninList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvSigninList.RowTemplate.Height = 23;
            this.dgvSigninList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSigninList.Size = new System.Drawing.Size(750, 263);
            this.dgvSigninList.TabIndex = 3;
            this.dgvSigninList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSigninList_CellDoubleClick);
            this.dgvSigninList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSigninList_CellValueChanged);
            this.dgvSigninList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSigninList_RowPostPaint);
            this.dgvSigninList.SelectionChanged += new System.EventHandler(this.dgvSigninList_SelectionChanged);
            // 
            // dgvSigninListSelect
            // 
            this.dgvSigninListSelect.HeaderText = "选择";
            this.dgvSigninListSelect.Name = "dgvSigninListSelect";
            this.dgvSigninListSelect.ReadOnly = true;
            this.dgvSigninListSelect.Width = 35;
            // 
            // pager1
            // 
            this.pager1.Location = new System.Drawing.Point(0, 266);
            this.pager1.Name = "pager1";
            this.pager1.NMax = 0;
            this.pager1.PageCount = 0;
            this.pager1.PageCurrent = 0;
            this.pager1.PageSize = 20;
            this.pager1.Size = new System.Drawing.Size(745, 30);
            this.pager1.TabIndex = 2;
            this.pager1.EventPaging += new syrivan.MyControl.EventPagingHandler(this.pager1_EventPaging);
            // 
            // btnDelClear
            // 
            this.btnDelClear.BackColor = System.Drawing.Color.Maroon;
            this.btnDelClear.Location = new System.Drawing.Point(46, 33);
            this.btnDelClear.Name = "btnDelClear";
            this.btnDelClear.Size = new System.Drawing.Size(64, 29);
            this.btnDelClear.TabIndex = 65;
            this.btnDelClear.Text = "撤底删除";
            this.btnDelClear.UseVisualStyleBackColor = false;
            this.btnDelClear.Click += new System.EventHandler(this.btnDelClear_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Maroon;
            this.button5.Location = new System.Drawing.Point(46, 2);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(64, 29);
            this.button5.TabIndex = 64;
            this.button5.TabStop = false;
            this.button5.Text = "取消全选";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Maroon;
            this.button6.Location = new System.Drawing.Point(5, 2);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(41, 29);
            this.button6.TabIndex = 63;
            this.button6.TabStop = false;
            this.button6.Text = "全选";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.Maroon;
            this.btnExport.Location = new System.Drawing.Point(419, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(40, 29);
            this.btnExport.TabIndex = 62;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lbuser_No
            // 
            this.lbuser_No.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.lbuser_No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbuser_No.Font = new System.Drawing.Font("Haettenschweiler", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbuser_No.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbuser_No.Location = new System.Drawing.Point(554, 5);
            this.lbuser_No.Name = "lbuser_No";
            this.lbuser_No.Size = new System.Drawing.Size(180, 59);
            this.lbuser_No.TabIndex = 49;
            this.lbuser_No.Text = "000";
            this.lbuser_No.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbxFaceShow
            // 
            this.pbxFaceShow.Image = global::syrivan.Properties.Resources.unknow;
            this.pbxFaceShow.Location = new System.Drawing.Point(465, 2);
            this.pbxFaceShow.Name = "pbxFaceShow";
            this.pbxFaceShow.Size = new System.Drawing.Size(59, 65);
            this.pbxFaceShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxFaceShow.TabIndex = 50;
            this.pbxFaceShow.TabStop = false;
            this.pbxFaceShow.Click += new System.EventHandler(this.pbxFaceShow_Click);
            // 
            // lbuser_Name
            // 
            this.lbuser_Name.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbuser_Name.Location = new System.Drawing.Point(622, 4);
            this.lbuser_Name.Name = "lbuser_Name";
            this.lbuser_Name.Size = new System.Drawing.Size(148, 56);
            this.lbuser_Name.TabIndex = 57;
            this.lbuser_Name.Text = " ";
            this.lbuser_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Maroon;
            this.btnDelete.Location = new System.Drawing.Point(4, 33);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(42, 29);
            this.btnDelete.TabIndex = 51;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Maroon;
            this.button3.Location = new System.Drawing.Point(110, 33);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(67, 29);
            this.button3.TabIndex = 53;
            this.button3.Text = "放弃签到";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Maroon;
            this.button4.Location = new System.Drawing.Point(178, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(47, 29);
            this.button4.TabIndex = 54;
            this.button4.Text = "签退";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Maroon;
            this.button7.Location = new System.Drawing.Point(110, 2);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(66, 29);
            this.button7.TabIndex = 76;
            this.button7.Text = "放弃签退";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // pbxFaceShowZoom
            // 
            this.pbxFaceShowZoom.Image = global::syrivan.Properties.Resources.zoom;
            this.pbxFaceShowZoom.Location = new System.Drawing.Point(525, 46);
            this.pbxFaceShowZoom.Name = "pbxFaceShowZoom";
            this.pbxFaceShowZoom.Size = new System.Drawing.Size(23, 24);
            this.pbxFaceShowZoom.TabIndex = 105;
            this.pbxFaceShowZoom.TabStop = false;
            this.pbxFaceShowZoom.Click += new System.EventHandler(this.pbxFaceShowZoom_Click);
            // 
            // pbxFaceShowBig
            // 
            this.pbxFaceShowBig.BackColor = System.Drawing.SystemColors.Window;
            this.pbxFaceShowBig.Location = new System.Drawing.Point(210, -35);
            this.pbxFaceShowBig.Name = "pbxFaceShowBig";
            this.pbxFaceShowBig.Size = new System.Drawing.Size(322, 367);
            this.pbxFaceShowBig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxFaceShowBig.TabIndex = 61;
            this.pbxFaceShowBig.TabStop = false;
            this.pbxFaceShowBig.Visible = false;
            // 
            // txtsignin_OutRemark
            // 
            this.txtsignin_OutRemark.Location = new System.Drawing.Point(278, 2);
            this.txtsignin_OutRemark.Name = "txtsignin_OutRemark";
            this.txtsignin_OutRemark.Size = new System.Drawing.Size(90, 21);
            this.txtsignin_OutRemark.TabIndex = 104;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(225, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 106;
            this.label2.Text = "签退说明";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(225, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 108;
            this.label3.Text = "签到说明";
            // 
            // txtsignin_OnRemark
            // 
            this.txtsignin_OnRemark.Location = new System.Drawing.Point(278, 46);
            this.txtsignin_OnRemark.Name = "txtsignin_OnRemark";
            this.txtsignin_OnRemark.Size = new System.Drawing.Size(90, 21);
            this.txtsignin_OnRemark.TabIndex = 107;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(225, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 110;
            this.label4.Text = "随行人员";
            // 
            // txtsignin_Entourage
            // 
            this.txtsignin_Entourage.Location = new System.Drawing.Point(278, 24);
            this.txtsignin_Entourage.Name = "txtsignin_Entourage";
            this.txtsignin_Entourage.Size = new System.Drawing.Size(90, 21);
            this.txtsignin_Entourage.TabIndex = 109;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Maroon;
            this.button1.Location = new System.Drawing.Point(178, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(49, 29);
            this.button1.TabIndex = 111;
            this.button1.Text = "签到";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "主题";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "分组";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "人数";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 80;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 40);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 105;
            this.label29.Text = "分组";
            // 
            // txtclass_IDs
            // 
            this.txtclass_IDs.Location = new System.Drawing.Point(35, 37);
            this.txtclass_IDs.Name = "txtclass_IDs";
            this.txtclass_IDs.ReadOnly = true;
            this.txtclass_IDs.Size = new System.Drawing.Size(59, 21);
            this.txtclass_IDs.TabIndex = 104;
            this.txtclass_IDs.Tag = "";
            this.txtclass_IDs.Click += new System.EventHandler(this.txtclass_IDs_Click_1);
            // 
            // frmSigninList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 460);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtclass_IDs);
            this.Controls.Add(this.btnSignin);
            this.Controls.Add(this.btnSearchAll);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.txtuser_Nos);
            this.Controls.Add(this.txtuser_IDCards);
            this.Controls.Add(this.txtuser_Names);
            this.Controls.Add(this.txtuser_Companys);
            this.Controls.Add(this.label80);
            this.Controls.Add(this.label78);
            this.Controls.Add(this.txtuser_Depts);
            this.Controls.Add(this.label83);
            this.Controls.Add(this.txtuser_Mobiles);
            this.Controls.Add(this.txtuser_Emails);
            this.Controls.Add(this.label82);
            this.Controls.Add(this.txtuser_Phones);
            this.Controls.Add(this.label81);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.label77);
            this.Controls.Add(this.btnSearchAwards);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbactivity);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblMessage);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSigninList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "签到列表";
            this.Load += new System.EventHandler(this.frmSigninList_Load);
            this.SizeChanged += new System.EventHandler(this.XinyunBangdan_SizeChanged);
            this.tabControl1.ResumeLayout(false);
            this.tpAwardList.ResumeLayout(false);
            this.tpAwardCount.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAwardCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSigninList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowBig)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lbuser_Name;
        private System.Windows.Forms.Label lbuser_No;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox pbxFaceShow;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpAwardList;
        private System.Windows.Forms.TabPage tpAwardCount;
        private System.Windows.Forms.DataGridView dgvAwardCount;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbactivity;
        private System.Windows.Forms.Button btnSearchAwards;
        private System.Windows.Forms.Label label74;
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
        private System.Windows.Forms.Button btnSearchAll;
        private System.Windows.Forms.Button btnDelClear;
        private System.Windows.Forms.DataGridView dgvSigninList;
        private syrivan.MyControl.Pager pager1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.Button btnSignin;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvSigninListSelect;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.PictureBox pbxFaceShowZoom;
        private System.Windows.Forms.PictureBox pbxFaceShowBig;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtsignin_OutRemark;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtsignin_OnRemark;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtsignin_Entourage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtclass_IDs;
    }
}
