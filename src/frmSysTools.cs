/*
 * Loads and edits the settings of the prize-draw events. Load reads the owner form to pick the
 * opening tab and to decide whether the designate-user button shows. It then binds the printer and
 * update-period lists on the UI thread and starts a worker thread running bindData. bindData fills
 * the activity list, the stored parameters and the operation log. Picking an activity looks its
 * row up by title, copies every column into the detail boxes and passes the activity ID on to
 * listBox2show. The hidden ID text boxes (txtactivity_ID and its siblings) carry the current
 * selection from one level to the next, and every query goes through the one shared MyHelper
 * instance.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace syrivan
{
    public partial class frmSysTools : Form
    {
        /// <summary>
        /// Single database helper shared by every query in the form.
        /// </summary>
        private DBHelper MyHelper = new DBHelper();
        private StringBuilder sbSQL = new StringBuilder();

        public string Server;
        public string DataBase;
        public string Uid;
        public string Password;

        private ErrorProvider errorProvider1;
        private OpenFileDialog ofdPic;
        private OpenFileDialog ofdMusic;
        private ToolStripMenuItem toolStripMenuItem1;
        public TabControl tabControl1;
        public TabPage tpActives;
        private GroupBox groupBox1;
        private Label label32;
        private ComboBox cmbprogram_Mainpart;
        private CheckBox chbprogram_IsShowCongratulationsPic;
        private ListBox lbxActivity;
        private Label label1;
        private Button btnactivityEdit;
        private Button btnactivityDelAll;
        private Button btnactivityDel;
        private TextBox txtactivity_Title;
        private Button btnactivityAdd;
        private GroupBox groupBox3;
        private CheckBox chbitem_Isuser_NameRolling;
        private CheckBox chbitem_IsPrizePicRolling;
        private CheckBox chbitem_IsPrizeRolling;
        private CheckBox chbitem_Isuser_NameShow;
        private CheckBox chbitem_IsUserPicRolling;
        private CheckBox chbitem_IsUserPicShow;
        private CheckBox chbitem_Isuser_NoShow;
        private CheckBox chbitem_Isuser_NoRolling;
        private TextBox txtitem_ColumnsNum;
        private Button btnitemPrizeSet;
        private TextBox txtitem_EveryTurn;
        private Label label4;
        private ListBox lbxItem;
        private TextBox txtitem_PlaceNum;
        private Label label3;
        private Button btnitemEdit;
        private Button btnitemDelAll;
        private Button btnitemDel;
        private TextBox txtitem_Title;
        private Button btnitemAdd;
        private MenuStrip menuStrip1;
        private Label label5;
        private Label label39;
        private GroupBox groupBox2;
        private CheckBox chbprogram_IsallowRepickAnotheritem;
        private CheckBox chbprogram_IsAllowRepickSameitem;
        private Label label2;
        private Button btnprogramEdit;
        private Button btnprogramDelAll;
        private ListBox lbxProgram;
        private Button btnprogramDel;
        private TextBox txtprogram_Title;
        private Button btnprogramAdd;
        private TabPage tpPrize;
        private GroupBox groupBox12;
        private PictureBox pbxPrizePic;
        private GroupBox groupBox11;
        private Label lblitem_PlaceNum;
        private GroupBox groupBox10;
        private Label label37;
        private TextBox txtprize_Title;
        private TextBox txtprize_PicPath;
        private Button btnprize_PicOpen;
        private Label label36;
        private ListBox lbxPrize;
        private Button btnprizeDelAll;
        private Button btnprizeAdd;
        private Button btnprizeDel;
        private Button btnprizeEdit;
        private Label label43;
        private Label label41;
        private TextBox txtprize_Num;
        private TextBox txtprize_EveryNum;
        private Label label42;
        private TabPage tpSys;
        private Label label63;
        private Label label33;
        private ComboBox cbxlanguage;
        private GroupBox groupBox5;
        private Button button14;
        private Button button15;
        private CheckBox chbitem_IsPrizeRand;
        private TabPage tpOpration;
        private Label label23;
        private DataGridView dgvOpration;
        private Label label64;
        private Label label65;
        private Button btnSaveOpration;
        private Label label66;
        private TextBox tbxuser_No;
        private TextBox tbxPassword;
        private TextBox tbxRePassword;
        private TextBox tbxOldPassword;
        private Label label68;
        private Label label69;
        private Label label67;
        private GroupBox groupBox15;
        private Label label70;
        private CheckBox cbxOptionLogin;
        private GroupBox groupBox16;
        private Label lblMessage;
        private GroupBox groupBox19;
        private Label label78;
        private Label label88;
        private TextBox txtprogram_MainPartDefaultXX;
        private Label label90;
        private TextBox txtPrizePlaceNum;
        private Label label91;
        private TextBox txtactivity_ID;
        private TextBox txtprogram_ID;
        private TextBox txtitem_ID;
        private TextBox txtprize_ID;
        private Label label92;
        private Label label93;
        private Label label94;
        private Label label95;
        private Button btnSetItemuser_No;
        private Button btnSetForbidUser;
        public Button btnSetDesignateUser;
        private Label label8;
        private Label label11;
        private TextBox txtprogram_user_NameDefaultXX;
        private Button btnitemToEnd;
        private Button btnitemDownOne;
        private Button btnitemUpOne;
        private Button btnitemToFirst;
        private Label lblitem_Title;
        private Label lblprogram_Title;
        private Label lblactivity_Title;
        private TextBox txtitem_BackgroundImage;
        private Button btnitem_BackgroundImageOpen;
        private Label label13;
        private Button btnprogram_CongratulationsImageOpen;
        private TextBox txtprogram_CongratulationsImage;
        private TextBox txtprogram_BackgroundImage;
        private Button btnprogram_BackgroundImageOpen;
        private Label label16;
        private TabControl tabControl3;
        private TabPage tbpprogram_Dtl;
        private TabPage tbpprogram_Help;
        private Label label17;
        private Label label18;
        private Label label19;
        private TextBox txtactivity_FirstCouplet;
        private Label label7;
        private TextBox txtactivity_SecondCouplet;
        private Label label10;
        private TextBox txtactivity_XinyunBangdanText;
        private Label label26;
        private TabControl tabControl4;
        private TabPage tbpitem_Dtl;
        private TabPage tbpitem_Help;
        private TextBox txtprogram_BeginMusic;
        private Button btnprogram_BeginMusicOpen;
        private Button btnprogram_EndMusicOpen;
        private TextBox txtprogram_EndMusic;
        private CheckBox chbprogram_IsOpenBeginMusic;
        private CheckBox chbprogram_IsOpenEndMusic;
        private Button btnactivity_BackMusicOpen;
        private TextBox txtactivity_BackMusic;
        private Label label34;
        private TabControl tabControl5;
        private TabPage tbpactivity_Dtl;
        private TabPage tbpactivity_Help;
        private Label label82;
        private TextBox txtactivity_BackgroundImage;
        private Button btnactivity_BackgroundImageOpen;
        private TextBox txtprogram_EndSeconds;
        private GroupBox groupBox4;
        private Label label15;
        private TextBox txtAddress;
        private Label label24;
        private TextBox txtWeb;
        private Label label22;
        private Label label21;
        private TextBox txtFax;
        private TextBox txtuser_Company;
        private TextBox txtPostCode;
        private Label label25;
        private TextBox txtContact;
        private Label label27;
        private TextBox txtTel;
        private Label label28;
        private TextBox txtuser_Mobile;
        private Label label20;
        private TextBox txtEmail;
        private Label label29;
        private Label label12;
        private CheckBox chbactivity_IsDefault;
        private CheckBox chbIsAutoUpdate;
        private GroupBox groupBox6;
        private Label label6;
        private ComboBox cmbAutoUpdatePeriod;
        private Button btnUpdate;
        private Button btnUserManage;
        private RichTextBox richTextBox1;
        private RichTextBox richTextBox2;
        private RichTextBox richTextBox3;
        private GroupBox groupBox7;
        private CheckBox chbIsAutoPrintPerDraw;
        private Button btnactivityToEnd;
        private Button btnactivityDownOne;
        private Button btnactivityUpOne;
        private Button btnactivityToFirst;
        private Button btnprogramToEnd;
        private Button btnprogramDownOne;
        private Button btnprogramUpOne;
        private Button btnprogramToFirst;
        private Button btnprizeToEnd;
        private Button btnprizeDownOne;
        private Button btnprizeUpOne;
        private Button btnprizeToFirst;
        private Label label14;
        private Label label30;
        private ComboBox cmbInstalledPrinters;
        private Label label31;
        private Label label35;
        private TextBox txtPrintCopies;
        private Button btnSavePrintSet;
        private Button btnPrintTest;
        private TextBox txtReportFileName;
        private Button btnReportOpen;
        private Label label38;
        private Label label40;
        public CheckBox chbShowSetDesignateUser;
        private Label label44;
        private TextBox txtprogram_MainPartDefaultWait;
        private TextBox txtprogram_user_NameDefaultWait;
        private Label label45;
        private TextBox txtitem_Remark;
        private Label label46;
        private CheckBox chbitem_Isitem_RemarkShow;
        private CheckBox chbitem_Isitem_TitleShow;
        private TextBox txtactivity_BeginTextEnd;
        private Label label48;
        private TextBox txtactivity_BeginTextBegin;
        private Label label47;
        private Label label49;
        private TextBox txtactivity_BeginTextEnding;
        private TextBox txtactivity_BeginTextFull;
        private Label label52;
        private Label label50;
        private TextBox txtactivity_BeginTextDrawing;
        private Label label51;
        private Label label53;
        private TextBox txtactivity_BeginTextLoading;
        private TextBox txtprogram_StarEnd;
        private TextBox txtprogram_StarChar;
        private Label label54;
        private TextBox txtprogram_StarBegin;
        private CheckBox chbprogram_IsShowStar;
        private Label label56;
        private Label label55;
        private Button btnitemCopy;
        private Button btnItemPlaceNum;
        private DataGridViewTextBoxColumn dgvItemClass_itemclass_ID;
        private DataGridViewTextBoxColumn dgvItemClass_item_ID;
        private DataGridViewTextBoxColumn dgvItemClass_class_ID;
        private DataGridViewTextBoxColumn dgvItemClass_class_Title;
        private DataGridViewTextBoxColumn dgvItemClass_classuser_Num;
        private DataGridViewComboBoxColumn dgvItemClass_itemclass_Type;
        private DataGridViewTextBoxColumn dgvItemClass_itemclass_PlaceNum;
        private Label label9;
        private TextBox txtprogram_Interval;
        private Label label57;
        private Label label58;
        private Label label59;
        private Button btnAutoMainpart;
        private GroupBox groupBox8;
        private CheckBox chbIsAllowNewUserNo;
        private TextBox txtactivity_SigninBackgroundImage;
        private Button btnactivity_SigninBackgroundImageOpen;
        private Label label60;
        private Button btnItemPlanTurn;
        private Button btnItemclassDel;
        private CheckBox chbprogram_IsDelRepickuser_Name;
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. No data is read until SysTools_Load runs, so the form must be
        /// shown before its lists hold anything.
        /// </summary>
        public frmSysTools()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on the worker thread started by SysTools_Load, which hands the filling to the
        /// window's own thread. It is posted there, as the window may still be taking its handle
        /// when the thread starts. Because it passes 0 to listBox1show, the first activity in
        /// sort order becomes the selected one.
        /// </summary>
        private void bindData() {
            /*
             * 从数据取数据，进行combobox和listbox的绑定
             */
            this.BeginInvoke(new MethodInvoker(delegate
            {
                listBox1show(0);

                bindSysconfig();//绑定系统配置信息

                dgvOprationBindData();//绑定操作记录信息

                bindSysconfig();
            }));
        }

        /// <summary>
        /// Copies stored parameters into the System and printing controls, each looked up by a
        /// fixed numeric key. Flags are checked by comparing the value's text with "1", so any
        /// other value, including an empty one, leaves the box unchecked. Keys 301 to 309 fill the
        /// company contact boxes in the order the lines appear.
        /// </summary>
        private void bindSysconfig()
        {
            // Both this box and chbShowSetDesignateUser are rewritten on every call, so any edits
            // not yet saved are replaced with the stored values.
            cbxOptionLogin.Checked = syrivan.Code.units.GetParametersValue(202).ToString() == "1" ? true : false;
            chbShowSetDesignateUser.Checked = syrivan.Code.units.GetParametersValue(203) == "1" ? true : false;

            txtuser_Company.Text = syrivan.Code.units.GetParametersValue(301).ToString();
            txtContact.Text = syrivan.Code.units.GetParametersValue(302).ToString();
            txtuser_Mobile.Text = syrivan.Code.units.GetParametersValue(303).ToString();
            txtTel.Text = syrivan.Code.units.GetParametersValue(304).ToString();
            txtFax.Text = syrivan.Code.units.GetParametersValue(305).ToString();
            txtAddress.Text = syrivan.Code.units.GetParametersValue(306).ToString();
            txtPostCode.Text = syrivan.Code.units.GetParametersValue(307).ToString();
            txtEmail.Text = syrivan.Code.units.GetParametersValue(308).ToString();
            txtWeb.Text = syrivan.Code.units.GetParametersValue(309).ToString();

            chbIsAutoPrintPerDraw.Checked = syrivan.Code.units.GetParametersValue(204).ToString() == "1" ? true : false;
            txtPrintCopies.Text = syrivan.Code.units.GetParametersValue(205).ToString();
            // Setting Text chooses the printer by name. This relies on cmbInstalledPrintersBind
            // having already run in SysTools_Load, which happens before the worker thread that
            // calls this method is started.
            cmbInstalledPrinters.Text = syrivan.Code.units.GetParametersValue(206).ToString();

            // Only the stored file name is shown here; nothing in this method checks that the file
            // exists.
            txtReportFileName.Text = syrivan.Code.units.GetParametersValue(207).ToString();
        }

        /// <summary>
        /// The order of steps matters. The tab is chosen and the button visibility set
        /// synchronously first, then the printer and period lists are bound, and only after that
        /// does the database loading move to a background thread.
        /// </summary>
        private void SysTools_Load(object sender, EventArgs e) {
            // The form must be shown with a frmLottery as its Owner. With no owner the cast yields
            // null and the next line throws; with an owner of another type the cast itself throws.
            frmLottery uppForm = (frmLottery)this.Owner;

            // An empty ChildDiolog keeps the designer's default tab. Any other value is passed to
            // SelectTab as a tab page Name, such as tpActives, tpPrize, tpSys or tpOpration, so it
            // must match one of them exactly.
            if (uppForm.ChildDiolog.ToString() != "") {
                tabControl1.SelectTab(uppForm.ChildDiolog.ToString());
            }
            //指定人员按钮是否显示
            btnSetDesignateUser.Visible = syrivan.Code.units.GetParametersValue(203) == "1" ? true : false;
            // This check must come after the parameter-203 assignment above, so that a
            // SpecialVersion of 4 hides the button whatever the stored flag says.
            if (uppForm.SpecialVersion == 4)
            {
                btnSetDesignateUser.Visible = false;
            }
            cmbInstalledPrintersBind();

            //绑定自动更新的频率
            bindAutoUpdatePeriod();

            // The thread is never joined. Load returns at once, and the window appears while the
            // activity list, the settings and the log are still being filled.
            System.Threading.Thread newthread = new System.Threading.Thread(new System.Threading.ThreadStart(bindData));
            // This is a static Control property, so it turns off the cross-thread check for every
            // control in the process, not just this form.
            CheckForIllegalCrossThreadCalls = false;
            newthread.Start();
        }

        //列出事件

        public void listBox1show(int Defaultactivity_ID)//Defaultactivity_ID传参进来，如果传的是0，则绑定第一个节目单，如果传入一个actitivyID,则绑定此节目单为默认
        {
            // Clears all four lists and the four ID boxes, then reloads the activities newest
            // first: activity_OrderID descending, with activity_ID descending to break ties.
            // Clearing the program, item and prize lists here keeps lower levels from showing rows
            // that belong to an activity no longer selected. With an empty table nothing is
            // selected and every ID box stays empty. Any exception, such as a failed query, is
            // swallowed by the empty catch, which leaves the lists filled only as far as the loop
            // got and the buttons unchanged.
            try
            {
                //初始化
                lbxActivity.Items.Clear();
                lbxProgram.Items.Clear();
                lbxItem.Items.Clear();
                lbxPrize.Items.Clear();

                txtactivity_ID.Text = "";
                txtprogram_ID.Text = "";
                txtitem_ID.Text = "";
                txtprize_ID.Text = "";

                // Only the ID and title are fetched here. The full row is read again by title in
                // activitySelectedIndexChanged when the selection changes.
                string sqlText = "select activity_ID,activity_Title from att_activity order by activity_OrderID desc,activity_ID desc";


                DataTable dt = MyHelper.ExecuteDataTable(sqlText);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    lbxActivity.Items.Add(dt.Rows[i]["activity_Title"].ToString());

                    // The first pass moves the selection from none to row 0, so the first
                    // activity is selected as soon as it is added.
                    if (i == 0)
                    {
                        lbxActivity.SelectedIndex = 0;
                        txtactivity_ID.Text = dt.Rows[0]["activity_ID"].ToString();
                    }

                    // The IDs are compared as text. With the default argument of 0, this matches
                    // only an activity whose ID is 0, so otherwise the first row simply stays
                    // selected.
                    if (dt.Rows[i]["activity_ID"].ToString() == Defaultactivity_ID.ToString())
                    {
                        txtactivity_ID.Text = dt.Rows[i]["activity_ID"].ToString();
                        // Selection is made by title. If two activities share a title, the list
                        // selects the first of them.
                        lbxActivity.SelectedItem = dt.Rows[i]["activity_Title"].ToString();
                    }

                }

                //按钮控制

                btnactivityAdd.Enabled = true;
                // The activity buttons are enabled only once the reload has finished. If the try
                // block fails, they keep whatever state they had before.
                btnactivityEdit.Enabled = true;
                btnactivityDel.Enabled = true;
                btnactivityDelAll.Enabled = true;

            }
            catch
            {

            }
        }

        /// <summary>
        /// Delegates to activitySelectedIndexChanged, so the same reload can also be triggered from
        /// code without an event.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            activitySelectedIndexChanged();
            
        }

        /// <summary>
        /// Reads the selected activity's full row, fills the activity detail boxes, then hands the
        /// ID to listBox2show to refresh the next level down. With nothing selected, SelectedItem
        /// is null and the first line throws. With no matching row, Rows[0] throws. Either way the
        /// empty catch swallows the error and the boxes keep their previous values.
        /// </summary>
        private void activitySelectedIndexChanged()
        {
            try
            {
                string sqlText;

                string Title = lbxActivity.SelectedItem.ToString();
                // The row is found by its title rather than its ID, with each single quote doubled
                // so the title stays inside the SQL string literal. For example, Year's End
                // becomes 'Year''s End'. If titles repeat, Rows[0] below takes whichever match the
                // database returns first.
                sqlText = "select * from att_activity where activity_Title='" + Title.Replace("'", "''") + "'";

                DataTable mydataset = MyHelper.ExecuteDataTable(sqlText);

                // This ID is the only link to the lower levels. It is written to txtactivity_ID
                // and also passed to listBox2show, so both always name the same activity.
                string ID = mydataset.Rows[0]["activity_ID"].ToString();

                //datasource绑定
                txtactivity_ID.Text = ID;
                txtactivity_Title.Text = mydataset.Rows[0]["activity_Title"].ToString();
                // A database NULL in any of these columns becomes an empty string through
                // ToString, so the matching box is cleared rather than left holding the previous
                // activity's text.
                txtactivity_FirstCouplet.Text = mydataset.Rows[0]["activity_FirstCouplet"].ToString();
                txtactivity_SecondCouplet.Text = mydataset.Rows[0]["activity_SecondCouplet"].ToString();
                txtactivity_BackgroundImage.Text = mydataset.Rows[0]["activity_BackgroundImage"].ToString();
                txtactivity_SigninBackgroundImage.Text = mydataset.Rows[0]["activity_SigninBackgroundImage"].ToString();
                txtactivity_BackMusic.Text = mydataset.Rows[0]["activity_BackMusic"].ToString();
                txtactivity_XinyunBangdanText.Text = mydataset.Rows[0]["activity_XinyunBangdanText"].ToString();
                // Only the text "1" checks the default box; 0, NULL or any other value leaves it
                // unchecked.
                chbactivity_IsDefault.Checked = mydataset.Rows[0]["activity_IsDefault"].ToString() == "1" ? true : false;
                txtactivity_BeginTextBegin.Text = mydataset.Rows[0]["activity_BeginTextBegin"].ToString();
                txtactivity_BeginTextLoading.Text = mydataset.Rows[0]["activity_BeginTextLoading"].ToString(); ;
                txtactivity_BeginTextDrawing.Text = mydataset.Rows[0]["activity_BeginTextDrawing"].ToString(); ;
                txtactivity_BeginTextEnding.Text = mydataset.Rows[0]["activity_BeginTextEnding"].ToString(); ;
                txtactivity_BeginTextEnd.Text = mydataset.Rows[0]["activity_BeginTextEnd"].ToString(); ;
                txtactivity_BeginTextFull.Text = mydataset.Rows[0]["activity_BeginTextFull"].ToString(); ;

                

                //按钮控制

                listBox2show(ID);

                // These run only when the whole lookup succeeded, because any earlier exception
                // jumps straight to the catch.
                btnactivityAdd.Enabled = true;
                btnactivityEdit.Enabled = true;
                btnactivityDel.Enabled = true;
                btnactivityDelAll.Enabled = true;



            }
            catch
            {

            }

        }        

    }
}
