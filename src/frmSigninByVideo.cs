/*
 * Photo sign-in with the camera chosen in frmSetVideo (parameters 401/402). The live picture
 * is shown in pbxVideo. A participant number and 签到 writes the sign-in time into att_signin for
 * the activity shown by the main window (else the default activity, else the first one, in the
 * main window's order) and saves the current picture as the participant's head photo, which
 * frmSigninList shows. A number missing from att_user is refused unless parameter 405 is "1",
 * which adds it to group 1 first.
 * With user_No set by the caller the form only takes a head photo: 拍照 saves
 * MyFiles/Picture/Head/<number>.jpg in the size of parameters 403/404 and closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using syrivan.Code;

namespace syrivan
{
    public partial class frmSigninByVideo : Form
    {
        /// <summary>
        /// Every query in the form shares this helper. Each use adds its parameters in the order of
        /// the ? marks, runs one statement and calls ParametersClear, so the next statement starts
        /// with no parameters.
        /// </summary>
        DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// 正在使用的摄像头
        /// </summary>
        VideoCaptureDevice videoDevice;
        /// <summary>
        /// 签到的活动ID
        /// </summary>
        int activity_ID = 0;
        /// <summary>
        /// Null selects sign-in mode. Any other value, even an empty string, switches Load to
        /// head-photo mode.
        /// </summary>
        private string _user_No = null;

        /// <summary>
        /// 拍摄头像的参选人员编号；设置后窗体只拍头像
        /// </summary>
        public string user_No
        {
            get { return _user_No; }
            set { _user_No = value; }
        }

        public frmSigninByVideo()
        {
            InitializeComponent();
        }

        private void frmSigninByVideo_Load(object sender, EventArgs e)
        {
            // GetActivity runs only in sign-in mode, so activity_ID stays 0 in head-photo mode.
            // btnSignin is hidden there, and Enter goes to btnPhoto_Click because btnPhoto is the
            // visible button.
            if (_user_No != null)
            {
                // Head photo mode: the number comes from the caller.
                this.Text = "拍照头像";
                txtuser_No.Text = _user_No;
                btnSignin.Visible = false;
                btnPhoto.Visible = true;
            }
            else
            {
                GetActivity();
            }
            // A failure to open the camera is only shown in lblMessage. The form stays open, and
            // SaveHeadPic refuses to save while pbxVideo has no picture.
            OpenVideo();
            txtuser_No.Focus();
        }

        /// <summary>
        /// 取签到活动：主界面当前活动，否则默认活动，否则第一个活动
        /// </summary>
        private void GetActivity()
        {
            try
            {
                // Several cases land in the catch and leave activity_ID at 0, which selects the
                // fallback query: no owner, an owner that is not frmLottery, or a text that is not
                // an integer.
                frmLottery theFrm = (frmLottery)this.Owner;
                activity_ID = int.Parse(theFrm.txtactivity_ID.Text);
            }
            catch
            {
                activity_ID = 0;
            }
            DataTable dt;
            if (activity_ID > 0)
            {
                MyHelper.ParameterAdd("activity_ID", activity_ID, DbType.Int32, 4);
                dt = MyHelper.ExecuteDataTable("select activity_ID,activity_Title,activity_SigninBackgroundImage from att_activity where activity_ID=?");
                MyHelper.ParametersClear();
            }
            else
            {
                // With no ID, this ordering puts a default activity first, then the highest
                // activity_OrderID, then the highest ID. Only row 0 is used.
                dt = MyHelper.ExecuteDataTable("select activity_ID,activity_Title,activity_SigninBackgroundImage from att_activity order by activity_IsDefault desc,activity_OrderID desc,activity_ID desc");
            }
            // This happens when the owner's ID matches no row or the table is empty. activity_ID
            // goes back to 0, so btnSignin_Click refuses to sign in.
            if (dt.Rows.Count == 0)
            {
                activity_ID = 0;
                lblMessage.Text = "没有活动，不能签到！";
                return;
            }
            // The ID is read back from the row, so in the fallback case activity_ID now holds the
            // chosen activity.
            activity_ID = int.Parse(dt.Rows[0]["activity_ID"].ToString());
            lblactivity_Title.Text = dt.Rows[0]["activity_Title"].ToString();
            string signinBackgroundImage = dt.Rows[0]["activity_SigninBackgroundImage"].ToString();
            if (signinBackgroundImage.Length > 0)
            {
                // A missing or unreadable picture file is ignored, and the form keeps its own
                // background.
                try
                {
                    // The activity settings keep the file name of a picture in MyFiles/Picture/BackGround.
                    this.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/BackGround/" + signinBackgroundImage);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                }
                catch
                {
                }
            }
        }

        #region 摄像头
        /// <summary>
        /// 打开设置的摄像头（参数401设备名称，402分辨率序号），未设置时用第一个
        /// </summary>
        private void OpenVideo()
        {
            try
            {
                FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                if (videoDevices.Count == 0)
                {
                    lblMessage.Text = "未找到摄像头设备！";
                    return;
                }
                string deviceName = units.GetParametersValue(401);
                // The search starts from the first device. Each device whose name equals parameter
                // 401 replaces it, so if several share that name the last one wins.
                string moniker = videoDevices[0].MonikerString;
                foreach (FilterInfo device in videoDevices)
                {
                    if (device.Name == deviceName)
                    {
                        moniker = device.MonikerString;
                    }
                }
                videoDevice = new VideoCaptureDevice(moniker);
                int resolutionIndex;
                // Parameter 402 is an index into the device's capability list. A non-number or an
                // out-of-range index leaves VideoResolution unset, for example 5 on a device with
                // 3 capabilities.
                if (int.TryParse(units.GetParametersValue(402), out resolutionIndex) && resolutionIndex >= 0 && resolutionIndex < videoDevice.VideoCapabilities.Length)
                {
                    videoDevice.VideoResolution = videoDevice.VideoCapabilities[resolutionIndex];
                }
                // The handler is attached before Start. CloseVideo detaches it again before
                // stopping.
                videoDevice.NewFrame += new NewFrameEventHandler(videoDevice_NewFrame);
                videoDevice.Start();
            }
            catch (Exception ex)
            {
                lblMessage.Text = "摄像头打开失败：" + ex.Message;
            }
        }

        /// <summary>
        /// 新画面：复制后交给界面线程显示
        /// </summary>
        private void videoDevice_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // The copy is made on the capture thread and belongs to this form from here on. It is
            // disposed when it is replaced or when it cannot be shown.
            Bitmap frame = (Bitmap)eventArgs.Frame.Clone();
            try
            {
                // BeginInvoke, so that stopping the camera on the UI thread cannot wait on this thread.
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    if (this.IsDisposed)
                    {
                        frame.Dispose();
                        return;
                    }
                    // The previous frame is disposed only after the new one is assigned, so
                    // pbxVideo never holds a disposed image.
                    Image old = pbxVideo.Image;
                    pbxVideo.Image = frame;
                    if (old != null)
                    {
                        old.Dispose();
                    }
                }));
            }
            catch
            {
                // The form is closing and has no handle any more.
                frame.Dispose();
            }
        }

        private void CloseVideo()
        {
            // The field is set to null at the end, so a second call finds it null and does
            // nothing. WaitForStop blocks the UI thread until capture has ended.
            if (videoDevice != null)
            {
                videoDevice.NewFrame -= new NewFrameEventHandler(videoDevice_NewFrame);
                if (videoDevice.IsRunning)
                {
                    videoDevice.SignalToStop();
                    videoDevice.WaitForStop();
                }
                videoDevice = null;
            }
        }

        /// <summary>
        /// Each way of closing reaches this handler, including btnClose, Escape through
        /// CancelButton and the OK close after a head photo, so each of them stops the camera.
        /// </summary>
        private void frmSigninByVideo_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseVideo();
        }

        /// <summary>
        /// 把当前画面按参数403/404的宽高保存为头像 MyFiles/Picture/Head/编号.jpg
        /// </summary>
        private bool SaveHeadPic(string no)
        {
            // pbxVideo.Image stays null until the first frame arrives, and it stays null if the
            // camera never opened.
            if (pbxVideo.Image == null)
            {
                lblMessage.Text = "摄像头没有画面，无法拍照！";
                return false;
            }
            // A missing, non-numeric or non-positive parameter falls back to 220 by 190, which is
            // the size of pbxPhoto.
            int picWidth, picHeight;
            if (!int.TryParse(units.GetParametersValue(403), out picWidth) || picWidth <= 0)
            {
                picWidth = 220;
            }
            if (!int.TryParse(units.GetParametersValue(404), out picHeight) || picHeight <= 0)
            {
                picHeight = 190;
            }
            try
            {
                string headPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MyFiles", "Picture", "Head");
                Directory.CreateDirectory(headPath);
                // This constructor scales to exactly the given size without keeping the aspect
                // ratio. For example, a 640 by 480 frame becomes 220 by 190.
                using (Bitmap photo = new Bitmap(pbxVideo.Image, picWidth, picHeight))
                {
                    photo.Save(Path.Combine(headPath, no + ".jpg"), ImageFormat.Jpeg);
                    if (pbxPhoto.Image != null)
                    {
                        pbxPhoto.Image.Dispose();
                    }
                    // pbxPhoto gets its own copy because photo is disposed at the end of the using
                    // block.
                    pbxPhoto.Image = new Bitmap(photo);
                }
                return true;
            }
            catch (Exception ex)
            {
                lblMessage.Text = "照片保存失败：" + ex.Message;
                return false;
            }
        }
        #endregion

        #region 签到
        /// <summary>
        /// 取参选人员姓名；编号不在全局参选人员内时，参数405为1则新增到分组1，否则返回null
        /// </summary>
        private string GetUser(string no)
        {
            // The name may legitimately be empty, so callers test the result for null rather than
            // for empty.
            MyHelper.ParameterAdd("user_No", no, DbType.String, 50);
            DataTable dt = MyHelper.ExecuteDataTable("select user_Name from att_user where user_No=?");
            MyHelper.ParametersClear();
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["user_Name"].ToString();
            }
            // Only the exact text 1 allows an unknown number to be added.
            if (units.GetParametersValue(405) != "1")
            {
                return null;
            }
            MyHelper.ParameterAdd("user_No", no, DbType.String, 50);
            // The new person gets an empty name, class_ID 1 and empty text in every other column.
            // Returning an empty string tells the caller the number now exists.
            MyHelper.ExecuteNonQuery("insert into att_user(user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard,class_ID) values(?,'','','','','','','','',1)");
            MyHelper.ParametersClear();
            return "";
        }

        /// <summary>
        /// 本活动中该编号未删除的签到记录，没有时为null
        /// </summary>
        private DataRow GetSignin(string no)
        {
            // The parameters are added in the order of the two ? marks: activity first, then
            // number.
            MyHelper.ParameterAdd("activity_ID", activity_ID, DbType.Int32, 4);
            MyHelper.ParameterAdd("user_No", no, DbType.String, 50);
            // Rows marked as deleted are ignored. If several live rows exist, the newest signin_ID
            // is taken.
            DataTable dt = MyHelper.ExecuteDataTable("select signin_ID,signin_OnTime from att_signin where activity_ID=? and user_No=? and signin_IsDeleted=0 order by signin_ID desc");
            MyHelper.ParametersClear();
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        private void btnSignin_Click(object sender, EventArgs e)
        {
            // Leading and trailing spaces are dropped before every check and before the number is
            // stored.
            string no = txtuser_No.Text.Trim();
            if (no == "")
            {
                lblMessage.Text = "请输入参选人员编号！";
                txtuser_No.Focus();
                return;
            }
            if (activity_ID == 0)
            {
                lblMessage.Text = "没有活动，不能签到！";
                return;
            }
            try
            {
                string user_Name = GetUser(no);
                if (user_Name == null)
                {
                    lblMessage.Text = "编号" + no + "不在全局参选人员内，不能签到！";
                    txtuser_No.SelectAll();
                    return;
                }
                // The time is kept as text in year-month-day, 24-hour form, and the duplicate
                // message shows it in the same form.
                string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                DataRow dr = GetSignin(no);
                // A row with an empty signin_OnTime exists but has no sign-in yet. Only a filled
                // time blocks a second sign-in.
                if (dr != null && dr["signin_OnTime"].ToString() != "")
                {
                    lblMessage.Text = no + " " + user_Name + " 已于" + dr["signin_OnTime"].ToString() + "签到，无需重复签到！";
                    txtuser_No.SelectAll();
                    return;
                }
                int rows;
                if (dr != null)
                {
                    // A record whose sign-in was given up gets the new time.
                    MyHelper.ParameterAdd("signin_OnTime", now, DbType.String, 50);
                    MyHelper.ParameterAdd("signin_ID", int.Parse(dr["signin_ID"].ToString()), DbType.Int32, 4);
                    rows = MyHelper.ExecuteNonQuery("update att_signin set signin_OnTime=?,signin_OnRemark='' where signin_ID=?");
                }
                else
                {
                    // class_ID is the attendance category (出勤类别), which nothing defines: 0.
                    MyHelper.ParameterAdd("activity_ID", activity_ID, DbType.Int32, 4);
                    MyHelper.ParameterAdd("user_No", no, DbType.String, 50);
                    MyHelper.ParameterAdd("signin_OnTime", now, DbType.String, 50);
                    rows = MyHelper.ExecuteNonQuery("insert into att_signin(activity_ID,class_ID,user_No,signin_Entourage,signin_OnTime,signin_OnRemark,signin_OutTime,signin_OutRemark,signin_OutPic,signin_Remark,signin_IsDeleted) values(?,0,?,'',?,'','','','','',0)");
                }
                // One ParametersClear covers both branches. The catch also clears, so a failing
                // statement leaves no parameters behind for the next click.
                MyHelper.ParametersClear();
                if (rows > 0)
                {
                    // The photo is taken only after the record is written, from the frame shown at
                    // that moment.
                    SaveHeadPic(no);
                    lblMessage.Text = no + " " + user_Name + " 签到成功！" + now;
                    // The box is cleared so that it is ready for the next number.
                    txtuser_No.Text = "";
                }
                else
                {
                    lblMessage.Text = "签到失败，请重试！";
                }
            }
            catch (Exception ex)
            {
                MyHelper.ParametersClear();
                lblMessage.Text = "签到失败：" + ex.Message;
            }
            // Focus returns to the box after every outcome, so the next number can be scanned
            // straight away.
            txtuser_No.Focus();
        }
        #endregion

        /// <summary>
        /// DialogResult.OK is returned only when the file was written. On failure the form stays
        /// open and lblMessage shows the reason.
        /// </summary>
        private void btnPhoto_Click(object sender, EventArgs e)
        {
            string no = txtuser_No.Text.Trim();
            if (no == "")
            {
                lblMessage.Text = "请输入参选人员编号！";
                return;
            }
            if (SaveHeadPic(no))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void txtuser_No_KeyDown(object sender, KeyEventArgs e)
        {
            // A scanner ends the number with Enter.
            if (e.KeyCode == Keys.Enter)
            {
                // btnPhoto is visible only in head-photo mode, so its visibility decides which
                // handler Enter triggers.
                if (btnPhoto.Visible)
                {
                    btnPhoto_Click(sender, e);
                }
                else
                {
                    btnSignin_Click(sender, e);
                }
                // This stops the Enter key from being passed on to the text box.
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// The Designer also sets btnClose as CancelButton with DialogResult.Cancel, so Escape
        /// closes the form the same way.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
