/*
 * Runs the main draw window for company events. On load it reads a serial from the registry under
 * a key built from the assembly version and checks it with Hasher. From the result it sets the
 * registration menu item, the MySerial flag and the window caption. It then resets the stage to an
 * empty state, fills the activity list and reads auto-update and print settings. listBox1show,
 * listBox2show and lvwItemshow each refill one level (activity, programme, item) and clear the
 * levels below it, and the hidden id text boxes carry the chosen ids as strings from one level to
 * the next.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.Xml;

using syrivan.Code;

namespace syrivan
{
    public partial class frmLottery : Form
    {
        #region 定义
        private DataTable dt_user = new DataTable();

        /// <summary>
        /// 幸运榜单原始结果(dt_user)数据集-临时
        /// </summary>
        private DataSet ds_user = null;

        /// <summary>
        /// 定义人数
        /// </summary>
        private int UserCount = 0;

        private DataTable dt_Awards;

        /// <summary>
        /// One Random instance for the whole form; reusing it stops draws made close together from
        /// getting the same sequence, which separate time-seeded instances in .NET Framework can
        /// produce.
        /// </summary>
        private Random RanNum = new Random();

        /// <summary>
        /// 设置时的缺省字体
        /// </summary>
        Font control_Fonts = new Font("宋体", 9);

        #region 读Excel sheet1
        private string program_Mainpart = "";
        private string program_MainPartValue = "";
        private string program_MainPartDefaultXX = "";
        private string program_user_NameDefaultXX = "";
        private string program_MainPartDefaultWait = "";
        private string program_user_NameDefaultWait = "";
        #endregion

        #region 主题单元系统变量
        private Boolean isDesignAllowuser = false;
        private Boolean isDesignForbiduser = false;
        private Boolean isDesignateuser = false;
        #endregion

        #region 整数类型数组
        private int[] itemclass_PlaceNum = null;
        private int[] turnplan_EveryTurn = null;
        private int[] item_UserCount = null;
        /// <summary>
        /// 一个项目下多个小项时，应分配指定人员数数组下标
        /// 由于lvwItem从第一行开始遍历，而数据行数一行对应一个小项
        /// 因此此变量初始为0，并作为item_UserCount[fixed_ClassCount]的下标
        /// </summary>
        private int fixed_ClassCount = 0;
        #endregion

        /// <summary>
        /// 临时存贮数组
        /// </summary>
        public string[] everyTurnNo;
        public string[] everyTurnmainpart;
        public string[] everyTurnName;
        public string[] everyTurnNoDesign;
        public string[] everyTurnmainpartDesign;
        public string[] everyTurnNameDesign;
        public int[] everyTurnAll;

        /// <summary>
        /// 音乐文件
        /// </summary>
        public string musicFilepath;

        /// <summary>
        /// 指定参选人员数
        /// </summary>
        private int returnDesignUserNum = 0;
        /// <summary>
        /// 每小项奖项数
        /// </summary>
        private int[] itemclass_AwardsNum = null;
        /// <summary>
        /// 顺序奖项轮次
        /// </summary>
        private int[] itemclass_EveryTurn = null;

        #endregion
        #region new
        /// <summary>
        /// 右下角提示消息菜单
        /// </summary>
        private ContextMenu notifyiconMnu;

        /// <summary>
        /// 动态添加线程
        /// </summary>
        private Thread fThreadBatchAdd;

        private System.Timers.Timer t;
        private clsMCI mp;

        /// <summary>
        /// When SpecialVersion is 4, ShowSpecialVersion hides three top-menu items. When
        /// DongleVersion is 1, Form1_Load treats a copy whose serial fails the check as licensed.
        /// </summary>
        public int SpecialVersion = 0;
        public int DongleVersion = 0;
        public DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// 是否启动时检查更新
        /// </summary>
        public Boolean IsAutoUpdate = false;
        /// <summary>
        /// These four print settings are overwritten in Form1_Load from parameters 204 to 207. They
        /// are read in order inside one try, so if parameter 205 does not parse as an integer,
        /// PrinterName and ReportFileName keep the defaults shown here.
        /// </summary>
        public Boolean IsAutoPrintPerDraw = false;
        public String PrinterName = "";
        public String ReportFileName = "";
        public Int32 PrintCopies = 1;
        /// <summary>
        /// Set only in Form1_Load: true when the registry serial passes ComparerSerial, or when it
        /// fails and DongleVersion is 1.
        /// </summary>
        public Boolean MySerial = false;
        public Int32 MySerialAllowUserNum = 50;
        public string ChildDiolog = "";
        public string Title = "";
        #endregion
        #region 控件显示参数
        public string user_NoBackColor = "";
        public string user_NoForeColor = "";
        public string user_NameForeColor = "";
        public string user_NameBackColor = "";
        #endregion
        #region //控件显示变量
        int control_ID = 0;
        int control_item_ID = -1;
        int control_program_ID = -1;
        int control_activity_ID = -1;
        int control_Global = -1;
        int control_Belong = 1;
        int control_IsSys = 0;
        string control_Name = "";
        string control_Name_Old = "";
        string control_Type = "";
        string control_Title = "";
        int control_IsXY = 0;
        int control_IsDefaultXY = 0;
        string control_Align = "";
        int control_IsAutoSize = 0;
        int control_X = 0;
        int control_Y = 0;
        int control_IsWidthHeight = 0;
        int control_Width = 0;
        int control_Height = 0;
        int control_IsBackColor = 0;
        int control_BackColor = 0;
        int control_IsTransparent = 0;
        int control_Transparent = 0;
        int control_IsFont = 0;
        int control_ForeColor = 0;
        string control_Font = "";
        /// <summary>
        /// These font defaults describe the same face and size as control_Fonts, and each font flag
        /// is kept as the text "True" or "False" rather than a bool.
        /// </summary>
        string control_FontName = "宋体";
        float control_FontSize = 9;
        string control_FontUnit = "Point";
        System.Drawing.FontStyle control_FontStyle = System.Drawing.FontStyle.Regular;
        string control_FontBold = "False";
        string control_FontItalic = "False";
        string control_FontStrikeout = "False";
        string control_Underline = "False";
        int control_FontGdiCharSet = 134;
        ContentAlignment control_TextAlign = ContentAlignment.MiddleCenter;
        #endregion
        #region //当前活动名称
        /// <summary>
        /// 当前活动ID
        /// </summary>
        public int activity_ID = 0;
        string activity_Title = "SOLMENEX20**抽奖活动";
        public string activity_BackgroundImage = "";
        public string activity_FirstCouplet = "";
        public string activity_SecondCouplet = "";
        public string activity_XinyunBangdanText = "";
        public string activity_BackMusic = "";
        public Int32 activity_IsDefault = 0;
        public string activity_BeginTextBegin = "开 始";
        public string activity_BeginTextLoading = "加载中…";
        public string activity_BeginTextDrawing = "抽取中";
        public string activity_BeginTextEnding = "结束中";
        public string activity_BeginTextEnd = "结 束";
        public string activity_BeginTextFull = "本项抽完";
        #endregion
        #region //当前项目名称
        public int program_ID = 0;
        public string program_Title = "";
        /// <summary>
        /// 是否允许重复抽取前面奖项中的记录 false:不允许重复 true:允许重复 2013-03-13
        /// </summary>
        public bool program_IsAllowRepickSameitem = false;
        /// <summary>
        /// 是否允许重复抽取前面项目中的记录
        /// </summary>
        public bool program_IsallowRepickAnotheritem = false;
        private bool program_IsShowCongratulationsPic = false;
        public string program_BackgroundImage = "";
        public string program_CongratulationsImage = "";
        public bool program_IsOpenBeginMusic = false;
        public bool program_IsOpenEndMusic = false;
        public string program_BeginMusic = "";
        public string program_EndMusic = "";
        public int program_EndSeconds = 0;
        public int program_Interval = 50;
        public bool program_IsShowStar = false;
        /// <summary>
        /// The default mask holds four copies of program_StarChar, the same count as positions 4
        /// through 7 counted inclusively (7 - 4 + 1 = 4).
        /// </summary>
        public int program_StarBegin = 4;//2013-03-13
        public int program_StarEnd = 7;//2013-03-13
        public string program_StarChar = "*";
        public string program_StarCharShow = "****";
        #endregion
        #region //当前小项名称
        public int item_ID = 0;
        public string item_Title = "";
        /// <summary>
        /// lvwItemshow resets this to 0 and then adds up item_PlaceNum over every item of the
        /// chosen programme, so it holds the programme total, not one item's count; items with 1, 3
        /// and 10 places give 14.
        /// </summary>
        int item_PlaceNum = 0;
        string item_BackgroundImage = "";
        public bool item_Isuser_NoShow = false;
        public int item_user_NoHeight = 100;
        public int item_user_NoWidth = 400;
        public int item_user_NoFontSize = 80;
        public bool item_Isuser_NoRolling = false;
        public bool item_Isuser_NameShow = false;
        public int item_user_NameHeight = 80;
        public int item_user_NameWidth = 400;
        public int item_user_NameFontSize = 35;
        public bool item_Isuser_NameRolling = false;

        public bool item_IsUserPicShow = false;
        public int item_UserPicHeight = 230;
        public int item_UserPicWidth = 200;
        public bool item_IsUserPicRolling = false;

        bool item_IsPrizePicRolling = false;
        bool item_IsPrizeRolling = false;
        bool item_IsPrizeRand = false;
        /// <summary>
        /// lvwItemshow resets this to 0 each time a programme with a positive id is loaded.
        /// </summary>
        public int item_EveryTurn = 0;
        public int item_ColumnsNum = 1;
        public string item_Remark = "";
        public bool item_Isitem_RemarkShow = false;
        public bool item_Isitem_TitleShow = false;
        #endregion

        #region //轮次设区计 ·

        /// <summary>
        /// 轮次设区计 · `此轮次是第几轮 
        /// </summary>
        int turnplan_TurnNo = 0;

        #endregion
        #region 结果内容
        private string prize_Title = "";
        private string prize_PicPath = "";
        private string prize_Num = "";
        private string prize_EveryNum = "1";

        #endregion
        /// <summary>
        /// Icon for the tray, taken from the project resources when the form is built.
        /// </summary>
        private Icon mNetTrayIcon = syrivan.Properties.Resources._SOLMENEX;
        private int awards_Batch = 1;
        public bool OprationLogin = false;
        #region 桌面考生图片
        /// <summary>
        /// Desktop display controls made once with the form and exposed publicly so other forms can
        /// change them.
        /// </summary>
        public PictureBox pb = new PictureBox();
        public Label lbno = new Label();
        public Label lbmainpart = new Label();
        public Label lbuser_Name = new Label();
        #endregion
        StringBuilder sbSQL = new StringBuilder();
        /// <summary>
        /// A single tools form is created along with this form, not each time it is opened.
        /// </summary>
        frmSysTools frmSysTools = new frmSysTools();
        private decimal starttime = 0;
        private decimal endtime = 0;

        public int intlblNum = 1;
        private int everyTurn_Original = 0;
        private Control _control = null;
        private string btnBeginStr = "";

        #region 控件
        /// <summary>
        /// Designer container that holds the components owned by this form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timerRand;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ErrorProvider errorProvider1;
        private Label label7;
        private TextBox tbxPlaceNum;
        private TextBox tbxallowuser;
        private Label label3;
        private Label label2;
        private PictureBox pbAppClose;
        public Label lbTitle;
        public Label lbfirstcouplet;
        public Label lbsecondcouplet;
        public Button btnBegin;
        public Button btnXinyunBangdan;
        public ListBox lbxProgram;
        public PictureBox pbxCongratulationsPic;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem 选择1主题2单元ToolStripMenuItem;
        private ToolStripMenuItem 活动背景音乐toolStripMenuItem;
        private ToolStripMenuItem 活动设置toolStripMenuItem;
        private ToolStripMenuItem 参选人员设置toolStripMenuItem;
        private ToolStripMenuItem 帮助toolStripMenuItem;
        private ToolStripMenuItem 帮助toolStripMenuItem1;
        private ToolStripMenuItem 软件更新ToolStripMenuItem;
        private ToolStripMenuItem 作者主页ToolStripMenuItem;
        private ToolStripMenuItem 关于toolStripMenuItem;
        public ToolStripMenuItem 软件注册ToolStripMenuItem;
        private Label lbHidencontact_No;
        private ToolStripMenuItem 幸运榜单ToolStripMenuItem;
        private ToolStripMenuItem 选择3项目奖级ToolStripMenuItem;
        private ToolStripMenuItem 抽奖开始结束ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        public ListBox lbxActivity;
        private ToolStripMenuItem 打开隐藏ToolStripMenuItem;
        private NotifyIcon TrayIcon;
        private ToolStripMenuItem 系统设置ToolStripMenuItem;
        private ToolStripMenuItem 奖品显示ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private TabPage tpPrize;
        private TabPage tpPrizePic;
        private PictureBox pbxPrizePic;
        private TabPage tpPrizeAllow;
        private PictureBox pbxPrizePicResult;
        private TabPage tpPrized;
        private TabPage tpPrizing;
        private TextBox tbxPrizePic;
        private System.Windows.Forms.Timer timer2;
        private ImageList ilHeadPic;
        private System.Windows.Forms.Timer timerPic;
        private System.Windows.Forms.Timer timerPrizePic;
        private ToolStripMenuItem 菜单隐藏ToolStripMenuItem;
        public Label lblEndSeconds;
        public TabControl tcPrize;
        public GroupBox gbxactivityOption;
        public Label lblCountAwards;
        private System.Windows.Forms.Timer timerEndSeconds;
        public Label lblprize_Title;
        public Label lblprize_TitleResult;
        public DataGridView dgvPrize;
        public DataGridView dgvPrized;
        public DataGridView dgvPrizing;
        private Button btnShowMenu;
        public ToolStripMenuItem 注销登陆ToolStripMenuItem;
        private ToolStripMenuItem 操作员管理ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Timer timerMusic;
        private System.Windows.Forms.Timer timerTime;
        private System.Windows.Forms.Timer timerAutoEnd;
        public Panel panel1;
        private ToolStripMenuItem 快速生成参选名单ToolStripMenuItem;
        private ToolStripMenuItem 批量导入人员名单ToolStripMenuItem;
        private ToolStripMenuItem 全屏常规ToolStripMenuItem;
        public ToolStripMenuItem 注册状态ToolStripMenuItem;
        public ToolStripMenuItem 桌面and抽奖模式ToolStripMenuItem;
        private TextBox txtprize_IDResult;
        /// <summary>
        /// These hidden text boxes hold the current activity, programme, item and prize ids as
        /// strings. The three list methods fill or clear them, and an empty box means nothing is
        /// chosen at that level.
        /// </summary>
        public TextBox txtactivity_ID;
        public TextBox txtprogram_ID;
        public TextBox txtitem_ID;
        public TextBox txtprize_ID;
        private GroupBox gbxControl;
        private Label label11;
        private Label label8;
        private Label label9;
        private Label label5;
        private Label label6;
        private Label label4;
        private Label label1;
        private Label label10;
        private TextBox txtcontrol_Y;
        private TextBox txtcontrol_Font;
        private TextBox txtcontrol_BackColor;
        private TextBox txtcontrol_ForeColor;
        private TextBox txtcontrol_Height;
        private TextBox txtcontrol_Width;
        private TextBox txtcontrol_X;
        private Button txtControlSave;
        private Button btnControlReset;
        private Button btnControlClear;
        private CheckBox chbcontrol_Transparent;
        private TextBox txtcontrol_IsTransparent;
        private TextBox txtcontrol_IsWidthHeight;
        private TextBox txtcontrol_IsXY;
        private TextBox txtcontrol_IsFont;
        private Panel panFont;
        private Panel panBackColor;
        private TextBox txtcontrol_IsBackColor;
        private Panel panWidthHeight;
        private Panel panXY;
        private ContextMenuStrip cmsRight;
        private ToolStripMenuItem 桌面控件显示设置ToolStripMenuItem1;
        private PictureBox pbControlClose;
        private TextBox txtcontrol_ID;
        private TextBox txtcontrol_IsSys;
        private TextBox txtcontrol_item_ID;
        private ComboBox cmbcontrol_Title;
        private ToolStripMenuItem 桌面控件显示设置ToolStripMenuItem;
        private TextBox txtcontrol_Type;
        private TextBox txtcontrol_IsTextAlign;
        private ComboBox cmbcontrol_Global;
        private TextBox txtcontrol_activity_ID;
        private TextBox txtcontrol_program_ID;
        private Label label13;
        private CheckBox chbcontrol_IsClearOtherSet;
        private TextBox txtcontrol_GlobalOld;
        private ToolStripMenuItem 签到ToolStripMenuItem;
        private ToolStripMenuItem 系统数据库连接设置ToolStripMenuItem;
        private DataGridViewTextBoxColumn dgvPrizeprize_ID;
        private DataGridViewTextBoxColumn dgvPrizePrize;
        private DataGridViewTextBoxColumn dgvPrizePrizePic;
        private DataGridViewTextBoxColumn dgvPrizePrizeNum;
        private DataGridViewTextBoxColumn dgvPrizePrizeEveryNum;
        private DataGridViewTextBoxColumn dgvPrizePrizedNum;
        private DataGridViewTextBoxColumn dgvPrizePrizingNum;
        private DataGridViewTextBoxColumn dgvPrizedprize_ID;
        private DataGridViewTextBoxColumn dgvPrizedPrize;
        private DataGridViewTextBoxColumn dgvPrizedPrizePic;
        private DataGridViewTextBoxColumn dgvPrizedPrizeNum;
        private DataGridViewTextBoxColumn dgvPrizedPrizeEveryNum;
        private DataGridViewTextBoxColumn dgvPrizingprize_ID;
        private DataGridViewTextBoxColumn dgvPrizingPrize;
        private DataGridViewTextBoxColumn dgvPrizingPrizePic;
        private DataGridViewTextBoxColumn dgvPrizingPrizeNum;
        private DataGridViewTextBoxColumn dgvPrizingPrizeEveryNum;
        private CheckBox chbcontrol_IsAutoSize;
        private Label label14;
        private ComboBox cmbcontrol_Align;
        private Label label12;
        private ComboBox cmbcontrol_TextAlign;
        private CheckBox chbcontrol_IsDefaultXY;
        public Label lblitem_Remark;
        private ListView lvwItem;
        public Label lblitem_Title;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem 桌面and抽奖模式ToolStripMenuItem1;
        private ToolStripMenuItem 活动设置ToolStripMenuItem1;
        private ToolStripMenuItem 全局名单设置ToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem1;
        private ToolStripMenuItem 全屏常规ToolStripMenuItem1;
        private ToolStripMenuItem 帮助ToolStripMenuItem2;
        private ToolStripMenuItem 帮助文档ToolStripMenuItem;
        private ToolStripMenuItem 软件更新ToolStripMenuItem1;
        private ToolStripMenuItem 软件注册ToolStripMenuItem1;
        private ToolStripMenuItem 作者主页ToolStripMenuItem1;
        private ToolStripMenuItem 关于ToolStripMenuItem1;
        private ToolStripMenuItem 隐藏到托盘ToolStripMenuItem;
        private ToolStripMenuItem 抽奖开始结束ToolStripMenuItem1;
        private Button btnExit;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem 选择1主题2单元ToolStripMenuItem1;
        private ToolStripMenuItem 选择3项目奖级ToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem 系统设置ToolStripMenuItem1;
        public ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem 操作员管理ToolStripMenuItem1;
        private ToolStripMenuItem 系统数据库连接设置ToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem 设置ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem 全局参选人员ToolStripMenuItem;
        private ToolStripMenuItem 设置ToolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem 全局参选人员ToolStripMenuItem1;
        private ToolStripMenuItem 快速生成参选名单ToolStripMenuItem1;
        private ToolStripMenuItem 批量导入人员名单ToolStripMenuItem1;
        private ToolStripMenuItem 暂停ToolStripMenuItem1;
        private ToolStripMenuItem 暂停ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripMenuItem 取消ToolStripMenuItem;
        private ToolStripMenuItem 取消ToolStripMenuItem1;
        private ToolStripMenuItem 全屏常规ToolStripMenuItem2;
        private System.Windows.Forms.Timer timerFixed;
        private ToolStripMenuItem 重置抽奖结果ToolStripMenuItem;
        private ToolStripMenuItem 清空抽奖结果ToolStripMenuItem1;
        private ToolStripMenuItem 拍照设置ToolStripMenuItem1;
        private ToolStripMenuItem 拍照设置ToolStripMenuItem;
        private ToolStripMenuItem 签到列表ToolStripMenuItem;
        private ToolStripMenuItem 签到ToolStripMenuItem1;
        private ToolStripMenuItem 拍照签到ToolStripMenuItem1;
        private ToolStripMenuItem 签到ToolStripMenuItem2;
        private ToolStripMenuItem 签到签退列表ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        #endregion

        /// <summary>
        /// InitializeComponent creates all designer controls before the tray icon setup runs.
        /// </summary>
        public frmLottery()
        {
            InitializeComponent();
            Initializenotifyicon();
        }

        /// <summary>
        /// Only a SpecialVersion value of 4 has an effect. It hides the about, update and homepage
        /// items on the top menu. Their counterparts ending in ToolStripMenuItem1 are not touched
        /// here.
        /// </summary>
        private void ShowSpecialVersion()
        {
            //做的网络版，考虑到地区差异，隐藏自动更新控件
            if(SpecialVersion==4)
            {
                this.关于toolStripMenuItem.Visible = false;
                this.软件更新ToolStripMenuItem.Visible = false;
                this.作者主页ToolStripMenuItem.Visible = false;
            }
        }

        /// <summary>
        /// Runs three stages in order: licence check and caption, then resetting the stage and
        /// loading activities, then reading update and print settings and maybe starting an update
        /// check.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            #region 读当前配置信息 注册信息
            // Both start empty so that any failure in the registry read below still reaches
            // ComparerSerial with defined values.
            string FourDigitsStr = "";
            string Serialnumber = "";

            try
            {
                FourDigitsStr = units.AssemblyVersion.Split('.')[0].ToString() + "." + units.AssemblyVersion.Split('.')[3].ToString();
                Microsoft.Win32.RegistryKey myRegistry = Microsoft.Win32.Registry.LocalMachine;
                // The key is opened under HKEY_LOCAL_MACHINE and for writing. A missing key, a
                // missing value or refused access throws inside this try, so Serialnumber stays
                // empty and the copy goes down the unregistered path.
                Microsoft.Win32.RegistryKey myRegistry2 = myRegistry.OpenSubKey("Software\\SOLMENEX\\LuckDraw\\" + FourDigitsStr, true);
                Serialnumber = myRegistry2.GetValue("Serialnumber").ToString();
            }
            catch { }
            // ComparerSerial checks the serial against the same version string that chose the
            // registry key, so a serial saved under one major/revision pair only applies to that
            // pair.
            Hasher h = new Hasher();
            if (h.ComparerSerial(Serialnumber, FourDigitsStr))
            {
                this.注册状态ToolStripMenuItem.ToolTipText = "正式版";
                this.注册状态ToolStripMenuItem.Text = "正";
                MySerial = true;
            }
            else
            {
                // Without a valid serial, a DongleVersion of 1 shows the dongle label and sets
                // MySerial to true; any other value shows the free-version label and sets it to
                // false.
                this.注册状态ToolStripMenuItem.ToolTipText = (DongleVersion == 1 ? "加密锁" : "免费版");
                this.注册状态ToolStripMenuItem.Text = (DongleVersion == 1 ? "锁" : "免费版");
                MySerial = (DongleVersion == 1 ? true : false);
            }

            if (units.GetParametersValue(301).ToString() == "")
                this.Text = units.AssemblyTitle + " " + this.注册状态ToolStripMenuItem.ToolTipText + " " + units.AssemblyVersion;
            else
                this.Text = units.GetParametersValue(301).ToString() + " " + this.注册状态ToolStripMenuItem.ToolTipText + " " + units.AssemblyVersion;
            #endregion
            //隐藏指定控件
            ShowSpecialVersion();
            // The window starts maximised, so all three full-screen menu items are labelled to
            // offer full-screen mode.
            this.WindowState = FormWindowState.Maximized;
            this.全屏常规ToolStripMenuItem.Text = "全屏显示";
            this.全屏常规ToolStripMenuItem1.Text = "全屏显示";
            this.全屏常规ToolStripMenuItem2.ToolTipText = "全屏显示";
            // Passing 0 forces no activity, so listBox1show picks the activity marked default, or
            // else the first row.
            listBox1show(0);
            // The stage starts with only the couplets shown; the options box, item list, start
            // button, results button and award count stay hidden here.
            lbfirstcouplet.Visible = true;
            lbsecondcouplet.Visible = true;
            pbxCongratulationsPic.Visible = false;
            gbxactivityOption.Visible = false;
            lvwItem.Visible = false;
            btnBegin.Visible = false;
            btnXinyunBangdan.Visible = false;
            lblCountAwards.Visible = false;

            // Fills the three combo boxes of the control-settings panel before any update check
            // can begin.
            bindcontrol_Title();
            bindcontrol_TextAlign();
            bindcontrol_Global();

            #region 检查是否自动更新
            // Reads the auto-update settings from the topdesk node with id 1 in the XML config. If
            // the node or a child is missing, each read throws into its own catch and keeps its
            // default: off, period "1", last check in 1900.
            string xmlfilepath = MyHelper.xmlpath;
            string xpath = "/configuration/topdesk[@id='1']";
            XmlNode xmlnode = XMLHelper.GetXmlNodeByXpath(xmlfilepath, xpath);
            try
            {
                // Only the exact text "True" turns auto-update on; any other text, including
                // "true", leaves it off.
                IsAutoUpdate = (xmlnode["IsAutoUpdate"].InnerText.ToString() == "True" ? true : false);
            }
            catch { }
            string AutoUpdatePeriod = "1";
            try
            {
                AutoUpdatePeriod = xmlnode["AutoUpdatePeriod"].InnerText;
            }
            catch { }
            // The 1900 default makes the elapsed day count very large, so when no date is stored
            // or it fails to parse, every period is due.
            DateTime LastUpdateData = DateTime.Parse("1900-01-01");
            try
            {
                LastUpdateData = DateTime.Parse(xmlnode["LastUpdateData"].InnerText);
            }
            catch { }

            try
            {
                // Auto-print turns on only when parameter 204 is the text "1".
                IsAutoPrintPerDraw = (units.GetParametersValue(204).ToString() == "1" ? true : false);
                PrintCopies = int.Parse(units.GetParametersValue(205).ToString());
                PrinterName = units.GetParametersValue(206).ToString();
                ReportFileName = units.GetParametersValue(207).ToString();
            }
            catch { }

            DateTime now = DateTime.Now;
            TimeSpan ts = now - LastUpdateData;
            // TimeSpan.Days counts whole days and drops the rest, so 1 day and 23 hours gives 1.
            int ims = ts.Days;
            // The check runs only when auto-update is on and the period is due. Period "1" means
            // every start. "d" needs at least 1 whole day, "w" more than 6 and "m" more than 29.
            // With 3 whole days elapsed, "d" is due and "w" is not. Any other period value never
            // triggers.
            if (IsAutoUpdate == true && (AutoUpdatePeriod == "1" || (AutoUpdatePeriod == "d" && ims > 0) || (AutoUpdatePeriod == "w" && ims > 6) || (AutoUpdatePeriod == "m" && ims > 29)))
            {
                // The date is stored before the check starts, so a failed or slow check still
                // counts toward the period. It is saved in the long date format of the current
                // culture and read back with DateTime.Parse.
                XMLHelper.CreateOrUpdateXmlNodeByXPath(MyHelper.xmlpath, xpath, "LastUpdateData", now.ToLongDateString());

                // CheckUpdate runs on its own thread so the form can finish loading; this local t
                // is separate from the timer field t.
                Thread t = new Thread(new ThreadStart(CheckUpdate));
                t.Start();
            }
            #endregion
        }
        #region 初始化活动(Method)
        /// <summary>
        /// 初始化活动(Method)
        /// </summary>
        public void listBox1show(int Defaultactivity_ID)
        {
            // Rebuilds everything from the activity level down: it clears all three lists and all
            // four id boxes, then loads activities in descending activity_OrderID, then descending
            // activity_ID. A matching Defaultactivity_ID wins over the row marked default, which
            // wins over the first row. Any exception ends the method in the empty catch.
            try
            {
                this.lbxActivity.Items.Clear();
                this.lbxProgram.Items.Clear();
                this.lvwItem.Items.Clear();
                this.txtactivity_ID.Text = "";
                this.txtprogram_ID.Text = "";
                this.txtitem_ID.Text = "";
                this.txtprize_ID.Text = "";

                string defaultActivityTitle = "";

                // Only the id, title and default flag are needed here; other activity fields are
                // not loaded at this level.
                string strSql1 = "select activity_ID,activity_Title,activity_IsDefault from att_activity order by activity_OrderID desc,activity_ID desc";
                DataTable dt1 = MyHelper.ExecuteDataTable(strSql1);
                // With no activities, the title and couplets are laid out and the built-in
                // background is set on both the form and panel1, because no activity will supply
                // an image.
                if (dt1.Rows.Count == 0)
                {
                    // The title is centred; with a form width of 1280 and a label width of 400,
                    // Left is 440.
                    lbTitle.Left = this.Width / 2 - lbTitle.Width / 2
                    ; lbsecondcouplet.Left = 51;
                    // The first couplet is placed using the second couplet's width. With a width
                    // of 1280 and a second couplet 60 wide, its Left is 1169, so the two margins
                    // only match when both labels are the same width.
                    lbfirstcouplet.Left = this.Width - 51 - lbsecondcouplet.Width;
                    this.BackgroundImage = (Image)syrivan.Properties.Resources.DefaultBackGround;
                    panel1.BackgroundImage = (Image)syrivan.Properties.Resources.DefaultBackGround;
                }
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    this.lbxActivity.Items.Add(dt1.Rows[i]["activity_Title"].ToString());
                    // The first pass sets the box to the first row's id, so with no default and
                    // no match the first row's id stays.
                    if (i == 0)
                        txtactivity_ID.Text = dt1.Rows[0]["activity_ID"].ToString();

                    if (dt1.Rows[i]["activity_ID"].ToString() == Defaultactivity_ID.ToString())
                    {
                        defaultActivityTitle = dt1.Rows[i]["activity_Title"].ToString();
                    }

                    // When several rows are marked default, the last one in the sorted order wins,
                    // since each match overwrites the one before.
                    if (dt1.Rows[i]["activity_IsDefault"].ToString() == "1")
                    {
                        txtactivity_ID.Text = dt1.Rows[i]["activity_ID"].ToString();
                        // The selection is matched by title text, so if two activities share a
                        // title the first list entry with that title is selected.
                        this.lbxActivity.SelectedItem = dt1.Rows[i]["activity_Title"].ToString();
                    }
                }
                // defaultActivityTitle stays "" when no row has the given id, for example when 0
                // is passed, and then the default or first row stays chosen. Rows A (id 5), B (id
                // 3, default) and C (id 9) with Defaultactivity_ID 9 select C and store "9"; with
                // 0 they select B and store "3".
                if (defaultActivityTitle != "")
                {
                    txtactivity_ID.Text = Defaultactivity_ID.ToString();
                    this.lbxActivity.SelectedItem = defaultActivityTitle;
                }
                // Falls back to the first entry when neither a match nor a default row gave a
                // selection.
                if (lbxActivity.SelectedIndex == -1)
                {
                    lbxActivity.SelectedIndex = 0;
                }
            }
            catch { }
        }
        #endregion
        #region 初始化项目(Method)
        /// <summary>
        /// 初始化项目(Method)
        /// </summary>
        public void listBox2show(int activity_ID)
        {
            // With activity_ID 0 it only empties the programme and item lists and leaves the id
            // boxes as they are. Otherwise it clears the programme, item and prize ids and loads
            // the activity's programmes in descending programme_OrderID, then descending
            // program_ID.
            try
            {
                this.lbxProgram.Items.Clear();
                this.lvwItem.Items.Clear();
                if (activity_ID != 0)
                {
                    txtprogram_ID.Text = "";
                    txtitem_ID.Text = "";
                    txtprize_ID.Text = "";
                    // activity_ID is an int, so it goes into the SQL text as a plain number.
                    string strSql2 = "select program_ID,activity_ID,program_Title from att_program where activity_ID=" + activity_ID + " order by program_OrderID desc,program_ID desc";
                    DataTable dt2 = MyHelper.ExecuteDataTable(strSql2);
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        // txtprogram_ID always ends up as the first row's id, and the first list
                        // entry ends up selected, to match that id; setting the index on every
                        // pass does not change the outcome. With no rows, both ids stay empty and
                        // nothing is selected.
                        txtprogram_ID.Text = dt2.Rows[0]["program_ID"].ToString();
                        this.lbxProgram.Items.Add(dt2.Rows[i]["program_Title"].ToString());
                        lbxProgram.SelectedIndex = 0;
                    }
                }
            }
            catch { }
        }
        #endregion
        #region 初始化项目小项(Method)
        /// <summary>
        /// 初始化项目小项(Method)
        /// </summary>
        public void lvwItemshow(int program_ID)
        {
            // Only a positive program_ID loads data; 0 or a negative id just empties the item
            // list. Items load in descending item_OrderID, then descending item_ID, and each adds
            // its place count to item_PlaceNum.
            try
            {
                this.lvwItem.Items.Clear();
                if (program_ID > 0)
                {
                    item_PlaceNum = 0;
                    item_EveryTurn = 0;
                    txtitem_ID.Text = "";
                    txtprize_ID.Text = "";
                    string strSql3 = "select item_ID,item_Title,item_PlaceNum from att_item where program_ID=" + program_ID + " order by item_OrderID desc,item_ID desc";
                    DataTable dt3 = MyHelper.ExecuteDataTable(strSql3);
                    for (int i = 0; i < dt3.Rows.Count; i++)
                    {
                        // A null or non-numeric item_PlaceNum makes Convert.ToInt32 throw. The
                        // empty catch then leaves the list only partly filled, item_PlaceNum only
                        // partly summed and CountAwards not called.
                        item_PlaceNum = item_PlaceNum + Convert.ToInt32(dt3.Rows[i]["item_PlaceNum"].ToString());
                        // txtitem_ID always ends up as the first row's id, the same way
                        // txtprogram_ID does in listBox2show.
                        txtitem_ID.Text = dt3.Rows[0]["item_ID"].ToString();
                        this.lvwItem.Items.Add(dt3.Rows[i]["item_Title"].ToString());
                    }
                    // CountAwards runs once, after every row is listed and item_PlaceNum holds the
                    // programme total.
                    CountAwards();
                }
            }
            catch { }
        }
        #endregion
    }
}
