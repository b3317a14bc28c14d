/*
 * Prints a winners report by reading a report template as XML and drawing each of its text objects
 * at the position, size and font the template gives. printDocument_PrintPage walks the template's
 * bands in document order and picks the drawing rules by band element name: title, page header,
 * the data band named Data1 with up to two levels of nested data bands, and page footer. The
 * running x, y and pageTop values are shared by all bands, so an offset set by one band stays in
 * effect until another band sets its own. printDocumentTest_PrintPage is a separate handler that
 * prints a fixed line in two styles to check that printing works.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml;

namespace syrivan.Code
{
    public class PrintLuckyList
    {
        /// <summary>
        /// PrintPage handler for a test job: prints the same fixed line twice at left 10, first in
        /// the regular style and then in bold italic.
        /// </summary>
        public static void printDocumentTest_PrintPage(object sender, PrintPageEventArgs e)
        {
            string strValue = "恭喜打印测试成功！";

            Font font = new Font("宋体", 12, FontStyle.Regular);
            Brush brush = Brushes.Black;

            float y = 10;
            e.Graphics.DrawString(strValue, font, brush, 10, y);
            font.Dispose();

            // 粗斜体
            font = new Font("宋体", 12, FontStyle.Bold | FontStyle.Italic);
            // y is increased before the call, so the second line is drawn at y 30, twenty units
            // below the first line at 10.
            e.Graphics.DrawString(strValue, font, brush, 10, y += 20);
            font.Dispose();

            // With HasMorePages false the print job ends after this page, so the handler runs once
            // per job.
            e.HasMorePages = false;
        }

        /// <summary>
        /// PrintPage handler for the winners list: draws every TextObject it finds in the
        /// template's bands straight onto e.Graphics. Each object's Text attribute is printed
        /// exactly as stored in the template; no values are substituted here. Template numbers are
        /// used unchanged as page coordinates. HasMorePages is not set and starts false, so the job
        /// ends after this page.
        /// </summary>
        public static void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics graphics = e.Graphics;

            // One black brush serves every text object on the page.
            SolidBrush brush = new SolidBrush(Color.Black);            

            // Relative path to the report template; the bands are taken from the nodes that
            // XMLHelper returns for the ReportPage XPath below.
            string strFileName = "MyFiles/report/LuckyListBatch.frx";
            string strXpath = "//Report//ReportPage";

            XmlNodeList xmlList = XMLHelper.GetXmlNodeListChildNodesByXpath(strFileName, strXpath);

            string strText = "";
            // x and y are the current object's top-left corner, and pageTop is the top of the band
            // being drawn, which is added to each object's own Top. None of them is reset between
            // objects or bands, so a value carries over until something sets it again.
            float x = 0;
            float pageTop = 0;
            float y = 0;
            float width = 0;
            float height = 0;

            string strHorzAlign = "";

            string strFont = "";
            Font font1;
            FontStyle style;
            RectangleF rect;

            bool bIsPageFooterBand_Next = false;

            // Bands are handled in the template's order, and each if below matches one band name;
            // any other element is passed over. Every node in the list is cast to XmlElement, so
            // the list is expected to hold only elements.
            foreach (XmlElement xmlBand in xmlList)
            {
                // The title band's own Top is not read, so its objects are offset by whatever
                // pageTop holds: 0 when the title is the first band.
                if (xmlBand.Name == "ReportTitleBand")
                {
                    XmlNodeList bandList = xmlBand.ChildNodes;
                    foreach (var bandItem in bandList)
                    {
                        XmlNode bandObj = (XmlNode)bandItem;
                        XmlElement objLable = (XmlElement)bandObj;
                        // Left is parsed without a guard, so a child lacking it throws and stops
                        // drawing the page.
                        x = float.Parse(objLable.GetAttribute("Left").ToString());

                        // A missing Top comes back as an empty string, float.Parse then throws,
                        // and the object is placed at the band top. Example: pageTop 0 and an
                        // object Top of 18.9 give y 18.9.
                        try
                        {
                            if (float.Parse(objLable.GetAttribute("Top").ToString()) >= 0)
                            {
                                y = pageTop + float.Parse(objLable.GetAttribute("Top").ToString());
                            }
                        }
                        catch (Exception)
                        { 
                            y = pageTop;
                        }

                        // Only TextObject children are drawn; other children only update x and y.
                        if (objLable.Name == "TextObject")
                        {
                            width = float.Parse(objLable.GetAttribute("Width").ToString());
                            height = float.Parse(objLable.GetAttribute("Height").ToString());
                            strText = objLable.GetAttribute("Text").ToString();                            
                            strHorzAlign = objLable.GetAttribute("HorzAlign").ToString();
                            strFont = objLable.GetAttribute("Font").ToString();
                            // The Font attribute is split on commas: part 0 is the family, part 1
                            // the size followed by pt, and part 2 a key=value pair whose value
                            // names the style. Example: "Arial, 14pt, style=Bold" gives family
                            // Arial, size 14 and style text Bold. A Font without a third part
                            // keeps the Regular style.
                            string style1 = strFont.Split(new char[] { ',' }, 3).Length > 2 ? strFont.Split(new char[] { ',' }, 3)[2].Split(new char[] { '=' })[1].ToString() : "";
                            style = FontStyle.Regular;
                            // Each check looks for its style word anywhere in the value, so
                            // several flags can be set, as with "Bold, Italic".
                            if (style1.IndexOf("Bold") >= 0)
                            {
                                style = style | FontStyle.Bold;
                            }
                            if (style1.IndexOf("Italic") >= 0)
                            {
                                style = style | FontStyle.Italic;
                            }
                            if (style1.IndexOf("Strikeout") >= 0)
                            {
                                style = style | FontStyle.Strikeout;
                            }
                            if (style1.IndexOf("Underline") >= 0)
                            {
                                style = style | FontStyle.Underline;
                            }

                            // float.Parse accepts the leading space in " 14", so the size becomes
                            // 14, and this Font constructor reads it in points.
                            font1 = new Font(strFont.Split(new char[] { ',' })[0], float.Parse(strFont.Split(new char[] { ',' })[1].Replace("pt", "").ToString()), style);

                            rect = new RectangleF(x, y, width, height);

                            // DrawString with a layout rectangle wraps the text within the
                            // template's Width at (x, y). Objects are drawn in template order, so
                            // a later object paints over an earlier one that overlaps it.
                            e.Graphics.DrawString(strText, font1, brush, rect);
                            font1.Dispose();
                        }
                    }
                }


                // The page header's own Top becomes the new pageTop, and it also offsets any later
                // band that does not set its own. This Top has no guard, so a header without it
                // throws.
                if (xmlBand.Name == "PageHeaderBand")
                {
                    if (float.Parse(xmlBand.GetAttribute("Top").ToString()) >= 0)
                    {
                        pageTop = float.Parse(xmlBand.GetAttribute("Top").ToString());
                    }

                    XmlNodeList bandList = xmlBand.ChildNodes;
                    foreach (var bandItem in bandList)
                    {
                        XmlNode bandObj = (XmlNode)bandItem;
                        XmlElement objLable = (XmlElement)bandObj;
                        x = float.Parse(objLable.GetAttribute("Left").ToString());

                        try
                        {
                            if (float.Parse(objLable.GetAttribute("Top").ToString()) >= 0)
                            {
                                // Example: a header Top of 37.8 and an object Top of 0 give y
                                // 37.8; a missing object Top also places the object at 37.8
                                // through the catch.
                                y = pageTop + float.Parse(objLable.GetAttribute("Top").ToString());
                            }
                        }
                        catch (Exception)
                        {
                            y = pageTop;
                        }

                        if (objLable.Name == "TextObject")
                        {
                            width = float.Parse(objLable.GetAttribute("Width").ToString());
                            height = float.Parse(objLable.GetAttribute("Height").ToString());
                            strText = objLable.GetAttribute("Text").ToString();
                            strHorzAlign = objLable.GetAttribute("HorzAlign").ToString();
                            strFont = objLable.GetAttribute("Font").ToString();
                            // Same three-part Font format as the title band, so a header font
                            // without a style part prints regular.
                            string style1 = strFont.Split(new char[] { ',' }, 3).Length > 2 ? strFont.Split(new char[] { ',' }, 3)[2].Split(new char[] { '=' })[1].ToString() : "";
                            style = FontStyle.Regular;
                            if (style1.IndexOf("Bold") >= 0)
                            {
                                style = style | FontStyle.Bold;
                            }
                            if (style1.IndexOf("Italic") >= 0)
                            {
                                style = style | FontStyle.Italic;
                            }
                            if (style1.IndexOf("Strikeout") >= 0)
                            {
                                style = style | FontStyle.Strikeout;
                            }
                            if (style1.IndexOf("Underline") >= 0)
                            {
                                style = style | FontStyle.Underline;
                            }

                            font1 = new Font(strFont.Split(new char[] { ',' })[0], float.Parse(strFont.Split(new char[] { ',' })[1].Replace("pt", "").ToString()), style);

                            rect = new RectangleF(x, y, width, height);

                            e.Graphics.DrawString(strText, font1, brush, rect);
                            font1.Dispose();
                        }
                    }
                }
                               

                // Only the data band whose Name is Data1 is drawn; any other top-level data band
                // is passed over.
                if (xmlBand.Name == "DataBand" && xmlBand.GetAttribute("Name") == "Data1")
                {
                    // Unlike the header, this Top is guarded: a missing or unreadable value leaves
                    // pageTop as an earlier band set it.
                    try
                    {
                        if (float.Parse(xmlBand.GetAttribute("Top").ToString()) >= 0)
                        {
                            pageTop = float.Parse(xmlBand.GetAttribute("Top").ToString());
                        }
                    }
                    catch 
                    { }

                    XmlNodeList bandList = xmlBand.ChildNodes;
                    foreach (var bandItem in bandList)
                    {
                        XmlNode bandObj = (XmlNode)bandItem;
                        XmlElement objLable = (XmlElement)bandObj;
                        // A nested DataBand is placed by its own Top further down, so Left is read
                        // only for other children; for a nested band x keeps its last value.
                        if (objLable.Name != "DataBand")
                        {
                            x = float.Parse(objLable.GetAttribute("Left").ToString());
                        }

                        try
                        {
                            if (float.Parse(objLable.GetAttribute("Top").ToString()) >= 0)
                            {
                                y = pageTop + float.Parse(objLable.GetAttribute("Top").ToString());
                            }                            
                        }
                        catch (Exception)
                        {
                            y = pageTop;
                        }

                        // Text objects directly under Data1 are offset by Data1's Top; a Font
                        // without a style part prints regular.
                        if (objLable.Name == "TextObject")
                        {
                            width = float.Parse(objLable.GetAttribute("Width").ToString());
                            height = float.Parse(objLable.GetAttribute("Height").ToString());
                            strText = objLable.GetAttribute("Text").ToString();
                            strHorzAlign = objLable.GetAttribute("HorzAlign").ToString();
                            strFont = objLable.GetAttribute("Font").ToString();
                            string style1 = strFont.Split(new char[] { ',' }, 3).Length > 2 ? strFont.Split(new char[] { ',' }, 3)[2].Split(new char[] { '=' })[1].ToString() : "";
                            style = FontStyle.Regular;
                            if (style1.IndexOf("Bold") >= 0)
                            {
                                style = style | FontStyle.Bold;
                            }
                            if (style1.IndexOf("Italic") >= 0)
                            {
                                style = style | FontStyle.Italic;
                            }
                            if (style1.IndexOf("Strikeout") >= 0)
                            {
                                style = style | FontStyle.Strikeout;
                            }
                            if (style1.IndexOf("Underline") >= 0)
                            {
                                style = style | FontStyle.Underline;
                            }

                            font1 = new Font(strFont.Split(new char[] { ',' })[0], float.Parse(strFont.Split(new char[] { ',' })[1].Replace("pt", "").ToString()), style);

                            rect = new RectangleF(x, y, width, height);

                            e.Graphics.DrawString(strText, font1, brush, rect);
                            font1.Dispose();
                        }
                        else if (objLable.Name == "DataBand")
                        {
                            // A nested data band replaces pageTop with its own Top as given, not
                            // added to Data1's Top. Example: nested Top 30 and a child Top 5 give
                            // y 35. pageTop stays at this value after the loop, so it also offsets
                            // later Data1 children and later bands that do not reset it. This Top
                            // has no guard, so the nested band must carry one.
                            pageTop = float.Parse(objLable.GetAttribute("Top").ToString());
                            XmlNodeList dataBand_1 = objLable.ChildNodes;
                            foreach (XmlNode item in dataBand_1)
                            {
                                XmlElement data1_1 = (XmlElement)item;
                                if (data1_1.Name != "DataBand")
                                {
                                    // Same rule as one level up: Left is read for every child
                                    // except a further nested band.
                                    x = float.Parse(data1_1.GetAttribute("Left").ToString());
                                }

                                try
                                {
                                    if (float.Parse(data1_1.GetAttribute("Top").ToString()) >= 0)
                                    {
                                        y = pageTop + float.Parse(data1_1.GetAttribute("Top").ToString());
                                    }
                                }
                                catch (Exception)
                                {
                                    y = pageTop;
                                }
                                
                                if (data1_1.Name == "TextObject")
                                {
                                    width = float.Parse(data1_1.GetAttribute("Width").ToString());
                                    height = float.Parse(data1_1.GetAttribute("Height").ToString());
                                    strText = data1_1.GetAttribute("Text").ToString();
                                    try
                                    {
                                        // HorzAlign is read into the shared variable; drawing
                                        // below does not change because of it.
                                        strHorzAlign = data1_1.GetAttribute("HorzAlign").ToString();
                                    }
                                    catch 
                                    { 
                                    }

                                    strFont = data1_1.GetAttribute("Font").ToString();                                    
                                    style = FontStyle.Regular;
                                    
                                    // Fonts in nested bands may leave out the style part: with two
                                    // or fewer comma parts the style stays Regular. Example:
                                    // "Arial, 9pt" splits into two parts and prints regular.
                                    if (strFont.Split(new char[] { ',' }).Length > 2)
                                    {
                                        string style1 = strFont.Split(new char[] { ',' }, 3)[2].Split(new char[] { '=' })[1].ToString();

                                        if (style1.IndexOf("Bold") >= 0)
                                        {
                                            style = style | FontStyle.Bold;
                                        }
                                        if (style1.IndexOf("Italic") >= 0)
                                        {
                                            style = style | FontStyle.Italic;
                                        }
                                        if (style1.IndexOf("Strikeout") >= 0)
                                        {
                                            style = style | FontStyle.Strikeout;
                                        }
                                        if (style1.IndexOf("Underline") >= 0)
                                        {
                                            style = style | FontStyle.Underline;
                                        }
                                    }

                                    // Parts 0 and 1 are still required, so a Font without a size
                                    // part throws here.
                                    font1 = new Font(strFont.Split(new char[] { ',' })[0], float.Parse(strFont.Split(new char[] { ',' })[1].Replace("pt", "").ToString()), style);

                                    rect = new RectangleF(x, y, width, height);

                                    e.Graphics.DrawString(strText, font1, brush, rect);
                                    font1.Dispose();
                                }
                                else if (data1_1.Name == "DataBand")
                                {
                                    // Second nesting level: pageTop is reset again to this band's
                                    // own Top, and its children follow the same rules. A DataBand
                                    // found inside it is not descended into, so nesting deeper
                                    // than two levels prints nothing.
                                    pageTop = float.Parse(data1_1.GetAttribute("Top").ToString());
                                    XmlNodeList dataBand_2 = data1_1.ChildNodes;
                                    foreach (XmlNode item1 in dataBand_2)
                                    {
                                        XmlElement data1_2 = (XmlElement)item1;
                                        if (data1_2.Name != "DataBand")
                                        {
                                            x = float.Parse(data1_2.GetAttribute("Left").ToString());
                                        }

                                        try
                                        {
                                            if (float.Parse(data1_2.GetAttribute("Top").ToString()) >= 0)
                                            {
                                                // Example: with this band's Top at 60, a child with
                                                // Top 12 is drawn at y 72.
                                                y = pageTop + float.Parse(data1_2.GetAttribute("Top").ToString());
                                            }
                                        }
                                        catch (Exception)
                                        {
                                            y = pageTop;
                                        }

                                        if (data1_2.Name == "TextObject")
                                        {
                                            width = float.Parse(data1_2.GetAttribute("Width").ToString());
                                            height = float.Parse(data1_2.GetAttribute("Height").ToString());
                                            strText = data1_2.GetAttribute("Text").ToString();
                                            try
                                            {
                                                strHorzAlign = data1_2.GetAttribute("HorzAlign").ToString();
                                            }
                                            catch 
                                            { 
                                            }
                                            
                                            strFont = data1_2.GetAttribute("Font").ToString();
                                            style = FontStyle.Regular;
                                            // The style part is optional here as well, with the
                                            // same fallback to Regular.
                                            if (strFont.Split(new char[] { ',' }).Length > 2)
                                            {
                                                string style1 = strFont.Split(new char[] { ',' }, 3)[2].Split(new char[] { '=' })[1].ToString();

                                                if (style1.IndexOf("Bold") >= 0)
                                                {
                                                    style = style | FontStyle.Bold;
                                                }
                                                if (style1.IndexOf("Italic") >= 0)
                                                {
                                                    style = style | FontStyle.Italic;
                                                }
                                                if (style1.IndexOf("Strikeout") >= 0)
                                                {
                                                    style = style | FontStyle.Strikeout;
                                                }
                                                if (style1.IndexOf("Underline") >= 0)
                                                {
                                                    style = style | FontStyle.Underline;
                                                }
                                            }
                                                

                                            // Family from part 0, size from part 1 with pt
                                            // removed, as in every other band.
                                            font1 = new Font(strFont.Split(new char[] { ',' })[0], float.Parse(strFont.Split(new char[] { ',' })[1].Replace("pt", "").ToString()), style);

                                            rect = new RectangleF(x, y, width, height);

                                            e.Graphics.DrawString(strText, font1, brush, rect);
                                            font1.Dispose();
                                        }
                                    }
                                }
                            }
                        }
                        
                    }
                }


                // The footer's own Top resets pageTop just as the header's does, and its parse is
                // unguarded, so the footer band must carry Top.
                if (xmlBand.Name == "PageFooterBand")
                {
                    if (float.Parse(xmlBand.GetAttribute("Top").ToString()) >= 0)
                    {
                        pageTop = float.Parse(xmlBand.GetAttribute("Top").ToString());
                    }

                    XmlNodeList bandList = xmlBand.ChildNodes;
                    foreach (var bandItem in bandList)
                    {
                        XmlNode bandObj = (XmlNode)bandItem;
                        XmlElement objLable = (XmlElement)bandObj;
                        x = float.Parse(objLable.GetAttribute("Left").ToString());

                        // Footer children use the >= 0 test, so a child with Top 0 lands exactly
                        // on the footer's top, and a missing Top puts it there through the catch.
                        try
                        {
                            if (float.Parse(objLable.GetAttribute("Top").ToString()) >= 0)
                            {
                                y = pageTop + float.Parse(objLable.GetAttribute("Top").ToString());
                            }
                        }
                        catch (Exception)
                        {
                            y = pageTop;
                        }

                        if (objLable.Name == "TextObject")
                        {
                            width = float.Parse(objLable.GetAttribute("Width").ToString());
                            height = float.Parse(objLable.GetAttribute("Height").ToString());
                            strText = objLable.GetAttribute("Text").ToString();
                            strHorzAlign = objLable.GetAttribute("HorzAlign").ToString();
                            strFont = objLable.GetAttribute("Font").ToString();
                            // Footer fonts follow the title band's rules: a Font without a style
                            // part prints regular.
                            string style1 = strFont.Split(new char[] { ',' }, 3).Length > 2 ? strFont.Split(new char[] { ',' }, 3)[2].Split(new char[] { '=' })[1].ToString() : "";
                            style = FontStyle.Regular;
                            if (style1.IndexOf("Bold") >= 0)
                            {
                                style = style | FontStyle.Bold;
                            }
                            if (style1.IndexOf("Italic") >= 0)
                            {
                                style = style | FontStyle.Italic;
                            }
                            if (style1.IndexOf("Strikeout") >= 0)
                            {
                                style = style | FontStyle.Strikeout;
                            }
                            if (style1.IndexOf("Underline") >= 0)
                            {
                                style = style | FontStyle.Underline;
                            }

                            font1 = new Font(strFont.Split(new char[] { ',' })[0], float.Parse(strFont.Split(new char[] { ',' })[1].Replace("pt", "").ToString()), style);

                            rect = new RectangleF(x, y, width, height);

                            // The footer is drawn after every earlier band in template order, so
                            // any overlap with earlier text is painted on top of it.
                            e.Graphics.DrawString(strText, font1, brush, rect);
                            font1.Dispose();
                        }
                    }

                    
                }

            }

            brush.Dispose();
        }
    }
}
