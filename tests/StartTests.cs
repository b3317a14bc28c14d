using System.Linq;
using System.Windows.Forms;
using syrivan;
using syrivan.Code;
using Xunit;

namespace LuckDraw.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The main window as the start runs it: titled with the version and the
        /// unregistered state, listing the activities of the database, with the default activity
        /// chosen and its id kept for the forms it opens, also when rows follow it in the list.
        /// </summary>
        [Fact]
        public void MainWindowOpensUnregisteredWithTheActivities()
        {
            Db.Exec("insert into att_activity (activity_Title,activity_IsDefault,activity_OrderID) values ('启动测试活动',0,0),('启动测试默认',1,1),('启动测试置顶',0,2)");
            frmLottery main = new frmLottery();
            try
            {
                Ui.Answer(() => { main.Show(); Application.DoEvents(); });
                Assert.Equal("4.2.0.1", units.GetParametersValue(102));
                Assert.Contains("免费版", main.Text);
                Assert.Contains(units.AssemblyVersion, main.Text);
                Assert.False(main.MySerial);
                Assert.Contains("启动测试活动", main.lbxActivity.Items.Cast<object>().Select(i => i.ToString()));
                Assert.Equal("启动测试默认", main.lbxActivity.SelectedItem);
                Assert.Equal(Db.Table("select activity_ID from att_activity where activity_Title='启动测试默认'").Rows[0][0].ToString(), main.txtactivity_ID.Text);
            }
            finally
            {
                main.Close();
                main.Dispose();
                Db.Exec("delete from att_activity where activity_Title like '启动测试%'");
            }
        }
    }
}
