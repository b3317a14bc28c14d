namespace syrivan
{
    partial class frmLuckyList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLuckyList));
            this.btnDelete = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.lbuser_Name = new System.Windows.Forms.Label();
            this.chbPrize = new System.Windows.Forms.ComboBox();
            this.lbuser_No = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.dgvAwardList = new System.Windows.Forms.DataGridView();
            this.pbxFaceShow = new System.Windows.Forms.PictureBox();
            this.pbxPrizePicShow = new System.Windows.Forms.PictureBox();
            this.btnShowPrizePic = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pbxFaceShowBig = new System.Windows.Forms.PictureBox();
            this.pbxFaceShowZoom = new System.Windows.Forms.PictureBox();
            this.btnDelClear = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpAwardList = new System.Windows.Forms.TabPage();
            this.tpAwardCount = new System.Windows.Forms.TabPage();
            this.dgvAwardCount = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.txtuser_Posts = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPrintAll = new System.Windows.Forms.Button();
            this.cmbprogram = new System.Windows.Forms.ComboBox();
            this.cmbitem = new System.Windows.Forms.ComboBox();
            this.cmbawards_Batch = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.dgvAwardListSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.awards_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.program = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.awards_Batch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.x_turnplan_TurnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainpart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_Dept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_Post = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.user_Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prize_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prize_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrizeEveryNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.awards_PrizeState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.awards_IsDeleted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAwardList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPrizePicShow)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowBig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowZoom)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpAwardList.SuspendLayout();
            this.tpAwardCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAwardCount)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Maroon;
            this.btnDelete.Location = new System.Drawing.Point(4, 35);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(42, 29);
            this.btnDelete.TabIndex = 51;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Maroon;
            this.button4.Location = new System.Drawing.Point(122, 35);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(37, 29);
            this.button4.TabIndex = 54;
            this.button4.Text = "弃奖";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Maroon;
            this.button3.Location = new System.Drawing.Point(122, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(40, 29);
            this.button3.TabIndex = 53;
            this.button3.Text = "领奖";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // lbuser_Name
            // 
            this.lbuser_Name.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbuser_Name.Location = new System.Drawing.Point(622, 7);
            this.lbuser_Name.Name = "lbuser_Name";
            this.lbuser_Name.Size = new System.Drawing.Size(148, 57);
            this.lbuser_Name.TabIndex = 57;
            this.lbuser_Name.Text = " ";
            this.lbuser_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chbPrize
            // 
            this.chbPrize.FormattingEnabled = true;
            this.chbPrize.Location = new System.Drawing.Point(168, 7);
            this.chbPrize.Name = "chbPrize";
            this.chbPrize.Size = new System.Drawing.Size(154, 20);
            this.chbPrize.TabIndex = 56;
            this.chbPrize.SelectedIndexChanged += new System.EventHandler(this.chbPrize_SelectedIndexChanged);
            // 
            // lbuser_No
            // 
            this.lbuser_No.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.lbuser_No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbuser_No.Font = new System.Drawing.Font("Haettenschweiler", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbuser_No.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbuser_No.Location = new System.Drawing.Point(436, 4);
            this.lbuser_No.Name = "lbuser_No";
            this.lbuser_No.Size = new System.Drawing.Size(180, 59);
            this.lbuser_No.TabIndex = 49;
            this.lbuser_No.Text = "000";
            this.lbuser_No.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(481, 380);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(216, 12);
            this.lblMessage.TabIndex = 52;
            // 
            // dgvAwardList
            // 
            this.dgvAwardList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgvAwardList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAwardList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvAwardList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dgvAwardList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAwardList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAwardList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAwardList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvAwardListSelect,
            this.awards_ID,
            this.activity,
            this.program,
            this.awards_Batch,
            this.item_ID,
            this.item,
            this.x_turnplan_TurnNo,
            this.user_No,
            this.mainpart,
            this.user_Name,
            this.user_Dept,
            this.user_Post,
            this.user_Mobile,
            this.prize_ID,
            this.prize_Title,
            this.PrizeEveryNum,
            this.awards_PrizeState,
            this.addTime,
            this.awards_IsDeleted});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAwardList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAwardList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAwardList.Location = new System.Drawing.Point(0, 0);
            this.dgvAwardList.MultiSelect = false;
            this.dgvAwardList.Name = "dgvAwardList";
            this.dgvAwardList.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAwardList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAwardList.RowHeadersWidth = 10;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvAwardList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAwardList.RowTemplate.Height = 40;
            this.dgvAwardList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvAwardList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAwardList.Size = new System.Drawing.Size(742, 296);
            this.dgvAwardList.TabIndex = 48;
            this.dgvAwardList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAwardList_CellDoubleClick);
            this.dgvAwardList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAwardList_CellValueChanged);
            this.dgvAwardList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvAwardList_RowPostPaint);
            this.dgvAwardList.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // pbxFaceShow
            // 
            this.pbxFaceShow.Image = global::syrivan.Properties.Resources.unknow;
            this.pbxFaceShow.Location = new System.Drawing.Point(350, 2);
            this.pbxFaceShow.Name = "pbxFaceShow";
            this.pbxFaceShow.Size = new System.Drawing.Size(59, 65);
            this.pbxFaceShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxFaceShow.TabIndex = 50;
            this.pbxFaceShow.TabStop = false;
            this.pbxFaceShow.Click += new System.EventHandler(this.pbxFaceShow_Click);
            // 
            // pbxPrizePicShow
            // 
            this.pbxPrizePicShow.BackColor = System.Drawing.SystemColors.Window;
            this.pbxPrizePicShow.Location = new System.Drawing.Point(5, 95);
            this.pbxPrizePicShow.Name = "pbxPrizePicShow";
            this.pbxPrizePicShow.Size = new System.Drawing.Size(340, 279);
            this.pbxPrizePicShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxPrizePicShow.TabIndex = 59;
            this.pbxPrizePicShow.TabStop = false;
            this.pbxPrizePicShow.Visible = false;
            // 
            // btnShowPrizePic
            // 
            this.btnShowPrizePic.BackColor = System.Drawing.Color.Maroon;
            this.btnShowPrizePic.Location = new System.Drawing.Point(208, 35);
            this.btnShowPrizePic.Name = "btnShowPrizePic";
            this.btnShowPrizePic.Size = new System.Drawing.Size(89, 29);
            this.btnShowPrizePic.TabIndex = 60;
            this.btnShowPrizePic.Text = "显示奖品图片";
            this.btnShowPrizePic.UseVisualStyleBackColor = false;
            this.btnShowPrizePic.Click += new System.EventHandler(this.btnShowPrizePic_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Maroon;
            this.button1.Location = new System.Drawing.Point(162, 35);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(40, 29);
            this.button1.TabIndex = 61;
            this.button1.Text = "换领";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            this.splitContainer1.Panel1.Controls.Add(this.pbxPrizePicShow);
            this.splitContainer1.Panel1.Controls.Add(this.dgvAwardList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.DarkRed;
            this.splitContainer1.Panel2.Controls.Add(this.pbxFaceShowZoom);
            this.splitContainer1.Panel2.Controls.Add(this.btnDelClear);
            this.splitContainer1.Panel2.Controls.Add(this.button5);
            this.splitContainer1.Panel2.Controls.Add(this.button6);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.lbuser_No);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.pbxFaceShow);
            this.splitContainer1.Panel2.Controls.Add(this.btnShowPrizePic);
            this.splitContainer1.Panel2.Controls.Add(this.chbPrize);
            this.splitContainer1.Panel2.Controls.Add(this.lbuser_Name);
            this.splitContainer1.Panel2.Controls.Add(this.btnDelete);
            this.splitContainer1.Panel2.Controls.Add(this.button3);
            this.splitContainer1.Panel2.Controls.Add(this.button4);
            this.splitContainer1.Panel2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitContainer1.Size = new System.Drawing.Size(742, 367);
            this.splitContainer1.SplitterDistance = 296;
            this.splitContainer1.TabIndex = 62;
            // 
            // pbxFaceShowBig
            // 
            this.pbxFaceShowBig.BackColor = System.Drawing.SystemColors.Window;
            this.pbxFaceShowBig.Location = new System.Drawing.Point(350, 42);
            this.pbxFaceShowBig.Name = "pbxFaceShowBig";
            this.pbxFaceShowBig.Size = new System.Drawing.Size(322, 367);
            this.pbxFaceShowBig.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxFaceShowBig.TabIndex = 60;
            this.pbxFaceShowBig.TabStop = false;
            this.pbxFaceShowBig.Visible = false;
            // 
            // pbxFaceShowZoom
            // 
            this.pbxFaceShowZoom.Image = global::syrivan.Properties.Resources.zoom;
            this.pbxFaceShowZoom.Location = new System.Drawing.Point(410, 46);
            this.pbxFaceShowZoom.Name = "pbxFaceShowZoom";
            this.pbxFaceShowZoom.Size = new System.Drawing.Size(23, 24);
            this.pbxFaceShowZoom.TabIndex = 104;
            this.pbxFaceShowZoom.TabStop = false;
            this.pbxFaceShowZoom.Click += new System.EventHandler(this.pbxFaceShowZoom_Click);
            // 
            // btnDelClear
            // 
            this.btnDelClear.BackColor = System.Drawing.Color.Maroon;
            this.btnDelClear.Location = new System.Drawing.Point(52, 35);
            this.btnDelClear.Name = "btnDelClear";
            this.btnDelClear.Size = new System.Drawing.Size(64, 29);
            this.btnDelClear.TabIndex = 65;
            this.btnDelClear.Text = "彻底删除";
            this.btnDelClear.UseVisualStyleBackColor = false;
            this.btnDelClear.Click += new System.EventHandler(this.btnDelClear_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Maroon;
            this.button5.Location = new System.Drawing.Point(52, 2);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(792, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(257, 24);
            this.label2.TabIndex = 103;
            this.label2.Text = "弃奖：占用名额。\r\n删除：不占用名额，被删除人员可继续参与抽选";
            // 
            // btnExport
            // 
            this.btnExport.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExport.Location = new System.Drawing.Point(602, 60);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(60, 23);
            this.btnExport.TabIndex = 62;
            this.btnExport.Text = "导出明细";
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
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
            this.tpAwardList.Text = "幸运榜单明细";
            this.tpAwardList.UseVisualStyleBackColor = true;
            // 
            // tpAwardCount
            // 
            this.tpAwardCount.Controls.Add(this.dgvAwardCount);
            this.tpAwardCount.Location = new System.Drawing.Point(4, 22);
            this.tpAwardCount.Name = "tpAwardCount";
            this.tpAwardCount.Padding = new System.Windows.Forms.Padding(3);
            this.tpAwardCount.Size = new System.Drawing.Size(748, 373);
            this.tpAwardCount.TabIndex = 1;
            this.tpAwardCount.Text = "幸运榜单统计";
            this.tpAwardCount.UseVisualStyleBackColor = true;
            // 
            // dgvAwardCount
            // 
            this.dgvAwardCount.AllowUserToAddRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgvAwardCount.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvAwardCount.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.dgvAwardCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.DarkRed;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAwardCount.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvAwardCount.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAwardCount.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAwardCount.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvAwardCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAwardCount.Location = new System.Drawing.Point(3, 3);
            this.dgvAwardCount.Name = "dgvAwardCount";
            this.dgvAwardCount.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAwardCount.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvAwardCount.RowHeadersWidth = 10;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvAwardCount.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvAwardCount.RowTemplate.Height = 40;
            this.dgvAwardCount.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvAwardCount.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAwardCount.Size = new System.Drawing.Size(742, 367);
            this.dgvAwardCount.TabIndex = 49;
            this.dgvAwardCount.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvAwardCount_RowPostPaint);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "主题";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "单元";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "项目奖级";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "名额";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 80;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "已抽出";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "待抽出";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 67;
            this.label1.Text = "主题";
            // 
            // cmbactivity
            // 
            this.cmbactivity.FormattingEnabled = true;
            this.cmbactivity.Location = new System.Drawing.Point(34, 12);
            this.cmbactivity.Name = "cmbactivity";
            this.cmbactivity.Size = new System.Drawing.Size(162, 20);
            this.cmbactivity.TabIndex = 66;
            this.cmbactivity.SelectedIndexChanged += new System.EventHandler(this.cmbactivity_SelectedIndexChanged);
            // 
            // btnSearchAwards
            // 
            this.btnSearchAwards.Location = new System.Drawing.Point(552, 36);
            this.btnSearchAwards.Name = "btnSearchAwards";
            this.btnSearchAwards.Size = new System.Drawing.Size(44, 23);
            this.btnSearchAwards.TabIndex = 72;
            this.btnSearchAwards.Text = "搜索";
            this.btnSearchAwards.UseVisualStyleBackColor = true;
            this.btnSearchAwards.Click += new System.EventHandler(this.btnSearchAwards_Click);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(587, 14);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(29, 12);
            this.label74.TabIndex = 89;
            this.label74.Text = "编号";
            // 
            // txtuser_Nos
            // 
            this.txtuser_Nos.Location = new System.Drawing.Point(617, 11);
            this.txtuser_Nos.Name = "txtuser_Nos";
            this.txtuser_Nos.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Nos.TabIndex = 86;
            // 
            // txtuser_IDCards
            // 
            this.txtuser_IDCards.Location = new System.Drawing.Point(424, 38);
            this.txtuser_IDCards.Name = "txtuser_IDCards";
            this.txtuser_IDCards.Size = new System.Drawing.Size(45, 21);
            this.txtuser_IDCards.TabIndex = 98;
            // 
            // txtuser_Names
            // 
            this.txtuser_Names.Location = new System.Drawing.Point(695, 11);
            this.txtuser_Names.Name = "txtuser_Names";
            this.txtuser_Names.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Names.TabIndex = 87;
            // 
            // txtuser_Companys
            // 
            this.txtuser_Companys.Location = new System.Drawing.Point(501, 38);
            this.txtuser_Companys.Name = "txtuser_Companys";
            this.txtuser_Companys.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Companys.TabIndex = 99;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(664, 14);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(29, 12);
            this.label80.TabIndex = 88;
            this.label80.Text = "姓名";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(382, 41);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(41, 12);
            this.label78.TabIndex = 101;
            this.label78.Text = "身份证";
            // 
            // txtuser_Depts
            // 
            this.txtuser_Depts.Location = new System.Drawing.Point(33, 38);
            this.txtuser_Depts.Name = "txtuser_Depts";
            this.txtuser_Depts.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Depts.TabIndex = 90;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(472, 41);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(29, 12);
            this.label83.TabIndex = 100;
            this.label83.Text = "单位";
            // 
            // txtuser_Mobiles
            // 
            this.txtuser_Mobiles.Location = new System.Drawing.Point(181, 38);
            this.txtuser_Mobiles.Name = "txtuser_Mobiles";
            this.txtuser_Mobiles.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Mobiles.TabIndex = 91;
            // 
            // txtuser_Emails
            // 
            this.txtuser_Emails.Location = new System.Drawing.Point(335, 38);
            this.txtuser_Emails.Name = "txtuser_Emails";
            this.txtuser_Emails.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Emails.TabIndex = 93;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(152, 41);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(29, 12);
            this.label82.TabIndex = 95;
            this.label82.Text = "手机";
            // 
            // txtuser_Phones
            // 
            this.txtuser_Phones.Location = new System.Drawing.Point(259, 38);
            this.txtuser_Phones.Name = "txtuser_Phones";
            this.txtuser_Phones.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Phones.TabIndex = 92;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(4, 41);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(29, 12);
            this.label81.TabIndex = 94;
            this.label81.Text = "部门";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(229, 41);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(29, 12);
            this.label76.TabIndex = 96;
            this.label76.Text = "电话";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(306, 41);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(29, 12);
            this.label77.TabIndex = 97;
            this.label77.Text = "邮件";
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.Location = new System.Drawing.Point(601, 36);
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(61, 23);
            this.btnSearchAll.TabIndex = 102;
            this.btnSearchAll.Text = "显示所有";
            this.btnSearchAll.UseVisualStyleBackColor = true;
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
            // 
            // txtuser_Posts
            // 
            this.txtuser_Posts.Location = new System.Drawing.Point(106, 38);
            this.txtuser_Posts.Name = "txtuser_Posts";
            this.txtuser_Posts.Size = new System.Drawing.Size(45, 21);
            this.txtuser_Posts.TabIndex = 104;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(77, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 105;
            this.label3.Text = "岗位";
            // 
            // btnPrintAll
            // 
            this.btnPrintAll.Location = new System.Drawing.Point(666, 36);
            this.btnPrintAll.Name = "btnPrintAll";
            this.btnPrintAll.Size = new System.Drawing.Size(65, 23);
            this.btnPrintAll.TabIndex = 106;
            this.btnPrintAll.Text = "打印明细";
            this.btnPrintAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintAll.UseVisualStyleBackColor = true;
            this.btnPrintAll.Click += new System.EventHandler(this.btnPrintAll_Click);
            // 
            // cmbprogram
            // 
            this.cmbprogram.FormattingEnabled = true;
            this.cmbprogram.Location = new System.Drawing.Point(231, 11);
            this.cmbprogram.Name = "cmbprogram";
            this.cmbprogram.Size = new System.Drawing.Size(119, 20);
            this.cmbprogram.TabIndex = 107;
            this.cmbprogram.SelectedIndexChanged += new System.EventHandler(this.cmbprogram_SelectedIndexChanged);
            // 
            // cmbitem
            // 
            this.cmbitem.FormattingEnabled = true;
            this.cmbitem.Location = new System.Drawing.Point(388, 11);
            this.cmbitem.Name = "cmbitem";
            this.cmbitem.Size = new System.Drawing.Size(98, 20);
            this.cmbitem.TabIndex = 108;
            this.cmbitem.SelectedIndexChanged += new System.EventHandler(this.cmbitem_SelectedIndexChanged);
            // 
            // cmbawards_Batch
            // 
            this.cmbawards_Batch.FormattingEnabled = true;
            this.cmbawards_Batch.Location = new System.Drawing.Point(520, 11);
            this.cmbawards_Batch.Name = "cmbawards_Batch";
            this.cmbawards_Batch.Size = new System.Drawing.Size(62, 20);
            this.cmbawards_Batch.TabIndex = 109;
            this.cmbawards_Batch.SelectedIndexChanged += new System.EventHandler(this.cmbawards_Batch_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 110;
            this.label4.Text = "单元";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(355, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 111;
            this.label5.Text = "奖级";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(490, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 112;
            this.label6.Text = "批次";
            // 
            // button7
            // 
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button7.Location = new System.Drawing.Point(666, 60);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(65, 23);
            this.button7.TabIndex = 113;
            this.button7.Text = "导出统计";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // dgvAwardListSelect
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.NullValue = false;
            this.dgvAwardListSelect.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgvAwardListSelect.HeaderText = "选择";
            this.dgvAwardListSelect.Name = "dgvAwardListSelect";
            this.dgvAwardListSelect.ReadOnly = true;
            this.dgvAwardListSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAwardListSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvAwardListSelect.Width = 54;
            // 
            // awards_ID
            // 
            this.awards_ID.HeaderText = "awards_ID";
            this.awards_ID.Name = "awards_ID";
            this.awards_ID.ReadOnly = true;
            this.awards_ID.Visible = false;
            this.awards_ID.Width = 84;
            // 
            // activity
            // 
            this.activity.HeaderText = "主题";
            this.activity.Name = "activity";
            this.activity.ReadOnly = true;
            this.activity.Visible = false;
            this.activity.Width = 54;
            // 
            // program
            // 
            this.program.HeaderText = "单元";
            this.program.Name = "program";
            this.program.ReadOnly = true;
            this.program.Width = 54;
            // 
            // awards_Batch
            // 
            this.awards_Batch.HeaderText = "总批次";
            this.awards_Batch.Name = "awards_Batch";
            this.awards_Batch.ReadOnly = true;
            this.awards_Batch.Width = 66;
            // 
            // item_ID
            // 
            this.item_ID.HeaderText = "item_ID";
            this.item_ID.Name = "item_ID";
            this.item_ID.ReadOnly = true;
            this.item_ID.Visible = false;
            this.item_ID.Width = 72;
            // 
            // item
            // 
            this.item.HeaderText = "项目奖级";
            this.item.Name = "item";
            this.item.ReadOnly = true;
            this.item.Width = 78;
            // 
            // x_turnplan_TurnNo
            // 
            this.x_turnplan_TurnNo.HeaderText = "单批次";
            this.x_turnplan_TurnNo.Name = "x_turnplan_TurnNo";
            this.x_turnplan_TurnNo.ReadOnly = true;
            this.x_turnplan_TurnNo.Width = 66;
            // 
            // user_No
            // 
            this.user_No.HeaderText = "编号";
            this.user_No.Name = "user_No";
            this.user_No.ReadOnly = true;
            this.user_No.Visible = false;
            this.user_No.Width = 54;
            // 
            // mainpart
            // 
            this.mainpart.HeaderText = "主体";
            this.mainpart.Name = "mainpart";
            this.mainpart.ReadOnly = true;
            this.mainpart.Width = 54;
            // 
            // user_Name
            // 
            this.user_Name.HeaderText = "姓名";
            this.user_Name.Name = "user_Name";
            this.user_Name.ReadOnly = true;
            this.user_Name.Width = 54;
            // 
            // user_Dept
            // 
            this.user_Dept.HeaderText = "部门";
            this.user_Dept.Name = "user_Dept";
            this.user_Dept.ReadOnly = true;
            this.user_Dept.Width = 54;
            // 
            // user_Post
            // 
            this.user_Post.HeaderText = "岗位";
            this.user_Post.Name = "user_Post";
            this.user_Post.ReadOnly = true;
            this.user_Post.Width = 54;
            // 
            // user_Mobile
            // 
            this.user_Mobile.HeaderText = "移动电话";
            this.user_Mobile.Name = "user_Mobile";
            this.user_Mobile.ReadOnly = true;
            this.user_Mobile.Width = 78;
            // 
            // prize_ID
            // 
            this.prize_ID.HeaderText = "prize_ID";
            this.prize_ID.Name = "prize_ID";
            this.prize_ID.ReadOnly = true;
            this.prize_ID.Visible = false;
            this.prize_ID.Width = 78;
            // 
            // prize_Title
            // 
            this.prize_Title.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.prize_Title.HeaderText = "奖品";
            this.prize_Title.Name = "prize_Title";
            this.prize_Title.ReadOnly = true;
            // 
            // PrizeEveryNum
            // 
            this.PrizeEveryNum.HeaderText = "数量";
            this.PrizeEveryNum.Name = "PrizeEveryNum";
            this.PrizeEveryNum.ReadOnly = true;
            this.PrizeEveryNum.Width = 54;
            // 
            // awards_PrizeState
            // 
            this.awards_PrizeState.HeaderText = "领奖";
            this.awards_PrizeState.Name = "awards_PrizeState";
            this.awards_PrizeState.ReadOnly = true;
            this.awards_PrizeState.Width = 54;
            // 
            // addTime
            // 
            this.addTime.HeaderText = "中奖时间";
            this.addTime.Name = "addTime";
            this.addTime.ReadOnly = true;
            this.addTime.Width = 61;
            // 
            // awards_IsDeleted
            // 
            this.awards_IsDeleted.HeaderText = "状态";
            this.awards_IsDeleted.Name = "awards_IsDeleted";
            this.awards_IsDeleted.ReadOnly = true;
            this.awards_IsDeleted.Width = 51;
            // 
            // frmLuckyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 460);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.txtuser_Depts);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbawards_Batch);
            this.Controls.Add(this.cmbitem);
            this.Controls.Add(this.cmbprogram);
            this.Controls.Add(this.btnPrintAll);
            this.Controls.Add(this.txtuser_Posts);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSearchAll);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.txtuser_Nos);
            this.Controls.Add(this.txtuser_IDCards);
            this.Controls.Add(this.txtuser_Names);
            this.Controls.Add(this.txtuser_Companys);
            this.Controls.Add(this.label80);
            this.Controls.Add(this.label78);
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
            this.Name = "frmLuckyList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "幸运榜单";
            this.Load += new System.EventHandler(this.XinyunBangdan_Load);
            this.SizeChanged += new System.EventHandler(this.XinyunBangdan_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAwardList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPrizePicShow)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowBig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFaceShowZoom)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpAwardList.ResumeLayout(false);
            this.tpAwardCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAwardCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label lbuser_Name;
        private System.Windows.Forms.ComboBox chbPrize;
        private System.Windows.Forms.Label lbuser_No;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.PictureBox pbxFaceShow;
        private System.Windows.Forms.DataGridView dgvAwardList;
        private System.Windows.Forms.PictureBox pbxPrizePicShow;
        private System.Windows.Forms.Button btnShowPrizePic;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpAwardList;
        private System.Windows.Forms.TabPage tpAwardCount;
        private System.Windows.Forms.DataGridView dgvAwardCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtuser_Posts;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnPrintAll;
        private System.Windows.Forms.ComboBox cmbprogram;
        private System.Windows.Forms.ComboBox cmbitem;
        private System.Windows.Forms.ComboBox cmbawards_Batch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbxFaceShowBig;
        private System.Windows.Forms.PictureBox pbxFaceShowZoom;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvAwardListSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn awards_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn activity;
        private System.Windows.Forms.DataGridViewTextBoxColumn program;
        private System.Windows.Forms.DataGridViewTextBoxColumn awards_Batch;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn item;
        private System.Windows.Forms.DataGridViewTextBoxColumn x_turnplan_TurnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_No;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainpart;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_Dept;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_Post;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_Mobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn prize_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn prize_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrizeEveryNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn awards_PrizeState;
        private System.Windows.Forms.DataGridViewTextBoxColumn addTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn awards_IsDeleted;
    }
}
