/*
 * Gives the program static helpers for file-system work and for getting tabular data out to a
 * spreadsheet or text file. The folder helpers copy or delete whole trees by recursion, while
 * CreateDir, DeleteDir and GetExcelSheetNames swallow failures instead of throwing. Both export
 * methods share one flow: a save dialog whose chosen filter picks the output, then size checks.
 * For spreadsheets they build a string[,] holding a header row plus every data row and write it to
 * the sheet in a single range assignment, whose end cell comes from IndexToColumn. The Excel and
 * ET branches start a hidden automation instance per call, save, quit and release it, while the
 * text branch appends comma-joined lines.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;


namespace syrivan.Code
{
    /// <summary>
    /// Keeps no fields, so every method stands alone and can be called in any order; each export
    /// call creates, uses and shuts down its own automation objects before returning.
    /// </summary>
    internal class Files
    {
        /// <summary>
        /// Overwrites an existing target because the third argument is true. The target folder must
        /// already exist, and nothing here catches what File.Copy raises for a missing source, a
        /// missing folder or a read-only target, so those exceptions reach the caller.
        /// </summary>
        public static void CopyFile(string strFromPath, string strToPath)
        {
            System.IO.File.Copy(strFromPath, strToPath, true);
        }
        /// <summary>
        /// 判断指定目录的文件是否存在,存在则返回TRUE,不存在则返回FALSE
        /// </summary>
        /// <param name="PathFile"></param>
        /// <returns></returns>
        public static bool ExistsFile(string PathFile)
        {

            // File.Exists never throws. It also yields false for null, empty or malformed paths,
            // for a path naming a directory, and when the caller lacks permission, so false does
            // not prove the file is absent.
            if (System.IO.File.Exists(PathFile))

                return true;
            else
                return false;
        }
        /// <summary>
        /// Copies the source folder itself, not just its contents, under strToPath, then repeats
        /// for each subfolder with the new copy as the next target. Example: strFromPath C:\a\b and
        /// strToPath D:\x create D:\x\b and copy the files of C:\a\b into it; a subfolder C:\a\b\c
        /// then lands in D:\x\b\c. Nothing is caught, so a failure partway leaves a partial copy.
        /// </summary>
        public static void CopyFolder(string strFromPath, string strToPath)
        {
            //如果源文件夹不存在，则创建一个文件夹
            if (!System.IO.Directory.Exists(strFromPath))
            {
                // A missing source is created rather than reported, so the call goes on to copy an
                // empty folder instead of failing.
                System.IO.Directory.CreateDirectory(strFromPath);
            }

            //取得要拷贝的文件夹名
            string strFolderName = strFromPath.Substring(strFromPath.LastIndexOf("\\") + 1,
             strFromPath.Length - strFromPath.LastIndexOf("\\") - 1);

            //如果目标文件夹中没有源文件夹则在目标文件夹中创建源文件夹
            if (!System.IO.Directory.Exists(strToPath + "\\" + strFolderName))
            {
                // The folder name is the text after the last backslash of strFromPath: C:\a\b
                // gives b, and a path with no backslash is used whole, since LastIndexOf returns
                // -1. A trailing backslash gives an empty name. Only the backslash counts as a
                // separator here.
                System.IO.Directory.CreateDirectory(strToPath + "\\" + strFolderName);
            }

            //创建数组保存源文件夹下的文件名
            string[] strFiles = System.IO.Directory.GetFiles(strFromPath);

            //循环拷贝文件
            for (int i = 0; i < strFiles.Length; i++)
            {
                //取得拷贝的文件名，只取文件名，地址截掉。
                string strFileName = strFiles[i].Substring(strFiles[i].LastIndexOf("\\") + 1,
                 strFiles[i].Length - strFiles[i].LastIndexOf("\\") - 1);
                //开始拷贝文件,true表示覆盖同名文件
                System.IO.File.Copy(strFiles[i], strToPath + "\\" + strFolderName + "\\" + strFileName, true);
            }

            //创建DirectoryInfo实例
            System.IO.DirectoryInfo dirInfos = new System.IO.DirectoryInfo(strFromPath);
            //取得源文件夹下的所有子文件夹名称
            System.IO.DirectoryInfo[] ZiPath = dirInfos.GetDirectories();
            // Subfolders are handled after this level's files. Each recursive call gets strToPath
            // plus this folder's name as its target, so it creates its own folder one level
            // deeper.
            for (int j = 0; j < ZiPath.Length; j++)
            {
                //获取所有子文件夹名
                string strZiPath = strFromPath + "\\" + ZiPath[j].ToString();
                //把得到的子文件夹当成新的源文件夹，从头开始新一轮的拷贝
                CopyFolder(strZiPath, strToPath + "\\" + strFolderName);
            }
        }
        /// <summary>
        /// Directory.CreateDirectory also creates any missing parent folders and does nothing when
        /// the folder already exists. Any exception, such as an invalid path or denied access, is
        /// swallowed, so the caller gets no signal of failure.
        /// </summary>
        public static void CreateDir(string strDir)
        {
            try
            {
                if (!System.IO.Directory.Exists(strDir))
                {
                    System.IO.Directory.CreateDirectory(strDir);    //不存在则创建
                }
            }
            catch
            {
                return;
            }
        }
        /// <summary>
        /// 删除目录
        /// </summary>
        /// <param name="aimPath">路径</param>
        public static void DeleteDir(string aimPath)
        {
            // All work sits in one try with an empty catch. Null, an empty string (indexing
            // aimPath.Length - 1 throws), a missing folder or a locked file all end the call
            // silently, possibly after part of the tree is gone. The separator is appended so the
            // names joined below form full paths: C:\tmp becomes C:\tmp\, and an entry report.txt
            // becomes C:\tmp\report.txt.
            try
            {
                //// 检查目标目录是否以目录分割字符结束如果不是则添加之
                if (aimPath[aimPath.Length - 1] != System.IO.Path.DirectorySeparatorChar)
                    aimPath += System.IO.Path.DirectorySeparatorChar;

                ////获取源文件夹及其子文件夹和文件，放置字符数组
                string[] fileList = System.IO.Directory.GetFileSystemEntries(aimPath);
                // 遍历所有的文件和目录
                foreach (string file in fileList)
                {
                    // 先当作目录处理如果存在这个目录就递归删除该目录
                    if (System.IO.Directory.Exists(file))
                    {
                        // A subfolder is emptied and removed by a recursive call. That call
                        // catches its own failures, so this loop carries on with the next entry
                        // even when a subfolder could not be fully deleted.
                        DeleteDir(aimPath + System.IO.Path.GetFileName(file));
                    }
                    // 否则直接删除文件
                    else
                    {
                        // File.Delete raises for a read-only or open file. That jumps to the catch
                        // and skips the remaining entries and the final Directory.Delete of this
                        // level.
                        System.IO.File.Delete(aimPath + System.IO.Path.GetFileName(file));
                    }
                }
                // Removes the emptied folder; the recursive flag also takes anything still inside
                // it.
                System.IO.Directory.Delete(aimPath, true);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 获取Excel的WorkSheets名称
        /// </summary>
        /// <param name="filePath">文件路径（绝对路径）</param>
        /// <param name="ExcelType">1：MS Excel，其它：金山WPS。</param>
        /// <returns>WorkSheets名称</returns>
        public static string[] GetExcelSheetNames(string filePath, int ExcelType)
        {
            // Any failure, such as a missing file, no registered automation server or a bad path,
            // is caught and turns into a null return. Callers must test for null rather than for
            // an empty array.
            try
            {
                // A value of 1 selects the Microsoft Excel interop types; every other value,
                // including 0 and negatives, goes to the ET branch.
                if (ExcelType == 1)
                {
                    // Starts a separate automation instance for this call; Type.Missing leaves
                    // every optional Open argument at its default.
                    Excel.ApplicationClass excApp = new Excel.ApplicationClass();

                    // 生成workbook对象
                    Excel.Workbooks excelBooks = excApp.Workbooks;

                    // 打开excel表格
                    Excel.Workbook excelBook = excelBooks.Open(filePath, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                    int SheetCount = excelBook.Worksheets.Count;
                    string[] Sheets = new string[SheetCount];

                    // Worksheet collections are 1-based while the result array is 0-based, so
                    // items are stored at i - 1. Three sheets are read as items 1, 2 and 3 and
                    // stored at 0, 1 and 2, keeping workbook order.
                    for (int i = 1; i <= SheetCount; i++)
                    {

                        // 取当前sheet
                        Excel.Worksheet excelSheet = (Excel.Worksheet)excelBook.Worksheets.get_Item(i);

                        Sheets[i - 1] = excelSheet.Name;
                    }
                    return Sheets;

                }
                else
                {
                    ET.Application excApp = new ET.ApplicationClass();

                    // 生成workbook对象
                    ET.Workbooks excelBooks = excApp.Workbooks;

                    // 打开excel表格
                    ET.workbook excelBook = new ET.workbookClass();
                    // The workbookClass object created just above is replaced by the one Open
                    // returns, cast from object; the optional arguments are passed as null.
                    excelBook = (ET.workbook)excelBooks.Open(filePath, null, null, null, null, null, null, null, null, null, null, null, null);

                    int SheetCount = excelBook.Worksheets.Count;
                    string[] Sheets = new string[SheetCount];

                    for (int i = 1; i <= SheetCount; i++)
                    {

                        // 取当前sheet
                        ET.Worksheet excelSheet = (ET.Worksheet)excelBook.Worksheets.get_Item(i);

                        Sheets[i - 1] = excelSheet.Name;
                    }
                    return Sheets;

                }

            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 导出gridview数据到excel
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="excludeColumnsIndexList"></param>
        /// <param name="fileName"></param>
        /// <param name="sheetName"></param>
        public static void ExportDataGridViewAsExcel(DataGridView gridView, string excludeColumnsIndexList, string fileName, string sheetName)
        {
            // Asks for a target file, stops with a message if the grid is empty, then branches on
            // the chosen filter entry. This outer try catches anything a branch does not handle
            // itself, including every error in the text branch, and shows it in a message box, so
            // the method never throws to its caller.
            try
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                // There are three entries, and FilterIndex counts them from 1. The branches below
                // therefore test 1 for Microsoft Excel, 2 for WPS Excel and 3 for the text file;
                // the first two share the .xls extension.
                saveFileDialog.Filter = "Microsoft Excel(*.xls)|*.xls|WPS Excel(*.xls)|*.xls|文本文档(*.txt)|*.txt";
                saveFileDialog.FileName = fileName;
                saveFileDialog.FilterIndex = 0;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes. CreatePrompt makes the dialog ask before it creates a file that does not
                // yet exist.
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.CreatePrompt = true;
                saveFileDialog.Title = "导出文件保存为";

                // ShowDialog is modal and blocks until the user closes it. Like other common
                // dialogs it needs a single-threaded apartment, so this method has to run on the
                // UI thread.
                System.Windows.Forms.DialogResult whetherTosava = saveFileDialog.ShowDialog();//弹出保存文件窗口

                if (whetherTosava == System.Windows.Forms.DialogResult.OK)
                {
                    string localFilePath = saveFileDialog.FileName.ToString();//获得文件路径 
                    if (localFilePath.Length != 0)
                    {
                        // Rows.Count includes the blank new-row placeholder when
                        // AllowUserToAddRows is on. The array sizes, the range end and the row
                        // loops below all use this count as it stands.
                        int rowCount = gridView.Rows.Count;
                        int colCount = gridView.Columns.Count;

                        //没有数据的话a就直接提示，不保存
                        if (rowCount <= 0)
                        {
                            // An empty grid, or one with no columns, ends here after an
                            // information box; nothing is written and the success message is not
                            // shown.
                            System.Windows.Forms.MessageBox.Show("无数据需要保存 ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (colCount <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("无数据需要保存 ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // Microsoft Excel branch. The row and column limits are checked before
                        // Excel starts, so oversized data never launches an instance.
                        if (saveFileDialog.FilterIndex == 1)//保存到office2003
                        {
                            if (rowCount > 65536)
                            {
                                System.Windows.Forms.MessageBox.Show("行太多(最大限制为 65536行)，不能保存! ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            if (colCount > 255)
                            {
                                System.Windows.Forms.MessageBox.Show("列太多（最大限制为 255列）, 不能保存! ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            try
                            {
                                // Missing.Value fills the optional COM parameters, so Excel
                                // applies its own defaults for them.
                                System.Reflection.Missing miss = System.Reflection.Missing.Value;
                                // 定义一个Application对象
                                Microsoft.Office.Interop.Excel.ApplicationClass excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                                // Adds a workbook through the Application property. The workbook
                                // that is filled and saved is the separate one added further down
                                // through excelBookscls.
                                excelApp.Application.Workbooks.Add(true);

                                excelApp.Visible = false;

                                if (excelApp == null)
                                {
                                    System.Windows.Forms.MessageBox.Show("Microsoft Excel无法启动！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                //定义一个Workbooks对象
                                Microsoft.Office.Interop.Excel.Workbooks excelBookscls = excelApp.Workbooks;
                                //对定义The Add methodd 取WorkBooks和WorkSheets对象
                                Microsoft.Office.Interop.Excel.Workbook excelBookcls = excelBookscls.Add(miss);
                                // The active sheet of the new workbook receives the data. Excel
                                // allows at most 31 characters in a sheet name and rejects
                                // characters such as : \ / ? * [ ]. A sheetName breaking those
                                // rules raises a COM exception, which the catch below handles.
                                Microsoft.Office.Interop.Excel.Worksheet excelSheetcls = (Microsoft.Office.Interop.Excel.Worksheet)excelBookcls.ActiveSheet;
                                excelSheetcls.Name = sheetName;

                                //填充数据
                                string[,] strValues = new string[rowCount + 1, colCount];
                                // iresCol counts header cells written, and iresRow is the column
                                // position within the current data row. Both pack the kept columns
                                // to the left, so skipped or hidden grid columns leave no gaps.
                                // Unused trailing cells of the colCount-wide array stay null and
                                // reach the sheet as empty cells.
                                int iresCol = 0, iresRow = 0;
                                for (int i = 0; i < gridView.ColumnCount; i++)
                                {
                                    // A column whose index appears in excludeColumnsIndexList is
                                    // skipped. Wrapping both sides in commas makes matches whole
                                    // numbers. With "0,2" the text becomes ",0,2,": column 2 finds
                                    // ",2," and is skipped, while column 1 finds no ",1," and is
                                    // kept. A list of "12" would not match column 1, and an empty
                                    // list keeps every column.
                                    if (("," + excludeColumnsIndexList + ",").IndexOf("," + i.ToString() + ",") != -1)
                                    {
                                        continue;
                                    }

                                    if (gridView.Columns[i].Visible)
                                    {
                                        strValues[iresRow, iresCol] = gridView.Columns[i].HeaderText.ToString();
                                        iresCol++;
                                    }

                                }
                                for (int i = 0; i < gridView.RowCount; i++)
                                {
                                    // Reset for every grid row, so grid row i fills array row i +
                                    // 1, below the header in row 0.
                                    iresRow = 0;
                                    for (int j = 0; j < gridView.ColumnCount; j++)
                                    {
                                        if (("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") != -1)
                                        {
                                            continue;
                                        }
                                        if (gridView.Columns[j].Visible)
                                        {

                                            // A string value gets a leading apostrophe so Excel
                                            // stores it as text, keeping leading zeros or long
                                            // digit strings unchanged; other types go in as their
                                            // ToString text. A cell whose Value is null throws
                                            // NullReferenceException here, and the catch below
                                            // reports it as a failed export.
                                            if (gridView[j, i].Value.GetType() == typeof(string))
                                            {
                                                strValues[i + 1, iresRow] = "'" + gridView[j, i].Value.ToString();
                                            }
                                            else
                                            {
                                                strValues[i + 1, iresRow] = gridView[j, i].Value.ToString();
                                            }
                                            iresRow++;
                                        }
                                    }

                                }

                                int TotalCount = rowCount + 1;
                                // The range runs from A1 to the column letter of colCount on row
                                // rowCount + 1, so it has exactly the shape of strValues. For
                                // example, 10 rows and 3 columns give A1:C11, matching the 11 by 3
                                // array.
                                Microsoft.Office.Interop.Excel.Range excelRangecls = excelSheetcls.get_Range((object)"A1", (object)(IndexToColumn(colCount) + TotalCount.ToString()));
                                // Assigning the whole 2-D array to Value2 writes every cell in one
                                // COM call instead of one call per cell.
                                excelRangecls.Value2 = strValues;
                                excelSheetcls.Columns.EntireColumn.AutoFit();
                                // Saves to the chosen path with access mode xlShared, which makes
                                // the file a shared workbook.
                                excelBookcls.SaveAs(localFilePath, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, miss, miss, miss, miss, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, miss, miss, miss, miss, miss);
                                // Teardown runs from the inside out. The workbook is closed
                                // without saving again, since SaveAs already wrote it, then the
                                // collection is closed, then the instance is told to quit.
                                excelBookcls.Close(false, miss, miss);
                                excelBookscls.Close();
                                excelApp.Quit();
                                // Releasing each reference from the sheet outwards and then
                                // forcing a collection drops the COM references this method holds,
                                // so the Excel process can end. References not released by name,
                                // such as the range, are left to that collection.
                                if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp))
                                {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelSheetcls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelBookcls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelBookscls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                                }
                                GC.Collect();
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(ex.Message, "导出失败,\n1、如果未安装Microsoft Excel，请导出时尝试选择保存到WPS Excel或者文本文档！\n2、请确保导出到的目标文件未打开，否则程序占用可能导致失败。\n3、如已关闭还提示错误，请尝试在任务管理器结束Excel程序。");
                                // Returning here skips the success message at the end.
                                return;
                            }
                        }
                        else if (saveFileDialog.FilterIndex == 2)//保存到wps2007
                        {
                            // WPS Excel branch. It takes the same checks and steps as the
                            // Microsoft Excel branch but uses the ET types. Collection items come
                            // back as object and are cast, and SaveAs and Workbooks.Close take
                            // different argument lists.
                            if (rowCount > 65536)
                            {
                                System.Windows.Forms.MessageBox.Show("行太多(最大限制为 65536行)，不能保存! ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            if (colCount > 255)
                            {
                                System.Windows.Forms.MessageBox.Show("列太多（最大限制为 255列）, 不能保存! ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            try
                            {
                                ET.Application excelApp = new ET.ApplicationClass();
                                // As in the Excel branch, the workbook added here is not the one
                                // filled; that one is added below through excelBookscls.
                                excelApp.Workbooks.Add(System.Type.Missing);

                                excelApp.Visible = false;

                                if (excelApp == null)
                                {
                                    System.Windows.Forms.MessageBox.Show("WPS Excel无法启动！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                System.Reflection.Missing miss = System.Reflection.Missing.Value;

                                //导出EXCEL
                                ET.Workbooks excelBookscls = excelApp.Workbooks;
                                //对定义The Add methodd 取WorkBooks和WorkSheets对象
                                ET.workbook excelBookcls = (ET.workbook)excelBookscls.Add(miss);
                                ET.Worksheet excelSheetcls = (ET.Worksheet)excelBookcls.ActiveSheet;
                                excelSheetcls.Name = sheetName;

                                //填充数据
                                string[,] strValues = new string[rowCount + 1, colCount];
                                int iresCol = 0, iresRow = 0;
                                for (int i = 0; i < gridView.ColumnCount; i++)
                                {
                                    // Uses the same whole-number matching of
                                    // excludeColumnsIndexList as the Excel branch, so only
                                    // unlisted, visible columns are exported.
                                    if (("," + excludeColumnsIndexList + ",").IndexOf("," + i.ToString() + ",") != -1)
                                    {
                                        continue;
                                    }

                                    if (gridView.Columns[i].Visible)
                                    {
                                        strValues[iresRow, iresCol] = gridView.Columns[i].HeaderText.ToString();
                                        iresCol++;
                                    }

                                }
                                for (int i = 0; i < gridView.RowCount; i++)
                                {
                                    iresRow = 0;
                                    for (int j = 0; j < gridView.ColumnCount; j++)
                                    {
                                        if (("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") != -1)
                                        {
                                            continue;
                                        }

                                        if (gridView.Columns[j].Visible)
                                        {
                                            // Strings again get the leading apostrophe, and a null
                                            // cell Value again throws and is reported by this
                                            // branch's catch.
                                            if (gridView[j, i].Value.GetType() == typeof(string))
                                            {
                                                strValues[i + 1, iresRow] = "'" + gridView[j, i].Value.ToString();
                                            }
                                            else
                                            {
                                                strValues[i + 1, iresRow] = gridView[j, i].Value.ToString();
                                            }
                                            iresRow++;
                                        }
                                    }

                                }

                                int TotalCount = rowCount + 1;
                                // The same A1-to-end-cell range as the Excel branch, so 3 columns
                                // and 10 rows again give A1:C11.
                                ET.Range excelRangecls = excelSheetcls.get_Range((object)"A1", (object)(IndexToColumn(colCount) + TotalCount.ToString()));
                                excelRangecls.Value2 = strValues;
                                excelSheetcls.Columns.EntireColumn.AutoFit();
                                // ET's SaveAs takes one argument fewer than Excel's, and the
                                // shared access mode comes from ET.ETSaveAsAccessMode.
                                excelBookcls.SaveAs(localFilePath, ET.XlFileFormat.xlWorkbookNormal, miss, miss, miss, miss, ET.ETSaveAsAccessMode.xlShared, miss, miss, miss, miss);
                                excelBookcls.Close(false, miss, miss);
                                excelBookscls.Close(System.Reflection.Missing.Value);
                                excelApp.Quit();
                                if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp))
                                {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelSheetcls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelBookcls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelBookscls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                                }
                                GC.Collect();
                            }
                            catch (Exception ex)
                            {
                                // Unlike the Excel branch, this message puts the guidance in the
                                // body and appends the exception text; returning skips the success
                                // message.
                                System.Windows.Forms.MessageBox.Show("导出失败,\n1、如果未安装WPS Excel，请导出时尝试选择保存到Microsoft Excel或者文本文档！\n2、请确保导出到的目标文件未打开，否则程序占用可能导致失败。\n3、如已关闭还提示错误，请尝试在任务管理器结束Excel程序。\n系统消息：" + ex.Message, "错误提示");
                                return;
                            }
                        }
                        else if (saveFileDialog.FilterIndex == 3)
                        {
                            // Create empties an existing file, so it holds only this export.
                            // StreamWriter(Stream) writes UTF-8 without a byte-order mark.
                            System.IO.FileStream objFileStream = new System.IO.FileStream(localFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                            System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter(objFileStream);
                            //begin
                            objStreamWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                            string strHeader = "";
                            //写列名
                            int iresCol = 0, iresRow = 0;

                            // Like the spreadsheet branches, the text export leaves out the columns
                            // in excludeColumnsIndexList and the hidden ones. iresCol only tells
                            // whether a comma is needed before the next field, so skipped columns
                            // cause no empty fields.
                            for (int i = 0; i < gridView.ColumnCount; i++)
                            {
                                if (gridView.Columns[i].Visible && ("," + excludeColumnsIndexList + ",").IndexOf("," + i.ToString() + ",") == -1)
                                {
                                    iresCol++;
                                    if (iresCol == 1)
                                    {
                                        strHeader += (gridView.Columns[i].HeaderText.ToString());
                                    }
                                    else
                                    {
                                        strHeader += ("," + gridView.Columns[i].HeaderText.ToString());
                                    }
                                }

                            }
                            objStreamWriter.WriteLine(strHeader);




                            //写文件的值
                            for (int i = 0; i < gridView.RowCount; i++)
                            {
                                // Each data row restarts the line buffer and the field counter.
                                // Values are written as plain ToString text without the apostrophe
                                // used in the spreadsheet branches, and a null cell Value throws
                                // into the outer catch.
                                strHeader = "";
                                iresCol = 0;
                                iresRow = 0;
                                for (int j = 0; j < gridView.ColumnCount; j++)
                                {
                                    if (gridView.Columns[j].Visible && ("," + excludeColumnsIndexList + ",").IndexOf("," + j.ToString() + ",") == -1)
                                    {
                                        iresCol++;
                                        if (iresCol == 1)
                                        {
                                            strHeader += gridView[j, i].Value.ToString();
                                        }
                                        else
                                        {
                                            strHeader += ("," + gridView[j, i].Value.ToString());
                                        }
                                    }
                                }
                                objStreamWriter.WriteLine(strHeader);
                            }
                            // Closing the writer also closes the FileStream under it, so the last
                            // Close has nothing left to do.
                            objStreamWriter.Flush();
                            objStreamWriter.Close();
                            objFileStream.Close();
                        }
                        // Reached by any branch that finished without an early return.
                        System.Windows.Forms.MessageBox.Show("数据已经成功导出!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // For the text branch this is the only handler, so a failed text export ends here
                // with the generic guidance and the exception text.
                System.Windows.Forms.MessageBox.Show("导出失败,\n1、如果未安装Microsoft Excel或者WPS Excel，请导出时尝试选择保存到文本文档！\n2、请确保导出到的目标文件未打开，否则程序占用可能导致失败。\n3、如已关闭还提示错误，请尝试在任务管理器结束Excel程序。\n系统消息：" + ex.Message, "错误提示");
            }
        }

        /// <summary>
        /// Does the same export from a DataTable. Every column is written, in table order, with
        /// trimmed ColumnName values as headers, and no column filter or visibility test applies.
        /// The dialog, size checks, branches and teardown match ExportDataGridViewAsExcel.
        /// </summary>
        public static void ExportDataTableAsExcel(DataTable dt, string fileName, string sheetName)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog.Filter = "Microsoft Excel(*.xls)|*.xls|WPS Excel(*.xls)|*.xls|文本文档(*.txt)|*.txt";
                saveFileDialog.FileName = fileName;
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.CreatePrompt = true;
                saveFileDialog.Title = "导出文件保存为";

                System.Windows.Forms.DialogResult whetherTosava = saveFileDialog.ShowDialog();//弹出保存文件窗口

                if (whetherTosava == System.Windows.Forms.DialogResult.OK)
                {
                    string localFilePath = saveFileDialog.FileName.ToString();//获得文件路径 
                    if (localFilePath.Length != 0)
                    {
                        int rowCount = dt.Rows.Count;
                        int colCount = dt.Columns.Count;

                        //没有数据的话a就直接提示，不保存
                        if (rowCount <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("无数据需要保存 ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (colCount <= 0)
                        {
                            System.Windows.Forms.MessageBox.Show("无数据需要保存 ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (saveFileDialog.FilterIndex == 1)//保存到office2003
                        {
                            if (rowCount > 65536)
                            {
                                System.Windows.Forms.MessageBox.Show("行太多(最大限制为 65536行)，不能保存! ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            if (colCount > 255)
                            {
                                System.Windows.Forms.MessageBox.Show("列太多（最大限制为 255列）, 不能保存! ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            try
                            {
                                System.Reflection.Missing miss = System.Reflection.Missing.Value;
                                // 定义一个Application对象
                                Microsoft.Office.Interop.Excel.ApplicationClass excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                                excelApp.Application.Workbooks.Add(true);

                                excelApp.Visible = false;

                                if (excelApp == null)
                                {
                                    System.Windows.Forms.MessageBox.Show("Microsoft Excel无法启动！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                //定义一个Workbooks对象
                                Microsoft.Office.Interop.Excel.Workbooks excelBookscls = excelApp.Workbooks;
                                //对定义The Add methodd 取WorkBooks和WorkSheets对象
                                Microsoft.Office.Interop.Excel.Workbook excelBookcls = excelBookscls.Add(miss);
                                Microsoft.Office.Interop.Excel.Worksheet excelSheetcls = (Microsoft.Office.Interop.Excel.Worksheet)excelBookcls.ActiveSheet;
                                excelSheetcls.Name = sheetName;

                                //填充数据
                                string[,] strValues = new string[rowCount + 1, colCount];
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    // Column i of the table maps straight to array column i, so
                                    // every array cell is filled.
                                    strValues[0, i] = dt.Columns[i].ColumnName.Trim();
                                }
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    for (int j = 0; j < dt.Columns.Count; j++)
                                    {
                                        // Null fields in a DataTable hold DBNull.Value, whose type
                                        // is not string and whose ToString is an empty string.
                                        // They become empty cells without an exception, while
                                        // strings get the apostrophe that makes Excel keep them as
                                        // text.
                                        if (dt.Rows[i][j].GetType() == typeof(string))
                                        {
                                            strValues[i + 1, j] = "'" + dt.Rows[i][j].ToString();
                                        }
                                        else
                                        {
                                            strValues[i + 1, j] = dt.Rows[i][j].ToString();
                                        }
                                    }

                                }


                                int TotalCount = rowCount + 1;
                                // With all columns kept, the range from A1 to column colCount, row
                                // rowCount + 1, is filled completely; for 28 columns IndexToColumn
                                // gives AB.
                                Microsoft.Office.Interop.Excel.Range excelRangecls = excelSheetcls.get_Range((object)"A1", (object)(IndexToColumn(colCount) + TotalCount.ToString()));
                                excelRangecls.Value2 = strValues;
                                excelSheetcls.Columns.EntireColumn.AutoFit();
                                excelBookcls.SaveAs(localFilePath, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, miss, miss, miss, miss, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlShared, miss, miss, miss, miss, miss);
                                excelBookcls.Close(false, miss, miss);
                                excelBookscls.Close();
                                excelApp.Quit();
                                if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp))
                                {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelSheetcls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelBookcls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelBookscls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                                }
                                GC.Collect();
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show("导出失败,\n1、如果未安装Microsoft Excel，请导出时尝试选择保存到WPS Excel或者文本文档！\n2、请确保导出到的目标文件未打开，否则程序占用可能导致失败。\n3、如已关闭还提示错误，请尝试在任务管理器结束Excel程序。\n系统消息：" + ex.Message, "错误提示");
                                return;
                            }
                        }

                        // This check is not chained with else to the Excel branch, but FilterIndex
                        // holds a single value, so at most one of the three branches runs.
                        if (saveFileDialog.FilterIndex == 2)//保存到wps2007
                        {
                            if (rowCount > 65536)
                            {
                                System.Windows.Forms.MessageBox.Show("行太多(最大限制为 65536行)，不能保存! ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            if (colCount > 255)
                            {
                                System.Windows.Forms.MessageBox.Show("列太多（最大限制为 255列）, 不能保存! ", "信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            try
                            {
                                ET.Application excelApp = new ET.ApplicationClass();
                                excelApp.Workbooks.Add(System.Type.Missing);

                                excelApp.Visible = false;

                                if (excelApp == null)
                                {
                                    System.Windows.Forms.MessageBox.Show("WPS Excel无法启动！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                System.Reflection.Missing miss = System.Reflection.Missing.Value;

                                //导出EXCEL
                                ET.Workbooks excelBookscls = excelApp.Workbooks;
                                //对定义The Add methodd 取WorkBooks和WorkSheets对象
                                ET.workbook excelBookcls = (ET.workbook)excelBookscls.Add(miss);
                                ET.Worksheet excelSheetcls = (ET.Worksheet)excelBookcls.ActiveSheet;
                                excelSheetcls.Name = sheetName;

                                //填充数据
                                string[,] strValues = new string[rowCount + 1, colCount];
                                for (int i = 0; i < dt.Columns.Count; i++)
                                {
                                    strValues[0, i] = dt.Columns[i].ColumnName.Trim();
                                }
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    for (int j = 0; j < dt.Columns.Count; j++)
                                    {
                                        // DBNull fields again become empty text, and strings get
                                        // the apostrophe.
                                        if (dt.Rows[i][j].GetType() == typeof(string))
                                        {
                                            strValues[i + 1, j] = "'" + dt.Rows[i][j].ToString();
                                        }
                                        else
                                        {
                                            strValues[i + 1, j] = dt.Rows[i][j].ToString();
                                        }
                                    }

                                }

                                int TotalCount = rowCount + 1;
                                ET.Range excelRangecls = excelSheetcls.get_Range((object)"A1", (object)(IndexToColumn(colCount) + TotalCount.ToString()));
                                excelRangecls.Value2 = strValues;
                                excelSheetcls.Columns.EntireColumn.AutoFit();
                                excelBookcls.SaveAs(localFilePath, ET.XlFileFormat.xlWorkbookNormal, miss, miss, miss, miss, ET.ETSaveAsAccessMode.xlShared, miss, miss, miss, miss);
                                excelBookcls.Close(false, miss, miss);
                                excelBookscls.Close(System.Reflection.Missing.Value);
                                excelApp.Quit();
                                if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp))
                                {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelSheetcls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelBookcls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelBookscls);
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);
                                }
                                GC.Collect();
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show("导出失败,\n1、如果未安装WPS Excel，请导出时尝试选择保存到Microsoft Excel或者文本文档！\n2、请确保导出到的目标文件未打开，否则程序占用可能导致失败。\n3、如已关闭还提示错误，请尝试在任务管理器结束Excel程序。\n系统消息：" + ex.Message, "错误提示");
                                return;
                            }
                        }
                        else if (saveFileDialog.FilterIndex == 3)
                        {
                            // Like the grid export, Create empties an existing file first.
                            System.IO.FileStream objFileStream = new System.IO.FileStream(localFilePath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                            System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter(objFileStream);
                            //begin
                            objStreamWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                            string strHeader = "";
                            //写列名
                            for (int i = 0; i < dt.Columns.Count; i++)
                            {
                                // The first field has no leading comma and every later one gets
                                // one, so columns a, b and c give a,b,c.
                                if (i == 0)
                                    strHeader += dt.Columns[i].ColumnName.Trim();
                                else
                                    strHeader += ("," + dt.Columns[i].ColumnName.Trim());
                            }

                            objStreamWriter.WriteLine(strHeader);

                            //写文件的值
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                strHeader = "";
                                for (int j = 0; j < dt.Columns.Count; j++)
                                {
                                    // DBNull fields are written as empty text, so a row with a
                                    // missing middle value reads 1,,3.
                                    if (j == 0)
                                        strHeader += (dt.Rows[i][j].ToString());
                                    else
                                        strHeader += ("," + dt.Rows[i][j].ToString());
                                }
                                objStreamWriter.WriteLine(strHeader);
                            }
                            objStreamWriter.Flush();
                            objStreamWriter.Close();
                            objFileStream.Close();
                        }
                        System.Windows.Forms.MessageBox.Show("数据已经成功导出!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "导出失败,\n1、如果未安装Microsoft Excel或者WPS Excel，请导出时尝试选择保存到文本文档！\n2、请确保导出到的目标文件未打开，否则程序占用可能导致失败。\n3、如已关闭还提示错误，请尝试在任务管理器结束Excel程序。");
            }
        }

        /// <summary>
        /// Turns an Excel column name into its 1-based number, reading letters as digits 1 to 26 in
        /// base 26, and is the inverse of IndexToColumn. AB gives 1 × 26 + 2 = 28, and Z gives 26.
        /// Lowercase input is upper-cased first.
        /// </summary>
        private static int ColumnToIndex(string column)
        {
            // Regex.IsMatch without anchors only requires one letter A to Z somewhere in the text.
            // An empty string, or one with no letters, throws; null fails earlier at ToUpper.
            if (!Regex.IsMatch(column.ToUpper(), @"[A-Z]+"))
            {
                throw new Exception("Invalid parameter");
            }

            int index = 0;
            char[] chars = column.ToUpper().ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                // Each letter's value is weighted by 26 to the power of the number of letters
                // after it; Math.Pow returns a double, which the cast truncates to int.
                index += ((int)chars[i] - (int)'A' + 1) * (int)Math.Pow(26, chars.Length - i - 1);
            }
            return index;
        }

        /// <summary>
        /// Convert DataGridView column index to Excel corresponding column index.
        /// </summary>
        private static string IndexToColumn(int index)
        {
            // Works in bijective base 26, where digits run from 1 to 26 with no zero, which is why
            // plain modulo arithmetic needs the extra decrements below. Zero or a negative index
            // throws. The exports pass colCount, at most 255 after their checks, which gives at
            // most IU.
            if (index <= 0)
            {
                throw new Exception("Invalid parameter");
            }
            // Shifts to 0-based so the first letter is index % 26, with A as 0.
            index--;
            string column = string.Empty;
            do
            {
                if (column.Length > 0)
                {
                    // Every letter after the first needs one more decrement. Trace 28: index 27
                    // gives B and carries 1, then the next pass decrements that to 0, giving A, so
                    // the result is AB. Trace 27: 26 gives A and carries 1, then 0 gives A, so AA.
                    // Trace 26: 25 gives Z and carries nothing.
                    index--;
                }
                column = ((char)(index % 26 + (int)'A')).ToString() + column;
                // Subtracting the remainder first makes the division exact, so the result equals
                // index / 26 in integer arithmetic.
                index = (int)((index - index % 26) / 26);
            } while (index > 0);
            return column;
        }
    }

}
