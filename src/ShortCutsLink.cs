/*
 * Desktop and start-menu shortcuts to the program, written through the Windows Script Host
 * shell. Where the all-users folder does not exist (Linux), the current user's desktop or
 * applications menu folder is used.
 */
using System;
using System.IO;
using IWshRuntimeLibrary;

namespace syrivan
{
    public class ShortCutsLink
    {
        /// <summary>
        /// 取特殊文件夹路径，不存在时创建
        /// </summary>
        public static string Common_SpecialFolder_Path(SpecialFolderType folderType)
        {
            string path;
            if (folderType == SpecialFolderType.CSIDL_COMMON_DESKTOPDIRECTORY)
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                if (path == "")
                    path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            }
            else
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu);
                if (path == "")
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "applications");
            }
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// 在文件夹内创建（或删除）指向程序的快捷方式
        /// </summary>
        /// <param name="folder">快捷方式所在文件夹</param>
        /// <param name="targetPath">程序路径</param>
        /// <param name="name">快捷方式名称</param>
        /// <param name="isCreate">是：创建（覆盖已有的）；否：删除已有的</param>
        public static void Update(string folder, string targetPath, string name, bool isCreate)
        {
            string linkPath = Path.Combine(folder, name + ".lnk");
            if (!isCreate)
            {
                if (System.IO.File.Exists(linkPath))
                    System.IO.File.Delete(linkPath);
                return;
            }
            WshShell shell = new WshShell();
            IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(linkPath);
            shortcut.TargetPath = targetPath;
            shortcut.WorkingDirectory = Path.GetDirectoryName(targetPath);
            shortcut.Description = name;
            shortcut.IconLocation = targetPath + ",0";
            shortcut.Arguments = "";
            shortcut.Save();
        }
    }
}
