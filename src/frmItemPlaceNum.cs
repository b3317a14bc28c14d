/*
 * Lets the operator pick an event and a session, lists that session's prize tiers in a grid, and
 * applies signed winner-count adjustments to all of them in one batch. Loading binds the event
 * combo, whose selection change rebinds the session combo, whose selection change refills the
 * grid, so one selection cascades down the whole chain. Entering a grid cell records the tier id
 * in item_ID, which the plan-opening button relies on; clearing one tier takes the current row's
 * tier. Clearing removes att_Itemclass rows first and touches att_turnplan only when that delete
 * hit at least one row.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace syrivan
{
    public partial class frmItemPlaceNum : Form
    {
        DBHelper MyHelper = new DBHelper();
        StringBuilder sbSQL = new StringBuilder();
        /// <summary>
        /// These start at 1. activity_ID and program_ID are read by the combo preselection, the
        /// plan form and the clear-all button, while item_ID is overwritten whenever a grid cell is
        /// entered.
        /// </summary>
        private int _activity_ID = 1;
        private int _program_ID = 1;
        private int _item_ID = 1;
        private int item_PlaceNum = 0;
        private int item_EveryTurn = 0;
        //定义活动ID
        public int activity_ID
        {
            get { return _activity_ID; }
            set { _activity_ID = value; }
        }
        //定义单元ID
        public int program_ID
        {
            get { return _program_ID; }
            set { _program_ID = value; }
        }
        //定义奖级ID
        public int item_ID
        {
            get { return _item_ID; }
            set { _item_ID = value; }
        }
        public frmItemPlaceNum()
        {
            InitializeComponent();
        }

        private void frmItemPlaceNum_Load(object sender, EventArgs e)
        {
            activityDatabind();
        }
        public void activityDatabind()
        {
            cmbactivity.Items.Clear();
            string sql = "select activity_ID,activity_Title,activity_XinyunBangdanText from att_activity order by activity_OrderID desc,activity_ID desc";
            DataTable dt = new DataTable();
            dt = MyHelper.ExecuteDataTable(sql);
            cmbactivity.DisplayMember = "activity_Title";
            cmbactivity.ValueMember = "activity_ID";
            cmbactivity.DataSource = dt.DefaultView;
            // Binding and this preselection raise SelectedIndexChanged, which loads the sessions
            // for the chosen event.
            cmbactivity.SelectedValue = activity_ID;
        }
        public void programDatabind(int activity_ID)
        {
            string sql = "select program_ID,program_Title from att_program where 1=1";
            // An id of 0 or less adds no event filter, so every session is listed.
            if (activity_ID > 0)
            {
                sql = sql + " and activity_ID=" + activity_ID;
            }
            sql = sql + " order by program_OrderID desc,program_ID desc";
            DataTable dt = new DataTable();
            dt = MyHelper.ExecuteDataTable(sql);
            // Kept before binding, as binding raises SelectedIndexChanged, which sets program_ID.
            int selected = program_ID;
            this.cmbprogram.DataSource = null;
            cmbprogram.DisplayMember = "program_Title";
            cmbprogram.ValueMember = "program_ID";
            cmbprogram.DataSource = dt.DefaultView;
            // Preselects the program_ID property; this raises SelectedIndexChanged and so refills
            // the tier grid.
            cmbprogram.SelectedValue = selected;
        }

        private void cmbactivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null or non-numeric SelectedValue is swallowed and leaves 0, which programDatabind
            // treats as no event filter.
            int activity_ID = 0;
            try
            {
                activity_ID = int.Parse(cmbactivity.SelectedValue.ToString());
            }
            catch
            { }
            programDatabind(activity_ID);
        }

        private void cmbprogram_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A failed parse leaves 0, and dgvItemshow then leaves the grid empty.
            program_ID = 0;
            try
            {
                program_ID = int.Parse(cmbprogram.SelectedValue.ToString());
            }
            catch
            { }

            dgvItemshow(program_ID);
        }

        public void dgvItemshow(int program_ID)
        {
            try
            {
                this.dgvItem.Rows.Clear();
                if (program_ID > 0)
                {
                    string sql = "select * from att_item where program_ID=" + program_ID + " order by item_OrderID  desc,item_ID desc";
                    DataTable dt = new DataTable();
                    dt = MyHelper.ExecuteDataTable(sql);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // The adjustment column always starts at 0, so saving without edits sends
                        // no update.
                        int m = 0;
                        // Values follow the designer's column order: id, order, title, current
                        // count, adjustment, per-draw count, columns per row.
                        dgvItem.Rows.Add(dt.Rows[i]["item_ID"].ToString(), dt.Rows[i]["item_OrderID"].ToString(),
                            dt.Rows[i]["item_Title"].ToString(), dt.Rows[i]["item_PlaceNum"].ToString(),
                            m.ToString(), dt.Rows[i]["item_EveryTurn"].ToString(), dt.Rows[i]["item_ColumnsNum"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        private void btnItem_PlaceNumEdit_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvItem.Rows.Count; ++i)
            {
                int selitem_ID=0,PlaceNumAdd=0;
                try
                {
                    selitem_ID=int.Parse(dgvItem.Rows[i].Cells["i_item_ID"].Value.ToString());
                }
                catch
                { }

                try
                {
                    // An empty or non-numeric adjustment cell stays 0, so that row is skipped.
                    PlaceNumAdd = int.Parse(dgvItem.Rows[i].Cells["i_item_PlaceNumAdd"].Value.ToString());
                }
                catch
                { }
                if (PlaceNumAdd != 0)
                {
                    // The change is added to the stored count rather than replacing it, so a
                    // negative entry reduces it: stored 10 with entry -3 gives 7.
                    MyHelper.ExecuteNonQuery("update att_Item set item_PlaceNum=item_PlaceNum+" + PlaceNumAdd + " where item_ID=" + selitem_ID);
                }
            }
            int selprogram_ID = 0;
            try
            {
                selprogram_ID = int.Parse(cmbprogram.SelectedValue.ToString());
            }
            catch
            { }
            // Reloading resets every adjustment cell to 0, so pressing save again does not add the
            // same amounts twice.
            dgvItemshow(selprogram_ID);
            MessageBox.Show("恭喜，名额增加成功！");
        }

        private void dgvItem_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int i = dgvItem.CurrentRow.Index;
            try
            {
                // Parsing stops at the first bad cell, so fields assigned before it keep the new
                // row's values and the rest keep the previous row's.
                item_ID = int.Parse(dgvItem.Rows[i].Cells["i_item_ID"].Value.ToString());
                item_PlaceNum = int.Parse(dgvItem.Rows[i].Cells["i_item_PlaceNum"].Value.ToString());
                item_EveryTurn = int.Parse(dgvItem.Rows[i].Cells["i_item_EveryTurn"].Value.ToString());
            }
            catch
            { }
        }

        private void btnItemPlanTurn_Click(object sender, EventArgs e)
        {
            if (item_ID == 0)
            {
                MessageBox.Show("未选择奖级，无法设置人员分组出奖计划！");
            }
            else
            {
                frmItemPlanTurn frm = new frmItemPlanTurn();
                frm.activity_ID = activity_ID;
                frm.program_ID = program_ID;
                frm.item_ID = item_ID;
                frm.Owner = this;
                // The plan form is modal, so this form waits until it closes.
                frm.ShowDialog();
            }
            
        }

        private void btnItemclassDel_Click(object sender, EventArgs e)
        {
            if (item_ID == 0 || dgvItem.CurrentRow == null)
            {
                MessageBox.Show("未选择奖级，删除失败！");
            }
            else
            {
                string item_Title = dgvItem.Rows[dgvItem.CurrentRow.Index].Cells["i_item_Title"].Value.ToString();
                // The tier cleared is the one whose title the question names.
                item_ID = int.Parse(dgvItem.Rows[dgvItem.CurrentRow.Index].Cells["i_item_ID"].Value.ToString());
                // Button2 is Cancel, so pressing Enter does not delete anything.
                if (MessageBox.Show("确定删除" + item_Title + "出奖计划配置吗？执行将清空该奖级已设置所有出奖计划，恢复为默认随机出奖！", "确认恢复", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    sbSQL = new StringBuilder("delete from att_Itemclass where item_ID=" + item_ID);
                    // att_turnplan is cleared only when att_Itemclass had rows for this tier;
                    // otherwise the message reports that nothing needs restoring.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        sbSQL = new StringBuilder("delete from att_turnplan where item_ID=" + item_ID + " ");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        MessageBox.Show("成功恢复" + item_Title + "默认随机出奖计划！");
                    }
                    else
                    {
                        MessageBox.Show(item_Title + "默认未设置固定出奖计划，无需恢复！");
                    }


                }
            }
        }

        private void btnItemclassDelAll_Click(object sender, EventArgs e)
        {
            if (program_ID == 0)
            {
                MessageBox.Show("未选择单元，删除失败！");
            }
            else
            {
                if (MessageBox.Show("确定删除单元内所有奖级出奖计划配置吗？执行将清空所有奖级已设置所有出奖计划，恢复为默认随机出奖！", "确认恢复", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    // The subquery widens the delete to every tier belonging to the session held
                    // in the program_ID property.
                    sbSQL = new StringBuilder("delete from att_Itemclass where item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");
                    // As with the single-tier clear, att_turnplan rows are removed only when at
                    // least one att_Itemclass row was deleted.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        sbSQL = new StringBuilder("delete from att_turnplan where item_ID in(select item_ID from att_item where program_ID=" + program_ID + ")");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        MessageBox.Show("成功恢复单元内所有奖级默认随机出奖计划！");
                    }
                    else
                    {
                        MessageBox.Show("单元内所有奖级认未设置固定出奖计划，无需恢复！");
                    }
                }
            }
        }
    }
}
