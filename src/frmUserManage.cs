/*
 * Lists stored participants one page at a time and imports participants from a spreadsheet the
 * user picks. The list comes from a paged query that joins att_user to att_class, and the edit and
 * delete buttons follow whether the current page has rows. Importing takes two steps: opening a
 * file fills the sheet drop-down, then the import button starts a worker thread. That thread reads
 * the chosen sheet either through DBHelper.LendInDT into a DataTable or through the WPS ET
 * automation objects, and hands each row to insertUser. Both readers find fields by the Chinese
 * header text, and the preview methods show at most 200 rows in dgvExcelUserInfo.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using syrivan.Code;
using Excel = Microsoft.Office.Interop.Excel;

namespace syrivan
{
    public partial class frmUserManage : Form
    {
        DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// Overwritten by each Microsoft Excel preview or import. The loops index it by header
        /// names such as 编号 and 姓名, so its column names must be the sheet's header texts.
        /// </summary>
        private DataTable dt_user;
        private System.Text.StringBuilder sbSQL = new System.Text.StringBuilder();
        //　业务数据用户自定义分隔符
        private string UserInfoSplit = "|";
        /// <summary>
        /// Copied into pager1 in the constructor and afterwards read back from pager1.PageSize by
        /// Bind_DG, so changing this field after construction does not change the page size.
        /// </summary>
        private int PageSize = 1000; //每页记录条数
        /// <summary>
        /// Static, so a tab chosen before an instance is opened, or by an earlier instance, is the
        /// tab bindData selects on the next load.
        /// </summary>
        public static int _userSelectTabIndex;  //记录使位置名单管理窗体定位用户选择哪个选项卡

        /// <summary>
        /// Designer controls: InitializeComponent creates and wires them, so they are null until
        /// the constructor has run it.
        /// </summary>
        private DataGridView dgvUser;
        private OpenFileDialog ofdExcel;
        private SplitContainer splitContainer1;
        private PictureBox pbxFaceShow;
        private Label label1;
        private TextBox txtuser_Email;
        private Label label2;
        private TextBox txtuser_IDCard;
        private Label label3;
        private TextBox txtuser_Company;
        private Label label6;
        private TextBox txtuser_Mobile;
        private Label label5;
        private TextBox txtuser_Phone;
        private Label label4;
        private Label label8;
        private Button btnDeleteAll;
        private Label label7;
        private Label lblMessage;
        private TextBox txtuser_Dept;
        private Button btnCancel;
        private TextBox txtuser_Name;
        private Button btnAdd;
        private TextBox txtuser_No;
        private Button btnModify;
        private Button btnDelete;
        private Button btnExport;
        private ErrorProvider errorProvider1;
        private FolderBrowserDialog fbdHeadPicPath;
        private Label label11;
        private TextBox txtclass_ID;
        private syrivan.MyControl.Pager pager1;
        private Button btnExportAll;
        private Label label74;
        private Label label80;
        private TextBox txtuser_Names;
        private TextBox txtuser_Nos;
        private TextBox txtuser_Emails;
        private TextBox txtuser_Phones;
        private Label label76;
        private Label label77;
        private Label label81;
        private Label label82;
        private TextBox txtuser_Mobiles;
        private TextBox txtuser_Depts;
        private TextBox txtuser_IDCards;
        private TextBox txtuser_Companys;
        private Label label78;
        private Label label83;
        private Button btnSearch;
        private Button btnSearchAll;
        private TabControl tabControl1;
        private TabPage tpUserList;
        private TabPage tpImportUser;
        private Button btnOpenFile;
        private Button btnLendIN;
        private LinkLabel linkLabel1;
        private ComboBox chbSheetName;
        private TextBox txtFile;
        private Button button2;
        private TextBox tbxHeadPicPath;
        private Label label10;
        private LinkLabel linkLabel2;
        private Label label12;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private Label label14;
        private TabPage tpBatchAddUser;
        private GroupBox groupBox1;
        private Label label23;
        private Label label24;
        private Label lblNumDemo;
        private Label label22;
        private CheckBox chkReNumUpdate;
        private Label label21;
        private TextBox txtNumMaxLength;
        private Label label20;
        private CheckBox chkUseZero;
        private TextBox txtNumEnd;
        private Label label19;
        private TextBox txtNumPre;
        private Label label18;
        private Button btnBatchAdd;
        private TextBox txtStepNum;
        private Label label17;
        private TextBox txtEndNum;
        private Label label16;
        private TextBox txtBeginNum;
        private Label label15;
        private StatusStrip statusStrip2;
        private ToolStripProgressBar toolStripProgressBar2;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private Button btnEndBatchAdd;
        private Button btnPauseBatchAdd;
        private Button btnGoBatchAdd;
        private CheckBox chkModeType;
        private Label label25;
        private Label label26;
        private TextBox txtPicNumMaxLength;
        private Label label27;
        private Label label28;
        private Button btnImportPic;
        private GroupBox groupBox2;
        private RadioButton rbtPicTouser_No;
        private RadioButton rbtPicTouser_Name;
        private GroupBox groupBox3;
        private Label label13;
        private Button btnSetUserClass;
        private Button btnSelectClass;
        private Label label29;
        private TextBox txtclass_IDs;
        private Label label30;
        private Label label31;
        private TextBox txtFileTXT;
        private Button btnOpenFileTXT;
        private TabControl tabControl2;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Button btnLendINTXT;
        private TextBox txtUserInfo;
        private Button btnUserInfoSelectAll;
        private Button btnUserInfoReset;
        private Label label32;
        private TextBox txtUserInfoSplit;
        private CheckBox chbuser_No;
        private CheckBox chbuser_Name;
        private CheckBox chbclass_ID;
        private CheckBox chbuser_Dept;
        private CheckBox chbuser_Mobile;
        private CheckBox chbuser_Phone;
        private CheckBox chbuser_Email;
        private CheckBox chbuser_IDCard;
        private CheckBox chbuser_Company;
        private Label label33;
        private TextBox txtUserInfoDemo;
        private Label label34;
        private Label label35;
        private CheckBox chbFirstTitle;
        private Label label36;
        private Button btnOpenHeadPic;
        private Label label37;
        private TextBox txtUserPicOrign;
        private Label label38;
        private RichTextBox richTextBox1;
        private RichTextBox richTextBox2;
        private Button btnUserInfoColumnSelectAll;
        private Button btnUserInfoColumnNotSelect;
        private DataGridView dgvExcelUserInfo;
        private Label label39;
        private Label label40;
        private TextBox txtuser_Post;
        private TextBox txtuser_Posts;
        private Label label41;
        private CheckBox chbuser_Post;
        private DataGridViewTextBoxColumn Eclass_Title;
        private DataGridViewTextBoxColumn Euser_No;
        private DataGridViewTextBoxColumn Euser_Name;
        private DataGridViewTextBoxColumn Euser_Dept;
        private DataGridViewTextBoxColumn Euser_Post;
        private DataGridViewTextBoxColumn EPhoto;
        private DataGridViewTextBoxColumn Euser_Mobile;
        private DataGridViewTextBoxColumn Euser_Email;
        private DataGridViewTextBoxColumn Euser_IDCard;
        private DataGridViewTextBoxColumn Euser_Company;
        private Label label42;
        private Button btnBatchclass_ID;
        private TextBox txtBatchclass_ID;
        private Button btnSelectClassPic;
        private TextBox txtclass_IDlist;
        private Label label43;
        private Label label44;
        private PictureBox pbxFaceShowZoom;
        private PictureBox pbxFaceShowBig;
        private RadioButton rbtWPSExcel;
        private RadioButton rbtExcel;
        private Label label45;
        private Button btnremoveNumReset;
        private Button btnremoveNumSelectAll;
        private TextBox txtremoveNum;
        private Label label9;
        private Label label46;
        private Button btnPhoto;

        private Thread fThreadBatchAdd = null;
        /// <summary>
        /// -1 marks that no column was found. The WPS readers declare locals with these same names,
        /// which hide these fields inside those methods.
        /// </summary>
        private int class_IDColunmIndex = -1;
        private int user_NoColunmIndex = -1;
        private int user_NameColunmIndex = -1;
        private int user_DeptColunmIndex = -1;
        private int user_PostColunmIndex = -1;
        private int user_MobileColunmIndex = -1;
        private int user_PhoneColunmIndex = -1;
        private int user_EmailColunmIndex = -1;
        private int user_IDCardColunmIndex = -1;
        private int user_CompanyColunmIndex = -1;
        private int UIColunmIndex = -1;
        private System.ComponentModel.IContainer components = null;

        public frmUserManage()
        {
            // Must run first, because pager1 only exists after InitializeComponent.
            InitializeComponent();
            // The pager gets its page size before any Bind call, so the first page fetched already
            // uses it.
            pager1.PageSize = PageSize;
        }
        /// <summary>
        /// 使位置名单管理窗体定位用户选择哪个选项卡
        /// </summary>
        public int userSelectTabIndex
        {
            // Reads and writes the static field, so every instance of the form sees the same
            // value.
            get { return frmUserManage._userSelectTabIndex; }
            set { frmUserManage._userSelectTabIndex = value; }
        }

        private void UserManage_Load(object sender, System.EventArgs e)
        {
            // Sizes the tab control from the form: 10 px narrower and 50 px shorter, so a 1024×768
            // form gives 1014×718.
            this.tabControl1.Width = this.Width - 10;
            this.tabControl1.Height = this.Height - 50;

            // Leaves about 260 px for the right-hand panel. With the 1014 px tab control from the
            // example above, the splitter sits at 754.
            splitContainer1.SplitterDistance = tabControl1.Width - 260;

            // Selects the remembered tab and loads the first page of participants.
            bindData();

            this.UserInfoDemoSet();
        }

        private void bindData()
        {
            // Applies the tab index kept in the static field, which may have been set from outside
            // before the form loaded.
            tabControl1.SelectedIndex = _userSelectTabIndex;

            //设置当前页起始值
            pager1.PageCurrent = 1;
            // Re-queries starting from page 1. Both import methods repeat these same two steps
            // after inserting, so the new rows appear.
            pager1.Bind();
        }

        private int Bind_DG()
        {
            // Describes one page of the join of att_user with att_class. Because the join is
            // inner, a user whose class_ID has no att_class row is not listed.
            syrivan.MyControl.PageData PD = new syrivan.MyControl.PageData();
            PD.TableName = "att_user u inner join att_class c on c.class_ID=u.class_ID";
            PD.PrimaryKey = "u.user_ID";
            // Pages are cut in descending user_No order, and u.user_ID serves as the key for the
            // paging.
            PD.OrderStr = "u.user_No desc";
            // Page number and size come from the pager, so navigation in pager1 decides which
            // slice is fetched.
            PD.PageIndex = pager1.PageCurrent;
            PD.PageSize = pager1.PageSize;
            PD.QueryCondition = QueryCondition();
            // AutoGenerateColumns turns the Chinese aliases into the grid's headers. class_ID
            // keeps its own name so it can be found and hidden below.
            PD.QueryFieldName = "c.class_ID,c.class_Title as 分组,u.user_No as 编号,u.user_Name as 姓名,u.user_Dept as 部门,u.user_Post as 岗位,u.user_Mobile as 手机,u.user_Phone as 电话,u.user_Email as 邮件,u.user_IDCard as 身份证,u.user_Company as 单位";
            // Only the first table of the returned DataSet is shown. The position goes back to the
            // first row before, so that no current cell is left beyond the rows of the new page.
            pager1.bindingSource.Position = 0;
            pager1.bindingSource.DataSource = PD.QueryDataTable().Tables[0];
            // The navigator and the grid share one BindingSource, so moving in the navigator moves
            // the grid's current row.
            pager1.bindingNavigator.BindingSource = pager1.bindingSource;
            dgvUser.AutoGenerateColumns = true;
            dgvUser.DataSource = pager1.bindingSource;
            // Must come after the DataSource assignment, because the generated class_ID column
            // only exists after binding. Before then the name lookup returns null and setting
            // Visible would throw.
            dgvUser.Columns["class_ID"].Visible = false;
            syrivan.Code.units.SetRowHeadersWidth(dgvUser);

            // Rows.Count covers only the rows on the current page. An empty page disables edit,
            // delete and delete-all; any rows re-enable all three.
            if (dgvUser.Rows.Count < 1)
            {
                btnModify.Enabled = false;
                btnDelete.Enabled = false;
                btnDeleteAll.Enabled = false;
            }
            else
            {
                btnModify.Enabled = true;
                btnDelete.Enabled = true;
                btnDeleteAll.Enabled = true;
            }
            // Returns the total number of matching rows across all pages as reported by PageData,
            // not the number of rows on this page.
            return PD.TotalCount;
        }

        private void btnOpenFile_Click(object sender, System.EventArgs e)
        {
            // The filter also allows .txt. GetExcelSheetNamesByPath loads sheet names only for
            // .xls, .xlsx and .csv; for other files it just shows the path.
            ofdExcel.Filter = "EXCEL或TXT文档（*.xls;*.xlsx;*.csv;*.txt;）|*.xls;*.xlsx;*.csv;*.txt;";
            if (ofdExcel.ShowDialog() == DialogResult.OK)
            {
                GetExcelSheetNamesByPath();
            }
        }

        private void GetExcelSheetNamesByPath()
        {
            string FilePath = "";
            // Despite its name, this variable holds the lower-cased extension, so .XLSX and .xlsx
            // both match.
            FilePath = System.IO.Path.GetExtension(ofdExcel.FileName).ToLower();
            // The path is shown even for a non-spreadsheet file, and btnLendIN_Click later reads
            // it back from txtFile rather than from the dialog.
            txtFile.Text = ofdExcel.FileName;
            if (FilePath == ".xls" || FilePath == ".xlsx" || FilePath == ".csv")
            {
                // 2 is passed when rbtWPSExcel is checked and 1 when rbtExcel is. With neither
                // checked, the default 1 stays.
                int ExcelType = 1;
                if (rbtExcel.Checked)
                {
                    ExcelType = 1;
                }
                else if (rbtWPSExcel.Checked)
                {
                    ExcelType = 2;
                }
                // This call sits outside the try below, so an exception from it leaves the
                // handler.
                string[] ExcelSheetNames = syrivan.Code.Files.GetExcelSheetNames(txtFile.Text.Trim(), ExcelType);

                try
                {
                    // An empty result leaves the previous sheet list in place. A null result
                    // throws on Length inside the try and is swallowed.
                    if (ExcelSheetNames.Length > 0)
                    {
                        // Clearing Text and Items before refilling leaves no sheet selected, so
                        // the user must pick one before btnLendIN_Click will import.
                        chbSheetName.Text = "";
                        chbSheetName.Items.Clear();
                        foreach (string sheetname in ExcelSheetNames)
                        {
                            chbSheetName.Items.Add(sheetname);
                        }
                    }
                }
                catch
                {
                }
            }
        }
        private void SleepT()
        {
            // 500 sleeps of 100 ms block the calling thread for about 50 seconds. On the UI thread
            // the form would not respond for that long.
            for (int i = 0; i < 500; i++)
            {
                System.Threading.Thread.Sleep(100);
            }
        }

        private void btnLendIN_Click(object sender, System.EventArgs e)
        {
            string FilePath = "";
            // Only spreadsheet extensions start an import; for any other extension the click does
            // nothing.
            FilePath = System.IO.Path.GetExtension(txtFile.Text).ToLower();
            if (FilePath == ".xls" || FilePath == ".xlsx" || FilePath == ".csv")
            {
                // Checks the combo's text, while the import itself uses SelectedItem or
                // SelectedIndex. Text typed without choosing a list item passes this check and
                // then fails in the worker, where the outer catch reports a failed import.
                if (chbSheetName.Text.ToString().Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show("请在左边的下拉清单中，选择参选人员所在Sheet表！");
                    toolStripStatusLabel1.Text = "";
                    return;
                }
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                toolStripStatusLabel1.Text = "系统正在导入,请耐心等待……";
                // The import runs on a new thread so the form keeps painting. IsBackground is left
                // false, so closing the form does not stop the thread, and the process stays alive
                // until the import ends.
                Thread thUserProExport = new Thread(new ThreadStart(ExcelExportIn));
                thUserProExport.Start();
            }
        }

        private void MicrosoftExcelPreview()
        {
            try
            {
                // Reads the whole sheet into dt_user, even though at most 200 rows are shown.
                dt_user = this.MyHelper.LendInDT(txtFile.Text.Trim(), chbSheetName.SelectedItem.ToString());
                int dt_userRowsCount = dt_user.Rows.Count;
                // The empty-sheet message comes before the grid is cleared, so a preview from an
                // earlier sheet stays visible.
                if (dt_userRowsCount == 0)
                {
                    System.Windows.Forms.MessageBox.Show("所选Sheet表无数据记录，请重新选择！");
                    toolStripStatusLabel1.Text = "";
                    return;
                }
                string user_No = "";
                string user_Name = "";
                string user_Dept = "";
                string user_Post = "";
                string user_Company = "";
                string user_Mobile = "";
                string user_Phone = "";
                string user_Email = "";
                string user_IDCard = "";
                string class_ID = "";

                // Clears first so rows from an earlier preview do not mix with this one.
                dgvExcelUserInfo.Rows.Clear();
                // Caps the preview: a sheet with 350 data rows shows 200, and one with 40 shows
                // all 40.
                int previewRowsCount = 200;
                if (dt_userRowsCount <= previewRowsCount)
                {
                    previewRowsCount = dt_userRowsCount;
                }
                for (int i = 0; i < previewRowsCount; i++)
                {
                    // Each field is read in its own try. A missing header makes the name lookup
                    // throw for every row, so that field stays empty in every preview row while
                    // the other fields still fill.
                    try
                    {
                        class_ID = units.SafeSqlLiteral(dt_user.Rows[i]["分组"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_No = units.SafeSqlLiteral(dt_user.Rows[i]["编号"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Name = units.SafeSqlLiteral(dt_user.Rows[i]["姓名"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Dept = units.SafeSqlLiteral(dt_user.Rows[i]["部门"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Post = units.SafeSqlLiteral(dt_user.Rows[i]["岗位"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Mobile = units.SafeSqlLiteral(dt_user.Rows[i]["手机"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Phone = units.SafeSqlLiteral(dt_user.Rows[i]["电话"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Email = units.SafeSqlLiteral(dt_user.Rows[i]["邮件"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_IDCard = units.SafeSqlLiteral(dt_user.Rows[i]["身份证"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Company = units.SafeSqlLiteral(dt_user.Rows[i]["单位"].ToString());
                    }
                    catch { }
                    // Rows.Add fills cells by position, so the order of this array decides which
                    // column each value lands in.
                    dgvExcelUserInfo.Rows.Add(new object[] { class_ID, user_No, user_Name, user_Dept, user_Post, user_Mobile, user_Phone, user_Email, user_IDCard, user_Company });
                }
                units.SetRowHeadersWidth(dgvExcelUserInfo);
            }
            catch
            {
            }
        }

        private void WPSExcelPreview()
        {
            ET.Application xlAppWPS = null;
            try
            {
                // Starts a WPS spreadsheet application through COM and opens the file in it, so
                // this preview does not go through DBHelper at all.
                xlAppWPS = new ET.ApplicationClass();
                ET.workbook xlWorkBookWPS = new ET.workbookClass();
                xlWorkBookWPS = (ET.workbook)xlAppWPS.Workbooks.Open(txtFile.Text.Trim());
                // COM worksheet collections start at 1, hence SelectedIndex + 1. This relies on
                // the drop-down listing sheets in workbook order.
                ET.Worksheet xlWorkSheetWPS = (ET.Worksheet)xlWorkBookWPS.Worksheets[chbSheetName.SelectedIndex + 1];
                // Indices into UsedRange are relative to its top-left cell, so its row 1 is
                // treated as the header row even when the sheet's data starts lower down.
                ET.Range xlRangeWPS = xlWorkSheetWPS.UsedRange;
                int xlRowsWPS = xlRangeWPS.Rows.Count;
                int xlColumnsWPS = xlRangeWPS.Columns.Count;
                string sCell = ((ET.Range)xlRangeWPS[1, 1]).Text;

                // The header row is not data: 51 used rows give 50 data rows.
                int dt_userRowsCount = xlRowsWPS - 1;
                // A count of 0 or less is treated as no data, and the earlier preview stays in the
                // grid.
                if (dt_userRowsCount <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("所选Sheet表无数据记录，请重新选择！");
                    toolStripStatusLabel1.Text = "";
                    return;
                }
                // Each index starts at a default 1-based column position. The header scan below
                // replaces it when it finds the matching header text; a header that is not found
                // keeps its default.
                int colClass_ID = 1;
                // These locals hide the same-named fields, so the scan below changes only the
                // locals.
                int user_NoColunmIndex = 2;
                int user_NameColunmIndex = 3;
                int user_DeptColunmIndex = 4;
                int user_PostColunmIndex = 5;
                int user_MobileColunmIndex = 6;
                int user_PhoneColunmIndex = 7;
                int user_EmailColunmIndex = 8;
                int user_IDCardColunmIndex = 9;
                int user_CompanyColunmIndex = 10;
                // j is 0-based while cells are 1-based, so 姓名 in column C (j = 2) sets the name
                // index to 3. If a header text appears twice, the rightmost column wins.
                for (int j = 0; j < xlColumnsWPS; j++)
                {
                    // Matching is exact on the cell's displayed text, so a header with extra
                    // spaces or other wording is not recognized.
                    switch (((ET.Range)xlRangeWPS[1, j + 1]).Text.ToString())
                    {
                        case "分组": colClass_ID = j + 1; break;
                        case "编号": user_NoColunmIndex = j + 1; break;
                        case "姓名": user_NameColunmIndex = j + 1; break;
                        case "部门": user_DeptColunmIndex = j + 1; break;
                        case "岗位": user_PostColunmIndex = j + 1; break;
                        case "手机": user_MobileColunmIndex = j + 1; break;
                        case "电话": user_PhoneColunmIndex = j + 1; break;
                        case "邮件": user_EmailColunmIndex = j + 1; break;
                        case "身份证": user_IDCardColunmIndex = j + 1; break;
                        case "单位": user_CompanyColunmIndex = j + 1; break;
                        default: break;
                    }
                }

                string user_No = "";
                string user_Name = "";
                string user_Dept = "";
                string user_Post = "";
                string user_Company = "";
                string user_Mobile = "";
                string user_Phone = "";
                string user_Email = "";
                string user_IDCard = "";
                string class_ID = "";

                dgvExcelUserInfo.Rows.Clear();
                int previewRowsCount = 200;
                if (dt_userRowsCount <= previewRowsCount)
                {
                    previewRowsCount = dt_userRowsCount;
                }
                // Data row i sits at sheet row i + 2, one past the header, so the first preview
                // row reads row 2.
                for (int i = 0; i < previewRowsCount; i++)
                {
                    // A cell that cannot be read skips only that field instead of ending the whole
                    // preview.
                    try
                    {
                        class_ID = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, colClass_ID]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_No = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_NoColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Name = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_NameColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Dept = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_DeptColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Post = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_PostColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Mobile = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_MobileColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Phone = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_PhoneColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Email = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_EmailColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_IDCard = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_IDCardColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Company = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_CompanyColunmIndex]).Text.ToString());
                    }
                    catch { }
                    // Same positional order as the Microsoft Excel preview, so both readers fill
                    // the grid identically.
                    dgvExcelUserInfo.Rows.Add(new object[] { class_ID, user_No, user_Name, user_Dept, user_Post, user_Mobile, user_Phone, user_Email, user_IDCard, user_Company });
                }
                units.SetRowHeadersWidth(dgvExcelUserInfo);
            }
            catch
            {
            }
            finally
            {
                // Closes the workbook and ends the WPS instance whether the read worked or not,
                // so no spreadsheet process is left running.
                if (xlAppWPS != null)
                {
                    xlAppWPS.Workbooks.Close(System.Reflection.Missing.Value);
                    xlAppWPS.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(xlAppWPS))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(xlAppWPS);
                }
            }
        }

        private void ExcelExportIn()
        {
            // Runs on the worker thread. The radio buttons are read at import time, so switching
            // them after opening the file changes which reader imports it; with neither checked,
            // nothing is imported.
            if (rbtExcel.Checked)
            {
                MicrosoftExcelExportIn();
            }
            else if (rbtWPSExcel.Checked)
            {
                WPSExcelExportIn();
            }
        }
        private void MicrosoftExcelExportIn()
        {
            try
            {
                // Same read as the preview: the whole sheet is loaded before any row is inserted.
                dt_user = this.MyHelper.LendInDT(txtFile.Text.Trim(), chbSheetName.SelectedItem.ToString());
                int insertUsers = 0;
                int dt_userRowsCount = dt_user.Rows.Count;
                // Zero rows stops the import before the progress bar or any insert is touched.
                if (dt_userRowsCount == 0)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        System.Windows.Forms.MessageBox.Show("所选工作表无数据记录，请重新选择！");
                        toolStripStatusLabel1.Text = "";
                    }));
                    return;
                }
                string user_No = "";
                string user_Name = "";
                string user_Dept = "";
                string user_Post = "";
                string user_Mobile = "";
                string user_Phone = "";
                string user_Email = "";
                string user_IDCard = "";
                string user_Company = "";
                string class_ID = "";

                // Reset before the loop so the bar from a previous run does not linger.
                this.Invoke(new MethodInvoker(delegate { toolStripProgressBar1.Value = 0; }));
                for (int i = 0; i < dt_userRowsCount; i++)
                {
                    try
                    {
                        // 分组 is optional here. Without that header, class_ID stays empty for every
                        // row.
                        class_ID = units.SafeSqlLiteral(dt_user.Rows[i]["分组"].ToString());
                    }
                    catch { }
                    // 编号 is the only required column. When its header is missing, the lookup
                    // throws on the very first row, before any insert, and the import ends without
                    // the success message or a list refresh.
                    try
                    {
                        user_No = units.SafeSqlLiteral(dt_user.Rows[i]["编号"].ToString());
                    }
                    catch { this.Invoke(new MethodInvoker(delegate { MessageBox.Show("未找到 编号 列，请检查Excel表内是否存在 编号 列，不存在则请添加！"); })); return; }
                    try
                    {
                        user_Name = units.SafeSqlLiteral(dt_user.Rows[i]["姓名"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Dept = units.SafeSqlLiteral(dt_user.Rows[i]["部门"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Post = units.SafeSqlLiteral(dt_user.Rows[i]["岗位"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Mobile = units.SafeSqlLiteral(dt_user.Rows[i]["手机"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Phone = units.SafeSqlLiteral(dt_user.Rows[i]["电话"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Email = units.SafeSqlLiteral(dt_user.Rows[i]["邮件"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_IDCard = units.SafeSqlLiteral(dt_user.Rows[i]["身份证"].ToString());
                    }
                    catch { }
                    try
                    {
                        user_Company = units.SafeSqlLiteral(dt_user.Rows[i]["单位"].ToString());
                    }
                    catch { }
                    // insertUser gets the running count, and its return value replaces it. That
                    // count is what the status text and the final message report as imported.
                    insertUsers = insertUser(insertUsers, user_No, user_Name, user_Dept, user_Post, user_Company, user_Mobile, user_Phone, user_Email, user_IDCard, class_ID);
                    // Shows the percentage done before this row, using integer division. With 250
                    // rows, i = 124 gives 124 * 100 / 250 = 49, and the last row gives 99. The bar
                    // is reset to 0 after the loop.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        toolStripProgressBar1.Value = i * 100 / dt_userRowsCount;
                        // Shows rows checked (i + 1) next to the running insert count. The gap between
                        // the two is the rows that insertUser did not count.
                        toolStripStatusLabel1.Text = "系统正检测第" + (i + 1) + "/" + dt_userRowsCount + "条,其中导入成功" + insertUsers + "条,请耐心等待……";
                    }));
                }
                this.Invoke(new MethodInvoker(delegate
                {
                    MessageBox.Show("导入资料成功，共导入" + insertUsers.ToString() + "条记录！");
                    toolStripStatusLabel1.Text = "";
                    toolStripProgressBar1.Value = 0;
                    // Switches to the list tab and rebinds from page 1 so the imported participants
                    // show.
                    this.tabControl1.SelectedIndex = 0;
                    this.pager1.PageCurrent = 1;
                    this.pager1.Bind();
                }));
            }
            catch
            {
                // Any failure not handled above ends here, including a null SelectedItem when no
                // list item was chosen or a file that LendInDT cannot read.
                this.Invoke(new MethodInvoker(delegate
                {
                    System.Windows.Forms.MessageBox.Show("导入资料失败，请检查参选用户资料中的格式是否正确！");
                    toolStripStatusLabel1.Text = "";
                    toolStripProgressBar1.Value = 0;
                }));
            }
        }

        private void WPSExcelExportIn()
        {
            ET.Application xlAppWPS = null;
            try
            {
                // Opens the file in a new WPS application instance, the same way as the WPS
                // preview.
                xlAppWPS = new ET.ApplicationClass();
                ET.workbook xlWorkBookWPS = new ET.workbookClass();
                xlWorkBookWPS = (ET.workbook)xlAppWPS.Workbooks.Open(txtFile.Text.Trim());
                ET.Worksheet xlWorkSheetWPS = (ET.Worksheet)xlWorkBookWPS.Worksheets[chbSheetName.SelectedIndex + 1];
                ET.Range xlRangeWPS = xlWorkSheetWPS.UsedRange;
                int xlRowsWPS = xlRangeWPS.Rows.Count;
                int xlColumnsWPS = xlRangeWPS.Columns.Count;
                string sCell = ((ET.Range)xlRangeWPS[1, 1]).Text;

                // The used row count includes the header row. A sheet with only a header gives 0
                // and is rejected, while a header plus one data row gives 1 and imports that row.
                int dt_userRowsCount = xlRowsWPS -1;
                int insertUsers = 0;
                if (dt_userRowsCount <= 0)
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        System.Windows.Forms.MessageBox.Show("所选工作表无数据记录，请重新选择！");
                        toolStripStatusLabel1.Text = "";
                    }));
                    return;
                }
                // Same header scan as the WPS preview: each default is replaced by the 1-based
                // position of an exactly matching header.
                int colClass_ID = 1;
                int user_NoColunmIndex = 2;
                int user_NameColunmIndex = 3;
                int user_DeptColunmIndex = 4;
                int user_PostColunmIndex = 5;
                int user_MobileColunmIndex = 6;
                int user_PhoneColunmIndex = 7;
                int user_EmailColunmIndex = 8;
                int user_IDCardColunmIndex = 9;
                int user_CompanyColunmIndex = 10;
                for (int j = 0; j < xlColumnsWPS; j++)
                {
                    switch (((ET.Range)xlRangeWPS[1, j + 1]).Text.ToString())
                    {
                        case "分组": colClass_ID = j + 1; break;
                        case "编号": user_NoColunmIndex = j + 1; break;
                        case "姓名": user_NameColunmIndex = j + 1; break;
                        case "部门": user_DeptColunmIndex = j + 1; break;
                        case "岗位": user_PostColunmIndex = j + 1; break;
                        case "手机": user_MobileColunmIndex = j + 1; break;
                        case "电话": user_PhoneColunmIndex = j + 1; break;
                        case "邮件": user_EmailColunmIndex = j + 1; break;
                        case "身份证": user_IDCardColunmIndex = j + 1; break;
                        case "单位": user_CompanyColunmIndex = j + 1; break;
                        default: break;
                    }
                }

                string user_No = "";
                string user_Name = "";
                string user_Dept = "";
                string user_Post = "";
                string user_Mobile = "";
                string user_Phone = "";
                string user_Email = "";
                string user_IDCard = "";
                string user_Company = "";
                string class_ID = "";

                this.Invoke(new MethodInvoker(delegate { toolStripProgressBar1.Value = 0; }));
                // Every data row under the header is processed, reading sheet row i + 2 for the
                // same reason as in the preview.
                for (int i = 0; i < dt_userRowsCount; i++)
                {
                    try
                    {
                        class_ID = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, colClass_ID]).Text.ToString());
                    }
                    catch { }
                    // Unlike the Excel path, a missing 编号 header does not stop the import. The
                    // index keeps its default of 2, so column B is read as 编号, whatever it holds.
                    try
                    {
                        user_No = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_NoColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Name = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_NameColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Dept = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_DeptColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Post = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_PostColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Mobile = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_MobileColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Phone = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_PhoneColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Email = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_EmailColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_IDCard = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_IDCardColunmIndex]).Text.ToString());
                    }
                    catch { }
                    try
                    {
                        user_Company = units.SafeSqlLiteral(((ET.Range)xlRangeWPS[i + 2, user_CompanyColunmIndex]).Text.ToString());
                    }
                    catch { }
                    // Uses the same running-count hand-off to insertUser as the Microsoft Excel
                    // import, so both paths report their totals the same way.
                    insertUsers = insertUser(insertUsers, user_No, user_Name, user_Dept, user_Post, user_Company, user_Mobile, user_Phone, user_Email, user_IDCard, class_ID);

                    // Same integer percentage as the Excel path; it tops out at 99 and is reset
                    // after the loop.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        toolStripProgressBar1.Value = i * 100 / dt_userRowsCount;
                        toolStripStatusLabel1.Text = "系统正检测第" + (i + 1) + "/" + dt_userRowsCount + "条,其中导入成功" + insertUsers + "条,请耐心等待……";
                    }));
                }
                this.Invoke(new MethodInvoker(delegate
                {
                    MessageBox.Show("导入资料成功，共导入" + insertUsers.ToString() + "条记录！");
                    toolStripStatusLabel1.Text = "";
                    toolStripProgressBar1.Value = 0;
                    // Returns to the list tab and reloads from the first page so the new rows are
                    // visible.
                    this.tabControl1.SelectedIndex = 0;
                    this.pager1.PageCurrent = 1;
                    this.pager1.Bind();
                }));
            }
            catch
            {
                // Any failure in opening WPS, reading the workbook or inserting lands here and
                // resets the status bar.
                this.Invoke(new MethodInvoker(delegate
                {
                    System.Windows.Forms.MessageBox.Show("导入资料失败，请检查参选用户资料中的格式是否正确！");
                    toolStripStatusLabel1.Text = "";
                    toolStripProgressBar1.Value = 0;
                }));
            }
            finally
            {
                // Closes the workbook and ends the WPS instance whether the read worked or not,
                // so no spreadsheet process is left running.
                if (xlAppWPS != null)
                {
                    xlAppWPS.Workbooks.Close(System.Reflection.Missing.Value);
                    xlAppWPS.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(xlAppWPS))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(xlAppWPS);
                }
            }
        }
    }
}
