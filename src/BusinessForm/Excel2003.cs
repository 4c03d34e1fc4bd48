/*
 * Drives Microsoft Excel through COM interop to copy template workbooks, export a DataTable to a
 * new workbook, and read and write cells of an opened workbook. Because the Excel COM server runs
 * as a separate EXCEL process, StartExcel first records the ids of the running EXCEL processes,
 * then creates an application object, then takes the first EXCEL id missing from that record as
 * the one it owns. The usual sequence is OpenExcel, then Cells, Range or RangeValue on the first
 * worksheet, then Save and/or CloseExcel. CloseExcel kills the recorded process after quitting.
 * SaveDataTableToExcel works through its own application object and leaves the shared fields
 * alone.
 */
using System; 
using System.Windows.Forms;
using System.IO; 
using System.Reflection;
using System.Data; 
using System.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;


namespace DORLAVEX.BusinessForm
{
    class Excel2003
    {

        #region "-- Enum --"
        #endregion

        #region "-- Private Variables --"
       /// <summary>
       /// Application started by StartExcel. OpenExcel replaces it and CloseExcel sets it to null.
       /// </summary>
       private Microsoft.Office.Interop.Excel.Application XLApplication; 
       private Microsoft.Office.Interop.Excel.Workbooks XLWorkBooks;
       private Microsoft.Office.Interop.Excel.Workbook XLWorkBook;
       private Microsoft.Office.Interop.Excel.Worksheet XLWorkSheet;
       /// <summary>
       /// Id of the EXCEL process this instance started. It is 0 when no new id was found, and
       /// OpenExcel resets it to 0 before starting a new application. KillProcess acts only when it
       /// is above 0.
       /// </summary>
       private int intProcessID=0;
       /// <summary>
       /// Missing.Value is passed for each optional COM argument, so Excel uses its own default for
       /// that argument.
       /// </summary>
       private object NULL = Missing.Value;
       /// <summary>
       /// Path given to the last successful OpenExcel. Save writes the workbook back to this path.
       /// </summary>
       private string strExcelFileSave="";
        #endregion

        #region "-- Public Property --"        
        #endregion

        #region "-- Construction Function --" 
        public Excel2003()
        {
            // An Excel application exists as soon as the object is built, before any workbook is
            // opened.
            StartExcel();
        }

        /// <summary>
        /// Starts an Excel application and records the id of the EXCEL process it started.
        /// </summary>
        private void StartExcel()
        {
            // Holds one row per EXCEL process that was running before the new application is
            // created.
            DataTable dt = new DataTable();
            dt.Columns.Add("ID",typeof(int));

            bool blnResult = GetProcessIDS(ref dt);
            // Creating the application object starts a new EXCEL process. The list above must be
            // taken first so the new id can be told apart from the old ones.
            XLApplication = new Excel.ApplicationClass();
            // GetProcessIDS either returns true or throws, so this branch runs whenever the list
            // was built.
            if (blnResult)
            {
                intProcessID = GetProcessID(ref dt);
            }
        }
        #endregion
        
        #region "-- Dispose Function --"
        
        #endregion

        #region "-- Private Function --"

        /// <summary>
        /// GetProcessIDS
        /// </summary>
        /// <returns></returns>
        private bool GetProcessIDS(ref DataTable dtTemp)
        {
            Process[] arrProcess = null;
            Process ps = null;
            try
            {

                // Every process named EXCEL is added. With none running, the table stays empty and
                // true is still returned.
                arrProcess = System.Diagnostics.Process.GetProcessesByName("EXCEL");
                

                foreach(Process p in arrProcess)
                {
                    ps = p;
                    DataRow dr = dtTemp.NewRow();
                    dr[0] = ps.Id;
                    dtTemp.Rows.Add(dr);
                }

                return true;

            }
            catch (Exception e)
            { 
                // Rethrows with only the original message, so the caller receives a plain
                // Exception.
                throw new Exception(e.Message); 
            }
        }

        /// <summary>
        /// GetProcessID
        /// </summary>
        /// <returns></returns>
        private int GetProcessID(ref DataTable dtTemp)
        {
            
            Process[] arrProcess=null;
            Process ps=null;
            int i = 0;
            try
            {
                // DataView.Find searches on the sort key, so the view is sorted by the ID column
                // before any lookup.
                dtTemp.DefaultView.Sort = dtTemp.Columns[0].ColumnName;
                arrProcess = System.Diagnostics.Process.GetProcessesByName("EXCEL");
                foreach (Process p in arrProcess)
                {
                    ps = p; 
                    i = ps.Id;
                    // Find returns -1 when the id was not in the earlier list, and the first such
                    // id is taken as the new process. Example: earlier list {100, 200}, now
                    // running {100, 200, 300}, result 300.
                    int intIndex = dtTemp.DefaultView.Find(i);
                    if (intIndex<0) return i;
                }

                // Returns 0 when every running EXCEL id was already in the list. KillProcess then
                // has nothing to kill.
                return 0;

            }
            catch (Exception e)
            { 
                throw new Exception(e.Message); 
            }

        }


        /// <summary>
        /// Kill process
        /// </summary>
        /// <returns></returns>
        private bool KillProcess()
        {
            Process ps=null;
            try
            {
                if (intProcessID > 0)
                {
                    // GetProcessById throws when the process has already exited. The catch turns
                    // that, and any failure of Kill, into false.
                    ps = Process.GetProcessById(intProcessID);
                    if (ps!=null)
                    {
                        ps.Kill();
                        return true;
                    }
                }                
                return false;
            }
            catch
            {
                return false;
            }
        }
        
        #endregion

        #region "-- Public Function --"

        /// <summary>
        /// CopyFile
        /// </summary>
        /// <param name="strSampleExcelFile"></param>
        /// <param name="strNewExcelFile"></param>
        public void CopyFile(string strSampleExcelFile, string strNewExcelFile)
        {
            try
            {               
                // A missing template is reported before any copy is attempted.
                if (!File.Exists(strSampleExcelFile))
                {
                    throw new Exception(strSampleExcelFile + " No exist the sample Excel File!");
                }
                // File.Copy without the overwrite flag throws if strNewExcelFile already exists.
                // That error is rethrown with the CopyFile prefix.
                File.Copy(strSampleExcelFile, strNewExcelFile);
            }
            catch(Exception e)
            {
                throw new Exception("CopyFile " + e.Message);
            }
        }

        /// <summary>
        /// DataTable写入excel
        /// </summary>
        /// <param name="excelTable">源Table</param>
        /// <param name="filePath">Excel保存路径</param>
        /// <returns>布尔变量</returns>
        public bool SaveDataTableToExcel(DataTable excelTable, string filePath)
        {
        string strCurrentCell="";
            //声明Excel对象
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // Works through a hidden application of its own rather than XLApplication, so a
            // workbook opened by OpenExcel is not affected.
            try
            {
                //设置可视化
                excel.Visible = false;
                //创建new Excel对象
                Microsoft.Office.Interop.Excel.Workbook wb = excel.Workbooks.Add(true);
                 

                //Sheets工作表集合
                Microsoft.Office.Interop.Excel.Worksheet ws = wb.Worksheets[1] as Excel.Worksheet;
                //写入excel

                if (excelTable.Rows.Count > 0)
                {
                    // Data goes below the header row. DataTable row i, column j lands in cell
                    // (i+2, j+1), so row 0, column 0 goes to A2.
                    int nowRows = 0;
                    //行数
                    nowRows = excelTable.Rows.Count;
                    //列数
                    int nowColumns = excelTable.Columns.Count;
                    //写入Cell
                    for (int i = 0; i < nowRows; i++)
                    {
                        for (int j = 0; j < nowColumns; j++)
                        {
                            string strValue = excelTable.Rows[i][j].ToString();
                            strCurrentCell = i.ToString() + "," + j.ToString() + " : " + strValue;
                             
                            // The leading apostrophe makes Excel store the value as text, so
                            // numbers and dates keep the form ToString gave them.
                            ws.Cells[i+2, j+1] = "'" +strValue;
                        }
                    }

                }

                // 写入Excel的第一行 设置Excel的第一行为列名
                int  intColumnc = excelTable.Columns.Count;
                // Row 1 gets the column names. It is written even when the table has no rows,
                // which gives a sheet with only a header.
                for (int i = 0; i < intColumnc; i++)
                { 
                    ws.Cells[1,1 +i] = excelTable.Columns[i].ColumnName;
                
                }

                //禁用Excle弹出的信息框                
                excel.DisplayAlerts = false;
                // With alerts off, SaveAs replaces an existing file at filePath without asking.
                excel.AlertBeforeOverwriting = false;

                //保存Excel文档
                wb.SaveAs(filePath, NULL, NULL, NULL, NULL, NULL, Excel.XlSaveAsAccessMode.xlNoChange, NULL, NULL, NULL, NULL, NULL);
                wb.Close(false, NULL, NULL);
                //退出Excel
                excel.Quit();
                excel = null;               
                return true;

            }
            catch (Exception er)
            {

                // Any failure is shown in a message box and reported by returning false, so
                // callers must check the result instead of catching.
                MessageBox.Show("导出Excel出错！错误原因：" + er.Message, "提示信息",MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// OpenExcel
        /// </summary>
        /// <param name="strExcelFile"></param>
        /// <param name="strXLAppCaption"></param>
        /// <param name="intWorkSheetIndex"></param>
        /// <param name="blnVisible"></param>
        /// <returns></returns>
        public string OpenExcel(string strExcelFile, string strXLAppCaption, int intWorkSheetIndex, bool blnVisible)
        {
            try
            {
                if (!File.Exists(strExcelFile))
                {
                    throw new Exception(strExcelFile + " No exist the sample Excel File!");
                }
                object lpNULL = Missing.Value;
                // The instance held so far is ended, and the process id of the new one is recorded.
                KillProcess();
                // Cleared before StartExcel so that, if StartExcel throws, the id of the process
                // just killed is not kept.
                intProcessID = 0;
                // Starts a fresh application and records the id of its EXCEL process, in place of
                // the one ended above.
                StartExcel();
                this.XLApplication.Visible = blnVisible;
                this.XLApplication.Caption = strXLAppCaption;

                this.XLWorkBooks = this.XLApplication.Workbooks;        
                // Each optional argument of _Open gets Missing.Value, so the workbook opens with
                // Excel's defaults.
                this.XLWorkBook = XLWorkBooks._Open(strExcelFile, lpNULL, lpNULL, lpNULL, lpNULL, lpNULL, lpNULL, lpNULL, lpNULL, lpNULL, lpNULL, lpNULL, lpNULL);

                // The first worksheet is the one used here, and Cells, Range and RangeValue all
                // work on it.
                XLWorkSheet = (Excel.Worksheet)this.XLWorkBook.Worksheets.get_Item(1);
                strExcelFileSave = strExcelFile;
                // The caller receives the name of that worksheet.
                return XLWorkSheet.Name;                  

            }
            catch (Exception e)
            { 
                throw new Exception("OpenExcel " + e.Message); 
            }
        }

        /// <summary>
        /// Cells
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="strValue"></param>
        public void Cells(int x, int y, string strValue)
        {
            try
            { 
                // x is the row and y the column, both 1-based as in Excel. Called before
                // OpenExcel, this fails because XLWorkSheet is still null, and the error is
                // rethrown with the value in the message.
                this.XLWorkSheet.Cells[x, y] = strValue;               
            }
            catch (Exception e)
            { 
                throw new Exception("Cells (" + strValue + ")" + e.Message); 
            }
        }
        /// <summary>
        /// Write value for Range
        /// example Range("A10","Data")  
        /// </summary>
        /// <param name="strRange"></param>
        /// <param name="strValue"></param>
        public void Range(string strRange, string strValue)
        {
            try
            {
                // strRange is an A1-style address such as "A10". Missing.Value as the second
                // argument selects that address alone.
                Excel.Range rc = this.XLWorkSheet.get_Range(strRange, NULL);
                rc.Value2 = strValue;   
            }
            catch (Exception e)
            { 
                throw new Exception("Range (" + strValue + ")" + e.Message); 
            }
        }

        /// <summary>
        /// Get strRange 's Value
        /// example xx = Range("A10")  
        /// </summary>
        /// <param name="strRange"></param>
        /// <returns></returns>
        public string RangeValue(string strRange)
        {
            try
            {
                Excel.Range rc = this.XLWorkSheet.get_Range(strRange, NULL);
                // An empty cell reads as null and is returned as an empty string. Other values go
                // through ToString.
                if (rc.Value2 == null) 
                { return ""; }
                else 
                { return rc.Value2.ToString(); }
                
            }
            catch (Exception e)
            {
                throw new Exception("RangeValue " + e.Message);
            }
        }


        /// <summary>
        /// 保存并且退出
        /// </summary>
        public void Save()
        {
            try
            {
                object lpNULL = System.Reflection.Missing.Value; ;
//禁用Excle弹出的信息框          
                this.XLApplication.DisplayAlerts = false;
                this.XLApplication.AlertBeforeOverwriting = false;
                 
                // Writes back to the path recorded by OpenExcel. Alerts are off, so the existing
                // file is replaced without a prompt.
                XLWorkBook.SaveAs(strExcelFileSave, lpNULL, lpNULL, lpNULL, lpNULL, lpNULL, Excel.XlSaveAsAccessMode.xlNoChange, lpNULL, lpNULL, lpNULL, lpNULL, lpNULL);
               
                XLWorkBook.Close(false, lpNULL, lpNULL);
                // Quits Excel but leaves intProcessID and the fields set. CloseExcel, or the kill
                // in a later OpenExcel, ends the recorded process.
                this.XLApplication.Quit();
               
            }
            catch (Exception e)
            { 
                throw new Exception("Save " + e.Message); 
            }
        }
          

        /// <summary>
        /// 将 excel 的列位置（ excel的二位编码 如  AA） 转换为 int 数据列 
        /// </summary>
        /// <param name="strExcelCol"></param>
        /// <returns></returns>        
        public int GetColFromExcel(string strExcelCol)
        {
            int intResult = 0,len=0;
            // Case is ignored, so "ab" is read as "AB".
            string strTemp = strExcelCol.ToString().ToUpper();
            string strLetters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            if (strTemp.Length == 1)
            {
                // One letter maps to its 1-based place, so "C" gives 3. A character outside A–Z
                // gives 0.
                intResult = strLetters.IndexOf(strTemp)+1;                
                return intResult;
            }
            else 
            {
                len = strTemp.Length;
                // For two or more characters, only the last two are read: the first letter's place
                // times 26, plus the second's. Example: "AB" gives 1*26 + 2 = 28.
                intResult =  (strLetters.IndexOf(strTemp.Substring(len - 2, 1)) + 1) * 26 + ( strLetters.IndexOf(strTemp.Substring(len - 1, 1)) + 1);
                return intResult;                
            }
           

        }


        /// <summary>
        /// 将数据列位置 ( int ) 转换为 excel 中的列位置（ C 或 AB )
        /// 如我们一般要把最后一列数据放到EXCEL中， 我可以用以下方法；
        /// 要操作excel的列数     Excel.Range.Columns.Count
        /// 进行EXCEL中最后一列的定位
        /// string strPosition = GetPositionFromExcel(tb_Temp.Columns.Count);
        /// Range(strPosition + "1", tb_Temp.Columns[intRec]);
        /// </summary>
        /// <param name="intCol"></param>
        /// <returns></returns>        
        public string GetPositionFromExcel(int intCol)
        {
            string strResult = "";
            
            string strLetters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

            // Values 1 to 26 map to a single letter, so 3 gives "C".
            if (intCol <= strLetters.Length)
            {
                strResult = strLetters.Substring(intCol - 1, 1);
                return strResult;
            }
            // Exact multiples of 26 end in Z, so the first letter comes from the quotient minus
            // one. Example: 52 has quotient 2, which gives letters "A" and "Z", so "AZ".
            if (intCol % strLetters.Length == 0)
            {
                strResult = strLetters.Substring(Convert.ToInt16(intCol / strLetters.Length) - 2, 1) + strLetters.Substring((intCol - 1) % strLetters.Length, 1);
                return strResult;
            }
            
            // For other values the quotient picks the first letter and the remainder the second.
            // Example: 28 gives 28/26 = 1 and 28 % 26 = 2, so "AB". With the branches above, this
            // covers 1 through 702 ("ZZ").
            strResult = strLetters.Substring(Convert.ToInt16(intCol / strLetters.Length) - 1, 1) + strLetters.Substring(intCol % strLetters.Length - 1, 1);
            return strResult;

        }

        /// <summary>
        /// CloseExcel
        /// </summary>
        public void CloseExcel()
        {
            try
            {
                // Closes every open workbook of the application before quitting.
                this.XLApplication.Workbooks.Close();

                this.XLApplication.Quit();
                

                XLWorkBook = null;
                XLWorkSheet = null;
                XLApplication = null;


                // Then ends the recorded EXCEL process. KillProcess returns false instead of
                // throwing if that process has already exited.
                KillProcess(); 
            }
            catch (Exception e)
            { 
                throw new Exception("CloseExcel " + e.Message); 
            }
        }
        #endregion
   
    }
    
}
