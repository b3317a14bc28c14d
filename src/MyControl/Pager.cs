/*
 * The paging bar under the paged grids. The owner handles EventPaging: it loads page
 * PageCurrent of PageSize rows into bindingSource and returns the number of all matching rows.
 * Bind raises the event, keeps that total in NMax, works out PageCount, keeps PageCurrent inside
 * 1..PageCount and refreshes the buttons and the "第x/y页 共N条" text. The first/previous/next/last
 * buttons and the page box set PageCurrent and call Bind again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace syrivan.MyControl
{
    /// <summary>
    /// 分页事件：载入当前页，返回总记录数
    /// </summary>
    public delegate int EventPagingHandler(EventPagingArg e);

    /// <summary>
    /// 分页事件参数
    /// </summary>
    public class EventPagingArg : EventArgs
    {
    }

    public partial class Pager : UserControl
    {
        public Pager()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 分页事件：返回总记录数
        /// </summary>
        public event EventPagingHandler EventPaging;

        /// <summary>
        /// 总记录数
        /// </summary>
        [DefaultValue(0)]
        public int NMax { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        [DefaultValue(0)]
        public int PageCount { get; set; }

        /// <summary>
        /// 当前页（从1开始）
        /// </summary>
        [DefaultValue(0)]
        public int PageCurrent { get; set; }

        /// <summary>
        /// 每页记录数
        /// </summary>
        [DefaultValue(20)]
        public int PageSize { get; set; } = 20;

        /// <summary>
        /// 载入当前页并刷新分页信息
        /// </summary>
        public void Bind()
        {
            if (PageCurrent < 1)
            {
                PageCurrent = 1;
            }
            NMax = OnEventPaging();
            PageCount = (NMax + PageSize - 1) / PageSize;
            // After deletes the current page may lie past the last one: go to the last page and load it.
            if (PageCount > 0 && PageCurrent > PageCount)
            {
                PageCurrent = PageCount;
                NMax = OnEventPaging();
                PageCount = (NMax + PageSize - 1) / PageSize;
            }
            lblPageInfo.Text = "第" + (PageCount == 0 ? 0 : PageCurrent) + "/" + PageCount + "页 共" + NMax + "条";
            txtGoPage.Text = PageCurrent.ToString();
            btnFirst.Enabled = PageCurrent > 1;
            btnPrev.Enabled = PageCurrent > 1;
            btnNext.Enabled = PageCurrent < PageCount;
            btnLast.Enabled = PageCurrent < PageCount;
        }

        private int OnEventPaging()
        {
            if (EventPaging != null)
            {
                return EventPaging(new EventPagingArg());
            }
            return NMax;
        }

        private void GoPage(int page)
        {
            PageCurrent = page;
            Bind();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            GoPage(1);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            GoPage(PageCurrent - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GoPage(PageCurrent + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            GoPage(PageCount);
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            int page;
            if (!int.TryParse(txtGoPage.Text.Trim(), out page) || page < 1 || page > PageCount)
            {
                MessageBox.Show("请输入1到" + PageCount + "之间的页码！");
                return;
            }
            GoPage(page);
        }

        private void txtGoPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnGo_Click(sender, e);
            }
        }
    }
}
