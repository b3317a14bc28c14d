/*
 * Stand-in for the Windows Script Host shell package IWshRuntimeLibrary (no registry here
 * serves it, and Linux has no Windows shell). CreateShortcut gives a shortcut object whose Save
 * writes a small freedesktop ".desktop"-style text file at the path given.
 */
using System.IO;
using System.Text;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// 快捷方式
    /// </summary>
    public interface IWshShortcut
    {
        string TargetPath { get; set; }

        string WorkingDirectory { get; set; }

        string Description { get; set; }

        string IconLocation { get; set; }

        string Arguments { get; set; }

        /// <summary>
        /// 写出快捷方式文件
        /// </summary>
        void Save();
    }

    /// <summary>
    /// Shell对象
    /// </summary>
    public class WshShell
    {
        /// <summary>
        /// 创建（尚未保存的）快捷方式，PathLink为快捷方式文件路径
        /// </summary>
        public IWshShortcut CreateShortcut(string PathLink)
        {
            return new Shortcut(PathLink);
        }

        private class Shortcut : IWshShortcut
        {
            private readonly string path;

            public Shortcut(string path)
            {
                this.path = path;
            }

            public string TargetPath { get; set; }

            public string WorkingDirectory { get; set; }

            public string Description { get; set; }

            public string IconLocation { get; set; }

            public string Arguments { get; set; }

            public void Save()
            {
                File.WriteAllText(path,
                    "[Desktop Entry]\n" +
                    "Type=Application\n" +
                    "Name=" + Path.GetFileNameWithoutExtension(path) + "\n" +
                    "Comment=" + Description + "\n" +
                    "Exec=" + ("\"" + TargetPath + "\" " + Arguments).Trim() + "\n" +
                    "Path=" + WorkingDirectory + "\n" +
                    "Icon=" + IconLocation + "\n",
                    new UTF8Encoding(false));
            }
        }
    }
}
