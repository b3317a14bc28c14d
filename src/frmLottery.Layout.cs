/*
 * Positions, sizes and colours the lottery screen's controls from stored per-control settings, and
 * handles the menus, hotkeys and resize events around a draw. Most VisibleChanged handlers funnel
 * into initControlAssembly, so showing a control again re-applies its layout for the current
 * activity, program and item. The settings-scope combo box decides which of those three IDs the
 * settings editor fills in. Pause, continue and cancel share btnBeginStr and
 * activity_BeginTextBegin to restore the start button's caption. Resizing in draw mode hides and
 * re-shows controls so that their VisibleChanged handlers run again against the new form size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Diagnostics;
using log4net.Appender;
using syrivan.Code;
using log4net;

namespace syrivan
{
    public partial class frmLottery : Form
    {
        /// <summary>
        /// 根据控件变量值改变控件布局
        /// </summary>
        /// <param name="_Control">控件对象</param>
        private void initControlAssembly(Control _Control)
        {
            // Hidden controls are skipped entirely. The re-show that fires VisibleChanged with
            // Visible true is what triggers the real layout pass.
            if (!_Control.Visible) return;
            //1.首先读取各控件属性
            getControlSet(_Control.Name, activity_ID, program_ID, item_ID);
            //2.渲染控件，并布局
            //是否设置XY位置
            if ((control_IsXY == 1))
            {
                //判断使用预置XY
                if (control_IsDefaultXY == 1)
                {
                    // Preset positions are computed from the form size and from sibling controls,
                    // not from control_X or control_Y.
                    switch (_Control.Name)
                    {
                        case "lblCountAwards":
                            // Depends on btnXinyunBangdan's current position, so that button must
                            // already be placed for the label to sit just right of it.
                            lblCountAwards.Location = new Point(btnXinyunBangdan.Left + btnXinyunBangdan.Width + 5, btnXinyunBangdan.Top + 5);
                            break;
                        case "btnBegin":
                            // Centres the pair of buttons as a unit, with a 9-pixel gap between
                            // them. With a 1024x768 form and two 100-wide, 40-high buttons: x =
                            // 512 - 209/2 = 408 (integer division), y = 768 - 40 - 50 = 678.
                            btnBegin.Location = new Point(this.Width / 2 - (btnBegin.Width + btnXinyunBangdan.Width + 9) / 2, this.Height - btnBegin.Height - 50);
                            break;
                        case "btnXinyunBangdan":
                            // Follows btnBegin's current Left. Continuing the example, x = 408 +
                            // 100 + 9 = 517, so btnBegin must be laid out first for the two to
                            // line up.
                            btnXinyunBangdan.Location = new Point(btnBegin.Left + btnBegin.Width + 9, this.Height - btnXinyunBangdan.Height - 50);
                            break;
                        case "pbxCongratulationsPic":	//原来模式：动画开始/结束时，重新设置控件位置   //电子卡模式，将恭贺新喜设定为：图片控件，加载时根据AssemblySet，设置图片
                            // Keeps the picture's existing Top and moves only its X, leaving 51
                            // pixels between its right edge and the form's right edge.
                            pbxCongratulationsPic.Location = new Point(this.Width - (pbxCongratulationsPic.Width + 51), pbxCongratulationsPic.Top);
                            break;
                        // Preset layout leaves these controls wherever they already are.
                        case "lbTitle":	//电子卡模式，将恭贺新喜设定为：图片控件，加载时根据AssemblySet，设置图片
                            break;
                        case "lbsecondcouplet":	//原来模式：动画开始/结束时，       //大姓楹联图片控件，电子卡将恭贺新喜设定为：图片控件，加载时根据AssemblySet，设置图片
                            // Fixed position 51 pixels from the left edge at y = 180.
                            lbsecondcouplet.Location = new Point(51, 180);
                            break;
                        case "lbfirstcouplet":	//原来模式：动画开始/结束时，       //大姓楹联图片控件，电子卡将恭贺新喜设定为：图片控件，加载时根据AssemblySet，设置图片
                            // Mirrors the other couplet: 51 pixels in from the right edge at the
                            // same y = 180.
                            lbfirstcouplet.Location = new Point(this.Width - (51) - lbfirstcouplet.Width, 180);
                            break;
                        case "gbxactivityOption":
                            break;
                        case "tcPrize":
                            break;
                        case "lblitem_Remark":
                            // Centred horizontally and fixed 170 pixels above the form's bottom
                            // edge.
                            lblitem_Remark.Location = new Point(this.Width / 2 - lblitem_Remark.Width / 2, this.Height - 170);
                            break;
                        case "lblitem_Title":
                            lblitem_Title.Location = new Point(this.Width / 2 - lblitem_Title.Width / 2, 100);
                            break;
                        case "gbxControl":
                            // Centred, with its bottom 20 pixels above a band as tall as btnBegin,
                            // so it clears the start-button row.
                            gbxControl.Location = new Point(this.Width / 2 - gbxControl.Width / 2, this.Height - gbxControl.Height - btnBegin.Height - 20);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // The stored alignment text picks the placement rule. Any unrecognised value
                    // falls back to the raw control_X/control_Y, the same as custom XY.
                    switch (control_Align)
                    {
                        case "自定义XY":
                            _Control.Location = new Point(control_X, control_Y);
                            break;
                        case "横向居中,调整Y":
                            // Horizontal centring, for example: form width 1024 and control width
                            // 300 give x = 512 - 150 = 362, with y taken from control_Y.
                            _Control.Location = new Point(this.Width / 2 - _Control.Width / 2, control_Y);
                            break;
                        case "纵向居中,调整X":
                            _Control.Location = new Point(control_X, this.Height / 2 - _Control.Height / 2);
                            break;
                        case "左对齐,调整Y":
                            _Control.Location = new Point(0, control_Y);
                            break;
                        case "右对齐,调整Y":
                            _Control.Location = new Point(this.Width - _Control.Width, control_Y);
                            break;
                        case "上对齐,调整X":
                            _Control.Location = new Point(control_X, 0);
                            break;
                        case "下对齐,调整X":
                            _Control.Location = new Point(control_X, this.Height - _Control.Height);
                            break;
                        case "屏幕居中":
                            _Control.Location = new Point(this.Width / 2 - _Control.Width / 2, this.Height / 2 - _Control.Height / 2);
                            break;
                        default:
                            _Control.Location = new Point(control_X, control_Y);
                            break;
                    }
                }
            }
            //判断是否设置大小
            if (control_IsWidthHeight == 1)
            {
                //判断是否自动设置大小
                if (control_IsAutoSize == 1)
                {
                    // AutoSize is set through a cast to the concrete type. control_Type must
                    // therefore match the control's real class, or the cast throws. Find searches
                    // nested containers, so controls inside group boxes or tabs are reached too.
                    switch (control_Type)
                    {
                        case "Label":
                            Label lbl = (Label)this.Controls.Find(_Control.Name, true)[0];
                            lbl.AutoSize = true;
                            break;
                        case "Button":
                            Button btn = (Button)this.Controls.Find(_Control.Name, true)[0];
                            btn.AutoSize = true;
                            break;
                        case "GroupBox":
                            GroupBox gbx = (GroupBox)this.Controls.Find(_Control.Name, true)[0];
                            gbx.AutoSize = true;
                            break;
                        case "PictureBox":
                            PictureBox pic = (PictureBox)this.Controls.Find(_Control.Name, true)[0];
                            pic.AutoSize = true;
                            break;
                        case "ListBox":
                            ListBox lst = (ListBox)this.Controls.Find(_Control.Name, true)[0];
                            lst.AutoSize = true;
                            break;
                        case "ListView":
                            ListView lsv = (ListView)this.Controls.Find(_Control.Name, true)[0];
                            lsv.AutoSize = true;
                            break;
                        case "TabControl":
                            TabControl tab = (TabControl)this.Controls.Find(_Control.Name, true)[0];
                            tab.AutoSize = true;
                            break;
                        case "MenuStrip":
                            MenuStrip mnu = (MenuStrip)this.Controls.Find(_Control.Name, true)[0];
                            mnu.AutoSize = true;
                            break;
                        default:
                            // Types not listed cannot be switched to AutoSize here, so they get
                            // the explicit stored size instead.
                            _Control.Size = new System.Drawing.Size(control_Width, control_Height);
                            break;
                    }
                }
                else
                {
                    _Control.AutoSize = false;
                    _Control.Size = new System.Drawing.Size(control_Width, control_Height);
                }
            }
            //判断是否设置背景色
            if (control_IsBackColor == 1)
            {
                //判断是否设置透明色
                if (control_IsTransparent == 1)
                {
                    // A transparent background needs both flags set to 1. Otherwise the packed
                    // ARGB integer in control_BackColor is used.
                    if (control_Transparent == 1)
                        _Control.BackColor = Color.Transparent;
                    else
                        _Control.BackColor = Color.FromArgb(control_BackColor);
                }
                else
                {
                    _Control.BackColor = Color.FromArgb(control_BackColor);
                }
            }
            //判断是否设置字体
            if (control_IsFont == 1)
            {
                // Colour and font apply to any control type. Only Label and Button also receive
                // the stored text alignment.
                _Control.ForeColor = Color.FromArgb(control_ForeColor);
                _Control.Font = control_Fonts;
                switch (control_Type)
                {
                    case "Label":
                        Label lbl = (Label)this.Controls.Find(_Control.Name, true)[0];
                        lbl.TextAlign = control_TextAlign;
                        break;
                    case "Button":
                        Button btn = (Button)this.Controls.Find(_Control.Name, true)[0];
                        btn.TextAlign = control_TextAlign;
                        break;
                }
            }
        }
        /// <summary>
        /// 设置项目时下拉框事件，设置为-1则变更为批量设置。
        /// </summary>
        private void cmbcontrol_Global_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value sets the settings scope: -1 writes -1 to all three ID boxes
            // (batch setting), 1 uses the activity, 2 the activity and program, and 3 all three
            // IDs.
            switch (cmbcontrol_Global.SelectedValue.ToString())
            {
                case "-1":
                    txtcontrol_activity_ID.Text = "-1";
                    txtcontrol_program_ID.Text = "-1";
                    txtcontrol_item_ID.Text = "-1";
                    break;
                case "1":
                    // A scope needs its own ID to be non-zero. Otherwise the user is warned and
                    // the combo box is reset to -1, which changes the selection and so re-enters
                    // this handler through the -1 branch.
                    if (activity_ID == 0)
                    {
                        MessageBox.Show("选择" + cmbcontrol_Global.SelectedText + "需要先选择活动主题！");
                        cmbcontrol_Global.SelectedValue = -1;
                    }
                    else
                    {
                        txtcontrol_activity_ID.Text = activity_ID.ToString();
                        txtcontrol_program_ID.Text = "-1";
                        txtcontrol_item_ID.Text = "-1";
                    }
                    break;
                case "2":
                    if (program_ID == 0)
                    {
                        MessageBox.Show("选择" + cmbcontrol_Global.SelectedText + "需要先选择活动单元！");
                        cmbcontrol_Global.SelectedValue = -1;
                    }
                    else
                    {
                        txtcontrol_activity_ID.Text = activity_ID.ToString();
                        txtcontrol_program_ID.Text = program_ID.ToString();
                        txtcontrol_item_ID.Text = "-1";
                    }
                    break;
                case "3":
                    if (item_ID == 0)
                    {
                        MessageBox.Show("选择" + cmbcontrol_Global.SelectedText + "需要先选择活动项目奖级！");
                        cmbcontrol_Global.SelectedValue = -1;
                    }
                    else
                    {
                        txtcontrol_activity_ID.Text = activity_ID.ToString();
                        txtcontrol_program_ID.Text = program_ID.ToString();
                        txtcontrol_item_ID.Text = item_ID.ToString();
                    }
                    break;
            }

        }

        /// <summary>
        /// Splits the prize tab into a title band one-seventh of its height with a picture filling
        /// the rest, less 35 pixels. For a 700-high tab: title 100 high, picture 700 - 100 - 35 =
        /// 565 high, placed at y = 100. The draw view and the result view get identical geometry.
        /// </summary>
        private void tcPrize_SizeChanged(object sender, EventArgs e)
        {
            lblprize_Title.Size = new Size(tcPrize.Width, tcPrize.Height / 7);
            lblprize_Title.Location = new Point(0, 0);
            lblprize_TitleResult.Size = new Size(tcPrize.Width, tcPrize.Height / 7);
            lblprize_TitleResult.Location = new Point(0, 0);
            pbxPrizePicResult.Size = new Size(tcPrize.Width, tcPrize.Height - tcPrize.Height / 7 - 35);
            pbxPrizePicResult.Location = new Point(0, lblprize_TitleResult.Height);
            pbxPrizePic.Size = new Size(tcPrize.Width, tcPrize.Height - tcPrize.Height / 7 - 35);
            pbxPrizePic.Location = new Point(0, lblprize_Title.Height);
        }

        #region 代替InitializeComponent()方法中的VisibleChanged
        /// <summary>
        /// Each handler below re-applies the stored layout whenever its control's visibility
        /// changes. initControlAssembly ignores the hide event and acts on the show.
        /// </summary>
        private void lbTitle_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(lbTitle);
        }
        private void lbfirstcouplet_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(lbfirstcouplet);
        }
        private void lbsecondcouplet_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(lbsecondcouplet);
        }
        private void pbxCongratulationsPic_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(pbxCongratulationsPic);
        }
        private void btnBegin_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(btnBegin);
        }
        private void btnXinyunBangdan_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(btnXinyunBangdan);
        }
        private void lblCountAwards_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(lblCountAwards);
        }
        private void tcPrize_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(tcPrize);
        }
        private void lblprize_Title_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(lblprize_Title);
        }
        private void lblprize_TitleResult_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(lblprize_TitleResult);
        }
        private void lblitem_Remark_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(lblitem_Remark);
        }
        #endregion VisibleChanged



        /// <summary>
        /// 自动更新
        /// </summary>
        private void CheckUpdate()
        {
            // Runs only when automatic updating is enabled. Any exception raised while checking is
            // swallowed, so no prompt appears.
            if (IsAutoUpdate)
            {
                try
                {
                    //2014-1-3 增加自动检查更新配置信息

                    AutoUpdate auto = new AutoUpdate();
                    // A positive return value is what counts as an update being available.
                    int isupdate = auto.GetUpdaterUrl();
                    if (isupdate > 0)
                    {
                        // Cancel is the default button, so pressing Enter defers the update to the
                        // next reminder.
                        if (MessageBox.Show("系统检测到有更新！\n点确定进入更新，取消，则等下一周期提醒。\n自动更新及周期设置，请在设置〉系统设置内更新选项内设置。", "更新提醒", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
                        {
                            // The updater is expected next to the application's executable. If it
                            // cannot be started, the user is told to reinstall.
                            try
                            {
                                //启动新系统
                                Process.Start(Application.StartupPath + "/" + "AutoUpdate.EXE");
                            }
                            catch
                            {
                                MessageBox.Show("升级程序未找到，请重新安装！");
                            }
                        }
                    }
                }
                catch { }
            }
        }


        /// <summary>
        /// 进行签到切换
        /// </summary>
        private void 签到签退列表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each menu item below opens its form modally, owned by this window, so the lottery
            // screen waits until that form is closed.
            frmSigninList frmsign = new frmSigninList();
            frmsign.Owner = this;
            frmsign.ShowDialog();
        }


        /// <summary>
        /// 拍照设置
        /// </summary>
        private void 签到拍照设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSetVideo frmVideo = new frmSetVideo();
            frmVideo.Owner = this;
            frmVideo.ShowDialog();
        }
        /// <summary>
        /// 摄像头
        /// </summary>
        private void 签到ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSigninByVideo frmvideosignin = new frmSigninByVideo();
            frmvideosignin.Owner = this;
            frmvideosignin.ShowDialog();
        }


        /// <summary>
        /// 是否需要切换
        /// </summary>
        private void lvwItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focus returns to the start button after an item is picked.
            item_SelectedIndexChanged();
            btnBegin.Focus();
        }
        private void lvwItem_VisibleChanged(object sender, EventArgs e)
        {
            // Keeps the menu item's check mark in step with the item list's visibility before the
            // list is laid out.
            if (lvwItem.Visible)
            {
                选择3项目奖级ToolStripMenuItem.Checked = true;
            }
            else
            {
                选择3项目奖级ToolStripMenuItem.Checked = false;
            }
            initControlAssembly(lvwItem);
        }

        private void lblitem_Title_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(lblitem_Title);
        }
        #region 菜单方法
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The checked desktop-and-lottery mode item decides the direction of the switch:
            // checked calls toLotteryMode, unchecked calls toDesktopMode.
            if (桌面and抽奖模式ToolStripMenuItem.Checked)
            {
                toLotteryMode();
            }
            else
            {
                toDesktopMode();
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            toWindowStateMaxOrMin();
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            toApplicationExit();
        }

        private void menuStrip1_VisibleChanged(object sender, EventArgs e)
        {
            initControlAssembly(menuStrip1);
        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Toggling visibility fires menuStrip1_VisibleChanged, so showing the menu also
            // re-applies its stored layout.
            if (menuStrip1.Visible)
            {
                menuStrip1.Visible = false;
            }
            else
            {
                menuStrip1.Visible = true;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            toApplicationExit();
        }

        #endregion
        /// <summary>
        /// 做一些操作的快捷键响应
        /// </summary>
        private void frmLottery_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so a combined key such as "Space, Control" matches
            // neither case. Only a bare Space or Escape acts.
            string KeyName = e.KeyData.ToString();
            switch (KeyName)
            {
                case "Space"://按空格键可以启动，也可以停止
                    // The same key starts a draw and stops a running one.
                    StartAndEnd();
                    break;
                case "Escape":
                    toApplicationExit();
                    break;
            }
        }
        private void 暂停ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The menu caption doubles as the pause state. The start button's caption is saved in
            // btnBeginStr before it is replaced, so Continue can restore it.
            if (暂停ToolStripMenuItem1.Text == "暂停")
            {
                DeceleratePause();
                暂停ToolStripMenuItem1.Text = "继续";
                btnBeginStr = btnBegin.Text;
                btnBegin.Text = "已暂停";
            }
            else
            {
                DecelerateContinue();
                btnBegin.Text = btnBeginStr;
                暂停ToolStripMenuItem1.Text = "暂停";
            }
        }

        private void 取消ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No is the default button, so an accidental Enter keeps the current round.
            DialogResult FormResult = MessageBox.Show("确认要取消本轮抽取吗？\n选是则本轮结果不予保存，且结果无效。", "取消确认？", MessageBoxButtons.YesNo, MessageBoxIcon.Question,MessageBoxDefaultButton.Button2);
            if (FormResult == DialogResult.Yes)
            {
                // Resets the start button to its idle caption, ends the deceleration without
                // saving, then runs the end-of-awards step before the prize pool is refreshed.
                btnBegin.Text = activity_BeginTextBegin;
                DecelerateEndNoSave();
                EndAwardsPre();
                item_SelectedIndexChanged();//触发更新奖池信息
            }
        }

        private void frmLottery_Resize(object sender, EventArgs e)
        {
            // In desktop mode the whole mode layout is re-applied. Otherwise the controls are
            // re-laid out for the new size.
            if (桌面and抽奖模式ToolStripMenuItem.Checked)
            {
                toDesktopMode();
            }
            else
            {
                // Hiding and then re-showing these controls fires their VisibleChanged handlers,
                // which recompute their positions from the new Width and Height.
                btnBegin.Visible = false;
                btnXinyunBangdan.Visible = false;
                lblCountAwards.Visible = false;
                lblitem_Remark.Visible = false;
                lblitem_Title.Visible = false;
                // The title is re-centred directly because its preset layout leaves it in place.
                lbTitle.Left = this.Width / 2 - lbTitle.Width / 2;

                btnBegin.Visible = true;
                btnXinyunBangdan.Visible = true;
                lblCountAwards.Visible = true;
                // The remark and the item title come back only if their show flags are set, so a
                // hidden one is not laid out again.
                lblitem_Remark.Visible = item_Isitem_RemarkShow ? true : false;
                lblitem_Title.Visible = item_Isitem_TitleShow ? true : false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components. It is released only on an
            // explicit dispose, before the base Form releases its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
