/*
 * Manages participant records in att_user, and the att_class groups they belong to, for the
 * user-management form's edit boxes and its two bulk imports. The text import splits each pasted
 * line on a one-character separator and picks fields by the column-index fields. It turns a group
 * title into a channel-2 class_ID, creating the group when no title matches, then inserts a row.
 * The picture import turns each .jpg in a chosen folder into a row and copies the image to
 * MyFiles/Picture/Head under the participant number, the path DG_Click loads from. Every query is
 * a string built in the shared sbSQL field and run through MyHelper, so each method rebuilds sbSQL
 * before use.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Threading;

using syrivan.MyControl;
using syrivan.Code;

namespace syrivan
{
    public partial class frmUserManage : Form
    {

        /// <summary>
        /// Inserts one participant and returns j plus one when the insert affects a row, otherwise
        /// j unchanged, so a caller can carry a running success count through repeated calls.
        /// Nothing is written when user_No is empty or chksameUser returns true for it. class_Title
        /// names a group, not an ID: an empty title means group 1, a matching channel-2 title
        /// reuses that group's ID, and an unknown title creates the group first.
        /// </summary>
        private int insertUser(int j,string user_No, string user_Name,string user_Dept, string user_Post, string user_Company,
           string user_Mobile, string user_Phone, string user_Email, string user_IDCard,string class_Title)
        {

            if (user_No.Length > 0 && chksameUser(user_No) == false)
            {
                // Group 1 stays in place when no title is given or when the insert of a new group
                // affects no row.
                string class_ID = "1";
                if (class_Title != "")
                {
                    // The lookup matches the title only within channel 2, so the same title in
                    // another channel is not reused.
                    sbSQL =new StringBuilder( "Select class_ID from att_class where channel_ID=2 and class_Title='" + class_Title + "'");
                    DataTable dtu = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dtu.Rows.Count > 0)
                    {
                        class_ID = dtu.Rows[0]["class_ID"].ToString();
                    }
                    else
                    {
                        string channel_ID = "2";
                        string class_No = "";
                        string class_Content = "";
                        // The creation time is stored as text in the current culture's date
                        // format, quoted into the SQL literal.
                        string class_AddTime = System.DateTime.Now.ToString();
                        int class_ParentID = 0;
                        int class_Level = 1;
                        int class_OrderID = 1;
                        int class_IsUse = 1;
                        int class_IsSys = 0;
                        string class_ParentPath = "";
                        // A new group is added at the top level (level 1, parent 0), enabled and
                        // non-system, with empty number and content; its order and parent path are
                        // set by the update that follows the insert.
                        sbSQL = new StringBuilder("insert into att_class(channel_ID ,class_IsSys ,class_No ,class_Title ,class_Content ,class_AddTime ,class_ParentID ,class_Level ,class_ParentPath ,class_OrderID ,class_IsUse ");
                        sbSQL.Append(") values(");
                        sbSQL.Append(channel_ID + "");
                        sbSQL.Append("," + class_IsSys + "");
                        sbSQL.Append(",'" + class_No + "'");
                        sbSQL.Append(",'" + class_Title + "'");
                        sbSQL.Append(",'" + class_Content + "'");
                        sbSQL.Append(",'" + class_AddTime + "'");
                        sbSQL.Append("," + class_ParentID + "");
                        sbSQL.Append("," + class_Level + "");
                        sbSQL.Append(",'" + class_ParentPath + "'");
                        sbSQL.Append("," + class_OrderID + "");
                        sbSQL.Append("," + class_IsUse + ")");
                        string id_ID = "0";
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {

                            // The new group's ID is read back as the largest class_ID in channel 2
                            // after the insert; if no row comes back, id_ID stays "0".
                            DataTable dtr = MyHelper.ExecuteDataTable("select max(class_ID) as class_ID from att_class where channel_ID=" + channel_ID);
                            if (dtr.Rows.Count > 0)
                            {
                                id_ID = dtr.Rows[0]["class_ID"].ToString();
                            }
                            class_ID = id_ID;

                            // Places the group after the existing top-level channel-2 groups with
                            // lower IDs: if their highest class_OrderID is 5, the new one gets 6.
                            // When there are none, MAX yields NULL, which reads as an empty
                            // string, and the order stays 1.
                            dtr = MyHelper.ExecuteDataTable("select max(class_OrderID) as class_OrderID from att_class where channel_ID="
                                + channel_ID + "  and class_ID<" + id_ID + " and class_Level=1");
                            if (dtr.Rows.Count > 0)
                            {
                                if (dtr.Rows[0]["class_OrderID"].ToString() != "")
                                {
                                    class_OrderID = int.Parse(dtr.Rows[0]["class_OrderID"].ToString()) + 1;
                                }
                            }
                            if (class_ParentID > 0)
                            {
                                if (class_ParentPath == "")
                                    class_ParentPath = class_ParentID.ToString();
                                else
                                    class_ParentPath = class_ParentPath + "," + class_ParentID.ToString();

                            }

                            // The update stores the group's own ID as its parent path, together
                            // with the computed order and level 1.
                            MyHelper.ExecuteNonQuery("update att_class set class_ParentPath='" + id_ID + "',class_OrderID=" + class_OrderID
                                 + ",class_Level=" + class_Level + " where class_ID=" + id_ID + "");
                        }
                    }
                }
                // In this statement class_ID is the last value and is written unquoted as a
                // number; every other field is a quoted string in the listed column order.
                sbSQL = new StringBuilder("insert into att_user(user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard,class_ID) values('");
                sbSQL.Append(user_No + "','" + user_Name + "','");
                sbSQL.Append( user_Dept + "','" + user_Post + "','" + user_Company  + "','");
                sbSQL.Append(user_Mobile + "','" + user_Phone + "','");
                sbSQL.Append(user_Email + "','" + user_IDCard + "'," + class_ID + ")");
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    j++;
                }
            }
            return j;
        }

        /// <summary>
        /// Imports participants from txtUserInfo, one line per participant. It reads the separator
        /// and the current highest user_ID, then walks the lines. Header and blank lines are
        /// skipped. A line whose field count doesn't fit the layout, or whose number already
        /// exists, is reported in the status bar and skipped. Every other line is inserted, with
        /// its group resolved the same way as in insertUser. Message boxes and status text go
        /// through Invoke. An exception anywhere in the loop ends the import with an error box.
        /// </summary>
        private void TxtExportIn()
        {
            char fgf ;

            try
            {
                // char.Parse accepts exactly one character, so "," works, while an empty box or
                // ",;" throws and stops the import with a message before any line is read.
                fgf = char.Parse(txtUserInfoSplit.Text.ToString());
            }
            catch
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    MessageBox.Show(" 导入失败，分隔符请设置单个符号不能为空！");
                    txtUserInfoSplit.Focus();
                }));
                return;
            }
            // The highest existing user_ID seeds generated numbers; with an empty table it stays
            // 0.
            sbSQL = new StringBuilder("select top 1 user_ID from att_user order by user_ID desc");
            DataTable dtm = MyHelper.ExecuteDataTable(sbSQL.ToString());
            int maxuserid = 0;
            if (dtm.Rows.Count > 0)
            {
                maxuserid = int.Parse(dtm.Rows[0][0].ToString());
            }
            try
            {
              
                // j counts the lines read, blank ones included, and drives both the header check
                // and the status text; rej counts successful inserts only.
                int j = 0;
                int rej = 0;
                string reloadviewstr = "";
                // ReadLine strips the line ending, so text separated by "\r\n" and by "\n" splits
                // into the same lines.
                StringReader reader = new StringReader(txtUserInfo.Text.ToString());

                while ((reloadviewstr = reader.ReadLine()) != null)
                {
                    if (!reloadviewstr.Equals(""))
                    {
                        // With the header option ticked, only the line read while j is 0 is
                        // skipped as a title row.
                        if ((chbFirstTitle.Checked && j > 0) || !chbFirstTitle.Checked)
                        {
                            // ss is used only for its count; each field below splits the line
                            // again.
                            string[] ss = reloadviewstr.ToString().Split(fgf);
                            int sscount = ss.Length;

                            // A line must have exactly UIColunmIndex + 1 fields: with "," as
                            // separator and UIColunmIndex at 4, "a,b,c,d,e" passes and "a,b,c,d"
                            // is skipped. The continue jumps past the j++ at the end of the loop,
                            // so the next line reports the same position.
                            if ((sscount-1) != UIColunmIndex)
                            {
                                this.Invoke(new MethodInvoker(delegate { toolStripStatusLabel1.Text = "系统正检测第" + (j + 1) + "条,因输入列数与您勾选的文本录入示例列数不一致，该条导入失败，的其中导入成功" + rej + "条,请耐心等待……"; }));
                                continue;
                            }

                            // class_ID first holds the group title read from the line; the lookup
                            // further down turns it into an ID.
                            string class_ID = "";
                            string user_No = "";
                            string user_Name = "";
                            string user_Dept = "";
                            string user_Post = "";
                            string user_Mobile = "";
                            string user_Phone = "";
                            string user_Email = "";
                            string user_IDCard = "";
                            string user_Company = "";

                            if (class_IDColunmIndex > -1)
                            {
                                // Each field is taken by its configured column index. Every tab
                                // and space is removed, so "Sales Dept" becomes "SalesDept", and
                                // the result goes through SafeSqlLiteral before it is placed in
                                // SQL. An index of -1 leaves the field empty.
                                class_ID = syrivan.Code.units.SafeSqlLiteral(reloadviewstr.ToString().Split(fgf)[class_IDColunmIndex].ToString().Replace("\t", "").Replace(" ", ""));
                            }

                            if (user_NoColunmIndex > -1)
                            {
                                user_No = syrivan.Code.units.SafeSqlLiteral(reloadviewstr.ToString().Split(fgf)[user_NoColunmIndex].ToString().Replace("\t", "").Replace(" ", ""));
                            }
                            else//没有工号时自动生成
                            {
                               
                                // Without a number column, numbers are generated from the highest
                                // user_ID: with 120 in the table and 3 rows already inserted, the
                                // next line gets "AUTO124". rej rises only on a successful insert.
                                user_No ="AUTO"+(maxuserid+rej+1).ToString();
                            }

                            if (user_NameColunmIndex > -1)
                            {
                                user_Name = syrivan.Code.units.SafeSqlLiteral(reloadviewstr.ToString().Split(fgf)[user_NameColunmIndex].ToString().Replace("\t", "").Replace(" ", ""));
                            }
                            if (user_DeptColunmIndex > -1)
                            {
                                user_Dept = syrivan.Code.units.SafeSqlLiteral(reloadviewstr.ToString().Split(fgf)[user_DeptColunmIndex].ToString().Replace("\t", "").Replace(" ", ""));
                            }
                            if (user_PostColunmIndex > -1)
                            {
                                user_Post = syrivan.Code.units.SafeSqlLiteral(reloadviewstr.ToString().Split(fgf)[user_PostColunmIndex].ToString().Replace("\t", "").Replace(" ", ""));
                            }
                            if (user_CompanyColunmIndex > -1)
                            {
                                user_Company = syrivan.Code.units.SafeSqlLiteral(reloadviewstr.ToString().Split(fgf)[user_CompanyColunmIndex].ToString().Replace("\t", "").Replace(" ", ""));
                            }

                            if (user_MobileColunmIndex > -1)
                            {
                                user_Mobile = syrivan.Code.units.SafeSqlLiteral(reloadviewstr.ToString().Split(fgf)[user_MobileColunmIndex].ToString().Replace("\t", "").Replace(" ", ""));
                            }
                            if (user_PhoneColunmIndex > -1)
                            {
                                user_Phone = syrivan.Code.units.SafeSqlLiteral(reloadviewstr.ToString().Split(fgf)[user_PhoneColunmIndex].ToString().Replace("\t", "").Replace(" ", ""));
                            }
                            if (user_EmailColunmIndex > -1)
                            {
                                user_Email = syrivan.Code.units.SafeSqlLiteral(reloadviewstr.ToString().Split(fgf)[user_EmailColunmIndex].ToString().Replace("\t", "").Replace(" ", ""));
                            }
                            if (user_IDCardColunmIndex > -1)
                            {
                                user_IDCard = syrivan.Code.units.SafeSqlLiteral(reloadviewstr.ToString().Split(fgf)[user_IDCardColunmIndex].ToString().Replace("\t", "").Replace(" ", ""));
                            }

                            // When chksameUser returns true for the number, the line is skipped
                            // with a status message; as with the column-count case, j is not
                            // advanced.
                            if (chksameUser(user_No) == true)
                            {
                                this.Invoke(new MethodInvoker(delegate { toolStripStatusLabel1.Text = "系统正检测第" + (j + 1) + "条,因输入编号列与系统已存在编号列相同，该条导入失败，的其中导入成功" + rej + "条,请耐心等待……"; }));
                                continue;
                            }

                            // Only a non-empty number leads to an insert; a line with an empty
                            // number still updates the status text and advances j.
                            if (user_No.Length > 0)
                            {
                                // Resolves the group as insertUser does: an empty title gives
                                // group 1, a matching channel-2 title reuses its ID, and any other
                                // title creates a new top-level group.
                                string class_Title = class_ID;
                                class_ID = "1";
                                if (class_Title != "")
                                {
                                    sbSQL = new StringBuilder("Select class_ID from att_class where channel_ID=2 and class_Title='" + class_Title + "'");
                                    DataTable dtu = MyHelper.ExecuteDataTable(sbSQL.ToString());
                                    if (dtu.Rows.Count > 0)
                                    {
                                        class_ID = dtu.Rows[0]["class_ID"].ToString();
                                    }
                                    else
                                    {
                                        // Group creation, the read-back of its ID and its ordering
                                        // use the same steps and values as in insertUser.
                                        string channel_ID = "2";
                                        string class_No = "";
                                        string class_Content = "";
                                        string class_AddTime = System.DateTime.Now.ToString();
                                        int class_ParentID = 0;
                                        int class_Level = 1;
                                        int class_OrderID = 1;
                                        int class_IsUse = 1;
                                        int class_IsSys = 0;
                                        string class_ParentPath = "";
                                        sbSQL = new StringBuilder("insert into att_class(channel_ID ,class_IsSys ,class_No ,class_Title ,class_Content ,class_AddTime ,class_ParentID ,class_Level ,class_ParentPath ,class_OrderID ,class_IsUse ");
                                        sbSQL.Append(") values(");
                                        sbSQL.Append(channel_ID + "");
                                        sbSQL.Append("," + class_IsSys + "");
                                        sbSQL.Append(",'" + class_No + "'");
                                        sbSQL.Append(",'" + class_Title + "'");
                                        sbSQL.Append(",'" + class_Content + "'");
                                        sbSQL.Append(",'" + class_AddTime + "'");
                                        sbSQL.Append("," + class_ParentID + "");
                                        sbSQL.Append("," + class_Level + "");
                                        sbSQL.Append(",'" + class_ParentPath + "'");
                                        sbSQL.Append("," + class_OrderID + "");
                                        sbSQL.Append("," + class_IsUse + ")");
                                        string id_ID = "0";
                                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                                        {

                                            DataTable dtr = MyHelper.ExecuteDataTable("select max(class_ID) as class_ID from att_class where channel_ID=" + channel_ID);
                                            if (dtr.Rows.Count > 0)
                                            {
                                                id_ID = dtr.Rows[0]["class_ID"].ToString();
                                            }
                                            class_ID = id_ID;

                                            dtr = MyHelper.ExecuteDataTable("select max(class_OrderID) as class_OrderID from att_class where channel_ID=" 
                                                + channel_ID + "  and class_ID<" + id_ID + " and class_Level=1");
                                            if (dtr.Rows.Count > 0)
                                            {
                                                if (dtr.Rows[0]["class_OrderID"].ToString() != "")
                                                {
                                                    class_OrderID = int.Parse(dtr.Rows[0]["class_OrderID"].ToString()) + 1;
                                                }
                                            }
                                            if (class_ParentID > 0)
                                            {
                                                if (class_ParentPath == "")
                                                    class_ParentPath = class_ParentID.ToString();
                                                else
                                                    class_ParentPath = class_ParentPath + "," + class_ParentID.ToString();

                                            }

                                            MyHelper.ExecuteNonQuery("update att_class set class_ParentPath='" + id_ID + "',class_OrderID=" + class_OrderID
                                                 + ",class_Level=" + class_Level + " where class_ID=" + id_ID + "");
                                        }
                                    }
                                }
                                
                                // Here class_ID is the first value and is unquoted, matching the
                                // order of the column list.
                                sbSQL = new StringBuilder("insert into att_user(class_ID,user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard) values(");
                                sbSQL.Append(class_ID + ",'" + user_No + "','" + user_Name + "','");
                                sbSQL.Append( user_Dept + "','" + user_Post + "','" + user_Company + "','");
                                sbSQL.Append(user_Mobile + "','" + user_Phone + "','");
                                sbSQL.Append(user_Email + "','" + user_IDCard + "')");
                                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                                {
                                    rej++;
                                }
                            }
                            // After each processed line, the status bar shows position j + 1 and
                            // the running success count.
                            this.Invoke(new MethodInvoker(delegate { toolStripStatusLabel1.Text = "系统正检测第" + (j + 1) + "条,其中导入成功" + rej + "条,请耐心等待……"; }));
                        }
                        
                    }
                    j++;
                }

                // On the UI thread the completion step reports the total, clears the status bar
                // and progress bar, closes the reader, reloads pager1 from page 1 and switches to
                // the first tab.
                this.Invoke(new MethodInvoker(delegate
                {
                    MessageBox.Show("导入资料成功，共导入" + rej.ToString() + "条记录！");
                    toolStripStatusLabel1.Text = "";
                    toolStripProgressBar1.Value = 0;
                    reader.Close();
                    this.pager1.PageCurrent = 1;
                    this.pager1.Bind();
                    this.tabControl1.SelectedIndex = 0;
                }));
               
                
            }
            catch
            {
                // Any exception in the loop, such as a column index past the end of a line or a
                // failed query, ends here with the status bar and progress bar reset.
                this.Invoke(new MethodInvoker(delegate
                {
                    MessageBox.Show("导入资料失败，请检查使用者资料中的格式是否正确！");
                    toolStripStatusLabel1.Text = "";
                    toolStripProgressBar1.Value = 0;
                }));
            }
        }

        /// <summary>
        /// Opens the sample spreadsheet through the shell by a relative name, so it is looked up
        /// from the process's current directory; any failure, a missing file included, shows a
        /// notice instead.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("参选人员名单导入格式.xls");
            }
            catch
            {
                MessageBox.Show("示例\"参选人员名单导入格式.xls\"未找到，注册用户可联系作者索取！");
            }
        }

        /// <summary>
        /// Does the same as the spreadsheet link, for the plain-text sample.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("参选人员名单导入格式.txt");
            }
            catch
            {
                MessageBox.Show("示例\"参选人员名单导入格式.txt\"未找到，注册用户可联系作者索取！");
            }

        }

        /// <summary>
        /// The folder chosen here is the source for the picture import.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (fbdHeadPicPath.ShowDialog() == DialogResult.OK)
            {
                tbxHeadPicPath.Text = fbdHeadPicPath.SelectedPath.ToString();
            }
        }

        /// <summary>
        /// Starts the picture import on a background thread, but only once a group has been chosen;
        /// the group's ID is kept in txtclass_IDlist.Tag.
        /// </summary>
        private void btnImportPic_Click(object sender, EventArgs e)
        {
            string class_ID = txtclass_IDlist.Tag.ToString();
            if (class_ID.Length == 0)
            {
                MessageBox.Show("用户分组不能为空，请选择,再继续导入！");
            }
            else
            {
                // Switching off the cross-thread check lets the worker read controls such as
                // tbxHeadPicPath directly; dialogs and most progress updates still go through
                // Invoke.
                Control.CheckForIllegalCrossThreadCalls = false;
                toolStripStatusLabel1.Text = "系统正在导入,请耐心等待……";
                Thread td = new Thread(new ThreadStart(ExportInByHeadPicPath));
                td.Start();
            }
        }

        /// <summary>
        /// Creates one participant for each .jpg in the folder from tbxHeadPicPath and copies each
        /// picture into MyFiles/Picture/Head as &lt;number&gt;.jpg, all in the group held in
        /// txtclass_IDlist.Tag. Choosing No at the overwrite prompt skips the loop, but the
        /// completion box still appears with a count of 0.
        /// </summary>
        private void ExportInByHeadPicPath()
        {

            try
            {

                string class_ID = txtclass_IDlist.Tag.ToString();
                this.Invoke(new MethodInvoker(delegate { toolStripProgressBar1.Value = 0; }));
                // Directory.GetFiles returns full paths of the folder's top-level files only; an
                // empty or invalid path throws and ends in the failure message.
                string[] picfilesource = Directory.GetFiles(tbxHeadPicPath.Text);
                int rej = 0;

                // The prompt runs on the UI thread through Invoke with a Func, so its DialogResult
                // comes back to the worker; the default button is No.
                DialogResult TIPS = (DialogResult)this.Invoke(new Func<DialogResult>(() => MessageBox.Show("安装目录中的MyFiles\\Picture\\Head\\资料夹中如果存在同名档，请确认覆盖吗", "您确定覆盖吗?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)));
                if (TIPS == DialogResult.Yes)
                {
                    int j = 0;
                    foreach (string sourcef in picfilesource)
                    {                    
                        FileInfo f = new FileInfo(sourcef);
                        // The extension is lower-cased first, so "A.JPG" counts too; other files
                        // are passed over but still advance j and the progress bar.
                        if (f.Extension.ToLower() == ".jpg")
                        {
                            // Number and name both start as the file name cut at its last dot:
                            // "0012.photo.jpg" gives "0012.photo".
                            string user_No = f.Name.ToString().Substring(0, f.Name.LastIndexOf("."));
                            string user_Name = f.Name.ToString().Substring(0, f.Name.LastIndexOf("."));
                            if (rbtPicTouser_Name.Checked)
                            {
                                // With the by-name option, the number is the file's position in
                                // the folder listing, counting non-jpg files as well, and the name
                                // stays the file name.
                                user_No = (j + 1).ToString();
                            }
                            int strlen = user_No.Length;
                            int resultint = 0;
                            try
                            {
                                // A non-numeric or empty length box counts as 0, which means no
                                // padding.
                                resultint = int.Parse(txtPicNumMaxLength.Text.ToString());
                            }
                            catch
                            {
                                resultint = 0;
                            }
                            if (resultint > strlen)
                            {
                                // Numbers shorter than the set length are left-padded with zeros:
                                // a length of 6 and "42" give "000042"; a number that is already
                                // that long or longer is left as it is.
                                user_No = "00000000000000000000000000000000000000000000000".Substring(0, resultint - strlen).ToString() + user_No;
                            }
                            if (rbtPicTouser_No.Checked)
                            {
                                // With the by-number option the name becomes the padded number as
                                // well.
                                user_Name = user_No;
                            }

                            // A row and a copied picture are produced only when chksameUser
                            // returns false; for an existing number neither the record nor its
                            // picture file changes.
                            if (chksameUser(user_No) == false)
                            {
                                sbSQL = new StringBuilder("insert into att_user(user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard,class_ID) values('");
                                // Every field except number, name and group is stored empty, and
                                // class_ID is quoted in this statement.
                                sbSQL.Append(syrivan.Code.units.SafeSqlLiteral(user_No) + "','" + syrivan.Code.units.SafeSqlLiteral(user_Name) + "','','','','','','','','" + syrivan.Code.units.SafeSqlLiteral(class_ID) + "')");
                                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                                {
                                    rej++;
                                }
                                //复制照片
                                string destpic = AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Picture/Head";

                                Files.CreateDir(destpic);
                                string picname = user_No + ".jpg";
                                destpic = destpic + "/" + picname;
                                // The copy is skipped when the source and destination path strings
                                // are equal.
                                if (sourcef != destpic)
                                {
                                    Files.CopyFile(sourcef, destpic);
                                }
                            }
                        }
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // Each file adds 100 / count by integer division: 3 files add 33 each
                            // and end at 99, and with more than 100 files the step is 0.
                            toolStripProgressBar1.Value += 100 / picfilesource.Length;
                            toolStripStatusLabel1.Text = "系统正检测第" + (j + 1) + "/" + picfilesource.Length + "条,其中导入成功" + rej + "条,请耐心等待……";
                        }));
                        j++;
                    }
                }
                this.Invoke(new MethodInvoker(delegate
                {
                    MessageBox.Show("导入资料成功，共导入" + rej.ToString() + "条记录！");
                    toolStripProgressBar1.Value = 0;
                    toolStripStatusLabel1.Text = "";
                    tabControl1.SelectedIndex = 0;
                    pager1.PageCurrent = 1;
                    pager1.Bind();
                }));
                
            }
            catch
            {
                // Any exception stops the loop; the bar and status are reset and rows already
                // inserted are not counted in a message.
                this.Invoke(new MethodInvoker(delegate
                {
                    MessageBox.Show("导入资料失败，请检查使用者资料中的格式是否正确！");
                    toolStripProgressBar1.Value = 0;
                    toolStripStatusLabel1.Text = "";
                }));
            }
        }
        /// <summary>
        /// Fills the edit boxes from the grid's current row and keeps the group ID in
        /// txtclass_ID.Tag for Add and Modify. It also shows the participant's picture in two
        /// boxes. It clears txtUserPicOrign and lblMessage so that a pending picture choice or an
        /// old message doesn't carry over to the new row. Errors such as a missing column or an
        /// empty cell are swallowed.
        /// </summary>
        private void DG_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvUser.Rows.Count >= 1)
                {
                    DataGridViewRow dr = dgvUser.CurrentRow;
                    txtUserPicOrign.Text = "";
                    lblMessage.Text = "";
                    txtclass_ID.Text = dr.Cells["分组"].Value.ToString();
                    txtclass_ID.Tag = dr.Cells["class_ID"].Value.ToString();
                    txtuser_No.Text = dr.Cells["编号"].Value.ToString();
                    txtuser_Name.Text = dr.Cells["姓名"].Value.ToString();
                    txtuser_Dept.Text = dr.Cells["部门"].Value.ToString();
                    txtuser_Post.Text = dr.Cells["岗位"].Value.ToString();
                    txtuser_Company.Text = dr.Cells["单位"].Value.ToString();
                    txtuser_Mobile.Text = dr.Cells["手机"].Value.ToString();
                    txtuser_Phone.Text = dr.Cells["电话"].Value.ToString();
                    txtuser_Email.Text = dr.Cells["邮件"].Value.ToString();
                    txtuser_IDCard.Text = dr.Cells["身份证"].Value.ToString();
                    try
                    {
                        // The old images are disposed first, because Image.FromFile keeps its file
                        // open until the image is disposed.
                        if (pbxFaceShow.Image != null)
                        {
                            pbxFaceShow.Image.Dispose(); pbxFaceShow.Image = null;
                        }
                        if (pbxFaceShowBig.Image != null)
                        {
                            pbxFaceShowBig.Image.Dispose(); pbxFaceShowBig.Image = null;
                        }
                        try
                        {
                            // The picture is found by the row's number; if that file is missing or
                            // unreadable, the shared DefaultUnknow.jpg is shown. Each box gets its
                            // own Image object, so disposing one doesn't affect the other.
                            pbxFaceShow.Image = System.Drawing.Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/Head/" + dr.Cells["编号"].Value.ToString() + ".jpg");
                            pbxFaceShowBig.Image = System.Drawing.Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/Head/" + dr.Cells["编号"].Value.ToString() + ".jpg");
                        }
                        catch
                        {
                            pbxFaceShow.Image = System.Drawing.Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/DefaultUnknow.jpg");
                            pbxFaceShowBig.Image = System.Drawing.Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/DefaultUnknow.jpg");

                        }
                    }
                    catch
                    {
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears only the text fields; the group box, its Tag and the pictures stay as they are.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            txtuser_No.Text = "";
            txtuser_Name.Text = "";
            txtuser_Dept.Text = "";
            txtuser_Post.Text = "";
            txtuser_Company.Text = "";
            txtuser_IDCard.Text = "";
            txtuser_Mobile.Text = "";
            txtuser_Phone.Text = "";
            txtuser_Email.Text = "";
        }

        /// <summary>
        /// Adds a participant from the edit boxes. The group ID comes from txtclass_ID.Tag, or "1"
        /// when none was chosen. The number must be non-empty after trimming, and chksameUser must
        /// return false for it. Only a successful insert saves the picture chosen in
        /// txtUserPicOrign, clears that choice and rebinds the grid.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string class_ID = "1";
            if (txtclass_ID.Tag != null)
            {
                class_ID = txtclass_ID.Tag.ToString();
            }

            // Values are trimmed before SafeSqlLiteral, so leading and trailing spaces are not
            // stored.
            string user_No = syrivan.Code.units.SafeSqlLiteral(txtuser_No.Text.Trim());
            string user_Name = syrivan.Code.units.SafeSqlLiteral(txtuser_Name.Text.Trim());
            string user_Dept = syrivan.Code.units.SafeSqlLiteral(txtuser_Dept.Text.Trim());
            string user_Post = syrivan.Code.units.SafeSqlLiteral(txtuser_Post.Text.Trim());
            string user_Company = syrivan.Code.units.SafeSqlLiteral(txtuser_Company.Text.Trim());
            string user_Mobile = syrivan.Code.units.SafeSqlLiteral(txtuser_Mobile.Text.Trim());
            string user_Phone = syrivan.Code.units.SafeSqlLiteral(txtuser_Phone.Text.Trim());
            string user_Email = syrivan.Code.units.SafeSqlLiteral(txtuser_Email.Text.Trim());
            string user_IDCard = syrivan.Code.units.SafeSqlLiteral(txtuser_IDCard.Text.Trim());
            if (user_No.Length == 0)
            {
                MessageBox.Show("添加资料失败，编号不能为空，请重试！");
                txtuser_No.Focus();
                return;
            }
            else if (chksameUser(user_No) == true)
            {
                MessageBox.Show("添加资料失败，编号不能相同，请重试！");
                txtuser_No.Focus();
                return;
            }
            else
            {
                // class_ID is written unquoted here, so the Tag has to hold numeric text.
                sbSQL = new StringBuilder("insert into att_user(class_ID,user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard) values(");
                sbSQL.Append(class_ID + ",'" + user_No + "','" + user_Name + "','" + user_Dept + "','" + user_Post + "','" + user_Company + "','" + user_Mobile + "','" + user_Phone + "','" + user_Email + "','" + user_IDCard + "')");
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    lblMessage.Text = "添加成功！";
                    SaveUserPic(txtUserPicOrign.Text.ToString(), user_No);
                    txtUserPicOrign.Text = "";
                    Bind_DG();
                    txtuser_No.Focus();
                    txtuser_No.Select();
                }
                else
                {
                    lblMessage.Text = "添加失败，请重试！";
                }
            }
        }

        /// <summary>
        /// Writes the edit boxes over the grid's current row. The row is found by its number as
        /// shown in the grid, so an edited number replaces the old one in the table. With no
        /// current row, the resulting exception is caught and a message asks the user to select a
        /// record.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                string class_ID = "1";
                if (txtclass_ID.Tag != null)
                {
                    class_ID = txtclass_ID.Tag.ToString();
                }
                string user_No = syrivan.Code.units.SafeSqlLiteral(txtuser_No.Text.Trim());
                if (user_No.Length == 0)
                {
                    MessageBox.Show("添加资料失败，编号不能为空，请重试！");
                    return;
                }
                // A changed number must not be one that another participant already has.
                if (txtuser_No.Text.Trim() != dgvUser.CurrentRow.Cells["编号"].Value.ToString() && chksameUser(txtuser_No.Text.Trim()) == true)
                {
                    MessageBox.Show("修改资料失败，编号不能相同，请重试！");
                    return;
                }
                string user_Name = syrivan.Code.units.SafeSqlLiteral(txtuser_Name.Text.Trim());
                string user_Dept = syrivan.Code.units.SafeSqlLiteral(txtuser_Dept.Text.Trim());
                string user_Post = syrivan.Code.units.SafeSqlLiteral(txtuser_Post.Text.Trim());
                string user_Company = syrivan.Code.units.SafeSqlLiteral(txtuser_Company.Text.Trim());
                string user_Mobile = syrivan.Code.units.SafeSqlLiteral(txtuser_Mobile.Text.Trim());
                string user_Phone = syrivan.Code.units.SafeSqlLiteral(txtuser_Phone.Text.Trim());
                string user_Email = syrivan.Code.units.SafeSqlLiteral(txtuser_Email.Text.Trim());
                string user_IDCard = syrivan.Code.units.SafeSqlLiteral(txtuser_IDCard.Text.Trim());
                sbSQL = new StringBuilder("update att_user set class_ID=" + class_ID + ",user_No='" + user_No + "'");
                sbSQL.Append(",user_Name='" + user_Name + "'");
                sbSQL.Append(",user_Dept='" + user_Dept + "',user_Post='" + user_Post + "',user_Company='" + user_Company + "'");
                sbSQL.Append(",user_Mobile='" + user_Mobile + "',user_Phone='" + user_Phone + "'");
                sbSQL.Append(",user_Email='" + user_Email + "',user_IDCard='" + user_IDCard + "'");
                // The where clause uses the number from the grid cell, that is, the value before
                // editing, not the edit box.
                sbSQL.Append(" where user_No='" + syrivan.Code.units.SafeSqlLiteral(dgvUser.CurrentRow.Cells["编号"].Value.ToString()) + "'");
                if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                {
                    lblMessage.Text = "修改资料成功！";
                    // On success the visible cells are refreshed from the new values, so the grid
                    // matches without a reload; the group cell takes the display text of
                    // txtclass_ID.
                    dgvUser.CurrentRow.Cells["分组"].Value = txtclass_ID.Text.Trim();
                    dgvUser.CurrentRow.Cells["姓名"].Value = user_Name;
                    dgvUser.CurrentRow.Cells["部门"].Value = user_Dept;
                    dgvUser.CurrentRow.Cells["岗位"].Value = user_Post;
                    dgvUser.CurrentRow.Cells["单位"].Value = user_Company;
                    dgvUser.CurrentRow.Cells["手机"].Value = user_Mobile;
                    dgvUser.CurrentRow.Cells["电话"].Value = user_Phone;
                    dgvUser.CurrentRow.Cells["邮件"].Value = user_Email;
                    dgvUser.CurrentRow.Cells["身份证"].Value = user_IDCard;
                    // The picture is saved under the new number.
                    SaveUserPic(txtUserPicOrign.Text.ToString(), user_No);
                    txtUserPicOrign.Text = "";
                }
                else
                {
                    lblMessage.Text = "修改资料失败，请重试！";
                }
            }
            catch
            {
                MessageBox.Show("对不起，修改失败，请选择到记录后修改！");
            }
        }

        /// <summary>
        /// Deletes the grid's current row after a confirmation. The prompt shows the first cell's
        /// value, while the delete matches on the 编号 cell. With no current row, the cell access
        /// throws and the catch shows a message asking the user to select a record.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult TIPS = MessageBox.Show("您确定要删除 " + dgvUser.CurrentRow.Cells[0].Value.ToString() + " 吗?", "删除提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (TIPS == DialogResult.Yes)
                {
                    sbSQL = new StringBuilder("delete from att_user where user_No='");
                    sbSQL.Append(syrivan.Code.units.SafeSqlLiteral(dgvUser.CurrentRow.Cells["编号"].Value.ToString()) + "'");
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        MessageBox.Show("删除" + dgvUser.CurrentRow.Cells["编号"].Value.ToString() + "成功！");
                        // The row is removed from the grid directly, so the list updates without a
                        // rebind.
                        dgvUser.Rows.RemoveAt(dgvUser.CurrentRow.Index);
                    }
                    else
                    {
                        MessageBox.Show("删除" + dgvUser.CurrentRow.Cells["编号"].Value.ToString() + "失败！请重试！");
                    }
                }
            }
            catch
            {
                MessageBox.Show("对不起，删除失败，请选择到记录后删除！");
            }
        }

    }
}
