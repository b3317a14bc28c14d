/*
 * Stand-in for the updater program AutoUpdate.EXE that the program starts beside its exe (no
 * update server can be had here). It reads the address of the published version text from the
 * settings file beside it (appSettings key UpdateUrl), compares that version with the one of
 * LuckDraw.exe beside it and says whether a newer one is published. It downloads nothing.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdate
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                XmlDocument settings = new XmlDocument();
                settings.Load(Path.Combine(dir, "config.xml"));
                XmlNode url = settings.SelectSingleNode("/configuration/appSettings/add[@key='UpdateUrl']/@value");
                Version current = AssemblyName.GetAssemblyName(Path.Combine(dir, "LuckDraw.exe")).Version;
                string text;
                using (WebClient client = new WebClient())
                    text = client.DownloadString(url.Value);
                Version published = new Version(text.Trim().Split('\n')[0].Trim());
                MessageBox.Show(published > current ? "发现新版本" + published + "（当前版本" + current + "）。" : "当前已是最新版本" + current + "。", "软件更新");
            }
            catch (Exception ex)
            {
                MessageBox.Show("检测更新失败：" + ex.Message, "软件更新");
            }
        }
    }
}
