/*
 * Sign-in and camera jobs: camera sign-in from the main menu and from the attendance
 * list, the photo settings, the attendance list's filters, totals, sign-in/out and undo,
 * deletes and exports, and the head photo from the participants window. Each
 * test makes its own activity, group and participants and removes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using syrivan;
using syrivan.Code;
using Xunit;
using Timer = System.Windows.Forms.Timer;
using static LuckDraw.Tests.Members;

namespace LuckDraw.Tests
{
    /// <summary>
    /// Tests that run the real sign-in, camera and participants windows by setting their private
    /// controls and calling their handlers, then check what the forms show and what is in
    /// att_signin, att_user and the head-photo folder.
    /// </summary>
    public class SigninTests
    {
        /// <summary>
        /// Head photos are read here as the participant number plus ".jpg", and Dispose deletes any
        /// file whose name starts with the tag.
        /// </summary>
        private static readonly string HeadDir = AppDomain.CurrentDomain.BaseDirectory + "/MyFiles/Picture/Head/";

        /// <summary>
        /// An activity, a group and participants tag+"1".. of that group.
        /// </summary>
        private sealed class Data : IDisposable
        {
            /// <summary>
            /// "SG" plus the first 8 hex digits of a new GUID gives every run its own prefix, so
            /// Dispose and Rows find all of this object's rows with "= Tag" or "like 'Tag%'" and
            /// never touch other data.
            /// </summary>
            public readonly string Tag = "SG" + Guid.NewGuid().ToString("N").Substring(0, 8);
            /// <summary>
            /// Ids of the activity and group made by the constructor, read back by their unique
            /// titles.
            /// </summary>
            public int Activity, Group;

            /// <summary>
            /// isDefault and orderId go into the activity row unchanged; the tests pass 1 with a
            /// large negative or positive order to set where the activity stands among the others.
            /// </summary>
            public Data(int users, int isDefault = 0, int orderId = 0)
            {
                Db.Exec("insert into att_activity (activity_Title,activity_IsDefault,activity_OrderID) values ('" + Tag + "'," + isDefault + "," + orderId + ")");
                // The new id is found by selecting on the unique title rather than taken from the
                // insert.
                Activity = Db.Count("select activity_ID from att_activity where activity_Title='" + Tag + "'");
                Db.Exec("insert into att_class (channel_ID,class_IsSys,class_No,class_Title,class_Content,class_AddTime,class_ParentID,class_Level,class_ParentPath,class_OrderID,class_IsUse) values (2,0,'" + Tag + "','" + Tag + "','','',0,1,'',1,1)");
                Group = Db.Count("select class_ID from att_class where class_Title='" + Tag + "'");
                // Participants are numbered Tag+"1" to Tag+users and named 名1 and on, so users = 0
                // makes none; tests use Tag+"9" or Tag+"X" as numbers that are not participants.
                for (int i = 1; i <= users; i++)
                    Db.Exec("insert into att_user (class_ID,user_No,user_Name,user_Dept,user_Post,user_Company,user_Mobile,user_Phone,user_Email,user_IDCard) values (" + Group + ",'" + Tag + i + "','名" + i + "','','','','','','','')");
            }

            /// <summary>
            /// A sign-in record for participant i, as the camera form leaves it.
            /// </summary>
            public void Signin(int i, int activity = 0)
            {
                // The record gets class_ID 0, a fixed on-time and empty out-time and remarks;
                // tests compare the on-time with that exact string to tell untouched records from
                // changed ones. An activity of 0 means this object's own activity.
                Db.Exec("insert into att_signin (activity_ID,class_ID,user_No,signin_Entourage,signin_OnTime,signin_OnRemark,signin_OutTime,signin_OutRemark,signin_OutPic,signin_Remark,signin_IsDeleted) values (" + (activity == 0 ? Activity : activity) + ",0,'" + Tag + i + "','','2024-01-01 08:00:00','','','','','',0)");
            }

            public DataTable Rows()
            {
                // Sorted by user_No as text, so with up to nine participants Rows[0] is
                // participant 1 and Rows[1] participant 2; with ten, Tag+"10" would come before
                // Tag+"2".
                return Db.Table("select * from att_signin where user_No like '" + Tag + "%' order by user_No");
            }

            /// <summary>
            /// Sign-in records go first, then participants, group and activity, and last any head
            /// photos named with the tag. Directory.GetFiles throws if HeadDir does not exist.
            /// </summary>
            public void Dispose()
            {
                Db.Exec("delete from att_signin where user_No like '" + Tag + "%'");
                Db.Exec("delete from att_user where user_No like '" + Tag + "%'");
                Db.Exec("delete from att_class where class_Title='" + Tag + "'");
                Db.Exec("delete from att_activity where activity_Title='" + Tag + "'");
                foreach (string f in Directory.GetFiles(HeadDir, Tag + "*"))
                    File.Delete(f);
            }
        }

        /// <summary>
        /// Runs an action and handles the windows it opens as a user would: message boxes are
        /// answered (their texts kept), a form of type T gets act once its camera shows a
        /// picture, and a file dialog is given the path and saved. Mono does not run a timer's
        /// Tick again while one is running.
        /// </summary>
        private static List<string> Drive<T>(Action action, Action<T> act, DialogResult answer = DialogResult.OK, string savePath = null) where T : Form
        {
            // Texts of the message boxes answered, in the order the timer met them.
            List<string> texts = new List<string>();
            // Each form is answered or acted on once, even though the timer sees it again on every
            // tick until it closes.
            HashSet<Form> done = new HashSet<Form>();
            // A WinForms timer ticks on the UI thread through the message loop, so it keeps
            // polling every 100 ms while action sits in a ShowDialog or a message box.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Copied to a list because answering or acting closes forms, which would change
                // OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms that are created but not shown yet are left for a later tick.
                    if (done.Contains(f) || !f.Visible)
                        continue;
                    // A form with a private msgbox_text field counts as a message box: its text is
                    // kept and setting DialogResult to answer ends its modal loop.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        done.Add(f);
                        texts.Add((string)text.GetValue(f));
                        f.DialogResult = answer;
                    }
                    else if (f is T && act != null)
                    {
                        // Only forms with a pbxVideo field wait for a first camera frame. Without
                        // the field, video is null and act runs at once. A form still waiting is
                        // not added to done, so the next tick checks it again.
                        PictureBox video = f.GetType().GetField("pbxVideo", BindingFlags.NonPublic | BindingFlags.Instance) != null ? Get<PictureBox>(f, "pbxVideo") : null;
                        if (video != null && video.Image == null)
                            continue;
                        done.Add(f);
                        // After this tick, so that the timer also answers what the act opens.
                        f.BeginInvoke(new MethodInvoker(() => act((T)f)));
                    }
                    else if (savePath != null && f.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                    {
                        // The file-name box is the plain ComboBox whose text is not a "(*." filter
                        // entry. For a .txt path the filter box is set to index 2 before the
                        // accept button is clicked after this tick.
                        done.Add(f);
                        ComboBox name = All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("(*."));
                        name.Text = savePath;
                        if (savePath.EndsWith(".txt"))
                            All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text.Contains("(*.")).SelectedIndex = 2;
                        f.BeginInvoke(new MethodInvoker(((Button)f.AcceptButton).PerformClick));
                    }
                }
            };
            // Started before action, because action blocks on modal windows until the timer
            // handles them.
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopped and disposed even if action throws, so no timer keeps answering boxes in
                // a later test.
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Depth-first over every nested control, parents before children, so controls inside
        /// panels of the file dialog are found too.
        /// </summary>
        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                    yield return d;
            }
        }

        /// <summary>
        /// Types a number into the camera form and presses 签到; returns the form's message.
        /// </summary>
        private static string SignIn(frmSigninByVideo f, string no)
        {
            // The message is read right after the click, so two sign-ins in one act each get their
            // own result.
            Get<TextBox>(f, "txtuser_No").Text = no;
            Get<Button>(f, "btnSignin").PerformClick();
            return Get<Label>(f, "lblMessage").Text;
        }

        /// <summary>
        /// The attendance list as the menu opens it, showing the given activity.
        /// </summary>
        private static frmSigninList OpenList(int activity)
        {
            // Shown and pumped once before the activity is set, so the form has loaded its
            // controls. Setting SelectedValue afterwards makes the grid show that activity.
            frmSigninList list = new frmSigninList();
            list.Show();
            Application.DoEvents();
            Get<ComboBox>(list, "cmbactivity").SelectedValue = activity;
            return list;
        }

        private static void Tick(frmSigninList list, string no)
        {
            DataGridView grid = Get<DataGridView>(list, "dgvSigninList");
            // First throws if no row has that number, so a missing record fails the test here.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["编号"].Value.ToString() == no);
            grid.CurrentCell = row.Cells["编号"];
            // With the row made current, the double-click handler toggles that row's tick; Tick on
            // a ticked row unticks it.
            Call(list, "dgvSigninList_CellDoubleClick");
        }

        /// <summary>
        /// 签到 in the main menu opens the camera for the main window's activity; a listed
        /// number is signed in with its photo and shows in the list with time and photo, an
        /// unknown number is refused, and closing stops the camera; 签到签退列表 opens on that
        /// activity too.
        /// </summary>
        [Fact]
        public void MainMenuSignin_WritesTimeAndPhoto_ListShowsThem()
        {
            // Two activities, so the test can tell the main window's activity from simply the
            // first one made; d is the default with a very low order number.
            using (Data first = new Data(0))
            using (Data d = new Data(1, 1, -1000000))
            {
                frmLottery main = new frmLottery();
                try
                {
                    Ui.Answer(() => { main.Show(); Application.DoEvents(); });
                    string ok = null, refused = null;
                    // Both sign-ins happen in one camera session, after its first frame; then the
                    // form is closed so the call returns.
                    Drive<frmSigninByVideo>(() => Call(main, "签到ToolStripMenuItem_Click"), f =>
                    {
                        Assert.Equal(d.Tag, Get<Label>(f, "lblactivity_Title").Text);
                        ok = SignIn(f, d.Tag + "1");
                        refused = SignIn(f, d.Tag + "X");
                        f.Close();
                    });
                    Assert.Contains("签到成功", ok);
                    Assert.Contains("不能签到", refused);
                    DataTable rows = d.Rows();
                    // Exactly one record: the refused number Tag+"X" left none.
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal(d.Activity.ToString(), rows.Rows[0]["activity_ID"].ToString());
                    Assert.NotEqual("", rows.Rows[0]["signin_OnTime"].ToString());
                    // The photo is compared with parameters 403 and 404 as width and height. using
                    // disposes the image, which Image.FromFile keeps locked, so Dispose can delete
                    // it.
                    using (Image head = Image.FromFile(HeadDir + d.Tag + "1.jpg"))
                        Assert.Equal(new Size(int.Parse(units.GetParametersValue(403)), int.Parse(units.GetParametersValue(404))), head.Size);

                    frmSigninList list = OpenList(d.Activity);
                    try
                    {
                        // The only record is participant 1.
                        DataGridViewRow row = Get<DataGridView>(list, "dgvSigninList").Rows[0];
                        Assert.Equal(d.Tag + "1", row.Cells["编号"].Value.ToString());
                        Assert.Equal(rows.Rows[0]["signin_OnTime"].ToString(), row.Cells["签到时间"].Value.ToString());
                        Assert.NotNull(Get<PictureBox>(list, "pbxFaceShow").Image);
                        Assert.Equal(d.Tag + "1", Get<Label>(list, "lbuser_No").Text);
                    }
                    finally
                    {
                        list.Close();
                        list.Dispose();
                    }

                    // The menu's list opens on the main window's activity, not the first one.
                    object shown = null;
                    Drive<frmSigninList>(() => Call(main, "签到签退列表ToolStripMenuItem_Click"), f =>
                    {
                        shown = Get<ComboBox>(f, "cmbactivity").SelectedValue;
                        f.Close();
                    });
                    // SelectedValue is an object, so it is converted before being compared with
                    // the id.
                    Assert.Equal(d.Activity, Convert.ToInt32(shown));
                }
                finally
                {
                    main.Close();
                    main.Dispose();
                }
            }
        }

        /// <summary>
        /// Parameter 405 lets the camera sign in a number missing from the participants, adding
        /// it to them; a second sign-in of the same number is refused.
        /// </summary>
        [Fact]
        public void NewNumberAllowedBy405_AndNoSecondSignin()
        {
            // Saved and put back in finally, so allowing new numbers does not carry over into
            // other tests.
            string old = units.GetParametersValue(405);
            // No participants are made, so Tag+"9" exists only if the camera adds it.
            using (Data d = new Data(0, 1, 1000000))
            {
                units.SetParametersValue(405, "1");
                frmSigninByVideo f = new frmSigninByVideo();
                try
                {
                    string first = null, again = null;
                    // ShowDialog runs inside Drive, so the timer gets to act on the dialog while
                    // it is modal.
                    Drive<frmSigninByVideo>(() => f.ShowDialog(), g =>
                    {
                        first = SignIn(g, d.Tag + "9");
                        again = SignIn(g, d.Tag + "9");
                        g.Close();
                    });
                    Assert.Contains("签到成功", first);
                    Assert.Contains("无需重复签到", again);
                    // Exactly one participant: the second, refused sign-in did not add the number
                    // again.
                    Assert.Equal(1, Db.Count("select count(*) from att_user where user_No='" + d.Tag + "9'"));
                    Assert.Single(d.Rows().Rows);
                }
                finally
                {
                    units.SetParametersValue(405, old);
                    f.Dispose();
                }
            }
        }

        /// <summary>
        /// 签到拍照设置 lists the camera and its resolutions and stores camera, resolution
        /// and photo size in 401-404, which the next sign-in photo uses.
        /// </summary>
        [Fact]
        public void PhotoSettings_StoredAndUsedForPhoto()
        {
            // The four photo settings are saved so finally can restore them even when an assertion
            // fails.
            string[] old = { units.GetParametersValue(401), units.GetParametersValue(402), units.GetParametersValue(403), units.GetParametersValue(404) };
            frmLottery main = new frmLottery();
            try
            {
                Ui.Answer(() => { main.Show(); Application.DoEvents(); });
                List<string> texts = Drive<frmSetVideo>(() => Call(main, "签到拍照设置ToolStripMenuItem_Click"), f =>
                {
                    // The test expects exactly one camera in the device list.
                    Assert.Single(Get<ComboBox>(f, "cmbDevice").Items);
                    Get<ComboBox>(f, "cmbResolution").SelectedIndex = 1;
                    Get<TextBox>(f, "txtPicWidth").Text = "100";
                    Get<TextBox>(f, "txtPicHeight").Text = "80";
                    Get<Button>(f, "btnSave").PerformClick();
                });
                Assert.Contains("拍照设置保存成功！", texts);
                // Parameter 401 is only checked to be non-empty.
                Assert.NotEqual("", units.GetParametersValue(401));
                // 402 holds the resolution index chosen (1), and 403 and 404 hold width 100 and
                // height 80.
                Assert.Equal(new[] { "1", "100", "80" }, new[] { units.GetParametersValue(402), units.GetParametersValue(403), units.GetParametersValue(404) });

                using (Data d = new Data(1))
                {
                    // user_No is set before the form opens, so 拍照 saves the photo as that number's
                    // .jpg at the stored 100 x 80 size.
                    frmSigninByVideo f = new frmSigninByVideo { user_No = d.Tag + "1" };
                    Drive<frmSigninByVideo>(() => f.ShowDialog(), g => Get<Button>(g, "btnPhoto").PerformClick());
                    f.Dispose();
                    using (Image head = Image.FromFile(HeadDir + d.Tag + "1.jpg"))
                        Assert.Equal(new Size(100, 80), head.Size);
                }
            }
            finally
            {
                // Parameters 401 to 404 are restored from old[0] to old[3].
                for (int i = 0; i < 4; i++)
                    units.SetParametersValue(401 + i, old[i]);
                main.Close();
                main.Dispose();
            }
        }

        /// <summary>
        /// the activity combo shows that activity's records, the group picker and 搜索
        /// filter them within it, 显示所有 drops the filter, and the totals tab counts by group.
        /// </summary>
        [Fact]
        public void FilterByActivityAndGroup_Totals()
        {
            // d has two participants and other has one; each gets records in its own activity.
            using (Data d = new Data(2))
            using (Data other = new Data(1))
            {
                d.Signin(1);
                d.Signin(2);
                other.Signin(1);
                // d's second participant is moved to other's group. d's activity then has one
                // record in each group, giving the totals d.Tag|d.Tag|1, d.Tag|other.Tag|1 and
                // d.Tag|总计|2.
                Db.Exec("update att_user set class_ID=" + other.Group + " where user_No='" + d.Tag + "2'");
                frmSigninList list = OpenList(d.Activity);
                try
                {
                    DataGridView grid = Get<DataGridView>(list, "dgvSigninList");
                    // Before the group filter, both of d's records are shown, and other's record
                    // is not.
                    Assert.Equal(2, grid.Rows.Count);
                    Drive<frmClassSelect>(() => Call(list, "txtclass_IDs_Click_1"), f =>
                    {
                        TreeView tree = Get<TreeView>(f, "trvClass");
                        // The group node is found by its text anywhere in the tree and checked;
                        // after that the list's group box must show the tag.
                        All(tree.Nodes).First(n => n.Text == d.Tag).Checked = true;
                    });
                    Assert.Equal(d.Tag, Get<TextBox>(list, "txtclass_IDs").Text);
                    // The lower row picked, then a search with one hit.
                    grid.CurrentCell = grid.Rows[1].Cells["编号"];
                    Call(list, "btnSearchSignin_Click");
                    // Only participant 1 is left, even though the current row was participant 2's:
                    // the filter keeps d's group, which participant 2 has left.
                    Assert.Equal(new[] { d.Tag + "1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["编号"].Value.ToString()));
                    Call(list, "btnSearchAll_Click");
                    Assert.Equal(2, grid.Rows.Count);

                    DataGridView totals = Get<DataGridView>(list, "dgvAwardCount");
                    // Each totals row is joined as column 0|column 1|column 2 so rows can be
                    // compared as plain strings.
                    List<string> lines = totals.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value + "|" + r.Cells[2].Value).ToList();
                    Assert.Contains(d.Tag + "|" + d.Tag + "|1", lines);
                    Assert.Contains(d.Tag + "|" + other.Tag + "|1", lines);
                    // The 总计 row comes last and adds up the activity's groups: 1 + 1 = 2.
                    Assert.Equal(d.Tag + "|总计|2", lines.Last());
                }
                finally
                {
                    list.Close();
                    list.Dispose();
                }
            }
        }

        /// <summary>
        /// Same depth-first order as the control walk, for tree nodes.
        /// </summary>
        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode m in All(n.Nodes))
                    yield return m;
            }
        }

        /// <summary>
        /// 签到, 放弃签到, 签退 and 放弃签退 change the ticked rows only, in the database
        /// and in the grid.
        /// </summary>
        [Fact]
        public void SigninUndoSignoutUndo_TickedRowsOnly()
        {
            using (Data d = new Data(2))
            {
                d.Signin(1);
                d.Signin(2);
                frmSigninList list = OpenList(d.Activity);
                try
                {
                    // Only participant 1 is ticked; button3 clears that record's on-time and sets
                    // its remark to 放弃签到.
                    Tick(list, d.Tag + "1");
                    Call(list, "button3_Click");
                    DataTable rows = d.Rows();
                    Assert.Equal(new[] { "", "放弃签到" }, new[] { rows.Rows[0]["signin_OnTime"].ToString(), rows.Rows[0]["signin_OnRemark"].ToString() });
                    // The unticked record keeps the fixed time written by Signin.
                    Assert.Equal("2024-01-01 08:00:00", rows.Rows[1]["signin_OnTime"].ToString());

                    // The remark boxes are filled before button1 and button4, and participant 1 is
                    // still ticked, so only that record gets a new on-time and out-time with these
                    // remarks.
                    Get<TextBox>(list, "txtsignin_OnRemark").Text = "补签";
                    Call(list, "button1_Click");
                    Get<TextBox>(list, "txtsignin_OutRemark").Text = "早退";
                    Call(list, "button4_Click");
                    rows = d.Rows();
                    // New times use the current time, so only today's date prefix is checked.
                    Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), rows.Rows[0]["signin_OnTime"].ToString());
                    Assert.Equal("补签", rows.Rows[0]["signin_OnRemark"].ToString());
                    Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), rows.Rows[0]["signin_OutTime"].ToString());
                    // Participant 2 stays without an out-time, showing that only the ticked row
                    // was changed.
                    Assert.Equal("", rows.Rows[1]["signin_OutTime"].ToString());
                    DataGridViewRow row = Get<DataGridView>(list, "dgvSigninList").Rows.Cast<DataGridViewRow>().First(r => r.Cells["编号"].Value.ToString() == d.Tag + "1");
                    Assert.Equal(rows.Rows[0]["signin_OutTime"].ToString(), row.Cells["签退时间"].Value.ToString());

                    // button7 clears the out-time again. The row object read earlier shows the
                    // empty value too, so the grid cell is updated in place.
                    Call(list, "button7_Click");
                    Assert.Equal("", d.Rows().Rows[0]["signin_OutTime"].ToString());
                    Assert.Equal("", row.Cells["签退时间"].Value.ToString());
                }
                finally
                {
                    list.Close();
                    list.Dispose();
                }
            }
        }

        /// <summary>
        /// 删除 marks the ticked row deleted, 撤底删除 removes a ticked row for good, and
        /// after 全选 it removes every record of the activity and no other.
        /// </summary>
        [Fact]
        public void DeleteMarkedAndForGood_TickedOrAll()
        {
            // Three records for d and one for other, so the delete-all can be shown to stay inside
            // d's activity.
            using (Data d = new Data(3))
            using (Data other = new Data(1))
            {
                d.Signin(1);
                d.Signin(2);
                d.Signin(3);
                other.Signin(1);
                frmSigninList list = OpenList(d.Activity);
                try
                {
                    DataGridView grid = Get<DataGridView>(list, "dgvSigninList");
                    Tick(list, d.Tag + "1");
                    // Without an act, Drive only answers boxes, here with Yes. The confirmation
                    // speaks of 选择的 出席明细, the ticked records.
                    Assert.Contains(Drive<Form>(() => Call(list, "btnDelete_Click"), null, DialogResult.Yes), t => t.Contains("选择的 出席明细"));
                    Assert.Equal("1", d.Rows().Rows[0]["signin_IsDeleted"].ToString());
                    // The record stays in the table with signin_IsDeleted = 1, and its 状态 cell
                    // shows 已删除.
                    Assert.Equal("已删除", grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["编号"].Value.ToString() == d.Tag + "1").Cells["状态"].Value);

                    // Participant 1 is still ticked from the delete, so this tick removes it; only
                    // participant 2 ends up ticked. 撤底删除 then removes that record, leaving 1 and 3
                    // in the table and 2 rows in the grid.
                    Tick(list, d.Tag + "1");
                    Tick(list, d.Tag + "2");
                    Drive<Form>(() => Call(list, "btnDelClear_Click"), null, DialogResult.Yes);
                    Assert.Equal(new[] { d.Tag + "1", d.Tag + "3" }, d.Rows().Rows.Cast<DataRow>().Select(r => r["user_No"].ToString()));
                    Assert.Equal(2, grid.Rows.Count);

                    // button6 ticks every row, and the confirmation then speaks of 所有 出席明细.
                    Call(list, "button6_Click");
                    Assert.Contains(Drive<Form>(() => Call(list, "btnDelClear_Click"), null, DialogResult.Yes), t => t.Contains("所有 出席明细"));
                    // All of d's activity is gone while other's single record remains.
                    Assert.Equal(0, Db.Count("select count(*) from att_signin where activity_ID=" + d.Activity));
                    Assert.Equal(1, Db.Count("select count(*) from att_signin where activity_ID=" + other.Activity));
                    Assert.Equal(0, grid.Rows.Count);
                    // A double-click on the empty list toggles nothing.
                    Call(list, "dgvSigninList_CellDoubleClick");
                }
                finally
                {
                    list.Close();
                    list.Dispose();
                }
            }
        }

        /// <summary>
        /// 导出 writes the shown details and the totals into .xls files chosen in the save
        /// dialog; details as text leave out the tick column and, written again to the same file,
        /// replace it. Mono's file dialog only closes on a thread of its own, not on the test runner's.
        /// </summary>
        [Fact]
        public void ExportDetailsAndTotalsToXls()
        {
            using (Data d = new Data(1))
            {
                d.Signin(1);
                // A temp folder named after the tag holds the exports and is removed in finally.
                string dir = Path.Combine(Path.GetTempPath(), d.Tag);
                Directory.CreateDirectory(dir);
                List<string> details = null, totals = null, text = null;
                Exception error = null;
                // Failures on the thread are stored in error and checked after Join, since an
                // exception there would not come back through the test's own call stack.
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        // The list is created, used and closed on this thread, because a WinForms
                        // control belongs to the thread that creates it.
                        frmSigninList list = OpenList(d.Activity);
                        // btnExport writes the details and button2 the totals, each to its own
                        // .xls file.
                        details = Drive<Form>(() => Call(list, "btnExport_Click"), null, DialogResult.OK, Path.Combine(dir, "d.xls"));
                        totals = Drive<Form>(() => Call(list, "button2_Click"), null, DialogResult.OK, Path.Combine(dir, "t.xls"));
                        // Both runs write d.txt. Two lines afterwards (header and one record)
                        // shows the second write replaced the file instead of adding to it.
                        for (int i = 0; i < 2; i++)
                            text = Drive<Form>(() => Call(list, "btnExport_Click"), null, DialogResult.OK, Path.Combine(dir, "d.txt"));
                        list.Close();
                        list.Dispose();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                });
                thread.Start();
                // Join returns after the thread has closed the list.
                thread.Join();
                try
                {
                    // error is checked first, so a thread failure is reported instead of a null
                    // list.
                    Assert.Null(error);
                    Assert.Contains("数据已经成功导出!", details);
                    Assert.Contains("数据已经成功导出!", totals);
                    byte[] d1 = File.ReadAllBytes(Path.Combine(dir, "d.xls"));
                    byte[] t1 = File.ReadAllBytes(Path.Combine(dir, "t.xls"));
                    // The .xls files are searched as bytes with Has, not read as text.
                    Assert.True(Has(d1, "签到时间") && Has(d1, d.Tag + "1") && Has(d1, "2024-01-01 08:00:00"));
                    Assert.True(Has(t1, "总计") && Has(t1, d.Tag));
                    Assert.Contains("数据已经成功导出!", text);
                    string[] lines = File.ReadAllLines(Path.Combine(dir, "d.txt"));
                    Assert.Equal(2, lines.Length);
                    // The header line has no 选择 column.
                    Assert.DoesNotContain("选择", lines[0]);
                    Assert.Contains(d.Tag + "1", lines[1]);
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>
        /// A text in a .xls file, stored either as 8-bit or as UTF-16 characters.
        /// </summary>
        private static bool Has(byte[] file, string text)
        {
            // The text is tried as 8-bit bytes and as UTF-16 little-endian; for "SG" these are 53
            // 47 and 53 00 47 00.
            foreach (byte[] b in new[] { Encoding.GetEncoding("ISO-8859-1").GetBytes(text), Encoding.Unicode.GetBytes(text) })
            {
                // Every start position with room for the whole pattern is tried, stopping at the
                // first full match.
                for (int i = 0; i + b.Length <= file.Length; i++)
                {
                    int j = 0;
                    while (j < b.Length && file[i + j] == b[j])
                        j++;
                    if (j == b.Length)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// the list's own 签到 button opens the camera; the number signed in there is in
        /// the list after 搜索.
        /// </summary>
        [Fact]
        public void ListCameraButton_SignsIn()
        {
            // d is a default activity with a very high order number.
            using (Data d = new Data(1, 1, 1000000))
            {
                frmSigninList list = OpenList(d.Activity);
                try
                {
                    string msg = null;
                    Drive<frmSigninByVideo>(() =>
                    {
                        // Drive stops its timer once action returns. After the click, the action
                        // pumps messages with DoEvents for up to 10 seconds until act has set msg,
                        // so the camera and timer can run even if the click returns early.
                        Get<Button>(list, "btnSignin").PerformClick();
                        DateTime end = DateTime.Now.AddSeconds(10);
                        while (msg == null && DateTime.Now < end)
                        {
                            Application.DoEvents();
                            Thread.Sleep(20);
                        }
                    }, f =>
                    {
                        msg = SignIn(f, d.Tag + "1");
                        f.Close();
                    });
                    Assert.Contains("签到成功", msg);
                    // 搜索 reloads the grid, so the record made by the camera shows as the first
                    // row.
                    Call(list, "btnSearchSignin_Click");
                    Assert.Equal(d.Tag + "1", Get<DataGridView>(list, "dgvSigninList").Rows[0].Cells["编号"].Value.ToString());
                }
                finally
                {
                    list.Close();
                    list.Dispose();
                }
            }
        }

        /// <summary>
        /// 拍照 in the participants window takes the participant's head photo, saves it
        /// as MyFiles/Picture/Head/number.jpg and shows it there.
        /// </summary>
        [Fact]
        public void ParticipantPhoto_SavedAndShown()
        {
            using (Data d = new Data(1))
            {
                frmUserManage users = new frmUserManage();
                try
                {
                    Ui.Answer(() => { users.Show(); Application.DoEvents(); });
                    // The number is typed into the participants window first, so the photo is
                    // saved and shown under that number.
                    Get<TextBox>(users, "txtuser_No").Text = d.Tag + "1";
                    // 拍照 on the camera form runs only after its first frame.
                    Drive<frmSigninByVideo>(() => Call(users, "btnPhoto_Click"), f => Get<Button>(f, "btnPhoto").PerformClick());
                    Assert.True(File.Exists(HeadDir + d.Tag + "1.jpg"));
                    Image shown = Get<PictureBox>(users, "pbxFaceShow").Image;
                    Assert.NotNull(shown);
                    // The shown image has the configured size from 403 and 404.
                    Assert.Equal(new Size(int.Parse(units.GetParametersValue(403)), int.Parse(units.GetParametersValue(404))), shown.Size);
                }
                finally
                {
                    users.Close();
                    users.Dispose();
                }
            }
        }
    }
}
