/*
 * The shell folders a shortcut can be put in (Windows CSIDL numbers).
 */
namespace syrivan
{
    public enum SpecialFolderType
    {
        /// <summary>
        /// 开始菜单（所有用户）
        /// </summary>
        CSIDL_COMMON_STARTMENU = 0x0016,
        /// <summary>
        /// 桌面（所有用户）
        /// </summary>
        CSIDL_COMMON_DESKTOPDIRECTORY = 0x0019
    }
}
