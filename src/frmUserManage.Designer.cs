namespace syrivan
{
    public partial class frmUserManage : System.Windows.Forms.Form
    {
    }
}
