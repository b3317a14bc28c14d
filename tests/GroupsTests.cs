/*
 * Tests group management, per-level user lists, batch place counts and group draw plans. Each test
 * writes its fixture rows with SQL, then invokes button and selection handlers on live forms. Each
 * test instance owns a random tag: every title it creates begins with it, and every user number
 * begins with '!' plus the tag. Dispose uses that prefix to close the forms kept by Open and
 * delete exactly that test's rows. AddGroup, AddUsers and AddLevels build fixtures, and Group, Id
 * and ClassRow read them back by title. OnDialog reaches into windows shown modally, whose calls
 * do not return until those windows close.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using syrivan;
using Xunit;
using static LuckDraw.Tests.Members;

namespace LuckDraw.Tests
{
    /// <summary>
    /// Groups (frmClass, frmClassSelect), a level's allow/forbid lists (frmItemuser), batch place
    /// counts and group draw plans (frmItemPlaceNum, frmItemPlanTurn), driven through the forms.
    /// </summary>
    public class GroupsTests : IDisposable
    {
        // Numbers sort first (C collation), so the free copy's first-50 pool holds them.
        readonly string tag = "G11" + Guid.NewGuid().ToString("N").Substring(0, 6);
        /// <summary>
        /// Every form shown through Open lands here so Dispose can close and dispose it; the
        /// frmClassSelect instances built directly in a test are disposed by that test instead.
        /// </summary>
        readonly List<Form> forms = new List<Form>();

        /// <summary>
        /// xUnit builds a fresh instance for each test and calls Dispose after it, so this runs
        /// once per test with that test's tag. Forms close first, then rows are deleted from child
        /// tables before their parents.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in forms)
            {
                f.Close();
                f.Dispose();
            }
            // User numbers are matched with the leading '!' that AddUsers and the tests put in
            // front of the tag.
            Db.Exec("delete from att_itemuser where user_No like '!" + tag + "%'");
            Db.Exec("delete from att_user where user_No like '!" + tag + "%'");
            // The plan tables are cleared through a subselect on att_item, so these two deletes
            // must run before the att_item rows they key on are removed.
            Db.Exec("delete from att_itemclass where item_ID in (select item_ID from att_item where item_Title like '" + tag + "%')");
            Db.Exec("delete from att_turnplan where item_ID in (select item_ID from att_item where item_Title like '" + tag + "%')");
            Db.Exec("delete from att_item where item_Title like '" + tag + "%'");
            // AddLevels titles the activity and program with the bare tag, and groups carry the
            // tag plus a suffix, so the prefix match covers each of them.
            Db.Exec("delete from att_program where program_Title like '" + tag + "%'");
            Db.Exec("delete from att_activity where activity_Title like '" + tag + "%'");
            Db.Exec("delete from att_class where class_Title like '" + tag + "%'");
        }

        #region helpers
        /// <summary>
        /// Adds the form to the cleanup list, shows it without blocking, and pumps queued window
        /// messages once so it is on screen before the test reads or sets its controls. It returns
        /// the same instance, so a test can open and keep a form in one declaration.
        /// </summary>
        T Open<T>(T f) where T : Form
        {
            forms.Add(f);
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Runs open (which shows a modal T) and acts on the dialog once it is up; message boxes
        /// shown after it are answered Yes.
        /// </summary>
        static void OnDialog<T>(Action open, Action<T> act) where T : Form
        {
            // Showing a dialog modally blocks open() inside a nested message loop. A Windows Forms
            // timer ticks on the UI thread within that loop, so the tick handler can look for the
            // dialog while the test code is still waiting. Forms already open when the helper
            // starts go into seen and are never touched.
            bool done = false;
            List<Form> seen = Application.OpenForms.Cast<Form>().ToList();
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // Copied to a list because act or the Yes answer can close forms and change
                // OpenForms while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The seen list makes sure a form that stays open across several ticks is
                    // handled only once.
                    if (!f.Visible || !f.Modal || seen.Contains(f))
                        continue;
                    seen.Add(f);
                    // The first unseen modal form of type T gets act. A modal form of another type
                    // that appears before it is only marked seen and left open. Every new modal
                    // form after it gets DialogResult Yes, which closes a modal form.
                    if (!done && f is T)
                    {
                        done = true;
                        act((T)f);
                    }
                    else if (done)
                        f.DialogResult = DialogResult.Yes;
                }
            };
            t.Start();
            try
            {
                open();
            }
            finally
            {
                // Stopped in finally so a throwing open() does not leave the timer firing into
                // later tests.
                t.Stop();
                t.Dispose();
            }
            // Reached after open() returns; false means no modal T ever appeared, and the message
            // names the form type.
            Assert.True(done, typeof(T).Name + " did not open");
        }

        /// <summary>
        /// Takes a select that names one ID column, as Group and AddLevels pass; the assertions use
        /// the same call for counts.
        /// </summary>
        int Id(string sql)
        {
            return Db.Count(sql);
        }

        int Group(string title)
        {
            // Titles are prefixed with the tag, so only this test's group matches; each title must
            // be unique within a test for the ID to be the right one.
            return Id("select class_ID from att_class where class_Title='" + tag + title + "'");
        }

        DataRow ClassRow(string title)
        {
            // Rows[0] throws when no group has that title, so a missing group fails here rather
            // than later.
            return Db.Table("select class_ParentPath,class_Level,class_OrderID from att_class where class_Title='" + tag + title + "'").Rows[0];
        }

        /// <summary>New group through frmClass 新增保存, under parent (0 = top).</summary>
        int AddGroup(frmClass f, string title, int parent)
        {
            ((TextBox)Get(f, "txtclass_Title")).Text = tag + title;
            ((TextBox)Get(f, "txtclass_ParentTitle")).Tag = parent == 0 ? "" : parent.ToString();
            // The parent is taken from the parent-title box's Tag, which holds the parent ID or
            // the empty string for a top-level group; the box's text is left unset.
            Ui.Answer(() => Call(f, "btnSaveNew_Click"));
            // The new ID is read back by its tagged title.
            return Group(title);
        }

        void AddUsers(int class_ID, string prefix, int n)
        {
            // For AddUsers(d, "d", 2) this inserts user numbers !<tag>d1 and !<tag>d2 into group
            // class_ID, with names that lack the '!'.
            for (int i = 1; i <= n; i++)
                Db.Exec("insert into att_user(class_ID,user_No,user_Name) values(" + class_ID + ",'!" + tag + prefix + i + "','" + tag + prefix + i + "')");
        }

        /// <summary>Activity, unit and levels (title, places, per draw) as the settings window makes them.</summary>
        int[] AddLevels(params object[] levels)
        {
            // Arguments come in triples of title, places and places per draw, so their count must
            // be a multiple of three. AddLevels("L1",5,1,"L2",10,5) returns [activity, program,
            // L1, L2]; tests take index 2 for the first level.
            Db.Exec("insert into att_activity(activity_Title,activity_OrderID) values('" + tag + "',1)");
            int a = Id("select activity_ID from att_activity where activity_Title='" + tag + "'");
            // The program, titled with the bare tag, uses user_No as its main field and has both
            // repick flags set to 0.
            Db.Exec("insert into att_program(activity_ID,program_Title,program_Mainpart,program_IsAllowRepickSameitem,program_IsallowRepickAnotheritem,program_OrderID,program_StarBegin,program_StarEnd,program_Interval,program_EndSeconds) values(" + a + ",'" + tag + "','user_No',0,0,1,1,1,50,0)");
            int p = Id("select program_ID from att_program where program_Title='" + tag + "'");
            List<int> ids = new List<int> { a, p };
            // i steps by 3, so item_OrderID becomes 1, 4, 7 and so on, which keeps levels in
            // argument order; the award count starts at 0 and the column count at 5.
            for (int i = 0; i < levels.Length; i += 3)
            {
                Db.Exec("insert into att_item(program_ID,item_Title,item_PlaceNum,item_EveryTurn,item_AwardNum,item_OrderID,item_ColumnsNum) values(" + p + ",'" + tag + levels[i] + "'," + levels[i + 1] + "," + levels[i + 2] + ",0," + (i + 1) + ",5)");
                // Level titles within one call must differ, since each ID is looked up by title
                // right after its insert.
                ids.Add(Id("select item_ID from att_item where item_Title='" + tag + levels[i] + "'"));
            }
            return ids.ToArray();
        }

        /// <summary>
        /// item_ID and itemuser_TypeID are set before Open so the window loads that level's list of
        /// that type. The tests use types 0, 1 and 2, and rows of other types stay out of the grid.
        /// </summary>
        frmItemuser OpenItemuser(int item_ID, int type)
        {
            frmItemuser f = new frmItemuser();
            f.item_ID = item_ID;
            f.itemuser_TypeID = type;
            return Open(f);
        }
        #endregion

        [Fact]
        public void MovingGroupUnderAnotherRewritesPathLevelAndOrderOfItsSubtree()
        {
            // Groups P and A are top-level, Q sits under A, and Q1 sits under Q before the move.
            frmClass f = Open(new frmClass { channel_ID = 2 });
            int p = AddGroup(f, "P", 0);
            int a = AddGroup(f, "A", 0);
            int q = AddGroup(f, "Q", a);
            int q1 = AddGroup(f, "Q1", q);
            // A parent path lists ancestor IDs from the top down, joined by commas, without the
            // group's own ID.
            Assert.Equal(a + "," + q, ClassRow("Q1")["class_ParentPath"].ToString());

            // 修改保存 with another parent
            ((TextBox)Get(f, "txtclass_ID")).Text = q.ToString();
            ((TextBox)Get(f, "txtclass_Title")).Text = tag + "Q";
            ((TextBox)Get(f, "txtclass_ParentTitle")).Tag = p.ToString();
            // With Q's ID in txtclass_ID, btnSave_Click edits Q rather than adding a new group.
            Ui.Answer(() => Call(f, "btnSave_Click"));

            // Moving Q rewrites its whole subtree: Q1's path is rebuilt from Q's new path. Levels
            // count from 1 at the top, giving 2 for Q and 3 for Q1.
            Assert.Equal(p.ToString(), ClassRow("Q")["class_ParentPath"].ToString());
            Assert.Equal(p + "," + q, ClassRow("Q1")["class_ParentPath"].ToString());
            Assert.Equal("2", ClassRow("Q")["class_Level"].ToString());
            Assert.Equal("3", ClassRow("Q1")["class_Level"].ToString());
            // Order IDs follow the tree depth-first. If P has 10, Q becomes 11 and Q1 becomes 12,
            // and A ends up after 12.
            int po = (int)ClassRow("P")["class_OrderID"];
            Assert.Equal(po + 1, (int)ClassRow("Q")["class_OrderID"]);
            Assert.Equal(po + 2, (int)ClassRow("Q1")["class_OrderID"]);
            Assert.True((int)ClassRow("A")["class_OrderID"] > po + 2);
            // the tree shows Q under P
            TreeView trv = (TreeView)Get(f, "trvClass");
            // Tree node Tags hold the group ID as text, and the rebuilt tree places Q as P's first
            // child with Q1 beneath it.
            TreeNode np = trv.Nodes.Cast<TreeNode>().First(n => n.Tag.ToString() == p.ToString());
            Assert.Equal(tag + "Q", np.Nodes[0].Text);
            Assert.Equal(tag + "Q1", np.Nodes[0].Nodes[0].Text);
        }

        [Fact]
        public void ReorderMovesTheGroupWithItsChildrenAndCollapseFolds()
        {
            frmClass f = Open(new frmClass { channel_ID = 2 });
            int x = AddGroup(f, "X", 0);
            AddGroup(f, "X1", x);
            int y = AddGroup(f, "Y", 0);
            ((TextBox)Get(f, "txtclass_ID")).Text = y.ToString();
            // The group to move is chosen by putting Y's ID in txtclass_ID; moving it up one puts
            // Y ahead of X, its previous top-level sibling.
            List<string> texts = Ui.Answer(() => Call(f, "btnclassUpOne_Click"));
            Assert.Contains("上移1位成功！", texts);

            Assert.True((int)ClassRow("Y")["class_OrderID"] < (int)ClassRow("X")["class_OrderID"]);
            // X1 stays directly after X, so the X subtree keeps together as a block rather than Y
            // landing between X and X1.
            Assert.Equal((int)ClassRow("X")["class_OrderID"] + 1, (int)ClassRow("X1")["class_OrderID"]);
            TreeView trv = (TreeView)Get(f, "trvClass");
            List<string> tops = trv.Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
            Assert.True(tops.IndexOf(tag + "Y") < tops.IndexOf(tag + "X"));
            // After collapse-all, the top node X, which has a child, is no longer expanded.
            Call(f, "btnCollapseAll_Click");
            Assert.False(trv.Nodes.Cast<TreeNode>().First(n => n.Text == tag + "X").IsExpanded);
        }

        [Fact]
        public void DeletingGroupMovesItsParticipantsToGroup1AndDropsItsPlanRows()
        {
            frmClass f = Open(new frmClass { channel_ID = 2 });
            // D has child D1. D gets two participants and D1 gets one, and D1 gets a quota row and
            // a round plan row for level L.
            int d = AddGroup(f, "D", 0);
            int d1 = AddGroup(f, "D1", d);
            AddUsers(d, "d", 2);
            AddUsers(d1, "e", 1);
            int item = AddLevels("L", 3, 1)[2];
            Db.Exec("insert into att_itemclass(item_ID,class_ID,itemclass_Type,itemclass_PlaceNum,itemclass_AwardNum) values(" + item + "," + d1 + ",1,1,0)");
            Db.Exec("insert into att_turnplan(item_ID,class_ID,itemclass_Type,turnplan_EveryTurn,turnplan_TurnNo) values(" + item + "," + d1 + ",1,1,1)");

            ((TreeView)Get(f, "trvClass")).SelectedNode = ((TreeView)Get(f, "trvClass")).Nodes.Cast<TreeNode>().First(n => n.Tag.ToString() == d.ToString());
            // Selecting the tree node copies its ID into txtclass_ID, which the delete handler
            // acts on.
            Assert.Equal(d.ToString(), ((TextBox)Get(f, "txtclass_ID")).Text);
            List<string> texts = Ui.Answer(() => Call(f, "btnDel_Click"));
            Assert.Contains("删除成功!", texts);

            // Deleting D removes its child D1 as well and moves all three participants from both
            // groups into class_ID 1. It also drops the quota and plan rows that pointed at D1.
            Assert.Equal(0, Db.Count("select count(*) from att_class where class_ID in (" + d + "," + d1 + ")"));
            Assert.Equal(3, Db.Count("select count(*) from att_user where class_ID=1 and user_No like '!" + tag + "%'"));
            Assert.Equal(0, Db.Count("select count(*) from att_itemclass where item_ID=" + item));
            Assert.Equal(0, Db.Count("select count(*) from att_turnplan where item_ID=" + item));
        }

        [Fact]
        public void PickerReturnsTitlesAndIdsInSingleAndMultipleMode()
        {
            frmClass f = Open(new frmClass { channel_ID = 2 });
            int a = AddGroup(f, "KA", 0);
            // KB is KA's only child, so Nodes[0] of the KA node is KB.
            int b = AddGroup(f, "KB", a);

            frmClassSelect single = new frmClassSelect { channel_ID = 2, selectMult = false };
            TextBox picked = null;
            // ShowSelect shows the picker modally and returns a TextBox whose Text holds titles
            // and whose Tag holds IDs. Here act only checks a node, so in single mode the check
            // itself ends the dialog with a result.
            OnDialog<frmClassSelect>(() => picked = single.ShowSelect(), d =>
            {
                TreeView trv = (TreeView)Get(d, "trvClass");
                trv.Nodes.Cast<TreeNode>().First(n => n.Text == tag + "KA").Nodes[0].Checked = true;
            });
            Assert.Equal(tag + "KB", picked.Text);
            Assert.Equal(b.ToString(), picked.Tag.ToString());
            single.Dispose();

            // Picking the parent while the child starts checked returns the parent.
            single = new frmClassSelect { channel_ID = 2, selectMult = false, defaultCheckedTag = b.ToString() };
            OnDialog<frmClassSelect>(() => picked = single.ShowSelect(), d =>
            {
                TreeView trv = (TreeView)Get(d, "trvClass");
                // KB starts checked through defaultCheckedTag; checking KA instead makes the
                // result KA's ID, not KB's.
                trv.Nodes.Cast<TreeNode>().First(n => n.Text == tag + "KA").Checked = true;
            });
            Assert.Equal(a.ToString(), picked.Tag.ToString());
            single.Dispose();

            frmClassSelect mult = new frmClassSelect { channel_ID = 2, selectMult = true, defaultCheckedTag = a.ToString() };
            // Multiple mode needs btnOK_Click. With KA preset and KB checked, titles and IDs come
            // back comma-joined in tree order, parent first.
            OnDialog<frmClassSelect>(() => picked = mult.ShowSelect(), d =>
            {
                TreeView trv = (TreeView)Get(d, "trvClass");
                trv.Nodes.Cast<TreeNode>().First(n => n.Text == tag + "KA").Nodes[0].Checked = true;
                Call(d, "btnOK_Click");
            });
            Assert.Equal(tag + "KA," + tag + "KB", picked.Text);
            Assert.Equal(a + "," + b, picked.Tag.ToString());
            mult.Dispose();

            frmClassSelect cancel = new frmClassSelect { channel_ID = 2, selectMult = true };
            // Closing without a choice makes ShowSelect return null, overwriting the earlier
            // result held in picked.
            OnDialog<frmClassSelect>(() => picked = cancel.ShowSelect(), d => d.Close());
            Assert.Null(picked);
            cancel.Dispose();
        }

        [Fact]
        public void ForbidListAddsOnlyKnownNumbersOnceAndSearches()
        {
            int item = AddLevels("L", 3, 1)[2];
            // Only two of the numbers typed below exist as users: a1 and a2.
            Db.Exec("insert into att_user(class_ID,user_No,user_Name) values(1,'!" + tag + "a1','x'),(1,'!" + tag + "a2','y')");
            frmItemuser f = OpenItemuser(item, 0);
            ((TextBox)Get(f, "txtUserInfo")).Text = "!" + tag + "a1，!" + tag + "a2\r\n!" + tag + "zz,!" + tag + "a1";
            // The input mixes a full-width comma, CRLF and an ASCII comma as separators, includes
            // zz, which is no known user, and repeats a1. The import keeps the two known numbers
            // once each.
            List<string> texts = Ui.Answer(() => Call(f, "btnTxtAdd_Click"));
            Assert.Contains("导入资料成功，共导入2条记录！", texts);
            Assert.Equal(2, Db.Count("select count(*) from att_itemuser where item_ID=" + item + " and itemuser_TypeID=0"));
            DataGridView dgv = (DataGridView)Get(f, "dgvAllowUser");
            Assert.Equal(2, dgv.Rows.Count);

            // The lower row picked, then a search with one hit.
            dgv.CurrentCell = dgv.Rows[1].Cells["编号"];
            ((TextBox)Get(f, "txtuser_Nos")).Text = tag + "a2";
            // The search text lacks the leading '!' yet still returns just a2's row;
            // btnSearchAll_Click then brings back both rows.
            Call(f, "btnSearch_Click");
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("!" + tag + "a2", dgv.Rows[0].Cells["编号"].Value.ToString());
            Call(f, "btnSearchAll_Click");
            Assert.Equal(2, dgv.Rows.Count);
        }

        [Fact]
        public void DesignatedListAddsByGroupDeletesOneAndClearsOnlyItsType()
        {
            frmClass fc = Open(new frmClass { channel_ID = 2 });
            // Group IG gets three participants. A type 0 row for g1 exists beforehand, to show
            // that clearing type 2 leaves other types alone.
            int g = AddGroup(fc, "IG", 0);
            AddUsers(g, "g", 3);
            int item = AddLevels("L", 3, 1)[2];
            Db.Exec("insert into att_itemuser(item_ID,itemuser_TypeID,user_No,itemuser_State) values(" + item + ",0,'!" + tag + "g1',1)");
            frmItemuser f = OpenItemuser(item, 2);
            ((TextBox)Get(f, "txtclass_IDlist")).Tag = g.ToString();
            // Group IDs are passed through txtclass_IDlist's Tag. Adding IG lists all three of its
            // members as type 2 rows, and the type 0 row stays out of this grid.
            Assert.Contains("导入用户组用户成功！", Ui.Answer(() => Call(f, "btnclass_IDlistAdd_Click")));
            DataGridView dgv = (DataGridView)Get(f, "dgvAllowUser");
            Assert.Equal(3, dgv.Rows.Count);

            // Deletion acts on the current row; its number is read before the click, since row 0
            // holds another user afterwards.
            dgv.CurrentCell = dgv.Rows[0].Cells["编号"];
            string no = dgv.Rows[0].Cells["编号"].Value.ToString();
            // With the confirmation answered Yes, the row leaves both the table and the grid.
            Ui.Answer(() => Call(f, "btnDel_Click"), DialogResult.Yes);
            Assert.Equal(0, Db.Count("select count(*) from att_itemuser where item_ID=" + item + " and itemuser_TypeID=2 and user_No='" + no + "'"));
            Assert.Equal(2, dgv.Rows.Count);

            // Delete-all removes every type 2 row for the level, while the type 0 row for g1
            // remains.
            Ui.Answer(() => Call(f, "btnDelAll_Click"), DialogResult.Yes);
            Assert.Equal(0, Db.Count("select count(*) from att_itemuser where item_ID=" + item + " and itemuser_TypeID=2"));
            Assert.Equal(1, Db.Count("select count(*) from att_itemuser where item_ID=" + item + " and itemuser_TypeID=0"));
        }

        [Fact]
        public void ExportWritesTheListAndParticipantsOpen()
        {
            int item = AddLevels("EL", 3, 1)[2];
            // The participant is placed in class_ID 1 and put on the level's type 1 list, so the
            // export has one row to write.
            AddUsers(1, "x", 1);
            Db.Exec("insert into att_itemuser(item_ID,itemuser_TypeID,user_No,itemuser_State) values(" + item + ",1,'!" + tag + "x1',1)");
            frmItemuser f = OpenItemuser(item, 1);
            // the save dialog answered as a user would: a file name, then 保存
            string file = Path.Combine(Path.GetTempPath(), tag + ".xls");
            // The save dialog is caught as any Form; its controls are walked recursively to reach
            // the file name box and the Save button nested in containers.
            OnDialog<Form>(() => Call(f, "btnExportAll_Click"), d =>
            {
                List<Control> all = new List<Control>();
                Action<Control> walk = null;
                walk = c => { all.Add(c); foreach (Control k in c.Controls) walk(k); };
                walk(d);
                // The file name box is the combo box whose preset text begins with the tag; the
                // full temp path replaces that text.
                all.OfType<ComboBox>().First(c => c.Text.StartsWith(tag)).Text = file;
                Ui.Answer(() => all.OfType<Button>().First(c => c.Text == "Save").PerformClick(), DialogResult.Yes);
            });
            try
            {
                // A written file has a non-zero length; the finally removes the file whether or
                // not the assertion holds.
                Assert.True(new FileInfo(file).Length > 0);
            }
            finally
            {
                File.Delete(file);
            }

            // Opening participant management from this window produces exactly one message.
            List<string> texts = Ui.Answer(() => Call(f, "btnUserManage_Click"));
            Assert.Single(texts);
        }

        [Fact]
        public void BatchPlaceCountsAddAndSubtractPerLevel()
        {
            // L1 starts with 5 places and L2 with 10; both levels of the program appear in the
            // grid, even though the window is opened on L1.
            int[] ids = AddLevels("L1", 5, 1, "L2", 10, 5);
            frmItemPlaceNum f = Open(new frmItemPlaceNum { activity_ID = ids[0], program_ID = ids[1], item_ID = ids[2] });
            DataGridView dgv = (DataGridView)Get(f, "dgvItem");
            Assert.Equal(2, dgv.Rows.Count);
            foreach (DataGridViewRow r in dgv.Rows)
                r.Cells["i_item_PlaceNumAdd"].Value = r.Cells["i_item_ID"].Value.ToString() == ids[2].ToString() ? "3" : "-4";
            Assert.Contains("恭喜，名额增加成功！", Ui.Answer(() => Call(f, "btnItem_PlaceNumEdit_Click")));
            // 5 + 3 = 8 and 10 - 4 = 6, so negative entries subtract; after the save the add
            // column is reset to 0 on every row.
            Assert.Equal(8, Db.Count("select item_PlaceNum from att_item where item_ID=" + ids[2]));
            Assert.Equal(6, Db.Count("select item_PlaceNum from att_item where item_ID=" + ids[3]));
            Assert.All(dgv.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("0", r.Cells["i_item_PlaceNumAdd"].Value.ToString()));
        }

        [Fact]
        public void GroupPlanIsSavedPerRoundAndDeletedForLevelAndUnit()
        {
            frmClass fc = Open(new frmClass { channel_ID = 2 });
            int g1 = AddGroup(fc, "PG1", 0);
            int g2 = AddGroup(fc, "PG2", 0);
            AddUsers(g1, "m", 2);
            AddUsers(g2, "n", 1);
            // L1 has 3 places at 2 per draw, and L2 already has a quota row for g1. A second unit,
            // U2, in the same activity holds level U2L with its own g1 quota row. This lets the
            // deletes below be told apart by unit and level.
            int[] ids = AddLevels("L1", 3, 2, "L2", 2, 1);
            Db.Exec("insert into att_itemclass(item_ID,class_ID,itemclass_Type,itemclass_PlaceNum,itemclass_AwardNum) values(" + ids[3] + "," + g1 + ",1,2,0)");
            Db.Exec("insert into att_program(activity_ID,program_Title,program_OrderID) values(" + ids[0] + ",'" + tag + "U2',2)");
            int p2 = Id("select program_ID from att_program where program_Title='" + tag + "U2'");
            Db.Exec("insert into att_item(program_ID,item_Title,item_PlaceNum,item_EveryTurn,item_AwardNum,item_OrderID,item_ColumnsNum) values(" + p2 + ",'" + tag + "U2L',2,1,0,1,5)");
            int i2 = Id("select item_ID from att_item where program_ID=" + p2);
            Db.Exec("insert into att_itemclass(item_ID,class_ID,itemclass_Type,itemclass_PlaceNum,itemclass_AwardNum) values(" + i2 + "," + g1 + ",1,1,0)");
            frmItemPlaceNum f = Open(new frmItemPlaceNum { activity_ID = ids[0], program_ID = ids[1], item_ID = ids[2] });

            DataGridView dgv = (DataGridView)Get(f, "dgvItem");
            // The current cell picks L1 as the level whose plan window opens.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["i_item_ID"].Value.ToString() == ids[2].ToString()).Cells["i_item_Title"];
            List<string> texts = null;
            OnDialog<frmItemPlanTurn>(() => Call(f, "btnItemPlanTurn_Click"), d =>
            {
                DataGridView dgc = (DataGridView)Get(d, "dgvItemClass");
                foreach (DataGridViewRow r in dgc.Rows)
                {
                    string c = r.Cells["c_class_ID"].Value.ToString();
                    // Quotas are set per group: 2 for g1 and 1 for g2.
                    if (c == g1.ToString()) r.Cells["c_itemclass_PlaceNum"].Value = "2";
                    if (c == g2.ToString()) r.Cells["c_itemclass_PlaceNum"].Value = "1";
                }
                DataGridView dgt = (DataGridView)Get(d, "dgvTurnPlan");
                // The plan grid has one row per round, two for L1, and one t_class_ column per
                // group.
                Assert.Equal(2, dgt.Rows.Count);
                dgt.Rows[0].Cells["t_class_" + g1].Value = "2";
                dgt.Rows[1].Cells["t_class_" + g2].Value = "1";
                texts = Ui.Answer(() => Call(d, "btnSave_Click"));
            });
            Assert.Contains("恭喜，" + tag + "L1人员分组出奖计划保存成功！", texts);
            // Quotas are read back in class_ID order; g1 was created first, so its 2 comes before
            // g2's 1.
            Assert.Equal("2,1", string.Join(",", Db.Table("select itemclass_PlaceNum from att_itemclass where item_ID=" + ids[2] + " order by class_ID").Rows.Cast<DataRow>().Select(r => r[0].ToString())));
            // Each round stores a row for every group, zeros included. Round 1 holds g1 at 2 and
            // g2 at 0, and round 2 holds g1 at 0 and g2 at 1, giving 1:2,1:0,2:0,2:1.
            Assert.Equal("1:2,1:0,2:0,2:1", string.Join(",", Db.Table("select turnplan_TurnNo,turnplan_EveryTurn from att_turnplan where item_ID=" + ids[2] + " order by turnplan_TurnNo,class_ID").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));

            // Deleting on L1 removes its round plan, while L2's quota row in the same unit stays.
            texts = Ui.Answer(() => Call(f, "btnItemclassDel_Click"));
            Assert.Contains("成功恢复" + tag + "L1默认随机出奖计划！", texts);
            Assert.Equal(0, Db.Count("select count(*) from att_turnplan where item_ID=" + ids[2]));
            Assert.Equal(1, Db.Count("select count(*) from att_itemclass where item_ID=" + ids[3]));
            // 删除所有 clears the unit on screen: first the other unit, then the one opened on.
            ComboBox units = (ComboBox)Get(f, "cmbprogram");
            // Delete-all acts on the unit picked in cmbprogram, not on the unit the window was
            // opened with: with U2 chosen, only U2L's quota goes.
            units.SelectedValue = p2;
            Ui.Answer(() => Call(f, "btnItemclassDelAll_Click"));
            Assert.Equal(0, Db.Count("select count(*) from att_itemclass where item_ID=" + i2));
            Assert.Equal(1, Db.Count("select count(*) from att_itemclass where item_ID=" + ids[3]));
            // Back on the first unit, delete-all clears the quotas of both L1 and L2.
            units.SelectedValue = ids[1];
            Ui.Answer(() => Call(f, "btnItemclassDelAll_Click"));
            Assert.Equal(0, Db.Count("select count(*) from att_itemclass where item_ID in (" + ids[2] + "," + ids[3] + ")"));

            // 删除 on another unit clears the level shown there.
            Db.Exec("insert into att_itemclass(item_ID,class_ID,itemclass_Type,itemclass_PlaceNum,itemclass_AwardNum) values(" + i2 + "," + g1 + ",1,1,0)");
            // With U2 chosen, the level shown is U2L; delete names it in its message and clears
            // its quota.
            units.SelectedValue = p2;
            Assert.Contains("成功恢复" + tag + "U2L默认随机出奖计划！", Ui.Answer(() => Call(f, "btnItemclassDel_Click")));
            Assert.Equal(0, Db.Count("select count(*) from att_itemclass where item_ID=" + i2));
        }

    }
}
