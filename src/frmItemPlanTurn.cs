/*
 * The group draw plan of one prize level. att_itemclass holds, per participant group (att_class
 * channel 2) that gets places, how many of the level's places go to that group (itemclass_Type 1,
 * itemclass_AwardNum 0). att_turnplan holds, per draw round (turnplan_TurnNo 1, 2, ...) and per
 * planned group, how many of that round's winners are drawn from the group. The draw reads both
 * for the level ordered by class_ID desc and pairs them by position, so every round has one row
 * for every planned group, 0 included. A level of item_PlaceNum places drawn item_EveryTurn at a
 * time has ceil(item_PlaceNum / item_EveryTurn) rounds; the last one draws what is left.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace syrivan
{
    public partial class frmItemPlanTurn : Form
    {
        /// <summary>
        /// Load reads the level's size, lists every group with its saved place count, and builds
        /// the round grid from saved counts keyed "round_classID". Editing a group's place count
        /// rebuilds the round grid and carries typed values over through the same key. Saving
        /// checks three sums: group places against level places, each round's cells against that
        /// round's size, and each group's rounds against its places. It then replaces the level's
        /// rows in both tables. MyHelper keeps positional parameters between calls, so each query
        /// adds them in placeholder order and clears them afterwards.
        /// </summary>
        DBHelper MyHelper = new DBHelper();
        private int _activity_ID = 0;
        private int _program_ID = 0;
        private int _item_ID = 0;
        private string item_Title = "";
        private int item_PlaceNum = 0;
        /// <summary>
        /// Stays at least 1 once Load has run, so the round count below never divides by zero.
        /// </summary>
        private int item_EveryTurn = 1;
        /// <summary>
        /// 轮数
        /// </summary>
        private int turnCount = 0;
        /// <summary>
        /// 载入中，不重建每轮计划
        /// </summary>
        private bool loading = false;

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

        public frmItemPlanTurn()
        {
            InitializeComponent();
        }

        private void frmItemPlanTurn_Load(object sender, EventArgs e)
        {
            // The single ? takes this parameter, and ParametersClear empties the set so the next
            // query starts with none.
            MyHelper.ParameterAdd("item_ID", _item_ID, DbType.Int32, 4);
            DataTable dtItem = MyHelper.ExecuteDataTable("select item_Title,item_PlaceNum,item_EveryTurn from att_item where item_ID=?");
            MyHelper.ParametersClear();
            if (dtItem.Rows.Count == 0)
            {
                MessageBox.Show("未选择奖级，不能设置人员分组出奖计划！");
                this.Close();
                return;
            }
            item_Title = dtItem.Rows[0]["item_Title"].ToString();
            // An empty or non-numeric place count leaves 0, which the check below rejects.
            int.TryParse(dtItem.Rows[0]["item_PlaceNum"].ToString(), out item_PlaceNum);
            // An empty or bad round size counts as 1, as in the draw.
            if (!int.TryParse(dtItem.Rows[0]["item_EveryTurn"].ToString(), out item_EveryTurn) || item_EveryTurn < 1)
            {
                item_EveryTurn = 1;
            }
            if (item_PlaceNum <= 0)
            {
                MessageBox.Show(item_Title + "名额为0，不能设置人员分组出奖计划！");
                this.Close();
                return;
            }
            // Ceiling division in integers. For example, 10 places at 3 per round gives (10 + 2) /
            // 3 = 4 rounds.
            turnCount = (item_PlaceNum + item_EveryTurn - 1) / item_EveryTurn;
            lblitem_Title.Text = "奖级：" + item_Title + "    名额：" + item_PlaceNum + "名    每次抽取：" + item_EveryTurn + "名    共" + turnCount + "轮";

            // While this is set, CellValueChanged does not rebuild the round grid for each added
            // row. The one rebuild comes after the saved plan is read.
            loading = true;
            // Every group of channel 2 is listed, each with a member count from a correlated
            // subquery, so groups without saved places appear too.
            DataTable dtClass = MyHelper.ExecuteDataTable("select c.class_ID,c.class_Title,(select count(*) from att_user u where u.class_ID=c.class_ID) as classuser_Num from att_class c where c.channel_ID=2 order by c.class_ID");
            MyHelper.ParameterAdd("item_ID", _item_ID, DbType.Int32, 4);
            DataTable dtItemClass = MyHelper.ExecuteDataTable("select class_ID,itemclass_PlaceNum from att_itemclass where item_ID=? and itemclass_Type=1");
            MyHelper.ParametersClear();
            dgvItemClass.Rows.Clear();
            foreach (DataRow dr in dtClass.Rows)
            {
                string placeNum = "0";
                // Matches by class_ID text. A group with no saved row keeps 0 places.
                foreach (DataRow drPlan in dtItemClass.Rows)
                {
                    if (drPlan["class_ID"].ToString() == dr["class_ID"].ToString())
                    {
                        placeNum = drPlan["itemclass_PlaceNum"].ToString();
                    }
                }
                dgvItemClass.Rows.Add(dr["class_ID"].ToString(), dr["class_Title"].ToString(), dr["classuser_Num"].ToString(), placeNum);
            }
            loading = false;

            MyHelper.ParameterAdd("item_ID", _item_ID, DbType.Int32, 4);
            DataTable dtTurnPlan = MyHelper.ExecuteDataTable("select class_ID,turnplan_EveryTurn,turnplan_TurnNo from att_turnplan where item_ID=? and itemclass_Type=1");
            MyHelper.ParametersClear();
            // Keys such as "2_15" mean round 2, group 15, the same format BuildTurnPlan and
            // TurnPlanValues use. Saved values for groups that now have no column, or for rounds
            // beyond turnCount, are never looked up.
            Dictionary<string, string> saved = new Dictionary<string, string>();
            foreach (DataRow dr in dtTurnPlan.Rows)
            {
                saved[dr["turnplan_TurnNo"].ToString() + "_" + dr["class_ID"].ToString()] = dr["turnplan_EveryTurn"].ToString();
            }
            BuildTurnPlan(saved);
        }

        /// <summary>
        /// 第turnNo轮抽取数量：每次抽取数，最后一轮为剩余名额
        /// </summary>
        private int TurnNum(int turnNo)
        {
            // The per-round count, capped at what is left. With 10 places at 3, rounds 1 to 3 give
            // 3 and round 4 gives min(3, 10 - 9) = 1.
            return Math.Min(item_EveryTurn, item_PlaceNum - (turnNo - 1) * item_EveryTurn);
        }

        /// <summary>
        /// 单元格数值，非0或正整数时为-1
        /// </summary>
        private int CellInt(object value)
        {
            int n;
            // A blank cell counts as 0, meaning nothing is drawn. Negative or non-numeric text
            // returns -1, which the callers treat as invalid.
            if (value == null || value.ToString().Trim() == "")
            {
                return 0;
            }
            if (!int.TryParse(value.ToString().Trim(), out n) || n < 0)
            {
                return -1;
            }
            return n;
        }

        /// <summary>
        /// 按名额大于0的分组重建每轮计划表，值取自values（键：轮次_分组ID）
        /// </summary>
        private void BuildTurnPlan(Dictionary<string, string> values)
        {
            dgvTurnPlan.Rows.Clear();
            // Columns 0 and 1 are the fixed round and round-size columns. Every later column
            // belongs to one group and is rebuilt here.
            while (dgvTurnPlan.Columns.Count > 2)
            {
                dgvTurnPlan.Columns.RemoveAt(2);
            }
            foreach (DataGridViewRow row in dgvItemClass.Rows)
            {
                // Only groups whose place cell reads as a positive number get a column. A blank,
                // zero or invalid entry drops the group from the plan.
                if (CellInt(row.Cells["c_itemclass_PlaceNum"].Value) > 0)
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.Name = "t_class_" + row.Cells["c_class_ID"].Value.ToString();
                    col.HeaderText = row.Cells["c_class_Title"].Value.ToString();
                    // Tag keeps the class_ID that forms the value keys and is inserted on save.
                    col.Tag = row.Cells["c_class_ID"].Value.ToString();
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col.Width = 80;
                    dgvTurnPlan.Columns.Add(col);
                }
            }
            for (int turnNo = 1; turnNo <= turnCount; turnNo++)
            {
                int i = dgvTurnPlan.Rows.Add();
                dgvTurnPlan.Rows[i].Cells["t_turnplan_TurnNo"].Value = turnNo;
                dgvTurnPlan.Rows[i].Cells["t_TurnNum"].Value = TurnNum(turnNo);
                for (int j = 2; j < dgvTurnPlan.Columns.Count; j++)
                {
                    string value;
                    // A round and group pair with no saved or typed value starts at 0.
                    if (!values.TryGetValue(turnNo + "_" + dgvTurnPlan.Columns[j].Tag, out value))
                    {
                        value = "0";
                    }
                    dgvTurnPlan.Rows[i].Cells[j].Value = value;
                }
            }
        }

        /// <summary>
        /// 当前每轮计划表的值（键：轮次_分组ID）
        /// </summary>
        private Dictionary<string, string> TurnPlanValues()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (DataGridViewRow row in dgvTurnPlan.Rows)
            {
                for (int j = 2; j < dgvTurnPlan.Columns.Count; j++)
                {
                    // Convert.ToString turns a null cell into an empty string, which CellInt later
                    // reads as 0.
                    values[row.Cells["t_turnplan_TurnNo"].Value + "_" + dgvTurnPlan.Columns[j].Tag] = Convert.ToString(row.Cells[j].Value);
                }
            }
            return values;
        }

        private void dgvItemClass_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A group's place count decides whether it has a column in the round plan.
            if (!loading && e.RowIndex >= 0 && dgvItemClass.Columns[e.ColumnIndex].Name == "c_itemclass_PlaceNum")
            {
                // Rebuilding from the grid's current values keeps what was typed for groups that
                // stay planned. A group that drops to 0 loses its column.
                BuildTurnPlan(TurnPlanValues());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits any cell still in edit mode so that its typed value is checked and saved.
            dgvTurnPlan.EndEdit();
            dgvItemClass.EndEdit();
            #region 校验
            int sumPlace = 0;
            Dictionary<string, int> places = new Dictionary<string, int>();
            Dictionary<string, string> titles = new Dictionary<string, string>();
            foreach (DataGridViewRow row in dgvItemClass.Rows)
            {
                string class_Title = row.Cells["c_class_Title"].Value.ToString();
                int placeNum = CellInt(row.Cells["c_itemclass_PlaceNum"].Value);
                if (placeNum < 0)
                {
                    MessageBox.Show("分组【" + class_Title + "】名额请输入0或正整数！");
                    return;
                }
                // The member count is read back through CellInt, so a group cannot get more places
                // than it has members.
                if (placeNum > CellInt(row.Cells["c_classuser_Num"].Value))
                {
                    MessageBox.Show("分组【" + class_Title + "】仅有" + row.Cells["c_classuser_Num"].Value + "人，名额不能超过分组人数！");
                    return;
                }
                if (placeNum > 0)
                {
                    // Only groups with places go into places, which drives both the per-group
                    // check and the att_itemclass inserts.
                    places[row.Cells["c_class_ID"].Value.ToString()] = placeNum;
                    titles[row.Cells["c_class_ID"].Value.ToString()] = class_Title;
                }
                sumPlace += placeNum;
            }
            if (sumPlace != item_PlaceNum)
            {
                MessageBox.Show("各分组名额合计" + sumPlace + "名，与" + item_Title + "名额" + item_PlaceNum + "名不符，请重新设置！");
                return;
            }
            Dictionary<string, int> sumClass = new Dictionary<string, int>();
            foreach (DataGridViewRow row in dgvTurnPlan.Rows)
            {
                // BuildTurnPlan wrote the round numbers as integers, so this parse does not meet
                // blank text.
                int turnNo = int.Parse(row.Cells["t_turnplan_TurnNo"].Value.ToString());
                int sumTurn = 0;
                for (int j = 2; j < dgvTurnPlan.Columns.Count; j++)
                {
                    int n = CellInt(row.Cells[j].Value);
                    if (n < 0)
                    {
                        MessageBox.Show("第" + turnNo + "轮【" + dgvTurnPlan.Columns[j].HeaderText + "】抽取数量请输入0或正整数！");
                        return;
                    }
                    string class_ID = dgvTurnPlan.Columns[j].Tag.ToString();
                    // Adds up each group's total across all rounds for the per-group check below.
                    sumClass[class_ID] = (sumClass.ContainsKey(class_ID) ? sumClass[class_ID] : 0) + n;
                    sumTurn += n;
                }
                // For example, a round of 3 whose group cells are 2 and 0 sums to 2 and stops the
                // save.
                if (sumTurn != TurnNum(turnNo))
                {
                    MessageBox.Show("第" + turnNo + "轮各分组抽取数量合计" + sumTurn + "名，与本轮抽取数量" + TurnNum(turnNo) + "名不符，请重新设置！");
                    return;
                }
            }
            foreach (KeyValuePair<string, int> place in places)
            {
                // Each planned group has a column, so a mismatch means its rounds do not add up.
                // For example, 4 places with rounds 1, 2 and 0 sums to 3 and fails.
                int sum = sumClass.ContainsKey(place.Key) ? sumClass[place.Key] : 0;
                if (sum != place.Value)
                {
                    MessageBox.Show("分组【" + titles[place.Key] + "】各轮抽取数量合计" + sum + "名，与分组名额" + place.Value + "名不符，请重新设置！");
                    return;
                }
            }
            #endregion

            #region 保存
            try
            {
                MyHelper.ParameterAdd("item_ID", _item_ID, DbType.Int32, 4);
                // Both deletes share the one item_ID parameter before it is cleared. Removing
                // first makes a second save replace the plan rather than add to it.
                MyHelper.ExecuteNonQuery("delete from att_itemclass where item_ID=?");
                MyHelper.ExecuteNonQuery("delete from att_turnplan where item_ID=?");
                MyHelper.ParametersClear();
                foreach (KeyValuePair<string, int> place in places)
                {
                    MyHelper.ParameterAdd("item_ID", _item_ID, DbType.Int32, 4);
                    MyHelper.ParameterAdd("class_ID", int.Parse(place.Key), DbType.Int32, 4);
                    MyHelper.ParameterAdd("itemclass_PlaceNum", place.Value, DbType.Int32, 4);
                    MyHelper.ExecuteNonQuery("insert into att_itemclass(item_ID,class_ID,itemclass_Type,itemclass_PlaceNum,itemclass_AwardNum) values(?,?,1,?,0)");
                    MyHelper.ParametersClear();
                }
                // One row per round and planned group, 0 included, so that the draw pairs them by position.
                foreach (DataGridViewRow row in dgvTurnPlan.Rows)
                {
                    for (int j = 2; j < dgvTurnPlan.Columns.Count; j++)
                    {
                        MyHelper.ParameterAdd("item_ID", _item_ID, DbType.Int32, 4);
                        MyHelper.ParameterAdd("class_ID", int.Parse(dgvTurnPlan.Columns[j].Tag.ToString()), DbType.Int32, 4);
                        // A blank cell is stored as 0 through CellInt, so every round and group
                        // pair gets a row.
                        MyHelper.ParameterAdd("turnplan_EveryTurn", CellInt(row.Cells[j].Value), DbType.Int32, 4);
                        MyHelper.ParameterAdd("turnplan_TurnNo", int.Parse(row.Cells["t_turnplan_TurnNo"].Value.ToString()), DbType.Int32, 4);
                        MyHelper.ExecuteNonQuery("insert into att_turnplan(item_ID,class_ID,itemclass_Type,turnplan_EveryTurn,turnplan_TurnNo) values(?,?,1,?,?)");
                        MyHelper.ParametersClear();
                    }
                }
            }
            catch (Exception ex)
            {
                // A statement that throws leaves its parameters behind, so they are cleared here
                // before the next query.
                MyHelper.ParametersClear();
                MessageBox.Show("出奖计划保存失败！" + ex.Message);
                return;
            }
            #endregion
            MessageBox.Show("恭喜，" + item_Title + "人员分组出奖计划保存成功！");
            // A caller can tell a saved plan from a plain close by this OK result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer gives this button a Cancel DialogResult, so a modal caller sees Cancel
            // here.
            this.Close();
        }
    }
}
