/*
 * Plays a music file (.mp3/.wav) through the Windows MCI string API in winmm. The program plays one
 * track at a time: every player shares one MCI alias, so opening a new file closes the track before
 * it, and closing or stopping ends whatever is playing, whichever player started it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace syrivan
{
    public class clsMCI
    {
        [DllImport("winmm.dll", EntryPoint = "mciSendString", CharSet = CharSet.Ansi)]
        private static extern int mciSendString(string command, StringBuilder returnString, int returnSize, IntPtr hwndCallback);

        /// <summary>
        /// 所有播放器共用的MCI设备别名
        /// </summary>
        private const string Alias = "LuckDrawMusic";

        private string fileName;

        /// <summary>
        /// 音乐文件路径：设置时关闭前一首并打开此文件，设为null则关闭
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set
            {
                mciSendString("close " + Alias, null, 0, IntPtr.Zero);
                fileName = value;
                if (!string.IsNullOrEmpty(value))
                    mciSendString("open \"" + value + "\" alias " + Alias, null, 0, IntPtr.Zero);
            }
        }

        /// <summary>
        /// 开始播放，立即返回
        /// </summary>
        public void play()
        {
            mciSendString("play " + Alias, null, 0, IntPtr.Zero);
        }

        /// <summary>
        /// 停止播放
        /// </summary>
        public void StopT()
        {
            mciSendString("stop " + Alias, null, 0, IntPtr.Zero);
        }

        /// <summary>
        /// 音乐长度（整秒，向上取整），读不到时为0
        /// </summary>
        public int Duration
        {
            get
            {
                StringBuilder length = new StringBuilder(64);
                mciSendString("status " + Alias + " length", length, length.Capacity, IntPtr.Zero);
                int milliseconds;
                if (!int.TryParse(length.ToString().Trim(), out milliseconds))
                    return 0;
                return (milliseconds + 999) / 1000;
            }
        }
    }
}
