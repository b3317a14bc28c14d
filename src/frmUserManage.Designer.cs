namespace syrivan
{
    public partial class frmUserManage : System.Windows.Forms.Form
    {
        public static int _userSelectTabIndex = 0;
    }
}
