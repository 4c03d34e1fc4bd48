/*
 * Static WinForms helpers that move data between the shared database, import and export folders,
 * and form controls. Two import routines scan the import folder for files named after the current
 * year and month. They apply each file to the database, delete it on success and rename it with an
 * Error_ prefix on failure. The lookup helpers search the partner or country masters, let the user
 * pick a match, and then fill a TextBox so that Tag holds the chosen ID and Text holds a readable
 * label. Other helpers build ID/Name tables for combo boxes, match free text against
 * semicolon-separated alias lists and numeric ranges, normalise price strings, and map order-type
 * codes to a stock sign. Global settings in Variables, such as paths, language, relation employee
 * ID and flags, steer most of these results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DORLAVEX.Const;
using DORLAVEX.DAL;
using DORLAVEX.Model;
using DORLAVEX.IBusiness;
using DORLAVEX.Business;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// Holds only static members; nothing here keeps state between calls apart from what Variables
    /// and the database hold.
    /// </summary>
    public class CommonProject
    {
        /// <summary>
        /// Applies every XML import file for the current month, one DataSet table at a time,
        /// through the data layer's DBUpdate. Each table's name is passed as the target table name.
        /// A file is deleted once its last table updates successfully. On the first failed table
        /// the file is renamed to an Error_ name and its remaining tables are skipped. Any
        /// exception shows a message box and ends the whole run, so later files wait for the next
        /// call.
        /// </summary>
        public static void AutoImportXMLFile()
        {
            try
            {
                // A missing import folder is not an error; the method just does nothing.
                if (Directory.Exists(Variables.gstrImportPath) == false) return;
                ReturnInfo objReturnInfo = new ReturnInfo();
                ICommon objCommon = Factory.DataAccess.CreateCommon();
                // Only names starting with IM followed by the current yyyyMM are taken, so files
                // left from an earlier month are never picked up by this method.
                string[] FileArray = Directory.GetFiles(Variables.gstrImportPath, "IM" + DateTime.Now.ToString("yyyyMM") + "*.XML");
                string strMoveFileName = "";
                for (int i = 0; i < FileArray.Length; i++)
                {
                    DataSet dsFile = Common.XMLReadFileToDataSet(FileArray[i]);
                    strMoveFileName = Common.GetFileName(FileArray[i]);
                    // The error name keeps the original file name and adds a timestamp to the
                    // second, placed in the same import folder. Variables.gstrImportPath is joined
                    // by plain concatenation, so it must end with a path separator.
                    strMoveFileName = Variables.gstrImportPath + "Error_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + strMoveFileName;
                    for (int j = 0; j < dsFile.Tables.Count; j++)
                    {
                        // Lets the form process pending messages between table updates so the UI
                        // stays responsive during long imports.
                        Application.DoEvents();
                        objReturnInfo = objCommon.DBUpdate(dsFile.Tables[j].TableName, dsFile.Tables[j], false, false, false);
                        if (objReturnInfo.RtnExecuteSuccess)
                        {
                            // Deletion waits for the last table. A file whose DataSet has no
                            // tables never enters this loop, so it is neither deleted nor renamed
                            // and stays in the folder.
                            if (j == dsFile.Tables.Count - 1 && File.Exists(FileArray[i]))
                            {
                                File.Delete(FileArray[i]);
                            }
                        }
                        else
                        {
                            // Directory.Move also renames plain files. The break stops further
                            // tables of this file, while the outer loop continues with the next
                            // file.
                            Directory.Move(FileArray[i], strMoveFileName);
                            break;
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                // The caption names the routine so the user can tell which import stopped.
                MessageBox.Show(Err.Message, "AutoImportXMLFile", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }


        /// <summary>
        /// Runs each SQL text file for the current month as one command against the database. The
        /// file is deleted when the command returns a non-negative count, or renamed to an Error_
        /// name otherwise. An exception shows a message box and stops processing of the remaining
        /// files.
        /// </summary>
        public static void AutoImportSQLFile()
        {
            try
            {
                if (Directory.Exists(Variables.gstrImportPath) == false) return;
                ReturnInfo objReturnInfo = new ReturnInfo();
                ICommon objCommon = Factory.DataAccess.CreateCommon();
                string[] FileArray = Directory.GetFiles(Variables.gstrImportPath, "SQL" + DateTime.Now.ToString("yyyyMM") + "*.txt");
                string strMoveFileName = "";
                string strStoreProcedureName = "";
                string strLine = "";
                for (int i = 0; i < FileArray.Length; i++)
                {
                    strStoreProcedureName = "";
                    // Encoding.Default is the system's default code page, so the files must be
                    // saved in that encoding for non-ASCII text to survive.
                    StreamReader objStreamLine = new StreamReader(FileArray[i], Encoding.Default);
                    // Every line is trimmed and rejoined with a newline, so the file's line breaks
                    // are kept but leading indentation is lost. An empty file yields a null first
                    // line, which is skipped and leaves an empty command.
                    do
                    {
                        strLine = objStreamLine.ReadLine();
                        if (strLine != null) strStoreProcedureName += strLine.Trim() + Environment.NewLine;
                    } while (objStreamLine.Peek() != -1);
                    objStreamLine.Close();
                    strMoveFileName = Common.GetFileName(FileArray[i]);
                    strMoveFileName = Variables.gstrImportPath + "Error_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + strMoveFileName;
                    Application.DoEvents();
                    // A negative result from RunSQLCommandByConnectString is treated as failure;
                    // zero or more counts as success.
                    if (DBHelper.RunSQLCommandByConnectString(DORLAVEX.DAL.Common.GetConnectionString(), strStoreProcedureName) >= 0)
                    {
                        if (File.Exists(FileArray[i]))
                        {
                            File.Delete(FileArray[i]);
                        }
                    }
                    else
                    {
                        Directory.Move(FileArray[i], strMoveFileName);
                    }

                }
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, "AutoImportSQLFile", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }


        #region Operate Table 20070721

        /// <summary>
        /// Resolves free text typed into a partner box. The box is cleared first, so blank input,
        /// or a search with no hits, leaves Tag and Text empty. Up to 300 partners are fetched
        /// whose short name, name, flags, address, contact, phone, mail, messenger fields or remark
        /// match the text through LIKE. A single hit is applied directly. Several hits open a
        /// chooser, and if the user cancels, the box stays cleared.
        /// </summary>
        public static void TextBoxPartnerInputEnter(string strLikeValue, TextBox objTextBox)
        {
            StringBuilder strSQL = new StringBuilder();

            strLikeValue = strLikeValue.Trim();
            TextBoxPartner("", objTextBox);
            if (strLikeValue.Trim().Length == 0) { return; }
            strSQL.Remove(0, strSQL.Length);
            // DBHelper.SQLTop builds the row cap for the database in use, keeping the chooser list
            // to at most 300 rows.
            strSQL.Append(" Select " + DBHelper.SQLTop(" 300 "));
            strSQL.Append("PARTNERMASTER.PARTNERSHORTNAME ,");
            strSQL.Append("PARTNERMASTER.PARTNERID ,");
            strSQL.Append("PARTNERMASTER.PARTNERNAME ,");
            strSQL.Append("PARTNERMASTER.ROUTERFLAG ,");
            strSQL.Append("PARTNERMASTER.CUSTOMERFLAG ,");
            strSQL.Append("PARTNERMASTER.IPADDRESS ,");
            strSQL.Append("PARTNERMASTER.ADDRESS1 ,");
            strSQL.Append("PARTNERMASTER.ADDRESS2 ,");
            strSQL.Append("PARTNERMASTER.CONTACT1 ,");
            strSQL.Append("PARTNERMASTER.TELEPHONE1 ,");
            strSQL.Append("PARTNERMASTER.EMAIL1 ,");
            strSQL.Append("PARTNERMASTER.SKYPE1 ,");
            strSQL.Append("PARTNERMASTER.QQ1 ,");
            strSQL.Append("PARTNERMASTER.CONTACT2 ,");
            strSQL.Append("PARTNERMASTER.TELEPHONE2 ,");
            strSQL.Append("PARTNERMASTER.EMAIL2 ,");
            strSQL.Append("PARTNERMASTER.SKYPE2 ,");
            strSQL.Append("PARTNERMASTER.QQ2 ,");
            strSQL.Append("PARTNERMASTER.PARTNERREMARK ,");
            strSQL.Append("PARTNERMASTER.ACTIVEFLAG");
            strSQL.Append(" From PARTNERMASTER");
            strSQL.Append(" Where ");
            // The same LIKE pattern built by DBHelper.FormatLikeString is repeated for every
            // searched column and joined with OR, so a match in any one column is enough.
            strSQL.Append("PARTNERMASTER.PARTNERSHORTNAME Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.PARTNERNAME Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.ROUTERFLAG Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.CUSTOMERFLAG Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.IPADDRESS Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.ADDRESS1 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.ADDRESS2 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.CONTACT1 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.TELEPHONE1 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.EMAIL1 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.SKYPE1 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.QQ1 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.CONTACT2 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.TELEPHONE2 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.EMAIL2 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.SKYPE2 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.QQ2 Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("PARTNERMASTER.PARTNERREMARK Like " + DBHelper.FormatLikeString(strLikeValue));
            strSQL.Append(" Order By ");
            strSQL.Append("PARTNERMASTER.PARTNERSHORTNAME");
            // The partner data comes through CommonNet.GetTableByConnectRemote, not through this
            // class's own GetTableByConnectString.
            DataTable objData = CommonNet.GetTableByConnectRemote(strSQL.ToString());
            if (objData.Rows.Count == 1)
            {
                TextBoxPartner(objData.DefaultView[0]["PARTNERID"].ToString(), objTextBox);
            }
            else if (objData.Rows.Count > 1)
            {
                // A negative index from the chooser is read as no selection.
                int intChoose = Common.GetDataTableChooseItem(objData, "PARTNERID", "Choose");
                if (intChoose >= 0)
                {
                    TextBoxPartner(objData.DefaultView[intChoose]["PARTNERID"].ToString(), objTextBox);
                }
            }
        }


        /// <summary>
        /// Asks the database for its current time with getdate() so that timestamps agree across
        /// client machines. If the query returns no row, the local clock's value taken at the start
        /// is returned instead.
        /// </summary>
        public static DateTime GetSysteDateTime()
        {
            StringBuilder strSQL = new StringBuilder();
            DateTime datDate = DateTime.Now;
            strSQL.Remove(0, strSQL.Length);
            strSQL.Append(" Select  getdate() ");
            ICommon objDataAccess = Factory.DataAccess.CreateCommon();
            DataTable objData = objDataAccess.GetTableByConnectString(strSQL.ToString(), false);
            if (objData.Rows.Count > 0)
            {
                datDate = Convert.ToDateTime(objData.Rows[0][0]);
            }
            return datDate;
        }
        /// <summary>
        /// Works like the partner version but searches COUNTRYMASTER. COUNTRYNO must match the text
        /// exactly, while the English name, Chinese name and LIKEVALUES alias column are matched
        /// with LIKE. Hits are ordered by English name.
        /// </summary>
        public static void TextBoxCountryInputEnter(string strLikeValue, TextBox objTextBox)
        {
            StringBuilder strSQL = new StringBuilder();

            strLikeValue = strLikeValue.Trim();
            TextBoxCountry("", objTextBox);
            if (strLikeValue.Trim().Length == 0) { return; }
            strSQL.Remove(0, strSQL.Length);
            strSQL.Append(" Select " + DBHelper.SQLTop(" 300 "));
            strSQL.Append("COUNTRYMASTER.COUNTRYNO ,");
            strSQL.Append("COUNTRYMASTER.COUNTRYID ,");
            strSQL.Append("COUNTRYMASTER.COUNTRYENNAME ,");
            strSQL.Append("COUNTRYMASTER.COUNTRYCHNAME");
            strSQL.Append(" From COUNTRYMASTER");
            strSQL.Append(" Where ");
            strSQL.Append("COUNTRYMASTER.COUNTRYNO =  " + DBHelper.FormatString(strLikeValue) + " or ");
            strSQL.Append("COUNTRYMASTER.COUNTRYENNAME Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("COUNTRYMASTER.COUNTRYCHNAME Like " + DBHelper.FormatLikeString(strLikeValue) + " or ");
            strSQL.Append("COUNTRYMASTER.LIKEVALUES Like " + DBHelper.FormatLikeString(strLikeValue));
            strSQL.Append(" Order By ");
            strSQL.Append("COUNTRYMASTER.COUNTRYENNAME");
            // This goes through the local GetTableByConnectString, so a query error shows a
            // message box and returns an empty table, which leaves the box cleared.
            DataTable objData = GetTableByConnectString(strSQL.ToString());
            if (objData.Rows.Count == 1)
            {
                TextBoxCountry(objData.DefaultView[0]["COUNTRYID"].ToString(), objTextBox);
            }
            else if (objData.Rows.Count > 1)
            {
                int intChoose = Common.GetDataTableChooseItem(objData, "COUNTRYID", "Choose");
                if (intChoose >= 0)
                {
                    TextBoxCountry(objData.DefaultView[intChoose]["COUNTRYID"].ToString(), objTextBox);
                }
            }
        }


        /// <summary>
        /// Opens the partner search form modally, pre-filled with the trimmed text and with its
        /// search run at start. Whatever PartnerID the form holds after closing is applied; an
        /// empty ID clears the box.
        /// </summary>
        public static void TextBoxPartnerInput(string strLikeValue, TextBox objTextBox)
        {
            strLikeValue = strLikeValue.Trim();
            FrmPartnerSearch objFrm = new FrmPartnerSearch();
            objFrm.PartnerLike = strLikeValue;
            objFrm.SearchButtonInit = true;
            objFrm.ShowDialog();
            string strPartnerID = objFrm.PartnerID;
            TextBoxPartner(strPartnerID, objTextBox);
        }
        /// <summary>
        /// Country counterpart of TextBoxPartnerInput, reading CountryID from the search form after
        /// it closes.
        /// </summary>
        public static void TextBoxCountryInput(string strLikeValue, TextBox objTextBox)
        {
            strLikeValue = strLikeValue.Trim();
            FrmCountrySearch objFrm = new FrmCountrySearch();
            objFrm.CountryLike = strLikeValue;
            objFrm.SearchButtonInit = true;
            objFrm.ShowDialog();
            string strCountryID = objFrm.CountryID;
            TextBoxCountry(strCountryID, objTextBox);
        }

        /// <summary>
        /// Returns partner rows as ID and Name columns for list controls. When blnInsertBlank is
        /// set, Common.DataTableInsertRow adds an empty entry so the user can choose nothing.
        /// </summary>
        public static DataTable GetPartnerMaster(bool blnInsertBlank)
        {
            DataTable objData = GetTableByConnectString(" Select PARTNERID as ID,PARTNERSHORTNAME as Name  From PARTNERMASTER Order By PARTNERSHORTNAME");
            if (blnInsertBlank) Common.DataTableInsertRow(objData, "");
            return objData;
        }
        /// <summary>
        /// The Name column depends on settings. With gblnShowCountryAllField it joins the English
        /// name, Chinese name and country number with spaces. Otherwise it uses only the English or
        /// only the Chinese name, matching the current language, and sorts by that name.
        /// </summary>
        public static DataTable GetCountryMaster(bool blnInsertBlank)
        {
            DataTable objData;
            if (Variables.gblnShowCountryAllField)
            {
                objData = GetTableByConnectString(" Select COUNTRYID as ID,COUNTRYENNAME+' '+COUNTRYCHNAME+' '+COUNTRYNO as Name  From COUNTRYMASTER Order By COUNTRYENNAME");
            }
            else
            {
                if (Variables.glanLanguageID == LanguageType.English)
                {
                    objData = GetTableByConnectString(" Select COUNTRYID as ID,COUNTRYENNAME as Name  From COUNTRYMASTER Order By COUNTRYENNAME");
                }
                else
                {
                    objData = GetTableByConnectString(" Select COUNTRYID as ID,COUNTRYCHNAME as Name  From COUNTRYMASTER Order By COUNTRYCHNAME");
                }
            }
            if (blnInsertBlank) Common.DataTableInsertRow(objData, "");
            return objData;
        }


        /// <summary>
        /// This and the following item-column lookups all return the same ID/Name shape so any of
        /// them can feed the same combo-box filler. Each can take the optional blank row.
        /// </summary>
        public static DataTable GetItemColumnASRRangeMaster(bool blnInsertBlank)
        {
            DataTable objData = GetTableByConnectString(" Select ITEMASRRANGEID as ID,ITEMASRRANGEVALUE as Name  From ITEMCOLUMNASRRANGEMASTER Order By ITEMASRRANGEVALUE");
            if (blnInsertBlank) Common.DataTableInsertRow(objData, "");
            return objData;
        }
        public static DataTable GetItemColumnACDRangeMaster(bool blnInsertBlank)
        {
            DataTable objData = GetTableByConnectString(" Select ITEMACDRANGEID as ID,ITEMACDRANGEVALUE as Name  From ITEMCOLUMNACDRANGEMASTER Order By ITEMACDRANGEVALUE");
            if (blnInsertBlank) Common.DataTableInsertRow(objData, "");
            return objData;
        }
        /// <summary>
        /// For English the English name column is used and sorted; for any other language the
        /// Chinese column is used.
        /// </summary>
        public static DataTable GetItemColumnClearTypeMaster(bool blnInsertBlank)
        {
            DataTable objData;
            if (Variables.glanLanguageID == LanguageType.English)
            {
                objData = GetTableByConnectString(" Select ITEMCLEARTYPEID as ID,ITEMCLEARTYPEENNAME as Name  From ITEMCOLUMNCLEARTYPEMASTER Order By ITEMCLEARTYPEENNAME");
            }
            else
            {
                objData = GetTableByConnectString(" Select ITEMCLEARTYPEID as ID,ITEMCLEARTYPECHNAME as Name  From ITEMCOLUMNCLEARTYPEMASTER Order By ITEMCLEARTYPECHNAME");
            }
            if (blnInsertBlank) Common.DataTableInsertRow(objData, "");
            return objData;
        }
        public static DataTable GetItemColumnPriceTypeMaster(bool blnInsertBlank)
        {
            DataTable objData;
            if (Variables.glanLanguageID == LanguageType.English)
            {
                objData = GetTableByConnectString(" Select ITEMPRICETYPEID as ID,ITEMPRICETYPEENNAME as Name  From ITEMCOLUMNPRICETYPEMASTER Order By ITEMPRICETYPEENNAME");
            }
            else
            {
                objData = GetTableByConnectString(" Select ITEMPRICETYPEID as ID,ITEMPRICETYPECHNAME as Name  From ITEMCOLUMNPRICETYPEMASTER Order By ITEMPRICETYPECHNAME");
            }
            if (blnInsertBlank) Common.DataTableInsertRow(objData, "");
            return objData;
        }
        public static DataTable GetItemColumnLeasedTypeMaster(bool blnInsertBlank)
        {
            DataTable objData;
            if (Variables.glanLanguageID == LanguageType.English)
            {
                objData = GetTableByConnectString(" Select ITEMLEASEDTYPEID as ID,ITEMLEASEDTYPEENNAME as Name  From ITEMCOLUMNLEASEDTYPEMASTER Order By ITEMLEASEDTYPEENNAME");
            }
            else
            {
                objData = GetTableByConnectString(" Select ITEMLEASEDTYPEID as ID,ITEMLEASEDTYPECHNAME as Name  From ITEMCOLUMNLEASEDTYPEMASTER Order By ITEMLEASEDTYPECHNAME");
            }
            if (blnInsertBlank) Common.DataTableInsertRow(objData, "");
            return objData;
        }
        public static DataTable GetItemColumnStatusMaster(bool blnInsertBlank)
        {
            DataTable objData;
            if (Variables.glanLanguageID == LanguageType.English)
            {
                objData = GetTableByConnectString(" Select ITEMSTATUSID as ID,ITEMSTATUSENNAME as Name  From ITEMCOLUMNSTATUSMASTER Order By ITEMSTATUSENNAME");
            }
            else
            {
                objData = GetTableByConnectString(" Select ITEMSTATUSID as ID,ITEMSTATUSCHNAME as Name  From ITEMCOLUMNSTATUSMASTER Order By ITEMSTATUSCHNAME");
            }
            if (blnInsertBlank) Common.DataTableInsertRow(objData, "");
            return objData;
        }
        /// <summary>
        /// Name is built as EMPLOYEENO, a comma and EMPLOYEENAME, and rows are sorted by employee
        /// number.
        /// </summary>
        public static DataTable GetEmployeeMaster(bool blnInsertBlank)
        {
            DataTable objData = GetTableByConnectString(" Select EMPLOYEEID as ID,EMPLOYEENO+','+EMPLOYEENAME as Name  From EMPLOYEEMASTER Order By EMPLOYEENO");
            if (blnInsertBlank) Common.DataTableInsertRow(objData, "");
            return objData;
        }

        /// <summary>
        /// Shortcut that always appends the " as " alias.
        /// </summary>
        public static string GetSQLLanguageName(string strTableName, string strFieldID)
        {
            return GetSQLLanguageName(strTableName, strFieldID, true);
        }

        /// <summary>
        /// Builds a column expression for a language-specific name column. The field ID loses its
        /// last two characters, and EnName or ChName is appended depending on the current language.
        /// For example, ("ITEMSTATUSMASTER", "ITEMSTATUSID") in English gives
        /// "ITEMSTATUSMASTER.ITEMSTATUSEnName as ITEMSTATUSID". strFieldID needs at least two
        /// characters, or Substring throws.
        /// </summary>
        public static string GetSQLLanguageName(string strTableName, string strFieldID, bool blnAddAs)
        {
            string strName = strTableName + "." + strFieldID.Substring(0, strFieldID.Length - 2);
            if (Variables.glanLanguageID == LanguageType.English)
            {
                strName += "EnName";
            }
            else
            {
                strName += "ChName";
            }
            if (blnAddAs)
            {
                strName = strName + " as " + strFieldID;
            }
            return strName;
        }


        /// <summary>
        /// Tests text against an ACD range record in two stages. First it looks for an exact,
        /// case-insensitive whole-token match in the semicolon-separated LikeValues and returns
        /// that token's position, which is zero or more. Failing that, it applies up to four text
        /// substitutions, parses the result as a decimal and checks it against three inclusive
        /// ranges. It returns 1 if any range holds the value and -1 otherwise. Callers can
        /// therefore test the result with &gt;= 0.
        /// </summary>
        public static int SeekSubStringACD(ItemColumnACDRangeMaster obj, string strSeek)
        {
            if (strSeek.Trim().Length == 0)
            {
                return (-1);
            }
            string strLikeValues = obj.LikeValues;
            // Wrapping both sides in semicolons restricts the match to whole entries. For example,
            // LikeValues "A;B C" and seek "b c" give ";A;B C;", where ";B C;" is found at 2. Each
            // pair of spaces becomes one, so a run of three spaces still leaves two.
            int intPos = (";" + strLikeValues.Trim().ToUpper().Replace("  ", " ") + ";").IndexOf(";" + strSeek.Trim().ToUpper().Replace("  ", " ") + ";");
            if (intPos >= 0)
            {
                return intPos;
            }
            else
            {
                string strSeekValue = strSeek;
                decimal decValue = 0;
                // Each CheckValue/ReplaceValue pair is applied in order 1 to 4, and an empty
                // CheckValue skips its pair. For example, CheckValue1 "%" with an empty
                // ReplaceValue1 turns "5%" into "5".
                if (obj.CheckValue1.Length > 0) strSeekValue = strSeekValue.Replace(obj.CheckValue1, obj.ReplaceValue1);
                if (obj.CheckValue2.Length > 0) strSeekValue = strSeekValue.Replace(obj.CheckValue2, obj.ReplaceValue2);
                if (obj.CheckValue3.Length > 0) strSeekValue = strSeekValue.Replace(obj.CheckValue3, obj.ReplaceValue3);
                if (obj.CheckValue4.Length > 0) strSeekValue = strSeekValue.Replace(obj.CheckValue4, obj.ReplaceValue4);
                try
                {
                    // Convert.ToDecimal uses the current culture. Text that still is not a number
                    // lands in the catch and yields -1.
                    decValue = Convert.ToDecimal(strSeekValue);

                    // A range whose both ends are zero counts as unset and is skipped, so a 0-to-0
                    // range cannot be used to match zero. For example, Fm 1 and To 10 accept 5 and
                    // also the bounds 1 and 10.
                    if (obj.FmValue != 0 || obj.ToValue != 0)
                    {
                        if (decValue >= obj.FmValue && decValue <= obj.ToValue)
                        {
                            return 1;
                        }
                    }
                    if (obj.FmValue1 != 0 || obj.ToValue1 != 0)
                    {
                        if (decValue >= obj.FmValue1 && decValue <= obj.ToValue1)
                        {
                            return 1;
                        }
                    }

                    if (obj.FmValue2 != 0 || obj.ToValue2 != 0)
                    {
                        if (decValue >= obj.FmValue2 && decValue <= obj.ToValue2)
                        {
                            return 1;
                        }
                    }
                    return (-1);
                }
                catch
                {
                    return (-1);
                }

            }



        }

        /// <summary>
        /// Same two-stage test as SeekSubStringACD, applied to an ASR range record with the same
        /// LikeValues, substitution and three-range fields.
        /// </summary>
        public static int SeekSubStringASR(ItemColumnASRRangeMaster obj, string strSeek)
        {
            if (strSeek.Trim().Length == 0)
            {
                return (-1);
            }
            string strLikeValues = obj.LikeValues;
            int intPos = (";" + strLikeValues.Trim().ToUpper().Replace("  ", " ") + ";").IndexOf(";" + strSeek.Trim().ToUpper().Replace("  ", " ") + ";");
            if (intPos >= 0)
            {
                return intPos;
            }
            else
            {
                string strSeekValue = strSeek;
                decimal decValue = 0;
                if (obj.CheckValue1.Length > 0) strSeekValue = strSeekValue.Replace(obj.CheckValue1, obj.ReplaceValue1);
                if (obj.CheckValue2.Length > 0) strSeekValue = strSeekValue.Replace(obj.CheckValue2, obj.ReplaceValue2);
                if (obj.CheckValue3.Length > 0) strSeekValue = strSeekValue.Replace(obj.CheckValue3, obj.ReplaceValue3);
                if (obj.CheckValue4.Length > 0) strSeekValue = strSeekValue.Replace(obj.CheckValue4, obj.ReplaceValue4);
                try
                {
                    decValue = Convert.ToDecimal(strSeekValue);

                    if (obj.FmValue != 0 || obj.ToValue != 0)
                    {
                        if (decValue >= obj.FmValue && decValue <= obj.ToValue)
                        {
                            return 1;
                        }
                    }
                    if (obj.FmValue1 != 0 || obj.ToValue1 != 0)
                    {
                        if (decValue >= obj.FmValue1 && decValue <= obj.ToValue1)
                        {
                            return 1;
                        }
                    }

                    if (obj.FmValue2 != 0 || obj.ToValue2 != 0)
                    {
                        if (decValue >= obj.FmValue2 && decValue <= obj.ToValue2)
                        {
                            return 1;
                        }
                    }
                    return (-1);
                }
                catch
                {
                    return (-1);
                }
            }
        }

        /// <summary>
        /// Whole-entry, case-insensitive search of a semicolon-separated list. It returns the
        /// character position of the matching entry, or -1 when there is none or the seek text is
        /// blank. For example, "ABC;DEF" with "DE" gives -1 because only complete entries match.
        /// </summary>
        public static int SeekSubString(string strData, string strSeek)
        {
            if (strSeek.Trim().Length == 0)
            {
                return (-1);
            }
            return (";" + strData.Trim().ToUpper().Replace("  ", " ") + ";").IndexOf(";" + strSeek.Trim().ToUpper().Replace("  ", " ") + ";");
        }


        /// <summary>
        /// Finds a country whose LikeValues alias list contains the text or one of its shorter
        /// leading parts. Candidates are tried in the order SeekSubStrinPart produces them, from
        /// longest to shortest. For each candidate the countries are tried in list order, and the
        /// first hit wins. On success the list holds two items, the CountryID followed by the
        /// trimmed seek text; otherwise it is empty.
        /// </summary>
        public static IList<string> SeekSubStrinCountry(IList<CountryMaster> ListCountryMaster, string strSeek)
        {
            strSeek = strSeek.Trim();
            IList<string> objCountry = new List<string>();
            IList<string> ListPart = SeekSubStrinPart(strSeek);
            for (int j = 0; j < ListPart.Count; j++)
            {
                for (int i = 0; i < ListCountryMaster.Count; i++)
                {
                    if (SeekSubString(ListCountryMaster[i].LikeValues, ListPart[j]) >= 0)
                    {
                        objCountry.Add(ListCountryMaster[i].CountryID);
                        objCountry.Add(strSeek);
                        break;
                    }
                }
                if (objCountry.Count > 0)
                {
                    break;
                }
            }
            return objCountry;
        }

        /// <summary>
        /// Builds fallback search keys from a string. The input is cut into segments that each end
        /// with a separator character, and a trailing segment gets a comma. The list starts with
        /// the whole input, followed by the joins of the first n segments, longest first, each
        /// without its final separator. For example, "NEW YORK,USA" gives segments "NEW ", "YORK,"
        /// and "USA,". The result is "NEW YORK,USA", "NEW YORK,USA", "NEW YORK" and "NEW", so the
        /// first key repeats when the input does not end with a separator. Empty input returns a
        /// list holding only "".
        /// </summary>
        public static IList<string> SeekSubStrinPart(string strSeek)
        {
            string strPart = "";
            string strTemp = "";
            IList<string> ListSeekSub = new List<string>();
            IList<string> ListCheckTemp = new List<string>();

            for (int i = 0; i < strSeek.Length; i++)
            {
                strPart = strSeek.Substring(i, 1);
                // The separator set includes the space, so two spaces in a row produce a segment
                // of just " ", which becomes an empty key after its separator is dropped.
                if (",. ; - !@#$%^&*()_+- ".IndexOf(strPart) >= 0)
                {
                    strTemp += strPart;
                    ListCheckTemp.Add(strTemp);
                    strTemp = "";
                }
                else
                {
                    strTemp += strPart;
                }
            }
            if (strTemp.Length > 0)
            {
                strTemp += ",";
                ListCheckTemp.Add(strTemp);
                strTemp = "";
            }

            ListSeekSub.Add(strSeek);
            for (int i = ListCheckTemp.Count - 1; i >= 0; i--)
            {
                strTemp = "";
                for (int j = 0; j <= i; j++)
                {
                    strTemp += ListCheckTemp[j];
                }
                strTemp = strTemp.Substring(0, strTemp.Length - 1);
                ListSeekSub.Add(strTemp);
            }
            return ListSeekSub;
        }

        #endregion



        /// <summary>
        /// Runs a query through the data layer. On any exception it shows a message box and returns
        /// an empty table, so callers see a failure the same way as a query with no rows.
        /// </summary>
        public static DataTable GetTableByConnectString(string strSQL)
        {
            DataTable objData = new DataTable();
            try
            {
                ICommon objCommon = Factory.DataAccess.CreateCommon();
                objData = objCommon.GetTableByConnectString(strSQL, false);
                return objData;
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, "操作数据失败", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return objData;
            }
        }

        /// <summary>
        /// Executes a command and returns the data layer's RtnLastOperateInfo text. On an exception
        /// it shows a message box and returns the literal "Error", which callers can compare
        /// against.
        /// </summary>
        public static string RunSQLCommand(string strSQL)
        {
            DataTable objData = new DataTable();
            try
            {
                ICommon objCommon = Factory.DataAccess.CreateCommon();
                return objCommon.RunSQLCommandByConnectString(strSQL).RtnLastOperateInfo;
            }
            catch (Exception Err)
            {
                MessageBox.Show(Err.Message, "操作数据失败", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "Error";
            }
        }



        /// <summary>
        /// Chooses the path for an Excel export named from the title plus the current time. The
        /// time format from gstrDateTimeFormat has '-' changed to '_' and ':' to '.' before
        /// formatting. The formatted text then has '/' changed to '_' and '\' to '.', so the name
        /// holds no path characters. When gblnChooseExportPathFlag is set, the user confirms the
        /// name in a save dialog, and cancelling returns "". Otherwise the export folder is created
        /// if needed and the file goes there.
        /// </summary>
        public static string GetExportToExcelFile(string strTitle)
        {
            string strFile = "";
            if (Variables.gblnChooseExportPathFlag)
            {
                strFile = strTitle + DateTime.Now.ToString(Variables.gstrDateTimeFormat.Replace('-', '_').Replace(':', '.')).ToString().Replace('/', '_').Replace('\\', '.') + ".xls";
                SaveFileDialog objDialog = new SaveFileDialog();
                objDialog.FileName = strFile;
                objDialog.Filter = "Excel Files|*.xls";
                if (objDialog.ShowDialog() == DialogResult.OK)
                {
                    strFile = objDialog.FileName;
                }
                else
                {
                    strFile = "";
                }
            }
            else
            {
                if (!Directory.Exists(Variables.gstrExportPath))
                {
                    Directory.CreateDirectory(Variables.gstrExportPath);
                }
                // gstrExportPath is joined by plain concatenation, so it must end with a path
                // separator.
                strFile = Variables.gstrExportPath + strTitle + DateTime.Now.ToString(Variables.gstrDateTimeFormat.Replace('-', '_').Replace(':', '.')).ToString().Replace('/', '_').Replace('\\', '.') + ".xls";
            }

            return strFile;
        }

        /// <summary>
        /// Rewrites a status column in place. DBNull becomes an empty string, and other values are
        /// replaced by what Common.TextChange returns when given the stored value as both of its
        /// first two arguments and an empty third. If the column is not present, the table is left
        /// unchanged.
        /// </summary>
        public static void GetDataTableOrderStatus(DataTable dtData, string strFieldName)
        {
            if (dtData.Columns.Contains(strFieldName) == false) return;
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                if (dtData.Rows[i][strFieldName] == DBNull.Value)
                {
                    dtData.Rows[i][strFieldName] = "";
                }
                else
                {
                    dtData.Rows[i][strFieldName] = Common.TextChange(dtData.Rows[i][strFieldName].ToString(), dtData.Rows[i][strFieldName].ToString(), "");
                }

            }
        }

        /// <summary>
        /// Replaces employee IDs in a column with employee names, comparing IDs without regard to
        /// case and taking the first match in the master list. IDs with no match stay as they are,
        /// and DBNull becomes an empty string. Every exception is swallowed, including the one
        /// raised when the column does not exist, so the table may come back unchanged or only
        /// partly converted.
        /// </summary>
        public static void GetDataTableOperateBy(DataTable dtData, string strFieldName)
        {
            IList<EmployeeMaster> ListEmployeeMaster = new List<EmployeeMaster>();
            IEmployeeMaster objEmployeeMaster = Factory.DataAccess.CreateEmployeeMaster();
            try
            {
                // The read-only flag is cleared first so that the writes below are accepted on
                // columns loaded as read-only.
                dtData.Columns[strFieldName].ReadOnly = false;
                ListEmployeeMaster = objEmployeeMaster.GetListByWhere("*", "", "");
                for (int i = 0; i < dtData.Rows.Count; i++)
                {
                    if (dtData.Rows[i][strFieldName] == DBNull.Value)
                    {
                        dtData.Rows[i][strFieldName] = "";
                    }
                    else
                    {
                        for (int j = 0; j < ListEmployeeMaster.Count; j++)
                        {
                            if (dtData.Rows[i][strFieldName].ToString().ToUpper() == ListEmployeeMaster[j].EmployeeID.ToUpper())
                            {
                                dtData.Rows[i][strFieldName] = ListEmployeeMaster[j].EmployeeName;
                                break;
                            }
                        }
                    }

                }
            }
            catch
            {
            }



        }

        /// <summary>
        /// Puts a partner into a TextBox, with Tag holding PARTNERID and Text showing short name, a
        /// comma and full name. An empty ID, or one not found, clears both Tag and Text. Callers
        /// read Tag to get the selected ID.
        /// </summary>
        public static void TextBoxPartner(string strPartnerID, TextBox objTextBox)
        {
            if (strPartnerID.Length > 0)
            {
                DataTable objData = CommonNet.GetTableByConnectRemote(" Select * From PARTNERMASTER Where PARTNERID=" + DBHelper.FormatString(strPartnerID));
                if (objData.Rows.Count > 0)
                {
                    objTextBox.Tag = objData.Rows[0]["PARTNERID"].ToString();
                    objTextBox.Text = objData.Rows[0]["PARTNERSHORTNAME"].ToString() + "," + objData.Rows[0]["PARTNERNAME"].ToString();
                }
                else
                {
                    objTextBox.Tag = "";
                    objTextBox.Text = "";
                }
            }
            else
            {
                objTextBox.Tag = "";
                objTextBox.Text = "";
            }
        }


        /// <summary>
        /// Country counterpart of TextBoxPartner. Text shows the English name, Chinese name and
        /// country number separated by commas.
        /// </summary>
        public static void TextBoxCountry(string strCountryID, TextBox objTextBox)
        {
            if (strCountryID.Length > 0)
            {
                DataTable objData = CommonNet.GetTableByConnectRemote(" Select * From COUNTRYMASTER Where COUNTRYID=" + DBHelper.FormatString(strCountryID));
                if (objData.Rows.Count > 0)
                {
                    objTextBox.Tag = objData.Rows[0]["COUNTRYID"].ToString();
                    objTextBox.Text = objData.Rows[0]["COUNTRYENNAME"].ToString() + "," + objData.Rows[0]["COUNTRYCHNAME"].ToString() + "," + objData.Rows[0]["COUNTRYNO"].ToString();
                }
                else
                {
                    objTextBox.Tag = "";
                    objTextBox.Text = "";
                }
            }
            else
            {
                objTextBox.Tag = "";
                objTextBox.Text = "";
            }
        }

        /// <summary>
        /// Records a search text for the current user. Nothing is logged when gblnSoftClientFlag is
        /// set. Texts longer than 250 characters keep only their last 250.
        /// </summary>
        public static void SetCustomerSearchLog(string strSearchForm, string strSearchText)
        {
            if (Variables.gblnSoftClientFlag) return;
            if (strSearchText.Length > 250) strSearchText = strSearchText.Substring(strSearchText.Length - 250);

            //(1)Add LOG Parameter
            ICustomerSearchLog objCustomerSearchLog = Factory.DataAccess.CreateCustomerSearchLog();
            // A model object is obtained from View for a newly generated GUID and then receives
            // another new GUID as its LogID before it is filled and saved.
            CustomerSearchLog objModel = objCustomerSearchLog.View(Common.GetGUID());
            objModel.LogID = Common.GetGUID();
            objModel.EmployeeID = Variables.gstrUserID;
            objModel.SearchForm = strSearchForm;
            objModel.SearchText = strSearchText;
            objModel.SearcDateTime = DateTime.Now;
            objModel.UpdatedBy = Variables.gstrUserName;
            objModel.UpdatedDate = DateTime.Now;
            objCustomerSearchLog.Save(objModel);
            objCustomerSearchLog = null;

        }


        /// <summary>
        /// Builds an IN clause limiting strField to employees related to the current relation ID.
        /// The match uses a prefix: with an ID of "0102", Left(RELATIONEMPLOYEEID,4) must equal
        /// "0102", so "010203" matches too. An empty relation ID gives an empty string, adding no
        /// restriction.
        /// </summary>
        public static string GetEmployeeRelationWhere(string strField)
        {
            StringBuilder strSQLWhere = new StringBuilder();
            if (Variables.gstrRelationEmployeeID.Length > 0)
            {
                strSQLWhere.Append(strField + " in (");
                strSQLWhere.Append(" Select EMPLOYEEID From EMPLOYEERELATION Where Left(RELATIONEMPLOYEEID," + Variables.gstrRelationEmployeeID.Length + ")=" + DBHelper.FormatString(Variables.gstrRelationEmployeeID));
                strSQLWhere.Append(")");
            }
            return strSQLWhere.ToString();
        }

        /// <summary>
        /// Fills a combo box with employees, shown as number and name. With a relation ID, the list
        /// is limited through GetEmployeeRelationWhere; otherwise it is limited to employees listed
        /// in EMPLOYEERELATION at all. Optional blank and All rows are added before the box is
        /// filled.
        /// </summary>
        public static void ComboBoxEmployeeMasterSales(ComboBox objComboBox, bool blnInsertSpace, bool blnInsertAll)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Remove(0, strSQL.Length);
            strSQL.Append(" Select ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEEID ,");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENO  +','+  ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME");
            strSQL.Append(" From EMPLOYEEMASTER");
            if (Variables.gstrRelationEmployeeID.Length > 0)
            {
                // The passed field text begins with " Where" because GetEmployeeRelationWhere only
                // prefixes the field name.
                strSQL.Append(GetEmployeeRelationWhere(" Where EMPLOYEEMASTER.EMPLOYEEID"));
            }
            else
            {
                strSQL.Append(" Where EMPLOYEEMASTER.EMPLOYEEID in ");
                strSQL.Append("(");
                strSQL.Append(" Select EMPLOYEEID From EMPLOYEERELATION");
                strSQL.Append(")");
            }

            strSQL.Append(" Order By ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENO");

            DataTable objData = CommonNet.GetTableByConnectRemote(strSQL.ToString());
            if (blnInsertSpace)
            {
                // Each added row is written through Rows[0]. When both flags are set, the All row
                // is added second.
                Common.DataTableInsertBlankRow(objData);
                objData.Rows[0][0] = ("");
                objData.Rows[0][1] = ("");
            }
            if (blnInsertAll)
            {
                Common.DataTableInsertBlankRow(objData);
                objData.Rows[0][0] = ("");
                // The All label goes through Common.TextChange with an English text and a Chinese
                // text.
                objData.Rows[0][1] = (Common.TextChange("All", "全部", "全部"));
            }
            Common.FormComboBoxFill(objComboBox, objData);
        }

        /// <summary>
        /// Same as ComboBoxEmployeeMasterSales but lists every employee without any relation
        /// filter.
        /// </summary>
        public static void ComboBoxEmployeeMaster(ComboBox objComboBox, bool blnInsertSpace, bool blnInsertAll)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Remove(0, strSQL.Length);
            strSQL.Append(" Select ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEEID ,");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENO  +','+  ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENAME");
            strSQL.Append(" From EMPLOYEEMASTER");
            strSQL.Append(" Order By ");
            strSQL.Append("EMPLOYEEMASTER.EMPLOYEENO");

            DataTable objData = CommonNet.GetTableByConnectRemote(strSQL.ToString());
            if (blnInsertSpace)
            {
                Common.DataTableInsertBlankRow(objData);
                objData.Rows[0][0] = ("");
                objData.Rows[0][1] = ("");
            }
            if (blnInsertAll)
            {
                Common.DataTableInsertBlankRow(objData);
                objData.Rows[0][0] = ("");
                objData.Rows[0][1] = (Common.TextChange("All", "全部", "全部"));
            }
            Common.FormComboBoxFill(objComboBox, objData);
        }

        /// <summary>
        /// Normalises a price or price range to four decimals. "$" signs are removed. A '-' after
        /// the first character splits the text into a low and high price, while a leading '-' is
        /// read as a negative single price. For example, "$1.5-2" gives "1.5000-2.0000" and "-3"
        /// gives "-3.0000". Empty text returns "". A parse error is rethrown as a plain Exception
        /// carrying only the message.
        /// </summary>
        public static string CheckPrice(string strValue)
        {
            try
            {
                strValue = strValue.Replace("$", "");
                if (strValue.IndexOf("-") > 0)
                {
                    // Math.Round without a mode rounds halves to even, so 1.23445 becomes 1.2344.
                    decimal decPriceFm = Math.Round(Convert.ToDecimal(strValue.Substring(0, strValue.IndexOf("-"))), 4);
                    decimal decPriceTo = Math.Round(Convert.ToDecimal(strValue.Substring(strValue.IndexOf("-") + 1)), 4);
                    return decPriceFm.ToString("###0.0000") + "-" + decPriceTo.ToString("###0.0000");
                }
                else if (strValue.Length > 0)
                {
                    return Math.Round(Convert.ToDecimal(strValue), 4).ToString("###0.0000");
                }
                return "";
            }
            catch(Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        /// <summary>
        /// Returns the single price or the low end of a range, rounded the same way as CheckPrice.
        /// It returns 0 for empty text or any parse failure, so a real price of zero cannot be told
        /// apart from bad input.
        /// </summary>
        public static decimal CheckPriceFirst(string strValue)
        {
            try
            {
                strValue = strValue.Replace("$", "");
                if (strValue.IndexOf("-") > 0)
                {
                    decimal decPriceFm = Math.Round(Convert.ToDecimal(strValue.Substring(0, strValue.IndexOf("-"))), 4);
                    return decPriceFm;
                }
                else if (strValue.Length > 0)
                {
                    return Math.Round(Convert.ToDecimal(strValue), 4);
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Gives the sign of a stock movement for an order-type code. The result is +1 for PO, RE,
        /// DR and AD, and -1 for PR, RR, DE, SP, SR and ST. For C, for any other code and for null,
        /// it is 0. Matching is case-sensitive, so "po" also returns 0.
        /// </summary>
        public static int GetStoreChangeFlag(string strOrderType)
        {
            switch (strOrderType)
            {
                case "PO":
                    return 1;
                case "PR":
                    return -1;
                case "RE":
                    return 1;
                case "RR":
                    return -1;
                case "DE":
                    return -1;
                case "DR":
                    return 1;
                case "SP":
                    return -1;
                case "SR":
                    return -1;
                case "ST":
                    return -1;
                case "AD":
                    return 1;
                case "C":
                    return 0;
                default:
                    return 0;
            }

        }



    }
}
