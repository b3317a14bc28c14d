/*
 * Update check: reads the address of the published version text from the XML settings file
 * (appSettings key UpdateUrl; by default a file on this machine), fetches it and compares the
 * version in it with the running one.
 */
using System;
using System.Net;
using syrivan.Code;

namespace syrivan
{
    public class AutoUpdate
    {
        /// <summary>
        /// 未设置UpdateUrl时的版本文件地址
        /// </summary>
        private const string DefaultUpdateUrl = "file:///var/tmp/luckdraw-update/version.txt";

        /// <summary>
        /// 检查更新：发布的版本比当前版本新时返回1，否则或出错时返回0
        /// </summary>
        public int GetUpdaterUrl()
        {
            try
            {
                Config c = new Config();
                c.SetConfigName(new DBHelper().xmlpath);
                string url = c.ReadConfig("UpdateUrl").Trim();
                if (url == "")
                    url = DefaultUpdateUrl;
                string text;
                using (WebClient client = new WebClient())
                    text = client.DownloadString(url);
                string[] lines = text.Trim().Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (lines.Length == 0)
                    return 0;
                Version published = new Version(lines[0].Trim());
                Version current = new Version(units.AssemblyVersion);
                return published > current ? 1 : 0;
            }
            catch
            {
                return 0;
            }
        }
    }
}
