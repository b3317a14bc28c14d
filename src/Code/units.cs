/*
 * Groups static helpers for a Windows Forms program: SQL text built through DBHelper for a
 * duplicate-value check and for reading and writing a parameter table, regex validation of input,
 * MD5 hashing, name searches through control trees, assembly attribute readers, grid and rich-text
 * formatting, a file picker that copies into the application folder, and string masking. The class
 * has no fields, so no state is shared between calls. The duplicate check relies on
 * ValidateUserInput and SafeSqlLiteral to decide how the ID is written into the query, and
 * StrReplaceByStar builds its mask with StarCharShow.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.IO;
using System.Text.RegularExpressions;
using System.Web.Security;

namespace syrivan.Code
{
    /// <summary>
    /// units 的摘要说明。
    /// </summary>
    public class units
    {
        /// <summary>
        /// The constructor does nothing; every other member is static and is called through the
        /// class name.
        /// </summary>
        public units()
        {
        }
        /// <summary>
        /// 检查表中指定列是否已存在相同的值
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="columnName"></param>
        /// <param name="columnValue"></param>
        /// <param name="IDcolumnName"></param>
        /// <param name="IDcolumnValue"></param>
        /// <param name="whereSql"></param>
        /// <param name="chkType"></param>
        /// <returns></returns>
        public static bool chkcolumnValueSame(string tableName, string columnName,string columnValue,string IDcolumnName,string IDcolumnValue,string whereSql,int chkType)
        {
            // The query is select * from tableName where columnName='value' followed by whereSql
            // appended unchanged after a space, so whereSql must start with its own connector such
            // as and Status=1; a null value or null whereSql becomes empty text.
            StringBuilder _sb =new StringBuilder("select * from "+tableName+" where "+columnName+"='");
            _sb.Append(SafeSqlLiteral(columnValue ?? "")+"' ");
            _sb.Append(whereSql??"");
            // With chkType 1 the row whose ID equals IDcolumnValue is excluded, so an edited
            // record is not counted as a duplicate of itself; any other chkType checks every row.
            if (chkType==1)
            {
                // An ID that passes kind 11 (optional minus, digits, optional decimal part) is
                // written unquoted, e.g. 42 gives and ID<>42; anything else, null included, is
                // quoted after quote doubling, e.g. A7 gives and ID<>'A7' and null gives and
                // ID<>''.
                if (IDcolumnValue != null && ValidateUserInput(IDcolumnValue, 11))
                {
                    _sb.Append(" and "+IDcolumnName+"<>"+IDcolumnValue);
                }
                else
                {
                    _sb.Append(" and "+IDcolumnName+"<>'"+SafeSqlLiteral(IDcolumnValue ?? "")+"'");
                }
            }
            DBHelper dbHelper = new DBHelper();
            DataTable dtTemp = dbHelper.ExecuteDataTable(_sb.ToString());
            // True means at least one other row already holds the value.
            if (dtTemp.Rows.Count>0)
            {
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// 从参数表中返回编号为id中的ParametersValue值
        /// </summary>
        /// <param name="id">参数编号</param>
        /// <returns>返回参数ParametersValue的值</returns>
        public static string GetParametersValue(int id)
        {
            // Any exception, including Rows[0] failing when no row has this id, is swallowed and
            // returns an empty string, so a missing parameter looks the same as an empty one.
            try
            {
                DBHelper dbHelper = new DBHelper();
                DataTable dt = dbHelper.ExecuteDataTable("select * from TT_Parameters  where parametersid=" + id);
                return dt.Rows[0]["ParametersValue"].ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>	
        /// 根据编号id设Parameters参数的值
        /// </summary>	
        /// <param name="id">编号</param> 
        /// <param name="value">要改变的值</param>
        /// <returns></returns>
        public static int SetParametersValue(int id, string value)
        {
            try
            {
                DBHelper dbHelper = new DBHelper();
                // A null value is stored as an empty string; the method returns what
                // ExecuteNonQuery gives back, or 0 when any exception is thrown.
                int row = dbHelper.ExecuteNonQuery("update TT_Parameters set parametersvalue='" + SafeSqlLiteral(value ?? "") + "' where parametersid=" + id + " ");
                return row;
            }
            catch
            {
                return 0;
            }
        }

      

        /// <summary>
        /// 对密码进行MD5加密
        /// </summary>
        /// <param name="Input">了加密的源密码</param>
        /// <param name="Half">指示是否生成 16位加密，若为假生成 32位加密</param>
        /// <returns>返回16或32位的加密密文</returns>
        public static string MD5(string Input, bool Half)
        {
            // The hash comes back as 32 hexadecimal characters and is forced to upper case.
            string Result = FormsAuthentication.HashPasswordForStoringInConfigFile(Input, "MD5").ToUpper();
            if (Half)
                Result = Result.Substring(8, 16);
            return Result;
        }

  

        /// <summary>
        /// 查找控件
        /// </summary>
        /// <param name="control"></param>
        /// <param name="controlName"></param>
        /// <returns></returns>
        public static Control findControl(Control control, string controlName)
        {
            // Only direct children are examined, not nested ones; the first child whose Name
            // matches exactly is returned, or null when none does.
            foreach (Control c in control.Controls)
            {
                if (c.Name == controlName)
                {
                    return c;
                }
            }
            return null;
        }

        /// <summary>
        /// 检查用户输入的运行库本身的正则表达式
        /// Check the input for adjust the use of regular expression validate
        /// </summary>
        /// <param name="_value"></param>
        /// <param name="_kind"></param>
        /// <returns></returns>
        public static bool ValidateUserInput(string _value, int _kind)
        {
            // The kind picks one pattern; for a kind outside 1 to 23 the pattern stays null and
            // Regex.Match throws ArgumentNullException, as it also does for a null value.
            string parrern = null;
            switch (_kind)
            {
                case 1:
                    parrern = "^[A-Za-z]+$";
                    break;

                case 2:
                    // Kind 2 needs at least one nonzero digit, so 007 passes and 000 fails; kind 3
                    // accepts any run of digits.
                    parrern = "^[0-9]*[1-9][0-9]*$";
                    break;
                case 3:
                    parrern = "^\\d+$";
                    break;

                case 4:
                    // Kind 4 accepts a minus sign with digits, or only zeros, so -5, -0 and 00
                    // pass; kind 5 needs a nonzero digit after the minus.
                    parrern = "^((-\\d+)|(0+))$";
                    break;

                case 5:
                    parrern = "^-[0-9]*[1-9][0-9]*$";
                    break;

                case 6:
                    parrern = "^-?\\d+$";
                    break;

                case 7:
                    // Kind 7 needs digits after any decimal point, so 3.5 passes and 3. fails;
                    // kind 8 needs a nonzero digit somewhere, so 0.0 fails and 0.01 passes.
                    parrern = "^\\d+(\\.\\d+)?$";
                    break;

                case 8:
                    parrern = "^(([0-9]+\\.[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*\\.[0-9]+)|([0-9]*[1-9][0-9]*))$";
                    break;

                case 9:
                    // Kinds 9 and 10 mirror 4 and 5 for decimals: 9 accepts negatives or zero such
                    // as -1.5 or 0.00, 10 only values with a nonzero digit after the minus.
                    parrern = "^((-\\d+(\\.\\d+)?)|(0+(\\.0+)?))$";
                    break;

                case 10:
                    parrern = "^(-(([0-9]+\\.[0-9]*[1-9][0-9]*)|([0-9]*[1-9][0-9]*\\.[0-9]+)|([0-9]*[1-9][0-9]*)))$";
                    break;


                case 11:
                    parrern = "^(-?\\d+)(\\.\\d+)?$";
                    break;


                case 12:
                    parrern = "^[A-Z]+$";
                    break;


                case 13:
                    parrern = "^[a-z]+$";
                    break;


                case 14:
                    parrern = "^[A-Za-z0-9]+$";
                    break;


                case 15:
                    parrern = "^[0-9a-zA-Z_]+$";
                    break;


                case 16:
                    parrern = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
                    break;


                case 17:
                    parrern = "^[a-zA-z]+://(\\w+(-\\w+)*)(\\.(\\w+(-\\w+)*))*(\\?\\S*)?$";
                    break;


                case 18:
                    parrern = "^[^一-龥]";
                    break;


                case 19:
                    // Kind 19 accepts 0 or digits without a leading zero, so 01 fails; kind 20
                    // also accepts the empty string.
                    parrern = "^(0|[1-9][0-9]*)$";
                    break;
                case 20:
                    parrern = "^[0-9]*$";
                    break;
                case 21:
                    parrern = "^[0-9]+(.[0-9]{1,2})?$";
                    break;
                case 22:
                    parrern = "^(0|[1-9]+)(.[0-9]{1,2})?$";
                    break;
                case 23:
                    parrern = "^(0(.(0[1-9]|[1-9][0-9]))?|[1-9]+(.[0-9]{1,2})?)$";
                    break;
            }

            Match m = Regex.Match(_value,parrern);
            if (m.Success)
                return true;
            else
                return false;
        }


        /// <summary>
        /// sql语句过滤
        /// </summary>
        /// <param name="inputSQL">要过滤的sql参数</param>
        /// <returns>返回处理后的sql字符串</returns>
        public static string SafeSqlLiteral(string inputSQL)
        {
            // Doubling single quotes lets the value sit inside a '...' SQL literal, e.g. it's
            // becomes it''s; a null argument throws, which is why callers pass value ?? "".
            return inputSQL.Replace("'", "''");
        }



        #region 参数1： 程序名, 2版本号, 3程序说明,4程序的产品Ｉｄ名称,5程序地产品版权名，6程序的公司名字

        /// <summary>
        /// 程序名
        /// </summary>
        public static string AssemblyTitle
        {
            get
            {
                // 取得程序集的自定义属性
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                if (attributes.Length > 0)
                {
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    if (titleAttribute.Title != "")
                    {
                        return titleAttribute.Title;
                    }
                }
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        public static string AssemblyVersion
        {
            get
            {
                // The version comes from the assembly name, not from an attribute, and prints as
                // four parts such as 1.0.0.0.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }


        /// <summary>
        /// 程序说明
        /// </summary>
        public static string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        /// <summary>
        /// 产品Id
        /// </summary>
        public static string AssemblyProduct
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }


        /// <summary>
        /// 产品版权名
        /// </summary>
        public static string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        /// <summary>
        /// 公司名
        /// </summary>
        public static string AssemblyCompany
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (attributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)attributes[0]).Company;
            }
        }
        #endregion

       
        /// <summary>
        /// 查找子控件或控件的子控件
        /// </summary>
        /// <param name="container">容器（如果为null则根据容器集合查找）</param>
        /// <param name="containers">容器集合</param>
        /// <param name="controlName">子控件名称</param>
        /// <returns></returns>
        public static Control FindControls(Control container, Control.ControlCollection containers, string controlName)
        {
            // With container null the search runs over each control in containers and its
            // descendants in turn; otherwise it runs only under container, and containers is
            // passed along unused.
            Control c = null;
            if (container == null)
            {
                foreach (Control control in containers)
                {
                    // Each visited name is written to the console during the search.
                    Console.WriteLine(control.Name);
                    if (control.Name == controlName)
                    {
                        c = control;
                        break;
                    }
                    c = FindControls(control, containers, controlName);
                    if (c != null)
                        break;
                }
                return c;
            }
            // The container is tested before its children, which is how nested containers reached
            // through the recursion get their own name checked.
            if (container.Name == controlName)
            {
                return container;
            }
            foreach (Control newContainer in container.Controls)
            {
                Console.WriteLine(newContainer.Name);
                // Children without controls are compared directly; children that have controls are
                // searched recursively, so the first depth-first match is returned, or null when
                // there is none.
                if (newContainer.Controls.Count == 0)
                {
                    if (newContainer.Name == controlName)
                    {
                        c = newContainer;
                        break;
                    }
                }
                else
                {
                    c = FindControls(newContainer, containers, controlName);
                    if (c != null)
                        break;
                }
            }
            return c;
        }

        /// <summary>
        /// Function:	设定DataGridView行列的表头的宽度
        /// </summary>
        /// <param name="_dgvControl"></param>
        public static void SetRowHeadersWidth(DataGridView _dgvControl)
        {
            int rowsCount = _dgvControl.Rows.Count;
            // The width is the measured pixel width of the row count in the header font plus 15,
            // so it widens as the count gains digits, e.g. going from 999 to 1000 rows.
            Size preferredSize = TextRenderer.MeasureText(rowsCount.ToString(), _dgvControl.RowHeadersDefaultCellStyle.Font);
            _dgvControl.RowHeadersWidth = preferredSize.Width + 15;
        }

        /// <summary>
        /// Function:	AppendText(RichTextBox控件末尾添加字符和颜色
        /// </summary>
        /// <param name="_rtbControl">RichTextBox控件名</param>
        /// <param name="color">附加文件的颜色</param>
        /// <param name="font">附加文件的字形，如果为Null则使内容中的字形</param>
        /// <param name="text">附加文本</param>
        /// <param name="EnterOrSpace">附加回车/空格</param>
        public static void RichTextBoxLogAppend(RichTextBox _rtbControl, Color color, System.Drawing.Font font, string text, string EnterOrSpace)          
        {   
            // The separator is appended before colour and font change, so it keeps the earlier
            // formatting and only text takes the new settings; a null font keeps the current font.
            _rtbControl.AppendText(EnterOrSpace);     //首先添加换行，或空行
            _rtbControl.SelectionColor = color;       //设置附着的内容的色彩
            if (font!=null)
            {
                _rtbControl.SelectionFont = font;     //如果附着的字型参数不是Null，设附着的内容的字型
            }
            _rtbControl.AppendText(text);             //添加所要求的内容  
        }

        /// <summary>
        /// browser 打开浏览文件
        /// </summary>
        /// <param name="strFilter">过滤显示的文件类型</param>
        /// <param name="strtoPath">拷贝到的资料夹</param>
        /// <param name="_TextControl"></param>
        public static void BrowerOpenFile(string strFilter, string strtoPath, Control _TextControl)
        {
            OpenFileDialog objFile = new OpenFileDialog();
            // strtoPath is relative to the application base directory, and the dialog opens there.
            string strPath = AppDomain.CurrentDomain.BaseDirectory + strtoPath;//拷贝到的资料夹;
            objFile.Filter = strFilter;
            objFile.InitialDirectory = strPath;
            if (objFile.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Files.CreateDir(strPath);
                    // Keeps the part after the last directory separator, e.g. C:\docs\a.txt gives
                    // a.txt; only this short name is written to the control.
                    string sfilename = objFile.FileName.Substring(objFile.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1, objFile.FileName.Length - objFile.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) - 1);
                    strPath = strPath + "/" + sfilename;
                    if (!Files.ExistsFile(strPath))
                    {
                        Files.CopyFile(objFile.FileName, strPath);
                        _TextControl.Text = sfilename;
                    }
                    else
                    {
                        // When the picked path equals the target string exactly, nothing is copied
                        // and only the name is filled in.
                        if (objFile.FileName == strPath)
                        {
                            _TextControl.Text = sfilename;
                        }
                        else
                        {
                            // Button2, No, is the default, so pressing Enter does not overwrite
                            // the existing file.
                            DialogResult iTemp = MessageBox.Show("安装目录中的" + strPath + "资料夹中已存在同名文件，请确认覆盖吗", "您确定覆盖吗?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (iTemp == DialogResult.Yes)
                            {
                                Files.CopyFile(objFile.FileName, strPath);
                                _TextControl.Text = sfilename;
                            }
                        }
                    }

                }
                catch
                {
                    // Any failure while creating the folder or copying ends here, and the
                    // control's text stays unchanged when the copy fails.
                    MessageBox.Show("文件未能正确复制到安装资料夹" + strPath + "下。\n可能原因1、为同名文件已在该程式或其它程式中打开，请检查。");
                }

            }
        }

        /// <summary>
        /// Function:	按界定点将字符串分段，并将该位置的字符替换为*号
        /// </summary>
        /// <param name="program_StarLen">界定点的长度</param>
        /// <param name="program_StarChar">界定点对应的字符</param>
        public static string StarCharShow(int program_StarLen, string program_StarChar)
        {
            string program_StarCharShow="";
            // Repeats the string the given number of times, e.g. (3, "*") gives ***; a count of
            // zero or less gives an empty string.
            for(int i=0;i<program_StarLen;i++)
            {
                program_StarCharShow += program_StarChar;
            }
            return program_StarCharShow;
        }

        /// <summary>
        /// 将一个字符串str按两个界定点截取绘制成传入参数program_StarCharShow的指定字符窜
        /// </summary>
        /// <param name="str">原字符串</param>
        /// <param name="program_starBegin">开始截取的位置</param>
        /// <param name="program_starEnd">结束截取的位置</param>
        /// <param name="program_StarChar">将截取出来的字符窜绘制成指定字符窜</param>
        /// <returns></returns>
        public static string StrReplaceByStar(string str, int program_starBegin, int program_starEnd, string program_StarChar)
        {
            string str_Result="";
            string m_sBefor="";
            string m_sAfter="";
            // Positions are 1-based and inclusive: begin 3 and end 5 give a length of 3, so the
            // mask has three copies of the character.
            int program_starLen = program_starEnd - program_starBegin+1; //得到需要替换为*号位置的长度
            if (program_starLen <= 0) return str;               // 如果为小于等于0则返回原始字符

            string program_StarCharShow = StarCharShow(program_starLen, program_StarChar);// 据换位置的长度转化为*号
            // Example: ABCDEFGH with begin 3 and end 5 keeps AB, masks CDE and keeps FGH, giving
            // AB***FGH.
            if (str.Length > program_starEnd)
            {
                //截取开始位置之前的字符串和截取结束位置之后的字符串
                m_sBefor=str.Substring(0, program_starBegin - 1);
                m_sAfter=str.Substring(program_starEnd,str.Length-program_starEnd);
            }
            else
            {
                // When the string is no longer than end, the tail is dropped and the full mask is
                // still appended, e.g. ABCD with 3 to 5 gives AB***, and AB, shorter than begin,
                // gives AB***.
                if (str.Length < program_starBegin)
                {
                    m_sBefor=str;
                }
                else
                {
                    m_sBefor = str.Substring(0, program_starBegin - 1);
                }
            }
            
            //将字符窜拼成一个新的字符串
            str_Result = m_sBefor + program_StarCharShow + m_sAfter;

            return str_Result;
        }

        /// <summary>
        /// Function: 将一个字符串str按两个界定点截取绘制成传入参数指定的特定字符窜，
        ///           截取的边界范围是要替换的字符窜更长则实际替换的字符数以前
        /// </summary>
        /// <param name="str">原字符串</param>
        /// <param name="program_starBegin">开始截取的位置</param>
        /// <param name="program_starEnd">结束截取的位置</param>
        /// <param name="program_StarCharShow">将截取出来的字符窜绘制成指定字符窜</param>
        /// <returns>返回改写过后的字符串</returns>
        public static string StrReplaceByStars(string str, int program_starBegin, int program_starEnd, string program_StarCharShow)
        {
            string str_Result = "";
            string m_sBefor = "";
            string m_sAfter = "";

            // Slicing is the same as in StrReplaceByStar, but the replacement is inserted as
            // given, so its length need not match the range, e.g. ABCDEFGH with 3 to 5 and # gives
            // AB#FGH.
            if (str.Length > program_starEnd)
            {
                //截取开始位置之前的字符串和截取结束位置之后的字符串
                m_sBefor = str.Substring(0, program_starBegin - 1);
                m_sAfter = str.Substring(program_starEnd, str.Length - program_starEnd);
            }
            else
            {
                if (str.Length < program_starBegin)
                {
                    m_sBefor = str;
                }
                else
                {
                    m_sBefor = str.Substring(0, program_starBegin - 1);
                }
            }

            //将字符窜拼成一个新的字符串
            str_Result = m_sBefor + program_StarCharShow + m_sAfter;

            return str_Result;
        }
        
        /// <summary>
        /// 获取控件的主容器如Form
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        public static Control GetTopParent(Control control)
        {
            // Walks up Parent links to the outermost control, such as a Form; a control with no
            // parent is returned itself.
            while(control.Parent!=null)
            {
                control = control.Parent;
            }
            return control;
        }
    }
}
