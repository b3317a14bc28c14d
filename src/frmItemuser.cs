/*
 * Maintains the list of users that are allowed (type 1) or barred (type 0) for one prize level,
 * stored as att_itemuser rows keyed by item_ID and itemuser_TypeID. Both keys live in static
 * fields that callers set before showing the form, and Load closes the form at once when _item_ID
 * is still 0. Choosing a type in the list box reloads the title labels, stores the new type and
 * rebinds the pager. The pager calls back into Bind_DG, which uses QueryCondition for its filter.
 * Adding by typed user numbers or by chosen groups inserts only numbers not already present for
 * the same item and type. Delete, clear and export work on that same item and type pair.
 */
using System;
using System.Text;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using syrivan.Code;

namespace syrivan
{
    public partial class frmItemuser : Form
    {
        /// <summary>
        /// 设置必选人员和禁止人员
        /// </summary>
        /// 
        /// --参数默认值开始
        /// <summary>
        /// 设置item_ID默认值
        /// </summary>
       public static int _item_ID = 0;
        /// <summary>
        /// 设置itemuser_TypeID默认值
        /// </summary>
        public static int _itemuser_TypeID = 0;
        /// --参数默认值结束

        /// --固定属性开始
        /// <summary>
        /// ①.获取item_ID的值
        /// </summary>
        public int item_ID
        {
            // Reads and writes the static field, so a value set through one instance is seen by
            // every frmItemuser instance, including ones opened later.
            get { return _item_ID; }
            set { _item_ID = value; }
        }
        /// <summary>
        /// ①.获取itemuser_TypeID的值
        /// </summary>
        public int itemuser_TypeID
        {
            // Also backed by a static field, and changed by lbxitemuser_Type_SelectedIndexChanged,
            // so the last chosen type carries over to the next time the form opens.
            get { return _itemuser_TypeID; }
            set { _itemuser_TypeID = value; }
        }

      
        /// --固定属性结束

        DBHelper MyHelper = new DBHelper();
        StringBuilder sbSQL = new StringBuilder();
        /// <summary>
        /// Page size used for the grid; the constructor copies it over the designer's value of 20.
        /// </summary>
        int PageSize = 1000;

        #region 初始加载
        public frmItemuser()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because pager1 does not exist before that call.
            this.pager1.PageSize = this.PageSize;
        }
        /// <summary>
        /// 加载载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmitemUser_Load(object sender, EventArgs e)
        {
            // Without an item there is nothing to filter on, so the form shows a message and
            // closes before any binding is done.
            if (_item_ID == 0)
            {
                MessageBox.Show("请先选择奖级！");
                this.Close();
                return;
            }
            // Binding the list box selects the stored type, and a change of selection can already
            // run the handler that rebinds the grid; the explicit bind that follows still loads
            // page 1.
            binditemuser_Type();
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        #endregion
        #region 分页控件部分
        /// <summary>
        /// Pager callback: reloads the grid for pager1.PageCurrent and returns the total row count
        /// from Bind_DG.
        /// </summary>
        private int pager1_EventPaging(syrivan.MyControl.EventPagingArg e)
        {
            return Bind_DG();
        }
        #endregion

        private int Bind_DG()
        {
            MyControl.PageData pd = new MyControl.PageData();
            // The inner joins keep only itemuser rows whose user_No exists in att_user and whose
            // user's class exists in att_class, so rows pointing at deleted users or groups never
            // show.
            pd.TableName = "((att_itemuser iu inner join att_user u on u.user_No=iu.user_No) inner join att_class c on c.class_ID=u.class_ID)";
            pd.PrimaryKey = "u.user_ID";
            pd.OrderStr = "u.user_No desc";
            pd.PageIndex = pager1.PageCurrent;
            pd.PageSize = pager1.PageSize;
            pd.QueryCondition = QueryCondition();
            // The aliases become the grid's column names; itemuser_ID is needed for single deletes
            // and class_ID is fetched as well, and both are hidden below, while btnDel_Click reads
            // the column named 编号.
            pd.QueryFieldName = "iu.itemuser_ID,c.class_ID,c.class_Title as 分组,u.user_No as 编号,u.user_Name as 姓名,u.user_Dept as 部门,u.user_Post as 岗位,u.user_Mobile as 手机,u.user_Phone as 电话,u.user_Email as 邮件,u.user_IDCard as 身份证,u.user_Company as 单位";
            // Back to the first row first, so that no current cell is left beyond the new rows.
            pager1.bindingSource.Position = 0;
            pager1.bindingSource.DataSource = pd.QueryDataTable().Tables[0];
            pager1.bindingNavigator.BindingSource = pager1.bindingSource;
            dgvAllowUser.AutoGenerateColumns = true;
            dgvAllowUser.DataSource = pager1.bindingSource;
            // Hiding by name works only because AutoGenerateColumns creates columns named after
            // the query aliases, so renaming an alias breaks this line.
            dgvAllowUser.Columns["itemuser_ID"].Visible = false;
            dgvAllowUser.Columns["class_ID"].Visible = false;
            Code.units.SetRowHeadersWidth(dgvAllowUser);//设置自动行号  宽度
            // The total comes from the paging query, not from the rows on this page, so the pager
            // can size itself across all pages.
            return pd.TotalCount;
        }

        /// <summary>
        /// Builds the WHERE fragment, with each clause starting with " and " so it can follow an
        /// existing condition. With type 1, item 5 and "li" typed in the name box, the result is "
        /// and iu.itemuser_TypeID = 1 and iu.item_ID = 5 and u.user_Name like '%li%'".
        /// </summary>
        private string QueryCondition()
        {
            string sbSQL = "";
            sbSQL += " and iu.itemuser_TypeID = " + _itemuser_TypeID.ToString();
            sbSQL += " and iu.item_ID = " + _item_ID.ToString();
            // The group filter needs both the visible text and the Tag id, so clearing the text
            // alone is enough to drop it.
            if ((txtclass_IDs.Text != ""))
            {
                if (txtclass_IDs.Tag != null)
                {
                    sbSQL += " and u.class_ID = " + txtclass_IDs.Tag;
                }
            }
            // Each non-empty box adds a substring match wrapped in %...% after passing through
            // units.SafeSqlLiteral; empty boxes add nothing.
            if ((txtuser_Nos.Text != ""))
                sbSQL += " and u.user_No like '%" + units.SafeSqlLiteral(txtuser_Nos.Text) + "%'";

            if ((txtuser_Names.Text != ""))
                sbSQL += " and u.user_Name like '%" + units.SafeSqlLiteral(txtuser_Names.Text) + "%'";

            if ((txtuser_Depts.Text != ""))
                sbSQL += " and u.user_Dept like '%" + units.SafeSqlLiteral(txtuser_Depts.Text) + "%'";

            if ((txtuser_Posts.Text != ""))
                sbSQL += " and u.user_Post like '%" + units.SafeSqlLiteral(txtuser_Posts.Text) + "%'";


            if ((txtuser_Companys.Text != ""))
                sbSQL += " and u.user_Company like '%" + units.SafeSqlLiteral(txtuser_Companys.Text) + "%'";

            if ((txtuser_IDCards.Text != ""))
                sbSQL += " and u.user_IDCard like '%" + units.SafeSqlLiteral(txtuser_IDCards.Text) + "%'";

            if ((txtuser_Mobiles.Text != ""))
                sbSQL += " and u.user_Mobile like '%" + units.SafeSqlLiteral(txtuser_Mobiles.Text) + "%'";

            if ((txtuser_Phones.Text != ""))
                sbSQL += " and u.user_Phone like '%" + units.SafeSqlLiteral(txtuser_Phones.Text) + "%'";

            if ((txtuser_Emails.Text != ""))
                sbSQL += " and u.user_Email like '%" + units.SafeSqlLiteral(txtuser_Emails.Text) + "%'";

            
            return sbSQL;
        }
        #region 绑定操作
        #region 绑定设置内容
        /// <summary>
        /// 绑定设置内容
        /// </summary>
        private void binditemuser_Type()
        {
            // The two types are built in memory rather than read from the database; the string "1"
            // and "0" are stored into the int column.
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("itemuser_TypeID", typeof(int));
            dt1.Columns.Add("itemuser_TypeTitle", typeof(string));
            dt1.Rows.Add("1", "允许参选用户");
            dt1.Rows.Add("0", "禁止参选用户");

            lbxitemuser_Type.DataSource = dt1;
            lbxitemuser_Type.DisplayMember = "itemuser_TypeTitle";
            lbxitemuser_Type.ValueMember = "itemuser_TypeID";
            // Preselects the stored type, so the list reopens on the type last used.
            lbxitemuser_Type.SelectedValue = _itemuser_TypeID;

        }

        #endregion
        #endregion
        #region 控件工具栏事件
        private void lbxitemuser_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab titles follow the selected type's display text, for example 允许参选用户列表.
            tbpitemUser.Text = lbxitemuser_Type.Text.ToString() + "列表";
            tabPage1.Text = "单条/批量设置" + lbxitemuser_Type.Text.ToString();
            try
            {
                // Looks up the activity, program and item titles for the header labels; when no
                // row matches, the labels keep their old text.
                sbSQL = new StringBuilder("select i.item_Title,p.program_Title,a.activity_Title from ((att_item i inner join att_program p on p.program_ID=i.program_ID) inner join att_activity a on a.activity_ID=p.activity_ID) where i.item_ID=" + _item_ID);
                DataTable dt1 = MyHelper.ExecuteDataTable(sbSQL.ToString());
                if (dt1.Rows.Count > 0)
                {
                    lblactivity_Title.Text = dt1.Rows[0]["activity_Title"].ToString();
                    lblprogram_Title.Text = dt1.Rows[0]["program_Title"].ToString();
                    lblitem_Title.Text = dt1.Rows[0]["item_Title"].ToString();
                }

                // Has to be stored before the rebind below, because QueryCondition and the insert,
                // delete and export handlers all read the static field.
                _itemuser_TypeID = int.Parse(lbxitemuser_Type.SelectedValue.ToString());

                // Only one of the two hint labels is shown: lblitemuserInfo1 for type 1 and
                // lblitemuserInfo0 for type 0.
                switch (_itemuser_TypeID)
                {
                    case 1:
                        lblitemuserInfo1.Visible = true;
                        lblitemuserInfo0.Visible =false;
                        break;
                    case 0:
                        lblitemuserInfo0.Visible = true;
                        lblitemuserInfo1.Visible = false;
                        break;

                }

                // Every error in this handler is swallowed by the empty catch, so a failed title
                // lookup also skips this rebind.
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
            catch { }
        }
        /// <summary>
        /// Opens the group picker in single-select mode; the chosen title goes into Text and its id
        /// into Tag, which QueryCondition reads.
        /// </summary>
        private void txtclass_IDs_Click(object sender, EventArgs e)
        {
            try
            {
                frmClassSelect fcs = new frmClassSelect();
                fcs.channel_ID = 2;//用户分组
                fcs.selectMult = false;//是否多选
                if (txtclass_IDs.Tag != null)
                {
                    fcs.defaultCheckedTag = txtclass_IDs.Tag.ToString();//默认选中分配的用户ID
                }
                TextBox tb1 = fcs.ShowSelect();
                txtclass_IDs.Text = tb1.Text.ToString();
                txtclass_IDs.Tag = tb1.Tag.ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Multi-select group picker, also wired to btnSelectClass; the Tag it stores is placed as
        /// is inside "class_ID in(...)" by btnclass_IDlistAdd_Click.
        /// </summary>
        private void txtclass_IDlist_Click(object sender, EventArgs e)
        {
            try
            {
                frmClassSelect fcs = new frmClassSelect();
                fcs.channel_ID = 2;//用户分组
                fcs.selectMult = true;//是否多选
                if (txtclass_IDlist.Tag != null)
                {
                    fcs.defaultCheckedTag = txtclass_IDlist.Tag.ToString();//默认选中分配的用户ID
                }
                TextBox tb1 = fcs.ShowSelect();
                txtclass_IDlist.Text = tb1.Text.ToString();
                txtclass_IDlist.Tag = tb1.Tag.ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Adds users from free text, one statement per entry, counting real inserts in k1 and
        /// every line read in k2.
        /// </summary>
        private void btnTxtAdd_Click(object sender, EventArgs e)
        {
            try
            {
                string s1 = "";
                int k1 = 0;
                int k2 = 0;
                // Both comma kinds become line breaks, so "A01,A02，A03" is read as three lines.
                string lines = txtUserInfo.Text.Replace(",", "\r\n").Replace("，", "\r\n");
                StringReader sr = new StringReader(lines);
                while ((s1 = sr.ReadLine()) != null)
                {
                    if (!s1.Equals(""))
                    {
                        // Keeps only the part before the first '|' and removes tabs and spaces, so
                        // " A01 |x" gives "A01".
                        string user_No = units.SafeSqlLiteral(s1.ToString().Split('|')[0].ToString().Replace("\t", "").Replace(" ", ""));
                        if (user_No.Length > 0)
                        {
                            sbSQL = new StringBuilder("insert into att_itemuser (item_ID,itemuser_TypeID,user_No,itemuser_State)");
                            // The INSERT selects from att_user, so an unknown number inserts
                            // nothing, and the NOT IN subquery skips numbers already set for this
                            // item and type; entering "A01" twice therefore adds one row.
                            sbSQL.Append("select " + _item_ID.ToString() + "," + _itemuser_TypeID.ToString() + ",'" + user_No + "',1 from att_user where user_No ='" + user_No + "' and user_No not in(select user_No from att_itemuser where item_ID=" + _item_ID.ToString() + " and itemuser_TypeID=" + _itemuser_TypeID.ToString() + ")");
                            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                            {
                                k1++;
                            }
                        }

                        // Shows progress per non-blank line; blank lines are still counted by k2
                        // below.
                        toolStripStatusLabel1.Text = "系统正检测第" + (k2 + 1) + "条,其中导入成功" + k1 + "条,请耐心等待……";
                    }
                    k2++;
                }
                MessageBox.Show("导入资料成功，共导入" + k1 + "条记录！");
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = "";
                // Returns to the list tab and reloads from page 1 so the new rows appear.
                tabControl1.SelectedIndex = 0;
                sr.Close();
                pager1.PageCurrent = 1;
                pager1.Bind();
            }
            catch
            {
                // Any exception, including a database error, ends the whole loop with this format
                // message; rows inserted before the error stay.
                MessageBox.Show("导入资料失败，请检查使用者资料中的格式是否正确！");
                toolStripStatusLabel1.Text = "";
                toolStripProgressBar1.Value = 0;
            }
        }

        private void btnclass_IDlistAdd_Click(object sender, EventArgs e)
        {
            // The designer sets Tag to an empty string, so before any group is picked this gives
            // length 0 and the message below.
            string class_IDs=txtclass_IDlist.Tag.ToString();
            if (class_IDs.Length == 0)
            {
                MessageBox.Show("导入资料失败，请用户分组！");
                return;
            }
            sbSQL = new StringBuilder("insert into att_itemuser (item_ID,itemuser_TypeID,user_No,itemuser_State)");
            sbSQL.Append("select " + _item_ID.ToString() + "," + _itemuser_TypeID.ToString() + ",user_No,1 from att_user where class_ID in(" + class_IDs + ") and user_No not in(select user_No from att_itemuser where item_ID=" + _item_ID.ToString() + " and itemuser_TypeID=" + _itemuser_TypeID.ToString() + ")");
            // A zero count, which also happens when every user in the groups is already listed, is
            // reported as failure.
            if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
            {
                pager1.PageCurrent = 1;
                pager1.Bind();
                MessageBox.Show("导入用户组用户成功！");
            }
            else
            {
                MessageBox.Show("导入用户组用户失败！");
            }

        }

        private void btnDelAll_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation defaults to No, so pressing Enter does not clear.
                DialogResult dr = System.Windows.Forms.MessageBox.Show("您确定要清空吗?", "清空提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    sbSQL = new StringBuilder("delete from att_itemuser where "); 
                    // Deletes every row for the current item and type, not only the rows on the
                    // shown page.
                    sbSQL.Append(" item_ID=" + _item_ID + " and itemuser_TypeID=" + _itemuser_TypeID + " ");
                    MyHelper.ExecuteNonQuery(sbSQL.ToString());
                    // Rebinds through Bind_DG directly, so the pager keeps its current page
                    // number.
                    Bind_DG();
                    MessageBox.Show("清空" + lbxitemuser_Type.Text.ToString() + "成功！");
                }
            }
            catch
            {
                MessageBox.Show("清空" + lbxitemuser_Type.Text.ToString() + "失败！");
            }
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null, the exception lands in the catch and
                // its "select a record" message is shown.
                DialogResult dr = System.Windows.Forms.MessageBox.Show("您确定要删除 " + dgvAllowUser.CurrentRow.Cells["编号"].Value.ToString() + " 吗?", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dr == DialogResult.Yes)
                {
                    sbSQL = new StringBuilder("delete from att_itemuser where itemuser_ID=");
                    // Deletes by the hidden itemuser_ID, so only this one item and type entry
                    // goes, not the user record.
                    sbSQL.Append(dgvAllowUser.CurrentRow.Cells["itemuser_ID"].Value.ToString() ?? "");
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        MessageBox.Show("删除" + dgvAllowUser.CurrentRow.Cells["编号"].Value.ToString() + "成功！");
                        // Removes the row from the grid instead of requerying, so the pager's
                        // totals stay as they were until the next bind.
                        dgvAllowUser.Rows.RemoveAt(dgvAllowUser.CurrentRow.Index);
                    }
                    else
                    {
                        MessageBox.Show("删除" + dgvAllowUser.CurrentRow.Cells["编号"].Value.ToString() + "失败！请重试！");
                    }
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("对不起，删除失败，请选择到记录后删除！");
            }
        }

        /// <summary>
        /// The group Tag is left as it is, but QueryCondition also needs Text, so emptying Text
        /// removes the group filter.
        /// </summary>
        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            txtclass_IDs.Text = "";
            txtuser_Nos.Text = "";
            txtuser_Names.Text = "";
            txtuser_Depts.Text = "";
            txtuser_Posts.Text = "";
            txtuser_Companys.Text = "";
            txtuser_IDCards.Text = "";
            txtuser_Mobiles.Text = "";
            txtuser_Phones.Text = "";
            txtuser_Emails.Text = "";
            pager1.PageCurrent = 1;
            pager1.Bind();
        }
        private void btnExportAll_Click(object sender, EventArgs e)
        {
            // Exports every row for this item and type; the search boxes are not applied, unlike
            // the grid.
            sbSQL = new StringBuilder("select");
            sbSQL.Append(" c.class_Title as 分组,u.user_No as 编号,u.user_Name as 姓名,u.user_Dept as 部门,u.user_Post as 岗位,u.user_Mobile as 手机,u.user_Phone as 电话,u.user_Email as 邮件,u.user_IDCard as 身份证,u.user_Company as 单位");
            sbSQL.Append(" from");
            sbSQL.Append(" ((att_itemuser iu inner join att_user u on u.user_No=iu.user_No) inner join att_class c on c.class_ID=u.class_ID)");
            sbSQL.Append(" where 1=1");
            sbSQL.Append(" and iu.item_ID=" + _item_ID + " and iu.itemuser_TypeID=" + _itemuser_TypeID);
            sbSQL.Append(" order by u.user_No desc");
            DataTable dt1 = MyHelper.ExecuteDataTable(sbSQL.ToString());
            if (dt1.Rows.Count == 0)
            {
                MessageBox.Show(lbxitemuser_Type.Text.ToString() + "无数据，不能导出。");
                return;
            }
            else
            {
                // The name passed is item title, type title and a yyyyMMddHHmmss stamp joined by
                // underscores; the last argument omits the stamp.
                Files.ExportDataTableAsExcel(dt1, lblitem_Title.Text.ToString() + "_" + lbxitemuser_Type.Text.ToString() + "_" + DateTime.Now.ToString("yyyyMMddHHmmss"), lblitem_Title.Text.ToString() + "_" + lbxitemuser_Type.Text.ToString());
            }
        }

        /// <summary>
        /// Reloads from page 1, because the new filter may have fewer pages than the current page
        /// number.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            pager1.PageCurrent = 1;
            pager1.Bind();
        }

        private void dgvAllowUser_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            SolidBrush v_SolidBrush = new SolidBrush(Color.Black);//you can change the color  
            // Draws RowIndex + 1 in the row header 10 pixels in from the row's left edge; since
            // the grid holds one page, numbering restarts at 1 on every page.
            e.Graphics.DrawString(System.Convert.ToString(e.RowIndex + 1), e.InheritedRowStyle.Font, v_SolidBrush, e.RowBounds.X + 10, e.RowBounds.Y + 1);
            v_SolidBrush.Dispose();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Import and Add both only switch to the second tab, where the entry and group
            // controls are.
            tabControl1.SelectedIndex = 1;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = 1;
        }


        #endregion
        #region 其它工具
        private void btnUserInfoReset_Click(object sender, EventArgs e)
        {
            txtUserInfo.Text = "";
        }
        //全选
        private void btnUserInfoSelectAll_Click(object sender, EventArgs e)
        {
            // Focus comes first so the selection made by SelectAll is visible and ready for
            // copying.
            txtUserInfo.Focus();//获取焦点 
            txtUserInfo.SelectAll();//文本全选
        }

        private void btnUserManage_Click(object sender, EventArgs e)
        {
            // Opens the global user manager modally on its first tab; the grid here is not
            // reloaded after it closes.
            frmUserManage fum = new frmUserManage();
            fum.userSelectTabIndex = 0;//tabControl1选中第1个tab非常重要，此处有效
            fum.Owner = this;
            fum.ShowDialog();
        }
        #endregion

    }
}
