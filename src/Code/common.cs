/*
 * The operator logged in through frmLogin; empty when nobody is. "admin" is the administrator.
 */
namespace syrivan.Code
{
    public static class common
    {
        public static string setLoginuser_No { get; set; } = "";

        public static string setLoginuser_Name { get; set; } = "";
    }
}
