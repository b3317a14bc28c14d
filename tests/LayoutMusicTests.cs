/*
 * The on-screen layout editor (桌面控件显示设置, att_control) and the activity's background music
 * (活动背景音乐, clsMCI) on the main window, driven through its own menu items and buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using syrivan;
using Xunit;
using static LuckDraw.Tests.Members;

namespace LuckDraw.Tests
{
    /// <summary>
    /// Each test makes its own activity, opens the main window on it and removes what it added in
    /// finally; no state is shared between tests.
    /// </summary>
    public class LayoutMusicTests
    {
        /// <summary>
        /// The system row (control_IsSys=1) holds an element's defaults. These columns are compared
        /// before and after, to show that saving and restoring leave that row unchanged.
        /// </summary>
        private const string SysRowColumns = "control_X,control_Y,control_Width,control_Height,control_BackColor,control_ForeColor,control_Font,control_TextAlign,control_Align,control_IsDefaultXY";

        [Fact]
        public void Layout_DragAndSetForActivity_RedrawsElement_RestoreBringsBackSystemRow()
        {
            // Taken before anything changes; SystemRow throws if lbTitle has no system row.
            string sysBefore = SystemRow("lbTitle");
            int activityId = MakeActivity("i13布局主题", "");
            frmLottery f = OpenMain("i13布局主题");
            try
            {
                Label label = f.lbTitle;
                ComboBox title = Get<ComboBox>(f, "cmbcontrol_Title");
                // The menu item opens the editor. Choosing an element in cmbcontrol_Title loads
                // that element's settings, as menuStrip1's alignment reading MiddleLeft shows.
                Get<ToolStripMenuItem>(f, "桌面控件显示设置ToolStripMenuItem").PerformClick();
                title.SelectedValue = "menuStrip1";
                Assert.Equal("MiddleLeft", Get<ComboBox>(f, "cmbcontrol_TextAlign").SelectedValue);

                title.SelectedValue = "lbTitle";
                // Custom XY placement is chosen before dragging, so the drag writes coordinates
                // into the X and Y boxes.
                Get<ComboBox>(f, "cmbcontrol_Align").SelectedItem = "自定义XY";
                Point start = label.Location;
                // Pressing at (10,10) and moving to (50,40) shifts the label by (40,30). A label
                // starting at (100,20) would reach X 140 and Y 50.
                Mouse(label, "OnMouseDown", 10, 10);
                Mouse(label, "OnMouseMove", 50, 40);
                Mouse(label, "OnMouseUp", 50, 40);
                Assert.Equal((start.X + 40) + "," + (start.Y + 30), Get<TextBox>(f, "txtcontrol_X").Text + "," + Get<TextBox>(f, "txtcontrol_Y").Text);
                // Auto size and transparency are cleared; the saved row then has
                // control_Transparent 0, and the label takes the 300 by 60 size and the blue back
                // color.
                Get<CheckBox>(f, "chbcontrol_IsAutoSize").Checked = false;
                Get<TextBox>(f, "txtcontrol_Width").Text = "300";
                Get<TextBox>(f, "txtcontrol_Height").Text = "60";
                Get<CheckBox>(f, "chbcontrol_Transparent").Checked = false;
                Get<TextBox>(f, "txtcontrol_BackColor").Text = Color.Blue.ToArgb().ToString();
                Get<TextBox>(f, "txtcontrol_ForeColor").Text = Color.White.ToArgb().ToString();
                Get<TextBox>(f, "txtcontrol_Font").Text = "宋体,20,Point,False,False,False,False,134";
                Get<ComboBox>(f, "cmbcontrol_TextAlign").SelectedValue = "TopRight";
                // With control_Global 1, the saved row carries this activity's ID.
                Get<ComboBox>(f, "cmbcontrol_Global").SelectedValue = "1";

                var texts = Ui.Answer(() => Get<Button>(f, "txtControlSave").PerformClick());

                Assert.Contains("选中控件桌面-活动主题显示设置保存成功！", texts);
                // Only a non-system row is written; the joined values check position, size,
                // colors, font, alignment and type in one comparison.
                DataRow row = Db.Table("select * from att_control where control_Name='lbTitle' and control_IsSys=0").Rows[0];
                Assert.Equal("1|" + activityId + "|" + (start.X + 40) + "|" + (start.Y + 30) + "|300|60|0|" + Color.Blue.ToArgb() + "|" + Color.White.ToArgb() + "|宋体,20,Point,False,False,False,False,134|TopRight|Label",
                    string.Join("|", row["control_Global"], row["activity_ID"], row["control_X"], row["control_Y"], row["control_Width"], row["control_Height"], row["control_Transparent"],
                        row["control_BackColor"], row["control_ForeColor"], row["control_Font"], row["control_TextAlign"], row["control_Type"]));
                // The label is redrawn from the saved values as soon as the save returns.
                Assert.Equal(new Rectangle(start.X + 40, start.Y + 30, 300, 60), label.Bounds);
                Assert.Equal(Color.Blue.ToArgb(), label.BackColor.ToArgb());
                Assert.Equal(Color.White.ToArgb(), label.ForeColor.ToArgb());
                Assert.Equal(20f, label.Font.Size);
                Assert.Equal(ContentAlignment.TopRight, label.TextAlign);
                Assert.Equal(sysBefore, SystemRow("lbTitle"));

                // The activity's row, loaded again and saved for every activity, is copied before
                // the narrower rows go.
                title.SelectedValue = "menuStrip1";
                // Switching away and back reloads lbTitle's stored row into the editor.
                title.SelectedValue = "lbTitle";
                Get<ComboBox>(f, "cmbcontrol_Global").SelectedValue = "-1";
                Ui.Answer(() => Get<Button>(f, "txtControlSave").PerformClick());
                // Exactly one row with Global -1 exists, and it keeps the width 300 set for the
                // activity.
                Assert.Equal(1, Db.Count("select count(*) from att_control where control_Name='lbTitle' and control_IsSys=0 and control_Global=-1 and control_Width=300"));

                // Restore removes every non-system row for lbTitle. The label then falls back to
                // the system values: auto size, a transparent back, fore color -10496 and centered
                // text.
                texts = Ui.Answer(() => Get<Button>(f, "btnControlReset").PerformClick());

                Assert.Contains("选中控件桌面-活动主题恢复到初始设置成功！", texts);
                Assert.Equal(0, Db.Count("select count(*) from att_control where control_Name='lbTitle' and control_IsSys=0"));
                Assert.True(label.AutoSize);
                Assert.Equal(Color.Transparent, label.BackColor);
                Assert.Equal(-10496, label.ForeColor.ToArgb());
                Assert.Equal(ContentAlignment.MiddleCenter, label.TextAlign);
                Assert.Equal(sysBefore, SystemRow("lbTitle"));
            }
            finally
            {
                // Runs even when an assertion fails, removing the layout rows and then the
                // activity.
                Close(f);
                Db.Exec("delete from att_control where control_Name='lbTitle' and control_IsSys=0");
                RemoveActivity(activityId);
            }
        }

        [Fact]
        public void BackgroundMusic_F6_LoopsOnTimerOfTrackLength_F6AgainStops()
        {
            // The path as the program forms it from its base folder.
            string folder = AppDomain.CurrentDomain.BaseDirectory + "MyFiles/Music/";
            // Recorded so cleanup removes the folders only when this test created them.
            bool newFolder = !Directory.Exists(folder);
            string music = folder + "i13背景.wav";
            Directory.CreateDirectory(folder);
            // A 400 ms WAV; the assertions below expect a 1000 ms timer interval for it.
            WriteWav(music, 400);
            int activityId = MakeActivity("i13音乐主题", "i13背景.wav");
            frmLottery f = OpenMain("i13音乐主题");
            try
            {
                ToolStripMenuItem item = Get<ToolStripMenuItem>(f, "活动背景音乐toolStripMenuItem");
                Timer timerMusic = Get<Timer>(f, "timerMusic");

                // The first click turns music on: the item is checked, FileName becomes the full
                // path built from the activity's file name, and the timer runs.
                item.PerformClick();

                Assert.True(item.Checked);
                Assert.Equal(music, Get<clsMCI>(f, "mp").FileName);
                Assert.True(timerMusic.Enabled);
                Assert.Equal(1000, timerMusic.Interval);

                // The second click turns it off, stopping the timer and clearing FileName.
                item.PerformClick();

                Assert.False(item.Checked);
                Assert.False(timerMusic.Enabled);
                Assert.Null(Get<clsMCI>(f, "mp").FileName);
            }
            finally
            {
                Close(f);
                RemoveActivity(activityId);
                File.Delete(music);
                if (newFolder)
                    Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(music)), true);
            }
        }

        private static string SystemRow(string name)
        {
            // Values are joined with '|' so one string comparison covers all ten columns; Rows[0]
            // requires the system row to exist.
            DataRow r = Db.Table("select " + SysRowColumns + " from att_control where control_Name='" + name + "' and control_IsSys=1").Rows[0];
            return string.Join("|", r.ItemArray);
        }

        /// <summary>
        /// 新建主题（含一个单元），返回主题ID
        /// </summary>
        private static int MakeActivity(string title, string music)
        {
            Db.Exec("insert into att_activity(activity_Title,activity_FirstCouplet,activity_SecondCouplet,activity_BackgroundImage,activity_BackMusic,activity_XinyunBangdanText,activity_IsDefault,activity_OrderID) values('" + title + "','上联','下联','','" + music + "','',0,0)");
            // max picks the newest activity if the title is already present, for example from an
            // interrupted run.
            int activityId = Db.Count("select max(activity_ID) from att_activity where activity_Title='" + title + "'");
            // Every activity made here gets exactly one unit.
            Db.Exec("insert into att_program(activity_ID,program_Title,program_Mainpart,program_BeginMusic,program_EndMusic,program_IsAllowRepickSameitem,program_IsallowRepickAnotheritem,program_IsShowCongratulationsPic,program_IsOpenBeginMusic,program_IsOpenEndMusic,program_EndSeconds,program_OrderID) values(" + activityId + ",'i13单元','编号','','',0,0,0,0,0,0,0)");
            return activityId;
        }

        private static void RemoveActivity(int activityId)
        {
            // Units are deleted before their activity.
            Db.Exec("delete from att_program where activity_ID=" + activityId);
            Db.Exec("delete from att_activity where activity_ID=" + activityId);
        }

        /// <summary>
        /// 打开主窗口（桌面模式）并选中主题
        /// </summary>
        private static frmLottery OpenMain(string activityTitle)
        {
            frmLottery f = new frmLottery();
            Ui.Answer(() => { f.Show(); Application.DoEvents(); });
            // The list box holds activity titles, so the activity is selected by its title string.
            f.lbxActivity.SelectedItem = activityTitle;
            return f;
        }

        private static void Close(Form f)
        {
            f.Close();
            f.Dispose();
        }

        private static void Mouse(Control c, string method, int x, int y)
        {
            // OnMouseDown, OnMouseMove and OnMouseUp are protected on Control, so they are reached
            // through reflection. Each gets a left-button event at (x, y) in the label's own
            // coordinates, as a real drag would.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>
        /// 写一个静音WAV（8kHz、8位、单声道）
        /// </summary>
        private static void WriteWav(string path, int milliseconds)
        {
            // At 8000 samples per second, 8-bit and mono, each millisecond is 8 bytes, so 400 ms
            // gives 3200 bytes of sample data.
            int data = 8 * milliseconds;
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                // The RIFF size is 36 plus the data length: the file size minus the 8 bytes of the
                // RIFF id and size fields.
                w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + data); w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                // The fmt chunk is 16 bytes: PCM format 1, 1 channel, 8000 Hz, 8000 bytes per
                // second, 1-byte blocks and 8 bits per sample.
                w.Write(16); w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
                // The data chunk holds data zero bytes.
                w.Write(Encoding.ASCII.GetBytes("data")); w.Write(data); w.Write(new byte[data]);
            }
        }
    }
}
