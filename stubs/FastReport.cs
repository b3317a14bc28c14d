/*
 * Stand-in for the report renderer package FastReport (no registry here serves it). Load reads
 * the .frx template as plain XML (root <Report>, data bands <DataBand Name="Data1"> ... nested
 * or side by side) and throws when the file is missing or is not such XML. Print sends the
 * parameter values and then the registered rows of each data band, one plain text line per
 * row, to the chosen printer through System.Drawing.Printing. Nested bands print under each
 * row of the band around them, keeping the rows that pass a "[X.col]==[Y.col]" filter. Pages
 * are laid out in points (Mono's print graphics draw in points whatever the PageUnit, while the
 * margins come in hundredths of an inch), and rows go on to as many pages as they need.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    /// <summary>
    /// 报表中的命名对象
    /// </summary>
    public class Base
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// 数据带：按DataSource的每一行输出一行，Filter筛选行
    /// </summary>
    public class DataBand : Base
    {
        internal readonly List<DataBand> Bands = new List<DataBand>();

        public object DataSource { get; set; }

        public string Filter { get; set; }
    }

    /// <summary>
    /// 打印设置
    /// </summary>
    public class PrintSettings
    {
        public string Printer { get; set; } = "";

        public int Copies { get; set; } = 1;

        public bool ShowDialog { get; set; } = true;
    }

    /// <summary>
    /// 报表：载入模板、注册数据、打印
    /// </summary>
    public class Report : IDisposable
    {
        private readonly List<DataBand> bands = new List<DataBand>();
        private readonly Dictionary<string, DataTable> data = new Dictionary<string, DataTable>();
        private readonly List<KeyValuePair<string, object>> parameters = new List<KeyValuePair<string, object>>();
        private string fileName;

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        /// <summary>
        /// 读取.frx模板中的数据带；文件不存在或不是报表XML时抛出异常
        /// </summary>
        public void Load(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                doc.Load(stream);
            if (doc.DocumentElement.Name != "Report")
                throw new FormatException(fileName + " is not a report template.");
            bands.Clear();
            foreach (XmlElement page in doc.DocumentElement.GetElementsByTagName("ReportPage"))
                ReadBands(page, bands);
            this.fileName = Path.GetFileNameWithoutExtension(fileName.Replace('\\', '/'));
        }

        private static void ReadBands(XmlElement parent, List<DataBand> list)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                XmlElement element = node as XmlElement;
                if (element == null)
                    continue;
                if (element.Name == "DataBand")
                {
                    DataBand band = new DataBand { Name = element.GetAttribute("Name") };
                    list.Add(band);
                    ReadBands(element, band.Bands);
                }
                else
                {
                    ReadBands(element, list);
                }
            }
        }

        public void RegisterData(DataTable data, string name)
        {
            this.data[name] = data;
        }

        /// <summary>
        /// Gives back the registered DataTable itself, or null for an unknown name. FastReport
        /// instead gives its own data source object that wraps the table, so code here sets a
        /// band's DataSource to the table itself.
        /// </summary>
        public object GetDataSource(string name)
        {
            DataTable table;
            return data.TryGetValue(name, out table) ? table : null;
        }

        /// <summary>
        /// 按名称查找数据带，找不到时返回null
        /// </summary>
        public Base FindObject(string name)
        {
            // Only the data bands read by Load are searched, so any other named object in the
            // template gives null. FastReport's FindObject also finds pages, texts and other
            // report objects.
            return Find(bands, name);
        }

        private static DataBand Find(List<DataBand> list, string name)
        {
            foreach (DataBand band in list)
            {
                if (band.Name == name)
                    return band;
                DataBand inner = Find(band.Bands, name);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public void SetParameterValue(string complexName, object value)
        {
            parameters.RemoveAll(p => p.Key == complexName);
            parameters.Add(new KeyValuePair<string, object>(complexName, value));
        }

        /// <summary>
        /// 把参数和各数据带的行作为文本行打印到PrintSettings.Printer（为空时用默认打印机）
        /// </summary>
        public void Print()
        {
            List<string> lines = parameters.Select(p => p.Key + ": " + p.Value).ToList();
            AddLines(bands, new Dictionary<string, DataRow>(), 0, lines);

            using (PrintDocument document = new PrintDocument())
            {
                document.DocumentName = fileName;
                if (!string.IsNullOrEmpty(PrintSettings.Printer))
                    document.PrinterSettings.PrinterName = PrintSettings.Printer;
                document.PrinterSettings.Copies = (short)Math.Max(1, PrintSettings.Copies);
                if (PrintSettings.ShowDialog)
                {
                    using (PrintDialog dialog = new PrintDialog { Document = document })
                        if (dialog.ShowDialog() != DialogResult.OK)
                            return;
                }

                int next = 0;
                using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
                {
                    document.PrintPage += (sender, e) =>
                    {
                        e.Graphics.PageUnit = GraphicsUnit.Point;
                        RectangleF area = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
                        float y = area.Top;
                        while (next < lines.Count)
                        {
                            float height = e.Graphics.MeasureString(lines[next], font, (int)area.Width).Height;
                            if (y + height > area.Bottom && y > area.Top)
                                break;
                            e.Graphics.DrawString(lines[next], font, Brushes.Black, new RectangleF(area.Left, y, area.Width, area.Bottom - y));
                            y += height;
                            next++;
                        }
                        e.HasMorePages = next < lines.Count;
                    };
                    document.Print();
                }
            }
        }

        /// <summary>
        /// 每行数据一行文本，内层数据带缩进输出在外层当前行之下
        /// </summary>
        private void AddLines(List<DataBand> list, Dictionary<string, DataRow> current, int depth, List<string> lines)
        {
            foreach (DataBand band in list)
            {
                DataTable table = band.DataSource as DataTable;
                string name = data.FirstOrDefault(d => d.Value == table).Key;
                if (table == null || name == null)
                    continue;
                foreach (DataRow row in table.Rows)
                {
                    current[name] = row;
                    if (!Passes(band.Filter, current))
                        continue;
                    lines.Add(new string(' ', depth * 4) + string.Join("  ", row.ItemArray.Select(v => Convert.ToString(v))));
                    AddLines(band.Bands, current, depth + 1, lines);
                }
                current.Remove(name);
            }
        }

        /// <summary>
        /// "[X.col]==[Y.col]"：两边当前行的值相等时通过；用 &amp;&amp; 连接的几个比较都须通过；其它写法或没有当前行的数据源不筛选
        /// </summary>
        private static bool Passes(string filter, Dictionary<string, DataRow> current)
        {
            if ((filter ?? "").Contains("&&"))
                return filter.Split(new[] { "&&" }, StringSplitOptions.None).All(part => Passes(part, current));
            Match m = Regex.Match(filter ?? "", @"^\s*\[(\w+)\.(\w+)\]\s*==\s*\[(\w+)\.(\w+)\]\s*$");
            if (!m.Success)
                return true;
            DataRow left, right;
            if (!current.TryGetValue(m.Groups[1].Value, out left) || !current.TryGetValue(m.Groups[3].Value, out right))
                return true;
            if (!left.Table.Columns.Contains(m.Groups[2].Value) || !right.Table.Columns.Contains(m.Groups[4].Value))
                return true;
            return Convert.ToString(left[m.Groups[2].Value]) == Convert.ToString(right[m.Groups[4].Value]);
        }

        public void Dispose()
        {
            bands.Clear();
            data.Clear();
            parameters.Clear();
        }
    }
}
