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
        /// unregistered state, listing the activities of the database.
        /// </summary>
        [Fact]
        public void MainWindowOpensUnregisteredWithTheActivities()
        {
            Db.Exec("insert into att_activity (activity_Title,activity_IsDefault,activity_OrderID) values ('启动测试活动',0,0)");
            frmLottery main = new frmLottery();
            try
            {
                Ui.Answer(() => { main.Show(); Application.DoEvents(); });
                Assert.Equal("4.2.0.1", units.GetParametersValue(102));
                Assert.Contains("免费版", main.Text);
                Assert.Contains(units.AssemblyVersion, main.Text);
                Assert.False(main.MySerial);
                Assert.Contains("启动测试活动", main.lbxActivity.Items.Cast<object>().Select(i => i.ToString()));
            }
            finally
            {
                main.Close();
                main.Dispose();
                Db.Exec("delete from att_activity where activity_Title='启动测试活动'");
            }
        }
    }
}
