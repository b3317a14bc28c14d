/*
 * Loads the category rows of one channel from att_class into trvClass, fills the edit fields when
 * a node is selected, and inserts, updates, deletes and reorders categories with SQL built as
 * strings and run through MyHelper. Each row carries class_ParentID, a comma-separated
 * class_ParentPath of ancestor IDs, class_Level and class_OrderID. The insert, reparent, delete
 * and move code treats class_OrderID as one sequence across the channel in which a category and
 * all its descendants fill a contiguous range, and shifts whole ranges to keep it that way.
 * Descendants are found by matching ','+class_ParentPath+',' against ',ID,'. Every successful
 * change ends with ReadModule, which rebuilds the tree from the table.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace syrivan
{
    public partial class frmClass : Form
    {

        /// <summary>
        /// Shared builder for the current statement; each statement assigns a new builder here, and
        /// class_OrderID_MaxByClassID does too, so that helper must not be called between building
        /// a statement and executing it.
        /// </summary>
        StringBuilder sbSQL = new StringBuilder();


        DBHelper MyHelper = new DBHelper();
        /// <summary>
        /// Backing field for channel_ID; every query in this form filters on it, so rows of other
        /// channels are not shown.
        /// </summary>
        int _channel_ID = 5;
        /// <summary>
        /// Chooses which channel's categories the form shows and edits; set it before the form
        /// loads, because Load builds the tree once and a later change only shows after the next
        /// ReadModule.
        /// </summary>
        public int channel_ID
        {
            get { return _channel_ID; }
            set { _channel_ID = value; }
        }
        public frmClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the tree when the form first opens, using whatever channel_ID is set at that
        /// moment.
        /// </summary>
        private void frmUserGroup_Load(object sender, EventArgs e)
        {
            ReadModule();
        }

        /// <summary>
        /// 读取类别标题
        /// </summary>
        public void ReadModule()
        {
            //清空节点
            trvClass.Nodes.Clear();

            //展开
            trvClass.ExpandAll();

            // Rows are sorted by this level/order expression and then by class_ID; a row whose
            // parent has not yet been added is still placed, because FindNode then leaves
            // parentNode null and InsertOneTreeNode puts it at the root.
            string strSQL = "select class_ID,class_ParentID, class_Title, class_Level, class_OrderID from att_class where channel_ID=" + channel_ID + "  order by class_Level+'00'+class_OrderID, class_ID";
            using (System.Data.Common.DbDataReader dr = MyHelper.ExecuteReader(strSQL))
            {
                // When the helper returns no reader the loop is skipped and the tree stays empty.
                if (dr != null)
                {
                    int class_OrderID = 0;
                    int item_Level;
                    string item_ParentID;
                    string item_Title = null;
                    string item_ClassID = null;

                    while (dr.Read())
                    {

                        //获取行赋值
                        item_ParentID = dr["class_ParentID"].ToString();
                        // The value is only used as the sibling sort key in InsertOneTreeNode, so
                        // subtracting one shifts every key alike and leaves their relative order
                        // unchanged.
                        class_OrderID = Convert.ToInt32(dr["class_OrderID"]) - 1;
                        item_Title = dr["class_Title"].ToString();
                        item_ClassID = dr["class_ID"].ToString();
                        item_Level = Convert.ToInt32(dr["class_Level"]);

                        // A parent ID of "0" marks a top-level category.
                        if (item_ParentID.Equals("0"))
                        {
                            //第一级菜单节点 
                            InsertOneTreeNode(null, item_Title, item_ClassID, item_Level, class_OrderID);
                        }
                        else
                        {
                            TreeNode parentNode = null;
                            // Searches the whole tree by class_ID held in Tag; parentNode stays
                            // null when no node matches.
                            FindNode(trvClass.Nodes, item_ParentID, ref parentNode);
                            InsertOneTreeNode(parentNode, item_Title, item_ClassID, item_Level, class_OrderID);
                        }
                    }
                }
                dr.Close();
            }

            // Expands after loading so every level is visible; the ExpandAll before the load runs
            // on an empty tree.
            trvClass.ExpandAll();


        }

        //根据标签查找节点
        private void FindNode(TreeNodeCollection tncs, string nodeTag, ref TreeNode tn)
        {

            // Once a match is stored in tn, deeper recursive calls return at once, so the
            // remaining siblings of outer levels are visited without descending into them.
            if (tn != null) return;
            foreach (TreeNode s in tncs)
            {
                // Appends each visited node to the hidden textBox1; nothing else in this form
                // reads it.
                textBox1.Text = textBox1.Text + "\r\n" + s.Text + "，" + s.Tag;

                // Tag holds the class_ID as a string, so this compares text, and "12" does not
                // match "120".
                if (s.Tag.Equals(nodeTag))
                {
                    tn = s;
                    break;
                }
                else if (s.GetNodeCount(false) > 0)
                {
                    // Depth first: a node's subtree is searched before its next sibling.
                    FindNode(s.Nodes, nodeTag, ref tn);
                }

            }
        }

        /// <summary>
        /// 绑定树
        /// </summary>
        /// <param name="parentNode">根节点</param>
        /// <param name="nodeText">节点显示文本</param>
        /// <param name="nodeValue">节点ID值</param>
        /// <param name="nodeLevel">节点级别</param>
        /// <param name="toolTipOrder">子节点内排序号</param>
        private void InsertOneTreeNode(TreeNode parentNode, string nodeText, string nodeValue, int nodeLevel, int toolTipOrder)
        {
            TreeNodeCollection tnCol;
            // A null parent means the node goes into the top-level collection.
            if (parentNode == null)
            {
                tnCol = trvClass.Nodes;
            }
            else
            {
                tnCol = parentNode.Nodes;
            }

            TreeNode tn = new TreeNode(nodeText);
            tn.Tag = nodeValue;
            // The sort key is kept in ToolTipText, so the sibling scan below can read it back from
            // nodes already inserted.
            tn.ToolTipText = toolTipOrder.ToString();

            int index = 0;
            int nodeCount = tnCol.Count;
            if (nodeCount > 0)
            {
                for (int i = 0; i < nodeCount; i++)
                {
                    // Stops at the first sibling whose key is not smaller; with sibling keys 2, 5,
                    // 9 and a new key 6 the index becomes 2, between 5 and 9, and with an equal
                    // key the new node goes before the existing one.
                    if (Convert.ToInt32(tnCol[i].ToolTipText) < toolTipOrder)
                    {
                        index = i + 1;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            // Index 0 is used when the collection is empty or the first key is already not
            // smaller.
            tnCol.Insert(index, tn);
        }

        /// <summary>
        /// Saves against the ID in txtclass_ID, so it updates the selected category and falls into
        /// the insert branch when none is selected.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            classSave();

        }
        /// <summary>
        /// 类别保存
        /// </summary>
        private void classSave()
        {
            // An empty ID selects the insert branch below, anything else the update branch; the ID
            // is concatenated into SQL as a number.
            string class_ID = txtclass_ID.Text.Trim();
            string class_No = Code.units.SafeSqlLiteral(txtclass_No.Text.Trim());
            string class_Title = Code.units.SafeSqlLiteral(txtclass_Title.Text.Trim());
            string class_Content = Code.units.SafeSqlLiteral(txtclass_Content.Text.Trim());
            // Uses the current culture's date format; it is written on insert and is overwritten
            // on every update too.
            string class_AddTime = System.DateTime.Now.ToString();
            int class_ParentID = 0;
            if (txtclass_ParentTitle.Tag != null)
            {
                // An empty Tag means a top-level category (parent 0); any other text must parse as
                // an integer, and Int32.Parse throws otherwise.
                class_ParentID = txtclass_ParentTitle.Tag.ToString() == "" ? 0 : Int32.Parse(txtclass_ParentTitle.Tag.ToString());
            }

            int class_Level = 1;
            int class_OrderID = 1;
            int class_IsUse = (chkclass_IsUse.Checked ? 1 : 0);
            int class_IsSys = (chkclass_IsSys.Checked ? 1 : 0);
            string class_ParentPath = "";

            //1、新增
            if (class_ID == "")
            {
                // A new category is always stored as non-system, whatever the checkbox shows.
                class_IsSys = 0;//说明：新增的类别为非系统类

                // Duplicate-title check for the insert; when it reports a duplicate nothing is
                // written.
                if (Code.units.chkcolumnValueSame("att_class", "class_Title", class_Title, "", "", "", 0) == true)
                {
                    MessageBox.Show("添加保存失败，类别名称重复！");
                }
                else
                {


                    //插入类别
                    sbSQL = new StringBuilder("insert into att_class(channel_ID " +
                        ",class_IsSys " +
                        ",class_No " +
                        ",class_Title " +
                        ",class_Content " +
                        ",class_AddTime " +
                        ",class_ParentID " +
                        ",class_Level " +
                        ",class_ParentPath " +
                        ",class_OrderID " +
                        ",class_IsUse " +
                        ") values(");

                    // Level 1, order 1 and an empty path are placeholders here; the real values
                    // are computed after the row exists and written by the update further down.
                    sbSQL.Append(channel_ID);
                    sbSQL.Append("," + class_IsSys);
                    sbSQL.Append(",'" + class_No + "'");
                    sbSQL.Append(",'" + class_Title + "'");
                    sbSQL.Append(",'" + class_Content + "'");
                    sbSQL.Append(",'" + class_AddTime + "'");
                    sbSQL.Append("," + class_ParentID);
                    sbSQL.Append("," + class_Level);
                    sbSQL.Append(",'" + class_ParentPath + "'");
                    sbSQL.Append("," + class_OrderID);
                    sbSQL.Append("," + class_IsUse + ")");




                    String class_ID_New = "0";
                    // Only when the insert affected a row are level, order and path computed;
                    // otherwise nothing further happens and no message is shown.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        //默认获取类别ID最大值
                        DataTable dtClass = MyHelper.ExecuteDataTable("select max(class_ID) as class_ID from att_class where channel_ID=" + channel_ID);
                        // Takes the largest class_ID in the channel as the row just inserted.
                        if (dtClass.Rows.Count > 0)
                        {
                            class_ID_New = dtClass.Rows[0]["class_ID"].ToString();
                        }

                        //自动补充类别级别和排序号
                        if (class_ParentID > 0)
                        {
                            //获取父级别
                            dtClass = MyHelper.ExecuteDataTable("select class_Level from att_class where channel_ID=" + channel_ID + " and  class_ID=" + class_ParentID);
                            if (dtClass.Rows.Count > 0)
                            {
                                // A child sits one level below its parent; a top-level category
                                // keeps level 1.
                                class_Level = int.Parse(dtClass.Rows[0]["class_Level"].ToString()) + 1;
                            }
                        }



                        //查询刚才添加类别ID的前一个子节点的顺序号,如果没有则取父节点的顺序号
                        dtClass = MyHelper.ExecuteDataTable("select max(class_OrderID) as class_OrderID from att_class where channel_ID=" + channel_ID + "  and class_ID<" + class_ID_New + " and class_ParentID=" + class_ParentID);
                        // The aggregate over earlier siblings yields one row even when none match,
                        // with an empty value in that case.
                        if (dtClass.Rows.Count > 0)
                        {
                            if (dtClass.Rows[0]["class_OrderID"].ToString() != "")
                            {
                                // Places the new row right after the highest-ordered earlier
                                // sibling, e.g. sibling order 7 gives 8.
                                class_OrderID = Int32.Parse(dtClass.Rows[0]["class_OrderID"].ToString()) + 1;
                            }
                            else
                            {
                                // With no earlier sibling the new row follows its parent, e.g.
                                // parent order 4 gives 5; a top-level row with no earlier sibling
                                // keeps 1.
                                if (class_ParentID > 0)
                                {
                                    //获取父级排序号
                                    dtClass = MyHelper.ExecuteDataTable("select class_OrderID from att_class where channel_ID=" + channel_ID + "  and class_ID=" + class_ParentID);
                                    if (dtClass.Rows.Count > 0)
                                    {
                                        class_OrderID = Int32.Parse(dtClass.Rows[0]["class_OrderID"].ToString()) + 1;
                                    }
                                }
                            }
                        }

                        //获取父级路径
                        dtClass = MyHelper.ExecuteDataTable("select class_ParentPath from att_class where channel_ID=" + channel_ID + "  and class_ID=" + class_ParentID);
                        // For a top-level category there is no row with class_ID 0, so the path
                        // stays empty.
                        if (dtClass.Rows.Count > 0)
                        {
                            class_ParentPath = dtClass.Rows[0]["class_ParentPath"].ToString();
                        }

                        // The path lists ancestors from the top, e.g. parent 9 with path "3" gives
                        // "3,9", and parent 3 with an empty path gives "3".
                        if (class_ParentID > 0)
                        {
                            //计算当前逗号分隔父路径符
                            if (class_ParentPath == "")
                            {
                                class_ParentPath = class_ParentID.ToString();
                            }
                            else
                            {
                                class_ParentPath = class_ParentPath + "," + class_ParentID.ToString();
                            }
                        }

                        //修复刚才添加顺序号和层级为系统计算得数值
                        sbSQL = new StringBuilder("update att_class set class_ParentPath='" + class_ParentPath + "',class_OrderID=" + class_OrderID + ",class_Level=" + class_Level + " where class_ID=" + class_ID_New);
                        // Writes the computed path, order and level onto the new row.
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());

                        //修改刚才类别ID后面的所有同级类别顺序号自动加1
                        sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID+1 where channel_ID=" + channel_ID + " and class_OrderID>=" + class_OrderID + " and class_ID<>" + class_ID_New + "");
                        // Opens the slot: every other row of the channel at or above the new order
                        // moves up one, e.g. with order 5 the old rows 5, 6, 7 become 6, 7, 8.
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());



                        // Rebuilds the tree so the new node appears at its computed position.
                        ReadModule();

                        MessageBox.Show("新增保存类别成功！");

                    }
                }


            }
            else
            {


                // Duplicate-title check for the update, passing the category's own ID so its
                // current title is not counted against it.
                if (Code.units.chkcolumnValueSame("att_class", "class_Title", class_Title, "class_ID", class_ID, " and channel_ID=" + channel_ID, 1) == true)
                {
                    MessageBox.Show("修改保存失败，类别名称重复！");
                }
                else
                {

                    int class_ParentID_Old = 0;
                    int class_Level_Old = 0;
                    int class_Level_Old_New = 0;
                    int class_OrderID_Old = 0;
                    string class_ParentPath_Old = "";
                    int class_OrderID_Old_Max = 0;
                    int class_OrderID_Old_Min = 0;
                    int class_OrderID_New = 0;
                    //获取类别修改前相关数据
                    sbSQL = new StringBuilder("select * from att_class where class_ID=" + class_ID);
                    DataTable dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    // Remembers the parent, path, level and order before the change; the
                    // reparenting code below needs them to compute the shifts.
                    if (dtClass.Rows.Count == 1)
                    {
                        class_ParentID_Old = int.Parse(dtClass.Rows[0]["class_ParentID"].ToString());
                        class_ParentPath_Old = dtClass.Rows[0]["class_ParentPath"].ToString();
                        class_Level_Old = int.Parse(dtClass.Rows[0]["class_Level"].ToString());
                        class_OrderID_Old = int.Parse(dtClass.Rows[0]["class_OrderID"].ToString());
                    }

                    //判断是否把所属于自已的子类修改成了父类
                    sbSQL = new StringBuilder("select * from att_class where class_ID=" + class_ParentID + " and ','+class_ParentPath+',' like '%," + class_ID + ",%'");
                    // Refuses a new parent that lies inside this category's own subtree; wrapping
                    // the path in commas matches whole IDs, e.g. path "3,12" becomes ",3,12," and
                    // a search for ",2," does not match.
                    dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
                    if (dtClass.Rows.Count == 1)
                    {
                        MessageBox.Show("修改保存失败，类别选择的父节点不能为自己的子节点！");
                        return;
                    }
                    else
                    {
                        //2、保存 
                        //2.1修改基本类别信息
                        sbSQL = new StringBuilder("update att_class set ");
                        // Writes the editable fields and the new parent ID; path, level and order
                        // are corrected below only when the parent has changed.
                        sbSQL.Append(" class_IsSys=" + class_IsSys);
                        sbSQL.Append(",class_No='" + class_No + "'");
                        sbSQL.Append(",class_Title='" + class_Title + "'");
                        sbSQL.Append(",class_Content='" + class_Content + "'");
                        sbSQL.Append(",class_AddTime='" + class_AddTime + "'");
                        sbSQL.Append(",class_ParentID=" + class_ParentID);
                        sbSQL.Append(",class_IsUse=" + class_IsUse);

                        sbSQL.Append(" where class_ID=" + class_ID);

                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {

                            //修改了父级ID
                            if (class_ParentID_Old != class_ParentID)
                            {
                                //查询新的层级
                                sbSQL = new StringBuilder("select class_ParentPath,class_Level from att_class where channel_ID=" + channel_ID + "  and class_ID=" + class_ParentID);
                                // When the new parent is 0 no row matches, so the path stays empty
                                // and the parent level stays 0.
                                dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
                                if (dtClass.Rows.Count == 1)
                                {
                                    class_ParentPath = dtClass.Rows[0]["class_ParentPath"].ToString();
                                    // This is the new parent's level; the category's own new level
                                    // is one more.
                                    class_Level_Old_New = int.Parse(dtClass.Rows[0]["class_Level"].ToString());

                                    if (class_ParentID > 0)
                                    {
                                        //计算当前逗号分隔父路径符
                                        if (class_ParentPath == "")
                                        {
                                            class_ParentPath = class_ParentID.ToString();
                                        }
                                        else
                                        {
                                            class_ParentPath = class_ParentPath + "," + class_ParentID.ToString();
                                        }
                                    }
                                }
                                //2.2修改当前类别的父级路径、父级ID、级别信息
                                sbSQL = new StringBuilder("update att_class set class_ParentPath='" + class_ParentPath + "',class_Level=" + (class_Level_Old_New + 1) + " where class_ID=" + class_ID);
                                // E.g. a new parent at level 2 puts this category at level 3, and
                                // a move to the top puts it at level 1.
                                MyHelper.ExecuteNonQuery(sbSQL.ToString());



                                //2.3批量修改子级类别数据信息
                                sbSQL = new StringBuilder("update att_class set ");

                                // Shifts every descendant by the same difference as the category
                                // itself, newParentLevel - oldLevel + 1; with old level 3 and new
                                // parent level 1 the delta is -1, so each descendant moves up one
                                // level.
                                sbSQL.Append(" class_Level=class_Level+" + (class_Level_Old_New - class_Level_Old + 1));
                                sbSQL.Append(" where channel_ID=" + channel_ID + " and ','+class_ParentPath+',' like '%," + class_ID + ",%'");

                                MyHelper.ExecuteNonQuery(sbSQL.ToString());




                                //获取所有被修改的子级的最大顺序号值
                                sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderID_Old_Max,min(class_OrderID) as class_OrderID_Old_Min from att_class where channel_ID=" + channel_ID + "   and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%')");
                                // Gets the order range covered by the category and its
                                // descendants; its width is the block size used when the range is
                                // moved below.
                                dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
                                if (dtClass.Rows.Count == 1)
                                {
                                    if (dtClass.Rows[0]["class_OrderID_Old_Max"].ToString() != "")
                                    {
                                        class_OrderID_Old_Max = int.Parse(dtClass.Rows[0]["class_OrderID_Old_Max"].ToString());
                                    }
                                    if (dtClass.Rows[0]["class_OrderID_Old_Min"].ToString() != "")
                                    {
                                        class_OrderID_Old_Min = int.Parse(dtClass.Rows[0]["class_OrderID_Old_Min"].ToString());
                                    }
                                }

                                // The descendant paths are only rewritten when the block spans
                                // more than one order value, so a category whose block is a single
                                // value skips this step.
                                if (class_OrderID_Old_Max > class_OrderID_Old_Min)
                                {

                                    if (class_ParentPath_Old == "")
                                    {
                                        if (class_ParentPath != "")
                                        {
                                            //批量修改子级类别父级路径,把原顶级修改为子级
                                            sbSQL = new StringBuilder("update att_class set class_ParentPath='" + class_ParentPath + ",'+class_ParentPath where channel_ID=" + channel_ID + " and ','+class_ParentPath+',' like '%," + class_ID + ",%'");
                                            // The category was top-level, so each descendant path
                                            // begins with its ID; prefixing the new path, e.g.
                                            // "9," onto "7,15", gives "9,7,15".
                                            MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                        }
                                    }
                                    else
                                    {
                                        string class_ParentPath_OldR = "";
                                        string class_ParentPath_New = "";
                                        int child_class_ID = 0;
                                        // Each descendant is rewritten one at a time, because the
                                        // old ancestor prefix is replaced inside each path.
                                        sbSQL = new StringBuilder("select class_ParentPath,class_ID from att_class where channel_ID=" + channel_ID + " and ','+class_ParentPath+',' like '%," + class_ID + ",%' order by class_OrderID");
                                        dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
                                        if (dtClass.Rows.Count > 0)
                                        {
                                            for (int i = 0; i < dtClass.Rows.Count; i++)
                                            {
                                                class_ParentPath_OldR = dtClass.Rows[i]["class_ParentPath"].ToString();
                                                child_class_ID = int.Parse(dtClass.Rows[i]["class_ID"].ToString());

                                                if (class_ParentPath != "")
                                                {
                                                    // Replaces the old ancestor prefix with the new one,
                                                    // e.g. old path "1,4", new path "9", descendant path
                                                    // "1,4,7": ",1,4,7" becomes "9,7".
                                                    class_ParentPath_New = ("," + class_ParentPath_OldR).Replace("," + class_ParentPath_Old + ",", "" + class_ParentPath + ",");
                                                }
                                                else
                                                {
                                                    // Moving to the top drops the prefix entirely, e.g.
                                                    // ",1,4,7" becomes "7".
                                                    class_ParentPath_New = ("," + class_ParentPath_OldR).Replace("," + class_ParentPath_Old + ",", "");
                                                }


                                                //批量修改子级类别父级路径
                                                sbSQL = new StringBuilder("update att_class set class_ParentPath='" + class_ParentPath_New + "' where channel_ID=" + channel_ID + " and class_ID=" + child_class_ID + "");
                                                MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                            }
                                        }
                                    }

                                }


                                //2.4查询原父节点是否有最大排序号，如果没有则查询父节点的排序号
                                sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderID from att_class where channel_ID=" + channel_ID + "  and class_ID<>" + class_ID + " and class_ParentID=" + class_ParentID);
                                // The target order is the highest order among the new siblings
                                // other than this category, or the new parent's own order when it
                                // has no other children, and stays 0 if neither is found.
                                dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
                                if (dtClass.Rows.Count > 0)
                                {
                                    if (dtClass.Rows[0]["class_OrderID"].ToString() != "")
                                    {
                                        class_OrderID_New = Int32.Parse(dtClass.Rows[0]["class_OrderID"].ToString());
                                    }
                                    else
                                    {
                                        if (class_ParentID > 0)
                                        {
                                            //获取父级排序号
                                            dtClass = MyHelper.ExecuteDataTable("select class_OrderID from att_class where channel_ID=" + channel_ID + "  and class_ID=" + class_ParentID);
                                            if (dtClass.Rows.Count > 0)
                                            {
                                                class_OrderID_New = Int32.Parse(dtClass.Rows[0]["class_OrderID"].ToString());
                                            }
                                        }
                                    }
                                }





                                //2.5批量修改顺序号
                                if (class_OrderID_Old_Max > class_OrderID_New)
                                {

                                    // Moving the block earlier: rows strictly between the target
                                    // and the block's start move up by the block size; e.g. block
                                    // 10..12 (size 3) and target 4 turn rows 5..9 into 8..12.
                                    sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID+" + (class_OrderID_Old_Max - class_OrderID_Old_Min + 1));
                                    sbSQL.Append(" where channel_ID=" + channel_ID + " and class_OrderID< " + class_OrderID_Old_Min + " and class_OrderID>" + class_OrderID_New);
                                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                                    // Then the block moves to start right after the target, e.g.
                                    // 10..12 becomes 5..7.
                                    sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID+" + (class_OrderID_New - class_OrderID_Old_Min + 1));
                                    sbSQL.Append(" where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%')");
                                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                }
                                else
                                {
                                    // Moving the block later: rows after the block up to the
                                    // target move down by the block size; e.g. block 3..5 and
                                    // target 9 turn rows 6..9 into 3..6.
                                    sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID-" + (class_OrderID_Old_Max - class_OrderID_Old_Min + 1));
                                    sbSQL.Append(" where channel_ID=" + channel_ID + " and class_OrderID> " + class_OrderID_Old_Max + " and class_OrderID<=" + class_OrderID_New);
                                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                                    // Then the block moves to end at the target, e.g. 3..5 becomes
                                    // 7..9.
                                    sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID+" + (class_OrderID_New - class_OrderID_Old_Max));
                                    sbSQL.Append(" where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%')");
                                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                                }
                            }





                            // Runs whenever the base update affected a row, whether or not the
                            // parent changed.
                            ReadModule();

                            MessageBox.Show("修改保存类别成功！");
                        }
                    }
                }



            }



        }

        private void trvClass_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        /// <summary>
        /// Clears the ID first so classSave always takes the insert branch, even while a category
        /// is selected.
        /// </summary>
        private void btnSaveNew_Click(object sender, EventArgs e)
        {
            txtclass_ID.Text = "";
            classSave();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // The default button is Cancel, so pressing Enter does not delete.
            if (MessageBox.Show("确定删除当前数据吗？删除将该类的子类会一并删除。", "确认删除", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {

                string class_ID = txtclass_ID.Text.Trim();
                if (class_ID == "")
                {
                    MessageBox.Show("删除失败，请双击左侧需要删除类别后点删除!");
                }
                else
                {
                    // Reads the checkbox filled by the last selection, so the system flag is only
                    // known after a node has been selected.
                    if (chkclass_IsSys.Checked)
                    {
                        MessageBox.Show("删除失败，该类别为系统类别，不能删除!");
                    }
                    else
                    {
                        int class_OrderID_Max = 0;
                        int class_OrderID_Min = 0;
                        // The block of the category and all descendants spans from this max down
                        // to the min below; the width is used to close the gap after deletion.
                        sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderID from att_class where class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%'");
                        DataTable dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dtClass.Rows.Count > 0)
                        {
                            class_OrderID_Max = int.Parse(dtClass.Rows[0]["class_OrderID"].ToString());
                        }

                        sbSQL = new StringBuilder("select min(class_OrderID) as class_OrderID from att_class where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%')");
                        dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dtClass.Rows.Count > 0)
                        {
                            class_OrderID_Min = int.Parse(dtClass.Rows[0]["class_OrderID"].ToString());
                        }




                        //ID为2的模块，是特殊模块，存的是人员的组别，需要删除对应的人员分组信息。
                        if (channel_ID == 2)
                        {
                            //删除分组对应的人员档案（不删除，移到根节点）
                            sbSQL = new StringBuilder("update att_user set class_ID=1  where class_ID in(select class_ID from att_class where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%'))");
                            // Only for channel 2: users in the deleted categories are moved to
                            // class_ID 1, and the related att_itemclass and att_turnplan rows are
                            // deleted; these statements select from att_class, so they must run
                            // before the categories themselves are deleted.
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());

                            //同时删除对应的属性综合关系
                            sbSQL = new StringBuilder("delete from att_itemclass where class_ID in(select class_ID from att_class where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%'))");
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());

                            //还需要删除相关班次关系数据
                            sbSQL = new StringBuilder("delete from att_turnplan where class_ID in(select class_ID from att_class where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%'))");
                            MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        }

                        //2.2删除数据类别
                        sbSQL = new StringBuilder("delete from att_class where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%')");


                        // Deletes the category together with every row whose path contains its ID.
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {

                            //2.3批量修改顺序号
                            sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID-" + (class_OrderID_Max - class_OrderID_Min + 1));
                            // Closes the gap: rows above the deleted block move down by its width,
                            // e.g. deleting block 6..8 turns order 9 into 6.
                            sbSQL.Append(" where channel_ID=" + channel_ID + " and class_OrderID>=" + class_OrderID_Max);

                            MyHelper.ExecuteNonQuery(sbSQL.ToString());

                            ReadModule();

                            MessageBox.Show("删除成功!");

                        }
                    }
                }
            }
        }

        private void txtclass_ParentTitle_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Opens a single-selection picker for this channel with the current parent
                // preselected; any exception here is swallowed, so the fields keep whatever was
                // last assigned.
                frmClassSelect frmselect = new frmClassSelect();
                frmselect.channel_ID = channel_ID;
                frmselect.selectMult = false;
                if (txtclass_ParentTitle.Tag != null)
                {
                    frmselect.defaultCheckedTag = txtclass_ParentTitle.Tag.ToString();
                }
                // The picker's result comes back as a TextBox whose Text is the title and whose
                // Tag is the class_ID read by classSave.
                TextBox selectTextBox = frmselect.ShowSelect();
                txtclass_ParentTitle.Text = selectTextBox.Text.ToString();
                txtclass_ParentTitle.Tag = selectTextBox.Tag.ToString();

            }
            catch { }
        }

        private void btnclassToFirst_Click(object sender, EventArgs e)
        {
            string class_ID = txtclass_ID.Text.Trim();
            // First and last ignore the step count; up and down pass a step of one.
            classMove(class_ID, "first", 0);
        }

        private void btnclassUpOne_Click(object sender, EventArgs e)
        {
            string class_ID = txtclass_ID.Text.Trim();
            classMove(class_ID, "up", 1);
        }

        private void btnclassDownOne_Click(object sender, EventArgs e)
        {
            string class_ID = txtclass_ID.Text.Trim();
            classMove(class_ID, "down", 1);
        }

        private void btnclassToEnd_Click(object sender, EventArgs e)
        {
            string class_ID = txtclass_ID.Text.Trim();
            classMove(class_ID, "end", 0);
        }

        /// <summary>
        /// Reorders a category among its siblings by moving its whole order block (the category
        /// plus its descendants) and shifting the rows in between by the block size; moveType is
        /// "first", "up", "down" or "end".
        /// </summary>
        private void classMove(string class_ID, string moveType, int moveStepNum)
        {
            if (class_ID == "")
            {
                MessageBox.Show("移动失败，未双击选择要移动的类别！");
            }
            else if (class_ID != "")
            {


                int class_ParentID = 0;
                int class_OrderID = 0;
                int class_OrderID_Max_Child_Max = 0;
                int class_OrderID_Min_Top = 0;
                int class_OrderID_Max_Top = 0;
                int class_OrderID_Max_Child_Max_top = 0;
                int class_ID_Top = 0;

                // Only the ID is used here, without the channel filter; a missing row stops the
                // move.
                sbSQL = new StringBuilder("select class_OrderID,class_ParentID from att_class where class_ID=" + class_ID);
                DataTable dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dtClass.Rows.Count == 1)
                {
                    class_ParentID = int.Parse(dtClass.Rows[0]["class_ParentID"].ToString());
                    class_OrderID = int.Parse(dtClass.Rows[0]["class_OrderID"].ToString());
                }
                else
                {
                    MessageBox.Show("移动失败，当前类别不存在！");
                    return;
                }

                class_OrderID_Max_Child_Max = class_OrderID;

                // The highest order inside this category's block; the block size is this value
                // minus the category's own order plus one.
                class_OrderID_Max_Child_Max = class_OrderID_MaxByClassID(Int32.Parse(class_ID));



                int class_OrderID_ClassID = 0;
                int StepNums = 1;
                // Collects the siblings in order, so that the category's index, the first and last
                // sibling orders and the neighbour used for up or down can be read by position.
                sbSQL = new StringBuilder("select class_ID,class_OrderID from att_class where channel_ID=" + channel_ID + "   and class_parentID=" + class_ParentID + " order by class_OrderID");
                dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
                StepNums = dtClass.Rows.Count;
                int[] class_IDArray = new int[StepNums];
                int[] class_OrderIDArray = new int[StepNums];
                if (dtClass.Rows.Count > 0)
                {
                    for (int i = 0; i < dtClass.Rows.Count; i++)
                    {
                        class_IDArray[i] = int.Parse(dtClass.Rows[i]["class_ID"].ToString());
                        class_OrderIDArray[i] = int.Parse(dtClass.Rows[i]["class_OrderID"].ToString());

                        if (int.Parse(class_ID) == class_IDArray[i])
                        {
                            class_OrderID_ClassID = i;
                        }
                    }
                }

                // The last sibling's block end is where a move to the end has to finish.
                class_OrderID_Max_Top = class_OrderIDArray[StepNums - 1];
                class_OrderID_Min_Top = class_OrderIDArray[0];
                class_ID_Top = class_IDArray[StepNums - 1];
                class_OrderID_Max_Child_Max_top = class_OrderID_MaxByClassID(class_ID_Top);

                // A category that is both the first and the last sibling has nowhere to move.
                if (class_OrderID_Max_Top == class_OrderID && class_OrderID_Min_Top == class_OrderID)
                {
                    MessageBox.Show("移动失败，当前类别同一级别内不存在多个同级类别！");
                    return;
                }

                if (moveType == "first" || moveType == "up")
                {
                    // The first sibling cannot move up or to the front.
                    if (class_OrderID_Max_Top != class_OrderID && class_OrderID_Min_Top == class_OrderID)
                    {
                        MessageBox.Show("上移或移首失败，当前类别为同一级别内第一位！");
                        return;
                    }
                }

                if (moveType == "end" || moveType == "down")
                {
                    // The last sibling cannot move down or to the end.
                    if (class_OrderID_Max_Top == class_OrderID && class_OrderID_Min_Top != class_OrderID)
                    {
                        MessageBox.Show("下移或移尾失败，当前类别为同一级别内最后一位！");
                        return;
                    }
                }




                if (moveType == "first")
                {
                    // Rows from the first sibling's order up to just before this category move up
                    // by this block's size; e.g. siblings A at 2..4 and B at 5..6, moving B first:
                    // rows 2..4 become 4..6.
                    sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID+" + (class_OrderID_Max_Child_Max - class_OrderID + 1));
                    sbSQL.Append(" where class_OrderID<" + class_OrderID + " and class_OrderID>=" + class_OrderID_Min_Top);
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());



                    // Then this block moves down to start at the first sibling's old order, e.g.
                    // B's 5..6 becomes 2..3.
                    sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID-" + (class_OrderID - class_OrderID_Min_Top));
                    sbSQL.Append(" where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%')");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());

                    ReadModule();
                    MessageBox.Show("移到首位成功！");
                }
                else if (moveType == "end")
                {
                    // Rows after this block up to the end of the last sibling's block move down by
                    // this block's size; e.g. A at 2..4 and B at 5..6, moving A to the end: rows
                    // 5..6 become 2..3.
                    sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID-" + (class_OrderID_Max_Child_Max - class_OrderID + 1));
                    sbSQL.Append(" where class_OrderID<=" + class_OrderID_Max_Child_Max_top + " and class_OrderID>" + class_OrderID_Max_Child_Max);
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());


                    // Then this block moves to finish at the last sibling's old block end, e.g.
                    // A's 2..4 becomes 4..6.
                    sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID+" + (class_OrderID_Max_Child_Max_top - class_OrderID_Max_Child_Max));
                    sbSQL.Append(" where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%')");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());


                    ReadModule();
                    MessageBox.Show("移到末尾成功！");
                }
                else if (moveType == "up")
                {
                    // The target sibling index must stay at zero or above.
                    if ((class_OrderID_ClassID - moveStepNum) < 0)
                    {
                        MessageBox.Show("移动失败，当前步数不正确，请检查是否到顶或到底！");
                    }
                    else
                    {
                        // Same shift as moving first, but only back to the sibling moveStepNum
                        // positions earlier, whose order becomes this block's new start.
                        sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID+" + (class_OrderID_Max_Child_Max - class_OrderID + 1));
                        sbSQL.Append(" where class_OrderID<" + class_OrderID + " and class_OrderID>=" + class_OrderIDArray[(class_OrderID_ClassID - moveStepNum)]);
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());



                        sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID-" + (class_OrderID - class_OrderIDArray[(class_OrderID_ClassID - moveStepNum)]));
                        sbSQL.Append(" where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%')");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());



                        ReadModule();
                        MessageBox.Show("上移" + moveStepNum + "位成功！");
                    }
                }
                else if (moveType == "down")
                {
                    // The target sibling index must stay below the number of siblings.
                    if ((class_OrderID_ClassID + moveStepNum) >= StepNums)
                    {
                        MessageBox.Show("移动失败，当前步数不正确，请检查是否到顶或到底！");
                    }
                    else
                    {
                        // The target sibling's block end is where this block will finish; computed
                        // before the statement below is built, since this call replaces sbSQL.
                        int class_OrderID_Max_Child_Max_down = class_OrderID_MaxByClassID(class_IDArray[(class_OrderID_ClassID + moveStepNum)]);

                        // Same shift as moving to the end, but only up to the block of the sibling
                        // moveStepNum positions later.
                        sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID-" + (class_OrderID_Max_Child_Max - class_OrderID + 1));
                        sbSQL.Append(" where class_OrderID<=" + class_OrderID_Max_Child_Max_down + " and class_OrderID>" + class_OrderID_Max_Child_Max);
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());


                        sbSQL = new StringBuilder("update att_class set class_OrderID=class_OrderID+" + (class_OrderID_Max_Child_Max_down - class_OrderID_Max_Child_Max));
                        sbSQL.Append(" where channel_ID=" + channel_ID + " and (class_ID=" + class_ID + " or ','+class_ParentPath+',' like '%," + class_ID + ",%')");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());


                        ReadModule();
                        MessageBox.Show("下移" + moveStepNum + "位成功！");
                    }
                }

            }


        }

        /// <summary>
        /// Returns the highest class_OrderID among the given category and its descendants in this
        /// channel, or 0 when no row matches.
        /// </summary>
        private int class_OrderID_MaxByClassID(int class_OrderID_Max_class_ID)
        {
            int class_OrderID_Max_Child_Max = 0;
            // The max aggregate returns one row even when nothing matches, with an empty value
            // that leaves the result at 0.
            sbSQL = new StringBuilder("select max(class_OrderID) as class_OrderID_Max_Child_Max from att_class where channel_ID=" + channel_ID + "   and (class_ID=" + class_OrderID_Max_class_ID + " or ','+class_ParentPath+',' like '%," + class_OrderID_Max_class_ID + ",%')");
            DataTable dtClass = MyHelper.ExecuteDataTable(sbSQL.ToString());
            if (dtClass.Rows.Count == 1)
            {
                if (dtClass.Rows[0]["class_OrderID_Max_Child_Max"].ToString() != "")
                {
                    class_OrderID_Max_Child_Max = int.Parse(dtClass.Rows[0]["class_OrderID_Max_Child_Max"].ToString());
                }
            }

            return class_OrderID_Max_Child_Max;
        }

        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            trvClass.ExpandAll();
        }

        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            trvClass.CollapseAll();
        }

        private void trvClass_AfterSelect(object sender, TreeViewEventArgs e)
        {

            try
            {
                // Any exception while loading the fields is swallowed, leaving the fields partly
                // filled.
                txtclass_ID.Text = trvClass.SelectedNode.Tag.ToString();
                if (txtclass_ID.Text != "")
                {

                    // The left join to the parent row supplies the parent title; a top-level
                    // category has no match, so its parent title is empty.
                    DataTable dtClass = MyHelper.ExecuteDataTable("select c.*,cp.class_Title as class_ParentTitle from att_class c left join att_class cp on cp.class_ID=c.class_ParentID  where c.class_ID=" + txtclass_ID.Text);
                    if (dtClass.Rows.Count == 1)
                    {
                        txtclass_Title.Text = dtClass.Rows[0]["class_Title"].ToString();
                        txtclass_No.Text = dtClass.Rows[0]["class_No"].ToString();
                        txtclass_ParentTitle.Text = dtClass.Rows[0]["class_ParentTitle"].ToString();
                        // The parent ID goes into Tag, which classSave reads back as the parent,
                        // "0" for a top-level category.
                        txtclass_ParentTitle.Tag = dtClass.Rows[0]["class_ParentID"].ToString();
                        txtclass_Content.Text = dtClass.Rows[0]["class_Content"].ToString();
                        // Flags stored as 1 show as checked; any other value unchecks the box.
                        chkclass_IsUse.Checked = (dtClass.Rows[0]["class_IsUse"].ToString() == "1" ? true : false);
                        chkclass_IsSys.Checked = (dtClass.Rows[0]["class_IsSys"].ToString() == "1" ? true : false);





                    }

                }
            }
            catch { }

        }
    }
}
