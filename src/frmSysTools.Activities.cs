/*
 * Validates and saves prize-draw events in the att_activity table, and removes or clears them
 * together with every dependent row. The add and edit handlers read the same form fields and run
 * the same clash rules on the six custom button captions. Only then do they run the
 * title-uniqueness query and write the row with SQL text built in the shared sbSQL builder. Each
 * handler starts a new StringBuilder before every statement, so no text carries over from an
 * earlier query. After any change the handlers ask the owning frmLottery to re-enter lottery mode,
 * and the list boxes and hidden ID text boxes are kept in step with the database by hand.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace syrivan
{
    /// <summary>
    /// 功能设置窗体
    /// </summary>
    public partial class frmSysTools : System.Windows.Forms.Form
    {
        #region
        /// <summary>
        /// Creates a new event. Checks run in a fixed order and the first failure shows a message
        /// and stops: empty title, duplicate title, caption clashes, then program_MainpartCheck.
        /// Only after all of them pass are the default flag, order number and insert handled.
        /// </summary>
        private void btnactivityAdd_Click(object sender, System.EventArgs e)
        {
            // Every text field goes through Code.units.SafeSqlLiteral before it is pasted into SQL
            // text. The title is not trimmed, so only a completely empty box fails the length
            // check below.
            string activity_Title = Code.units.SafeSqlLiteral(txtactivity_Title.Text.ToString());
            string activity_FirstCouplet = Code.units.SafeSqlLiteral(txtactivity_FirstCouplet.Text.ToString());
            string activity_SecondCouplet = Code.units.SafeSqlLiteral(txtactivity_SecondCouplet.Text.ToString());
            string activity_BackgroundImage = Code.units.SafeSqlLiteral(txtactivity_BackgroundImage.Text.ToString());
            string activity_SigninBackgroundImage = Code.units.SafeSqlLiteral(txtactivity_SigninBackgroundImage.Text.ToString());
            string activity_BackMusic = Code.units.SafeSqlLiteral(txtactivity_BackMusic.Text.ToString());
            string activity_XinyunBangdanText = Code.units.SafeSqlLiteral(txtactivity_XinyunBangdanText.Text.ToString());
            // The checkbox becomes the literal 1 or 0 because it is written into the SQL unquoted.
            string activity_IsDefault = (chbactivity_IsDefault.Checked ? "1" : "0");
            // The six caption fields are trimmed, so "开 始 " with a trailing space is compared and
            // stored as "开 始". An empty caption is allowed and skips its clash checks.
            string activity_BeginTextBegin = Code.units.SafeSqlLiteral(txtactivity_BeginTextBegin.Text.ToString().Trim());
            string activity_BeginTextLoading = Code.units.SafeSqlLiteral(txtactivity_BeginTextLoading.Text.ToString().Trim());
            string activity_BeginTextDrawing = Code.units.SafeSqlLiteral(txtactivity_BeginTextDrawing.Text.ToString().Trim());
            string activity_BeginTextEnding = Code.units.SafeSqlLiteral(txtactivity_BeginTextEnding.Text.ToString().Trim());
            string activity_BeginTextEnd = Code.units.SafeSqlLiteral(txtactivity_BeginTextEnd.Text.ToString().Trim());
            string activity_BeginTextFull = Code.units.SafeSqlLiteral(txtactivity_BeginTextFull.Text.ToString().Trim());
            // The length is that of the escaped text, so any character typed into the title makes
            // it non-empty.
            if (activity_Title.Length == 0)
            {
                MessageBox.Show("添加失败,主题名称不能为空！");
                txtactivity_Title.Focus();
            }
            else
            {
                // The title match is exact. Any returned row means another event already has this
                // title.
                sbSQL = new StringBuilder("select activity_Title from att_activity where activity_Title='");
                sbSQL.Append(activity_Title + "'");
                if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
                {
                    MessageBox.Show("添加失败，已有同名活动,请更改活动名称！");
                    txtactivity_Title.Focus();
                }
                else
                {
                    // These are the six built-in caption words. Each custom caption must differ
                    // from the built-in words of the other five buttons and from the other five
                    // custom captions. It may equal its own built-in word.
                    string s = "开 始,结 束,加载中…,抽奖中,结束中,本项抽完";
                    if (activity_BeginTextBegin.Length > 0)
                    {
                        // Wrapping the list in commas and removing this button's own word leaves
                        // the other built-in words. Searching for ",text," matches whole entries
                        // only. Example: removing ",开 始," gives ",结 束,加载中…,抽奖中,结束中,本项抽完,", so a
                        // custom 开始 caption of 结 束 is found and rejected. 开始 without the space is
                        // not found and is accepted.
                        if (("," + s + ",").Replace(",开 始,", ",").IndexOf("," + activity_BeginTextBegin + ",") >= 0)
                        {
                            // The message shows the same list with this button's word removed, so
                            // the user sees exactly which words are taken.
                            MessageBox.Show("添加失败,【开 始】自定义的文字不能与【" + ("," + s + ",").Replace(",开 始,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextBegin.Focus();
                            return;
                        }
                        else if (("," + activity_BeginTextEnd + "," + activity_BeginTextLoading + "," + activity_BeginTextDrawing + "," + activity_BeginTextEnding + "," + activity_BeginTextFull + ",").IndexOf("," + activity_BeginTextBegin + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【开 始】自定义的文字不能与【加载中…，结 束，抽奖中，结束中，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextBegin.Focus();
                            return;
                        }
                    }
                    // The same two checks for the 抽奖中 caption, compared against the other five
                    // custom captions.
                    if (activity_BeginTextDrawing.Length > 0)
                    {
                        // Example: a custom 抽奖中 caption of 抽奖中 is allowed, because its own word
                        // was removed before the search.
                        if (("," + s + ",").Replace(",抽奖中,", ",").IndexOf("," + activity_BeginTextDrawing + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【抽奖中】自定义的文字不能与【" + ("," + s + ",").Replace(",抽奖中,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextDrawing.Focus();
                            return;
                        }
                        else if (("," + activity_BeginTextEnd + "," + activity_BeginTextLoading + "," + activity_BeginTextBegin + "," + activity_BeginTextEnding + "," + activity_BeginTextFull + ",").IndexOf("," + activity_BeginTextDrawing + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【抽奖中】自定义的文字不能与【开 始，加载中…，结 束，结束中，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextDrawing.Focus();
                            return;
                        }
                    }
                    // The same two checks for the 本项抽完 caption.
                    if (activity_BeginTextFull.Length > 0)
                    {
                        if (("," + s + ",").Replace(",本项抽完,", ",").IndexOf("," + activity_BeginTextFull + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【本项抽完】自定义的文字不能与【" + ("," + s + ",").Replace(",本项抽完,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextFull.Focus();
                            return;
                        }
                        else if (("," + activity_BeginTextEnd + "," + activity_BeginTextLoading + "," + activity_BeginTextBegin + "," + activity_BeginTextEnding + "," + activity_BeginTextDrawing + ",").IndexOf("," + activity_BeginTextFull + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【本项抽完】自定义的文字不能与【开 始，加载中…，抽奖中，结 束，结束中】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextFull.Focus();
                            return;
                        }
                    }
                    // The same two checks for the 加载中… caption. The built-in word contains the
                    // ellipsis character, so 加载中... typed with three dots is a different string
                    // and does not match.
                    if (activity_BeginTextLoading.Length > 0)
                    {
                        if (("," + s + ",").Replace(",加载中…,", ",").IndexOf("," + activity_BeginTextLoading + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【加载中…】自定义的文字不能与【" + ("," + s + ",").Replace(",加载中…,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextLoading.Focus();
                            return;
                        }
                        else if (("," + activity_BeginTextEnd + "," + activity_BeginTextFull + "," + activity_BeginTextBegin + "," + activity_BeginTextEnding + "," + activity_BeginTextDrawing + ",").IndexOf("," + activity_BeginTextLoading + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【加载中…】自定义的文字不能与【开 始，抽奖中，结 束，结束中，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextLoading.Focus();
                            return;
                        }
                    }
                    // The same two checks for the 结束中 caption.
                    if (activity_BeginTextEnding.Length > 0)
                    {
                        if (("," + s + ",").Replace(",结束中", ",").IndexOf("," + activity_BeginTextEnding + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【结束中】自定义的文字不能与【" + ("," + s + ",").Replace(",结束中,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextEnding.Focus();
                            return;
                        }
                        else if (("," + activity_BeginTextEnd + "," + activity_BeginTextFull + "," + activity_BeginTextBegin + "," + activity_BeginTextLoading + "," + activity_BeginTextDrawing + ",").IndexOf("," + activity_BeginTextEnding + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【结束中】自定义的文字不能与【开 始，加载中…，抽奖中，结 束，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextEnding.Focus();
                            return;
                        }
                    }
                    // The same two checks for the 结 束 caption. This is the last caption check
                    // before the save.
                    if (activity_BeginTextEnd.Length > 0)
                    {
                        if (("," + s + ",").Replace(",结 束", ",").IndexOf("," + activity_BeginTextEnd + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【结 束】自定义的文字不能与【" + ("," + s + ",").Replace(",结 束,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextEnd.Focus();
                            return;
                        }
                        else if (("," + activity_BeginTextEnding + "," + activity_BeginTextFull + "," + activity_BeginTextBegin + "," + activity_BeginTextLoading + "," + activity_BeginTextDrawing + ",").IndexOf("," + activity_BeginTextEnd + ",") >= 0)
                        {
                            MessageBox.Show("添加失败,【结 束】自定义的文字不能与【开 始，加载中…，抽奖中，结束中，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                            txtactivity_BeginTextEnd.Focus();
                            return;
                        }
                    }
                    // The insert happens only when program_MainpartCheck returns true. If it
                    // returns false, nothing is written and this method shows no message of its
                    // own.
                    if (program_MainpartCheck())//检验数据的可靠性
                    {
                        // New events are numbered one past the current highest activity_OrderID.
                        // For example, a highest value of 7 gives 8.
                        int activity_OrderID = 1;
                        //增加顺序号
                        sbSQL = new StringBuilder("select Max(activity_OrderID) as Maxactivity_OrderID from att_activity");
                        // An aggregate with no GROUP BY returns one row even on an empty table. In
                        // that case the value is DBNull, its ToString is empty, int.Parse throws,
                        // and the catch below falls back to 1.
                        DataTable dt = MyHelper.ExecuteDataTable(sbSQL.ToString());
                        if (dt.Rows.Count == 1)
                        {
                            try
                            {
                                activity_OrderID = int.Parse(dt.Rows[0]["Maxactivity_OrderID"].ToString()) + 1;
                            }
                            catch
                            {
                                // This branch also covers any non-integer value in the column.
                                activity_OrderID = 1;
                            }
                        }
                        // Text columns are quoted and activity_IsDefault and activity_OrderID are
                        // written unquoted as numbers. The value order must match the column list
                        // exactly.
                        sbSQL = new StringBuilder("insert into att_activity(activity_Title,activity_FirstCouplet,activity_SecondCouplet,activity_BackgroundImage,activity_SigninBackgroundImage,activity_BackMusic,activity_XinyunBangdanText,activity_IsDefault,activity_OrderID,activity_BeginTextBegin,activity_BeginTextEnd,activity_BeginTextLoading,activity_BeginTextDrawing,activity_BeginTextEnding,activity_BeginTextFull) values('");
                        sbSQL.Append(activity_Title + "','" + activity_FirstCouplet + "','" + activity_SecondCouplet + "','" + activity_BackgroundImage + "','" + activity_SigninBackgroundImage + "','" + activity_BackMusic + "','" + activity_XinyunBangdanText + "'," + activity_IsDefault + "," + activity_OrderID + ",'" + activity_BeginTextBegin + "','" + activity_BeginTextEnd + "','" + activity_BeginTextLoading + "','" + activity_BeginTextDrawing + "','" + activity_BeginTextEnding + "','" + activity_BeginTextFull + "')");
                        // Success is judged by a positive affected-row count returned by
                        // MyHelper.ExecuteNonQuery.
                        if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                        {
                            // The other defaults are cleared after the insert succeeds. As a result,
                            // the new row is the only one left with activity_IsDefault=1.
                            if (activity_IsDefault == "1")
                            {
                                MyHelper.ParameterAdd("activity_Title", txtactivity_Title.Text.ToString(), DbType.String, 255);
                                MyHelper.ExecuteNonQuery("update att_activity set activity_IsDefault=0 where activity_Title<>?");//不可能存在两条或两条以上的默认类别
                                MyHelper.ParametersClear();
                            }
                            // The hidden ID boxes for event, session, prize level and prize are
                            // blanked, because none of them refers to the new row yet.
                            txtactivity_ID.Text = "";
                            txtprogram_ID.Text = "";
                            txtitem_ID.Text = "";
                            txtprize_ID.Text = "";
                            // The new title goes at the top of the list and is selected, while the
                            // database row takes the highest order number.
                            lbxActivity.Items.Insert(0, txtactivity_Title.Text.ToString());
                            lbxActivity.SelectedItem = txtactivity_Title.Text.ToString();
                            // The owner is cast to frmLottery so the draw screen can rebuild its
                            // mode. If the owner is missing or of another type, the exception is
                            // swallowed and the refresh is skipped without notice.
                            try
                            {
                                frmLottery ff = (frmLottery)this.Owner;
                                ff.toLotteryMode();
                            }
                            catch
                            {
                            }
                            MessageBox.Show("添加活动成功！\n抽奖界面重新选择进入抽奖模式，对应设置才生效！");
                        }
                        else
                        {
                            MessageBox.Show("添加失败，请重试！");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves changes to the event whose ID is held in txtactivity_ID. The checks run in this
        /// order: valid ID, non-empty title, the same caption clash rules as when adding, then
        /// title uniqueness excluding this row. Only then is the update run.
        /// </summary>
        private void btnactivityEdit_Click(object sender, System.EventArgs e)
        {
            // The ID comes from the hidden text box rather than the list selection. The selected
            // list entry must be the same event for the list refresh after the update to be right.
            string activity_ID = txtactivity_ID.Text.ToString();
            string activity_Title = Code.units.SafeSqlLiteral(txtactivity_Title.Text.ToString());
            string activity_FirstCouplet = Code.units.SafeSqlLiteral(txtactivity_FirstCouplet.Text.ToString());
            string activity_SecondCouplet = Code.units.SafeSqlLiteral(txtactivity_SecondCouplet.Text.ToString());
            string activity_BackgroundImage = Code.units.SafeSqlLiteral(txtactivity_BackgroundImage.Text.ToString());
            string activity_SigninBackgroundImage = Code.units.SafeSqlLiteral(txtactivity_SigninBackgroundImage.Text.ToString());
            string activity_BackMusic = Code.units.SafeSqlLiteral(txtactivity_BackMusic.Text.ToString());
            string activity_XinyunBangdanText = Code.units.SafeSqlLiteral(txtactivity_XinyunBangdanText.Text.ToString());
            // This becomes 1 or 0 and is written unquoted into the update.
            string activity_IsDefault = (chbactivity_IsDefault.Checked ? "1" : "0");
            string activity_BeginTextBegin = Code.units.SafeSqlLiteral(txtactivity_BeginTextBegin.Text.ToString().Trim());
            string activity_BeginTextLoading = Code.units.SafeSqlLiteral(txtactivity_BeginTextLoading.Text.ToString().Trim());
            string activity_BeginTextDrawing = Code.units.SafeSqlLiteral(txtactivity_BeginTextDrawing.Text.ToString().Trim());
            string activity_BeginTextEnding = Code.units.SafeSqlLiteral(txtactivity_BeginTextEnding.Text.ToString().Trim());
            string activity_BeginTextEnd = Code.units.SafeSqlLiteral(txtactivity_BeginTextEnd.Text.ToString().Trim());
            string activity_BeginTextFull = Code.units.SafeSqlLiteral(txtactivity_BeginTextFull.Text.ToString().Trim());
            int activity_IDValue;
            // A non-numeric ID is rejected here, so activity_ID is pasted into the SQL below only
            // after it has parsed as an integer.
            if (activity_ID.Length == 0 || !int.TryParse(activity_ID, out activity_IDValue))
            {
                MessageBox.Show("更改失败,活动主题未选择！");
                lbxActivity.Focus();
            }
            else if (activity_Title.Length == 0)
            {
                MessageBox.Show("更改失败,主题名称不能为空！");
                txtactivity_Title.Focus();
            }
            else
            {
                // Same built-in caption list and clash rules as in btnactivityAdd_Click. Each
                // custom caption must differ from the other five built-in words and the other five
                // custom captions.
                string s = "开 始,结 束,加载中…,抽奖中,结束中,本项抽完";
                // Worked case: a custom 开始 caption of 抽奖中 is found in ",结 束,加载中…,抽奖中,结束中,本项抽完,"
                // and rejected. Empty fields in the custom-caption string only add ",," and can
                // never match a non-empty ",text,".
                if (activity_BeginTextBegin.Length > 0)
                {
                    if (("," + s + ",").Replace(",开 始,", ",").IndexOf("," + activity_BeginTextBegin + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【开 始】自定义的文字不能与【" + ("," + s + ",").Replace(",开 始,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextBegin.Focus();
                        return;
                    }
                    else if (("," + activity_BeginTextEnd + "," + activity_BeginTextLoading + "," + activity_BeginTextDrawing + "," + activity_BeginTextEnding + "," + activity_BeginTextFull + ",").IndexOf("," + activity_BeginTextBegin + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【开 始】自定义的文字不能与【加载中…，结 束，抽奖中，结束中，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextBegin.Focus();
                        return;
                    }
                }
                if (activity_BeginTextDrawing.Length > 0)
                {
                    if (("," + s + ",").Replace(",抽奖中,", ",").IndexOf("," + activity_BeginTextDrawing + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【抽奖中】自定义的文字不能与【" + ("," + s + ",").Replace(",抽奖中,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextDrawing.Focus();
                        return;
                    }
                    else if (("," + activity_BeginTextEnd + "," + activity_BeginTextLoading + "," + activity_BeginTextBegin + "," + activity_BeginTextEnding + "," + activity_BeginTextFull + ",").IndexOf("," + activity_BeginTextDrawing + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【抽奖中】自定义的文字不能与【开 始，加载中…，结 束，结束中，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextDrawing.Focus();
                        return;
                    }
                }
                if (activity_BeginTextFull.Length > 0)
                {
                    if (("," + s + ",").Replace(",本项抽完,", ",").IndexOf("," + activity_BeginTextFull + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【本项抽完】自定义的文字不能与【" + ("," + s + ",").Replace(",本项抽完,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextFull.Focus();
                        return;
                    }
                    else if (("," + activity_BeginTextEnd + "," + activity_BeginTextLoading + "," + activity_BeginTextBegin + "," + activity_BeginTextEnding + "," + activity_BeginTextDrawing + ",").IndexOf("," + activity_BeginTextFull + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【本项抽完】自定义的文字不能与【开 始，加载中…，抽奖中，结 束，结束中】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextFull.Focus();
                        return;
                    }
                }
                if (activity_BeginTextLoading.Length > 0)
                {
                    if (("," + s + ",").Replace(",加载中…,", ",").IndexOf("," + activity_BeginTextLoading + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【加载中…】自定义的文字不能与【" + ("," + s + ",").Replace(",加载中…,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextLoading.Focus();
                        return;
                    }
                    else if (("," + activity_BeginTextEnd + "," + activity_BeginTextFull + "," + activity_BeginTextBegin + "," + activity_BeginTextEnding + "," + activity_BeginTextDrawing + ",").IndexOf("," + activity_BeginTextLoading + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【加载中…】自定义的文字不能与【开 始，抽奖中，结 束，结束中，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextLoading.Focus();
                        return;
                    }
                }
                if (activity_BeginTextEnding.Length > 0)
                {
                    if (("," + s + ",").Replace(",结束中", ",").IndexOf("," + activity_BeginTextEnding + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【结束中】自定义的文字不能与【" + ("," + s + ",").Replace(",结束中,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextEnding.Focus();
                        return;
                    }
                    else if (("," + activity_BeginTextEnd + "," + activity_BeginTextFull + "," + activity_BeginTextBegin + "," + activity_BeginTextLoading + "," + activity_BeginTextDrawing + ",").IndexOf("," + activity_BeginTextEnding + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【结束中】自定义的文字不能与【开 始，加载中…，抽奖中，结 束，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextEnding.Focus();
                        return;
                    }
                }
                if (activity_BeginTextEnd.Length > 0)
                {
                    if (("," + s + ",").Replace(",结 束", ",").IndexOf("," + activity_BeginTextEnd + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【结 束】自定义的文字不能与【" + ("," + s + ",").Replace(",结 束,", ",") + "】中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextEnd.Focus();
                        return;
                    }
                    else if (("," + activity_BeginTextEnding + "," + activity_BeginTextFull + "," + activity_BeginTextBegin + "," + activity_BeginTextLoading + "," + activity_BeginTextDrawing + ",").IndexOf("," + activity_BeginTextEnd + ",") >= 0)
                    {
                        MessageBox.Show("更改失败,【结 束】自定义的文字不能与【开 始，加载中…，抽奖中，结束中，本项抽完】自定义的内容中任意一项重复，请留空或设置为其他文字！");
                        txtactivity_BeginTextEnd.Focus();
                        return;
                    }
                }
                //不允许修改主题名称与其他行重复
                sbSQL = new StringBuilder("select activity_Title from att_activity where activity_Title='");
                // Excluding the row's own ID lets an event keep its current title while still
                // blocking a title already used by another event.
                sbSQL.Append(activity_Title + "' and activity_ID<>" + activity_ID);
                if (MyHelper.ExecuteDataTable(sbSQL.ToString()).Rows.Count > 0)
                {
                    MessageBox.Show("更改失败，已有同名活动,请更改活动名称！");
                    txtactivity_Title.Focus();
                }
                else
                {
                    // Every editable column is rewritten from the form, so fields the user did not
                    // touch are saved again as they are shown.
                    sbSQL = new StringBuilder("update att_activity set");
                    sbSQL.Append(" activity_Title='" + activity_Title + "'");
                    sbSQL.Append(" ,activity_FirstCouplet='" + activity_FirstCouplet + "'");
                    sbSQL.Append(" ,activity_SecondCouplet='" + activity_SecondCouplet + "'");
                    sbSQL.Append(" ,activity_BackgroundImage='" + activity_BackgroundImage + "'");
                    sbSQL.Append(" ,activity_SigninBackgroundImage='" + activity_SigninBackgroundImage + "'");
                    sbSQL.Append(" ,activity_BackMusic='" + activity_BackMusic + "'");
                    sbSQL.Append(" ,activity_XinyunBangdanText='" + activity_XinyunBangdanText + "'");
                    sbSQL.Append(" ,activity_BeginTextBegin='" + activity_BeginTextBegin + "'");
                    sbSQL.Append(" ,activity_BeginTextDrawing='" + activity_BeginTextDrawing + "'");
                    sbSQL.Append(" ,activity_BeginTextLoading='" + activity_BeginTextLoading + "'");
                    sbSQL.Append(" ,activity_BeginTextEnding='" + activity_BeginTextEnding + "'");
                    sbSQL.Append(" ,activity_BeginTextFull='" + activity_BeginTextFull + "'");
                    sbSQL.Append(" ,activity_BeginTextEnd='" + activity_BeginTextEnd + "'");
                    // activity_IsDefault is a number in SQL, so it is appended without quotes.
                    sbSQL.Append(" ,activity_IsDefault=" + activity_IsDefault);
                    // The WHERE clause limits the update to the single event being edited.
                    sbSQL.Append(" where activity_ID=" + activity_ID);
                    // If no row matched, for example because the event was deleted elsewhere, the
                    // count is 0 and the failure message is shown.
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        // As in the add handler, the other defaults are cleared after the update
                        // succeeds. That way a failed update leaves the existing default in place.
                        if (activity_IsDefault == "1")
                        {
                            MyHelper.ExecuteNonQuery("update att_activity set activity_IsDefault=0 where activity_ID<>" + activity_ID);
                        }
                        // The list entry at the selected index is replaced in place, so the event
                        // keeps its position and selection while its title changes.
                        int oldindex = lbxActivity.SelectedIndex;
                        lbxActivity.Items.RemoveAt(oldindex);
                        lbxActivity.Items.Insert(oldindex, txtactivity_Title.Text.ToString());
                        lbxActivity.SelectedItem = txtactivity_Title.Text.ToString();
                        // The same silent owner refresh as after adding.
                        try
                        {
                            frmLottery ff = (frmLottery)this.Owner;
                            ff.toLotteryMode();
                        }
                        catch
                        {
                        }
                        MessageBox.Show("更改活动成功！\n抽奖界面重新选择进入抽奖模式，对应设置才生效！");
                    }
                    else
                    {
                        MessageBox.Show("更改活动失败，请重试！");
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected event and, after confirmation, every row below it. Nothing is
        /// deleted unless exactly one list entry is selected.
        /// </summary>
        protected void btnactivityDel_Click(object sender, System.EventArgs e)
        {
            // With no selection, or more than one, the handler only disables the delete button.
            if (lbxActivity.SelectedItems.Count == 1)
            {
                // The ID is read from the hidden text box. The list selection is used only to
                // update the list afterwards.
                string activity_ID = txtactivity_ID.Text.ToString();
                int activity_IDValue;
                // The default button is No (Button2), so pressing Enter cancels the deletion.
                DialogResult res = MessageBox.Show("移除此处，下属单元、奖级、奖品、幸运榜单中对应的记录也将移除，您确定要移除吗?", "移除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    // The SQL text is built here but is only sent after the ID has parsed. If the
                    // ID is not a number, the && short-circuits and nothing is deleted.
                    sbSQL = new StringBuilder("delete from att_activity");
                    sbSQL.Append(" where activity_ID=" + activity_ID);
                    if (int.TryParse(activity_ID, out activity_IDValue) && MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        // Child rows are found through att_program and att_item of this event.
                        // Prizes, entrants, winner records, prize classes and att_turnplan rows
                        // must go before att_item. Otherwise the nested subqueries would no longer
                        // find their item_IDs and those rows would remain.
                        sbSQL = new StringBuilder("delete from att_prize where ");
                        sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_itemuser where ");
                        sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_awards where ");
                        sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_itemclass where ");
                        sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_turnplan where ");
                        sbSQL.Append(" item_ID in(select item_ID from att_item where program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + "))");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        // att_item is deleted after its dependants and before att_program, because
                        // its subquery still needs the session rows.
                        sbSQL = new StringBuilder("delete from att_item where ");
                        sbSQL.Append(" program_ID in(select program_ID from att_program where activity_ID=" + activity_ID + ")");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        // Sessions go last, since every earlier subquery looked them up by
                        // activity_ID. The return values of these child deletes are not checked.
                        sbSQL = new StringBuilder("delete from att_program where ");
                        sbSQL.Append(" activity_ID=" + activity_ID);
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        // All hidden IDs are cleared, because the removed event's sessions, levels
                        // and prizes no longer exist.
                        txtactivity_ID.Text = "";
                        txtprogram_ID.Text = "";
                        txtitem_ID.Text = "";
                        txtprize_ID.Text = "";
                        // The removed entry's index picks the new selection. Example: removing
                        // index 3 selects index 2, and removing index 0 selects the new first
                        // entry if any remain.
                        int oldindex = lbxActivity.SelectedIndex;
                        lbxActivity.Items.RemoveAt(oldindex);
                        if (oldindex > 0)
                        {
                            lbxActivity.SelectedIndex = oldindex - 1;
                        }
                        else
                        {
                            if (lbxActivity.Items.Count >= 1)
                                lbxActivity.SelectedIndex = 0;//使选择index=0
                        }
                        // The same silent owner refresh as after adding.
                        try
                        {
                            frmLottery ff = (frmLottery)this.Owner;
                            ff.toLotteryMode();
                        }
                        catch
                        {
                        }
                        MessageBox.Show("移除活动成功！\n抽奖界面重新选择进入抽奖模式，对应设置才生效！");
                    }
                    else
                    {
                        MessageBox.Show("移除活动失败，请重试！");
                    }
                }
            }
            else
            {
                btnactivityDel.Enabled = false;
            }
        }
        /// <summary>
        /// Deletes every event and empties all dependent tables outright, after a confirmation
        /// whose default answer is No.
        /// </summary>
        protected void btnactivityDelAll_Click(object sender, System.EventArgs e)
        {
            // An empty list means there is nothing to clear, so only the delete button is
            // disabled.
            if (lbxActivity.Items.Count > 0)
            {
                DialogResult res = MessageBox.Show("清空此处，下属单元、奖级、奖品、幸运榜单中对应的记录也将清除，您确定要清空吗?", "清空提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    // The child tables are emptied only if this statement removed at least one
                    // event row. If att_activity was already empty, nothing else is touched and
                    // the failure message is shown.
                    sbSQL = new StringBuilder("delete from att_activity");
                    if (MyHelper.ExecuteNonQuery(sbSQL.ToString()) > 0)
                    {
                        // Each dependent table is emptied whole, so no subqueries are needed and
                        // the order of these statements does not change the result.
                        sbSQL = new StringBuilder("delete from att_prize ");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_itemuser");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_awards");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_itemclass");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_turnplan");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_item");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        sbSQL = new StringBuilder("delete from att_program");
                        MyHelper.ExecuteNonQuery(sbSQL.ToString());
                        try
                        {
                            frmLottery ff = (frmLottery)this.Owner;
                            ff.toLotteryMode();
                        }
                        catch
                        {
                        }
                        MessageBox.Show("清空活动成功！\n抽奖界面重新选择进入抽奖模式，对应设置才生效！");
                        // All four list boxes and hidden IDs are reset so nothing on screen refers
                        // to deleted rows.
                        lbxActivity.Items.Clear();
                        lbxProgram.Items.Clear();
                        lbxItem.Items.Clear();
                        lbxPrize.Items.Clear();
                        txtactivity_ID.Text = "";
                        txtprogram_ID.Text = "";
                        txtitem_ID.Text = "";
                        txtprize_ID.Text = "";
                    }
                    else
                    {
                        MessageBox.Show("清空活动失败，请重试！");
                    }
                }
            }
            else
            {
                btnactivityDel.Enabled = false;
            }
        }

        /// <summary>
        /// Forwards the list's selection change to program_SelectedIndexChanged, which holds the
        /// actual handling.
        /// </summary>
        private void listBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            program_SelectedIndexChanged();
        }
        #endregion
    }
}
