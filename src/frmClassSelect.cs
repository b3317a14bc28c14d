/*
 * Implements a modal picker that loads one channel's att_class rows into a checkbox tree and
 * mirrors the checked groups into a second, read-only tree. Every check change runs FetchNode,
 * which updates the dtselect table, rebuilds trvSelect from it, and writes the selected titles and
 * IDs into the hidden txtSelectText. Callers set the public properties, then call ShowSelect, and
 * read the returned text box's Text (titles) and Tag (IDs) as comma-separated lists. In
 * single-select mode, the first check change closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

namespace syrivan
{
    public class frmClassSelect : Form
    {
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView trvClass;
        private System.Windows.Forms.Button btnCollapseAll;
        private System.Windows.Forms.Button btnExpandAll;
        private System.Windows.Forms.TreeView trvSelect;
        private System.Windows.Forms.Button btnSelectPart;
        private System.Windows.Forms.Button btnSelectPartUn;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnSelectAllUn;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox txtSelectText;
        private System.Windows.Forms.Button btnSetClass;

        /// <summary>
        /// Runs the load query. Its ExecuteDataTable result is disposed right after the tree is
        /// built.
        /// </summary>
        private DBHelper MyHelper = new DBHelper();

        private int _channel_ID = 0;
        private Boolean _selectMult = false;
        private String _defaultCheckedText = "";
        /// <summary>
        /// Comma-separated class IDs whose nodes start checked in trvClass.
        /// </summary>
        private String _defaultCheckedTag = "";
        /// <summary>
        /// When non-null, ReadModule adds an extra top node tagged "0". The node's text is fixed,
        /// not this value.
        /// </summary>
        private String _firstText = null;
        private String _firstTag = null;

        /// <summary>
        /// One row per selected group. It is the only source trvSelect is rebuilt from. Columns are
        /// created in frmUserGroup_Load in the order FetchNode's Rows.Add relies on.
        /// </summary>
        private DataTable dtselect = new DataTable();

        /// <summary>
        /// Set only by btnOK_Click and by a single-select check. When it stays false, ShowSelect
        /// returns null.
        /// </summary>
        private bool ok = false;

        private System.ComponentModel.IContainer components = null;

        public frmClassSelect()
        {
            InitializeComponent();
        }

        public int channel_ID
        {
            set { _channel_ID = value; }
            get { return _channel_ID; }
        }

        public Boolean selectMult
        {
            set { _selectMult = value; }
            get { return _selectMult; }
        }

        public String defaultCheckedText
        {
            set { _defaultCheckedText = value; }
            get { return _defaultCheckedText; }
        }

        public String defaultCheckedTag
        {
            set { _defaultCheckedTag = value; }
            get { return _defaultCheckedTag; }
        }

        public String firstText
        {
            set { _firstText = value; }
            get { return _firstText; }
        }

        public String firstTag
        {
            set { _firstTag = value; }
            get { return _firstTag; }
        }

        private void frmUserGroup_Load(object sender, EventArgs e)
        {
            // Rows come in class_OrderID order, so a child only nests under its parent if the
            // parent row was read first.
            String strSql = "select class_ID,class_ParentID, class_Title, class_Level, class_OrderID from att_class where channel_ID=" + channel_ID + "  order by class_OrderID, class_ID";
            using (DataTable dtSelect = MyHelper.ExecuteDataTable(strSql))
            {
                ReadModule(trvClass, dtSelect, firstTag, firstText, defaultCheckedTag, true, true);
            }
            // The column order must match FetchNode's Rows.Add arguments: ID, parent ID, title,
            // level, order.
            dtselect.Columns.Add("class_ID");
            dtselect.Columns.Add("class_ParentID");
            dtselect.Columns.Add("class_Title");
            dtselect.Columns.Add("class_Level");
            dtselect.Columns.Add("class_OrderID", System.Type.GetType("System.Int32"));
            dtselect.Select("1=1", "class_OrderID asc");
            // Seeds dtselect and trvSelect from the nodes that defaultCheckedTag checked.
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNode(tn);
            }
        }

        /// <summary>
        /// Rebuilds trv from dt, one row at a time. Each row becomes a node placed under its parent
        /// and ordered among its siblings by class_OrderID. It serves both the source tree and the
        /// selection tree.
        /// </summary>
        public void ReadModule(TreeView trv, DataTable dt, String firstTag, String firstText, String defaultCheckedIDlist, Boolean ShowCheckBoxes, Boolean ShowExpandAll)
        {
            trv.Nodes.Clear();
            trv.CheckBoxes = ShowCheckBoxes;
            if (dt != null)
            {
                int nodeOrder = 0;
                int nodeLevel;

                string nodeText = null;
                string nodeValue = null;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    String parentID = dt.Rows[i]["class_ParentID"].ToString();
                    nodeOrder = Convert.ToInt32(dt.Rows[i]["class_OrderID"]) - 1;
                    nodeText = dt.Rows[i]["class_Title"].ToString();
                    nodeValue = dt.Rows[i]["class_ID"].ToString();
                    nodeLevel = Convert.ToInt32(dt.Rows[i]["class_Level"]);

                    // Both sides are wrapped in commas so only whole IDs match. With the list
                    // "3,12", ID 12 finds ",12," in ",3,12," but ID 1 does not find ",1,".
                    int j = ("," + defaultCheckedIDlist + ",").IndexOf("," + nodeValue + ",");
                    bool flag = false;
                    if (j != -1)
                    {
                        flag = true;
                    }
                    // Parent ID "0" marks a top-level row.
                    if (parentID.Equals("0"))
                    {
                        InsertOneTreeNode(trv, null, nodeText, nodeValue, nodeLevel, int.Parse(parentID), nodeOrder, flag);
                    }
                    else
                    {
                        TreeNode pNode = null;
                        // If no node with that ID exists yet, pNode stays null and the row is
                        // added at the top level. As a side effect, the search appends the names
                        // it visits to the hidden textBox2.
                        FindNode(trv.Nodes, parentID, textBox2, ref pNode);
                        InsertOneTreeNode(trv, pNode, nodeText, nodeValue, nodeLevel, int.Parse(parentID), nodeOrder, flag);
                    }
                }
            }
            if (firstText != null)
            {
                TreeNode tn = new TreeNode();
                tn.Text = "顶级分类";
                tn.Tag = "0";
                trv.Nodes.Insert(0, tn);
            }
            if (ShowExpandAll)
            {
                trv.ExpandAll();
            }
        }

        /// <summary>
        /// Searches depth-first for the node whose Tag starts with nodeTag and returns it through
        /// tn. Along the way it appends each visited node's text to txtTextID.Text and its ID to
        /// txtTextID.Tag. Searching for an ID that is absent therefore collects every node in the
        /// tree.
        /// </summary>
        private void FindNode(TreeNodeCollection tncs, String nodeTag, TextBox txtTextID, ref TreeNode tn)
        {
            // Stops the remaining recursion once a match has been found.
            if (tn != null) return;
            String[] node;
            foreach (TreeNode tNode in tncs)
            {
                node = tNode.Tag.ToString().Split('~');
                String parentid = "0";
                try
                {
                    parentid = node[0];
                }
                catch
                { }
                String str = "";
                String str1 = "";
                // Duplicates are detected by ID, so two groups with the same title are both
                // listed.
                if (("," + txtTextID.Tag + ",").IndexOf("," + node[0] + ",") == -1)
                {
                    txtTextID.Text = txtTextID.Text + "," + tNode.Text;
                    txtTextID.Tag = txtTextID.Tag + "," + node[0];
                    str = txtTextID.Text.ToString();
                    str1 = txtTextID.Tag.ToString();
                    // Only the first append leaves a leading comma: "" becomes ",A", which is
                    // trimmed to "A". Tag is trimmed in step with Text.
                    if (str.Substring(0, 1) == ",")
                    {
                        str = str.Substring(1, str.Length - 1);
                        str1 = str1.Substring(1, str1.Length - 1);
                        txtTextID.Text = str;
                        txtTextID.Tag = str1;
                    }
                }
                // Compares the node's own ID, the first Tag field, despite the variable name.
                if (parentid.Equals(nodeTag))
                {
                    tn = tNode;
                    break;
                }
                if (tNode.GetNodeCount(false) > 0)
                {
                    FindNode(tNode.Nodes, nodeTag, txtTextID, ref tn);
                }
            }
        }

        /// <summary>
        /// Inserts one node into the root or parentNode collection, at the position its order value
        /// calls for.
        /// </summary>
        private void InsertOneTreeNode(TreeView trv, TreeNode parentNode, String nodeText, string nodeValue, int nodeLevel, int parentID, int toolTipOrder, bool defaultChecked)
        {
            TreeNodeCollection tnc;
            if (parentNode == null)
            {
                tnc = trv.Nodes;
            }
            else
            {
                tnc = parentNode.Nodes;
            }
            TreeNode node = new TreeNode(nodeText);
            // The Tag packs ID~parent~level~order. For example, ID 12, parent 3, level 2 and
            // zero-based order 4 give "12~3~2~5".
            node.Tag = nodeValue + "~" + parentID + "~" + nodeLevel + "~" + (toolTipOrder + 1);
            // The zero-based order is kept in ToolTipText so sibling placement can compare it.
            node.ToolTipText = toolTipOrder.ToString();
            node.Checked = defaultChecked;
            int posI = 0;
            int cunt = tnc.Count;
            if (cunt > 0)
            {
                // Skips past siblings with a smaller order and stops at the first one that is
                // equal or larger. Siblings 0,2,4 with a new order of 3 give posI 2, so the result
                // is 0,2,3,4.
                for (int j = 0; j < cunt; j++)
                {
                    if (Convert.ToInt32(tnc[j].ToolTipText) < toolTipOrder)
                    {
                        posI = j + 1;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            tnc.Insert(posI, node);
        }
        /// <summary>
        /// Blocks until the dialog closes. Returns the hidden box whose Text holds the titles and
        /// whose Tag holds the IDs, or null when closed any other way than a confirm.
        /// </summary>
        public TextBox ShowSelect()
        {
            this.ShowDialog();
            if (!ok)
                return null;
            return txtSelectText;
        }

        private void trvClass_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (trvSelect.Nodes == null) return;
            ok = true;
            this.Close();
        }

        private void btnExpandAll_Click(object sender, EventArgs e)
        {
            trvClass.ExpandAll();
        }

        private void btnCollapseAll_Click(object sender, EventArgs e)
        {
            trvClass.CollapseAll();
        }

        private void trvClass_AfterCheck(object sender, TreeViewEventArgs e)
        {
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNode(tn);
            }
            // In single-select mode, any check change confirms and closes at once.
            if (!selectMult)
            {
                if (trvSelect.Nodes == null) return;
                ok = true;
                this.Close();
            }
        }

        /// <summary>
        /// Adds the node's group to dtselect or removes it, according to its check state. Then it
        /// rebuilds trvSelect and txtSelectText and repeats for every child, so the rebuild runs
        /// once per visited node.
        /// </summary>
        private void FetchNode(TreeNode node)
        {
            // The padding keeps fields[1] to fields[3] present when a Tag holds only an ID. For
            // example, "7" gives 7,0,0,0.
            String[] fields = (node.Tag.ToString() + "~0~0~0~0~").Split('~');
            if (node.Checked)
            {
                // Skips groups already in dtselect, which prevents duplicate rows.
                bool isdata = false;
                for (int i = 0; i < dtselect.Rows.Count; i++)
                {
                    if (fields[0] == dtselect.Rows[i]["class_ID"].ToString())
                    {
                        isdata = true;
                        break;
                    }
                }
                if (!isdata)
                {
                    // Single-select keeps one row. It clears the selection and unchecks other
                    // checked nodes at any level with a different title, which raises AfterCheck
                    // again.
                    if (!selectMult)
                    {//如果为单选只保留一行
                        dtselect.Rows.Clear();
                        trvSelect.Nodes.Clear();
                        UncheckOthers(trvClass.Nodes, node);
                        if (dtselect.Rows.Count != 1)
                            dtselect.Rows.Add(fields[0].ToString(), fields[1].ToString(), node.Text.ToString(), fields[2].ToString(), fields[3].ToString());
                    }
                    else
                        dtselect.Rows.Add(fields[0].ToString(), fields[1].ToString(), node.Text.ToString(), fields[2].ToString(), fields[3].ToString());

                }
            }
            else
            {
                // Unchecking removes the first row with the same class ID.
                for (int i = 0; i < dtselect.Rows.Count; i++)
                {
                    if (dtselect.Rows[i]["class_ID"].ToString() == fields[0].ToString())
                    {
                        dtselect.Rows.Remove(dtselect.Rows[i]);
                        break;
                    }
                }
            }
            dtselect.Select("1=1", "class_OrderID asc");
            // Rows whose parent is not selected end up at the top level of trvSelect.
            ReadModule(trvSelect, dtselect, null, null, "", false, true);
            txtSelectText.Text = "";
            txtSelectText.Tag = "";
            TreeNode tn1 = null;
            // A null ID matches no node, so the walk visits every selected node and rewrites the
            // comma-separated result.
            FindNode(trvSelect.Nodes, null, txtSelectText, ref tn1);
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                FetchNode(node.Nodes[i]);
            }
        }

        private void UncheckOthers(TreeNodeCollection nodes, TreeNode keep)
        {
            foreach (TreeNode tn in nodes)
            {
                if (tn.Checked && keep.Text != tn.Text)
                {
                    tn.Checked = false;
                }
                UncheckOthers(tn.Nodes, keep);
            }
        }

        private void trvSelect_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            NodeRemoveSelected();
        }

        /// <summary>
        /// Drops the selected trvSelect node's row and unchecks matching nodes in trvClass. Those
        /// check changes run FetchNode and refresh the display. Any exception is swallowed,
        /// including the one raised when no node is selected.
        /// </summary>
        private void NodeRemoveSelected()
        {
            try
            {
                String str = trvSelect.SelectedNode.Text.ToString();
                String[] fields = (trvSelect.SelectedNode.Tag.ToString() + "~0~0~0~0~").Split('~');
                String select_ID = fields[0].ToString();
                for (int i = 0; i < dtselect.Rows.Count; i++)
                {
                    string class_ID = dtselect.Rows[i]["class_ID"].ToString();
                    if (class_ID == select_ID)
                    {
                        dtselect.Rows.Remove(dtselect.Rows[i]);
                        break;
                    }
                }
                foreach (TreeNode tnode in trvClass.Nodes)
                {
                    // Matches by title, so every source node with that title is unchecked.
                    FetchNodeCheck(tnode, str, false);
                }

            }
            catch
            { }
        }

        /// <summary>
        /// Sets Checked on every node in the subtree whose text equals strText. An empty strText
        /// matches nothing, but the recursion still runs.
        /// </summary>
        private void FetchNodeCheck(TreeNode node, String strText, Boolean checkNode)
        {
            if (!string.IsNullOrEmpty(strText))
            {
                if (strText == node.Text.ToString())
                {
                    node.Checked = checkNode;
                }
            }
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                FetchNodeCheck(node.Nodes[i], strText, checkNode);
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Clears the selection first. Each check change then raises trvClass_AfterCheck, which
            // rebuilds dtselect from the tree.
            dtselect.Rows.Clear();
            trvSelect.Nodes.Clear();
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNodeCheck(tn, true);
            }
        }
        private void FetchNodeCheck(TreeNode node, Boolean checkNode)
        {
            node.Checked = checkNode;
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                FetchNodeCheck(node.Nodes[i], checkNode);
            }
        }

        private void btnSelectPart_Click(object sender, EventArgs e)
        {
            // Rebuilds the selection from the nodes checked now.
            dtselect.Rows.Clear();
            trvSelect.Nodes.Clear();
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNode(tn);
            }
        }

        private void btnSelectPartUn_Click(object sender, EventArgs e)
        {
            NodeRemoveSelected();
        }

        private void btnSelectAllUn_Click(object sender, EventArgs e)
        {
            // Clears the selection, then unchecks every source node.
            dtselect.Rows.Clear();
            trvSelect.Nodes.Clear();
            foreach (TreeNode tn in trvClass.Nodes)
            {
                FetchNodeCheck(tn, false);
            }
        }

        private void btnSetClass_Click(object sender, EventArgs e)
        {
            // Opens the group editor for the same channel as a modal child.
            frmClass f1 = new frmClass();
            f1.Owner = this;
            f1.channel_ID = channel_ID;
            f1.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// button2 has DialogResult Cancel, so it closes the modal form without setting ok.
        /// textBox2 and txtSelectText are hidden and serve only as text accumulators.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClassSelect));
            this.button2 = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.trvClass = new System.Windows.Forms.TreeView();
            this.btnCollapseAll = new System.Windows.Forms.Button();
            this.btnExpandAll = new System.Windows.Forms.Button();
            this.trvSelect = new System.Windows.Forms.TreeView();
            this.btnSelectPart = new System.Windows.Forms.Button();
            this.btnSelectPartUn = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAllUn = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtSelectText = new System.Windows.Forms.TextBox();
            this.btnSetClass = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(381, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(56, 36);
            this.button2.TabIndex = 8;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(319, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 35);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "选取";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.trvClass);
            this.groupBox2.Location = new System.Drawing.Point(2, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(196, 302);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择项目";
            // 
            // trvClass
            // 
            this.trvClass.Location = new System.Drawing.Point(6, 17);
            this.trvClass.Name = "trvClass";
            this.trvClass.Size = new System.Drawing.Size(185, 279);
            this.trvClass.TabIndex = 9;
            this.trvClass.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvClass_AfterCheck);
            this.trvClass.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvClass_NodeMouseDoubleClick);
            // 
            // btnCollapseAll
            // 
            this.btnCollapseAll.Location = new System.Drawing.Point(53, 1);
            this.btnCollapseAll.Name = "btnCollapseAll";
            this.btnCollapseAll.Size = new System.Drawing.Size(41, 23);
            this.btnCollapseAll.TabIndex = 30;
            this.btnCollapseAll.Text = "收缩";
            this.btnCollapseAll.UseVisualStyleBackColor = true;
            this.btnCollapseAll.Click += new System.EventHandler(this.btnCollapseAll_Click);
            // 
            // btnExpandAll
            // 
            this.btnExpandAll.Location = new System.Drawing.Point(1, 1);
            this.btnExpandAll.Name = "btnExpandAll";
            this.btnExpandAll.Size = new System.Drawing.Size(41, 23);
            this.btnExpandAll.TabIndex = 29;
            this.btnExpandAll.Text = "展开";
            this.btnExpandAll.UseVisualStyleBackColor = true;
            this.btnExpandAll.Click += new System.EventHandler(this.btnExpandAll_Click);
            // 
            // trvSelect
            // 
            this.trvSelect.Location = new System.Drawing.Point(252, 43);
            this.trvSelect.Name = "trvSelect";
            this.trvSelect.Size = new System.Drawing.Size(185, 279);
            this.trvSelect.TabIndex = 10;
            this.trvSelect.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvSelect_NodeMouseDoubleClick);
            // 
            // btnSelectPart
            // 
            this.btnSelectPart.Location = new System.Drawing.Point(204, 153);
            this.btnSelectPart.Name = "btnSelectPart";
            this.btnSelectPart.Size = new System.Drawing.Size(41, 23);
            this.btnSelectPart.TabIndex = 31;
            this.btnSelectPart.Text = ">";
            this.btnSelectPart.UseVisualStyleBackColor = true;
            this.btnSelectPart.Click += new System.EventHandler(this.btnSelectPart_Click);
            // 
            // btnSelectPartUn
            // 
            this.btnSelectPartUn.Location = new System.Drawing.Point(204, 182);
            this.btnSelectPartUn.Name = "btnSelectPartUn";
            this.btnSelectPartUn.Size = new System.Drawing.Size(41, 23);
            this.btnSelectPartUn.TabIndex = 32;
            this.btnSelectPartUn.Text = "<";
            this.btnSelectPartUn.UseVisualStyleBackColor = true;
            this.btnSelectPartUn.Click += new System.EventHandler(this.btnSelectPartUn_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(205, 124);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(41, 23);
            this.btnSelectAll.TabIndex = 33;
            this.btnSelectAll.Text = ">>";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnSelectAllUn
            // 
            this.btnSelectAllUn.Location = new System.Drawing.Point(204, 211);
            this.btnSelectAllUn.Name = "btnSelectAllUn";
            this.btnSelectAllUn.Size = new System.Drawing.Size(41, 23);
            this.btnSelectAllUn.TabIndex = 34;
            this.btnSelectAllUn.Text = "<<";
            this.btnSelectAllUn.UseVisualStyleBackColor = true;
            this.btnSelectAllUn.Click += new System.EventHandler(this.btnSelectAllUn_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(213, 1);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 21);
            this.textBox2.TabIndex = 10;
            this.textBox2.Visible = false;
            // 
            // txtSelectText
            // 
            this.txtSelectText.Location = new System.Drawing.Point(213, 25);
            this.txtSelectText.Name = "txtSelectText";
            this.txtSelectText.Size = new System.Drawing.Size(100, 21);
            this.txtSelectText.TabIndex = 35;
            this.txtSelectText.Visible = false;
            // 
            // btnSetClass
            // 
            this.btnSetClass.Location = new System.Drawing.Point(100, 1);
            this.btnSetClass.Name = "btnSetClass";
            this.btnSetClass.Size = new System.Drawing.Size(66, 23);
            this.btnSetClass.TabIndex = 70;
            this.btnSetClass.Text = "设置分组";
            this.btnSetClass.UseVisualStyleBackColor = true;
            this.btnSetClass.Click += new System.EventHandler(this.btnSetClass_Click);
            // 
            // frmClassSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 329);
            this.Controls.Add(this.btnSetClass);
            this.Controls.Add(this.txtSelectText);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.btnSelectAllUn);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnSelectPartUn);
            this.Controls.Add(this.btnSelectPart);
            this.Controls.Add(this.trvSelect);
            this.Controls.Add(this.btnCollapseAll);
            this.Controls.Add(this.btnExpandAll);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmClassSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "组别选择";
            this.Load += new System.EventHandler(this.frmUserGroup_Load);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
