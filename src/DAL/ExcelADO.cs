/*
 * Moves tabular data between Excel workbooks and DataTables through the Jet 4.0 OLE DB provider in
 * Excel 8.0 mode. ExcelBySheet opens a workbook and lists its tables from the provider schema. It
 * picks one table by position and fills a DataTable with all its rows, returning an empty table on
 * any exception. ExcelCreate rebuilds a workbook from a DataTable: it deletes any existing file,
 * runs one CREATE TABLE whose column types come from each column's CLR type name, then runs one
 * INSERT per row. It reports the row count, or the exception message, through a ReturnInfo.
 */
using System;
using System.Data ;
using System.Data.OleDb ;
using DORLAVEX.DAL ;
using DORLAVEX.Model ;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// ExcelADO
    /// </summary>
    public class ExcelADO
    {
        /// <summary>
        /// <para>Return One Sheet</para>
        /// </summary>
        /// <param name="strExcelFile">FileAddress</param>
        /// <param name="intSheet">Sheet Index</param>
        /// <returns></returns>
        public static DataTable  ExcelBySheet(string strExcelFile, int intSheet)
        {
            try
            {
                // The DataSet is created outside the using block so the filled table is still
                // available after the connection is disposed, just before the return.
                DataSet ds = new DataSet("ReadExcel");
                // Data Source is the workbook path as given, and Excel 8.0 selects the .xls
                // workbook format.
                string strConnection = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=Excel 8.0;", strExcelFile);
                using (OleDbConnection oleConn = new OleDbConnection(strConnection))
                {
                    oleConn.Open();
                    // The fourth restriction value filters on TABLE_TYPE, so only rows of type
                    // Table come back, one for each table the provider exposes in the workbook.
                    DataTable dtForSchema = oleConn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                    string[] excelSheets = new string[dtForSchema.Rows.Count];
                    for (int i = 0, Count = dtForSchema.Rows.Count; i < Count; i++)
                    {
                        excelSheets[i] = dtForSchema.Rows[i]["TABLE_NAME"].ToString();
                    }
                    // intSheet is a zero-based position in the order the schema rows were
                    // returned. A negative or too-large index throws IndexOutOfRangeException,
                    // which the catch turns into an empty DataTable.
                    string strSheet = excelSheets[intSheet];
                    // A name without a dollar sign gets one appended, so Data becomes Data$, while
                    // Sheet1$ is used as is. The name is then wrapped in brackets in the query.
                    if (strSheet.IndexOf("$") < 0)
                    {
                        strSheet = strSheet + "$";
                    }
                    OleDbDataAdapter oleAdapter = new OleDbDataAdapter(string.Format("select * from [{0}]", strSheet), oleConn);                
                    // Fill without a table name adds one new table to the empty DataSet, which is
                    // why the result is read back as Tables[0].
                    oleAdapter.Fill(ds);
                }
                return ds.Tables[0];
            }
            catch
            {
                // Every exception, from a missing file to a bad index, yields a new DataTable with
                // no columns and no rows.
                return new DataTable();
            }
        }

        /// <summary>
        /// <para>Create Excel File</para>
        /// </summary>
        /// <param name="strExcelFile">File Name</param>
        /// <param name="dtExcel">Data</param>
        /// <returns></returns>
        public static ReturnInfo ExcelCreate(string strExcelFile, DataTable dtExcel)
        {
            // Only the failure path below sets RtnExecuteSuccess. The success path sets only
            // RtnRecordCount.
            ReturnInfo returnInfo = new ReturnInfo();
            try
            {
                // Removing the file first means the CREATE TABLE below does not meet a workbook
                // already at this path.
                if (System.IO.File.Exists(strExcelFile))
                {
                    System.IO.File.Delete(strExcelFile);
                }

                string strConnection = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=Excel 8.0;", strExcelFile);

                // One connection is used for the CREATE TABLE and every INSERT, and it is closed
                // once after the last row.
                System.Data.IDbConnection dbConn = DBHelper.OpenConnection(strConnection);

                string sqlCreateExcel = " CREATE TABLE ";

                // The DataTable's TableName becomes the sheet name and is appended without
                // brackets, so it has to be a valid unquoted identifier for the provider.
                sqlCreateExcel += " " + dtExcel.TableName;

                sqlCreateExcel += " ( ";

                for (int count = 0; count < dtExcel.Columns.Count; count++)
                {
                    // Type.Name carries no namespace, so a System.Int32 column is matched by the
                    // lowercase name int32. The SQL type chosen here has to agree with how the
                    // insert loop below writes values for the same case.
                    switch (dtExcel.Columns[count].DataType.Name.ToLower())
                    {
                        case "string":
                        case "system.string":
                            sqlCreateExcel += "[" + dtExcel.Columns[count].ColumnName + "] VARCHAR  ,";
                            break;
                        case "datetime":
                        case "system.datetime":
                            sqlCreateExcel += "[" + dtExcel.Columns[count].ColumnName + "] DATETIME  ,";
                            break;
                        case "decimal":
                        case "system.decimal":
                        case "int64":
                        case "system.int64":
                            // Decimal and Int64 columns are declared DOUBLE, while Int16 and Int32
                            // columns below become INTEGER.
                            sqlCreateExcel += "[" + dtExcel.Columns[count].ColumnName + "] DOUBLE  ,";
                            break;
                        case "integer":
                        case "system.integer":
                        case "int":
                        case "system.int":
                        case "int32":
                        case "system.int32":
                        case "int16":
                        case "system.int16":
                            sqlCreateExcel += "[" + dtExcel.Columns[count].ColumnName + "] INTEGER  ,";
                            break;
                        // Booleans are declared INTEGER, and the insert loop writes them as 1 or
                        // 0.
                        case "boolean":
                        case "system.boolean":
                            sqlCreateExcel += "[" + dtExcel.Columns[count].ColumnName + "] INTEGER  ,";
                            break;
                        // Any other type, such as Double, Guid or Byte[], is declared VARCHAR and
                        // is later inserted as the formatted text of its ToString value.
                        default:
                            sqlCreateExcel += "[" + dtExcel.Columns[count].ColumnName + "] VARCHAR  ,";
                            break;
                    }
                }

                // Every column clause ends in a comma, so dropping the last character removes only
                // the final one. For example, the tail [A] VARCHAR  ,[B] INTEGER  , becomes [A]
                // VARCHAR  ,[B] INTEGER  before the closing parenthesis.
                sqlCreateExcel = sqlCreateExcel.Substring(0, sqlCreateExcel.Length - 1);

                sqlCreateExcel += " ) ";

                DBHelper.RunSQLCommandByConnection(dbConn, sqlCreateExcel);

                // One INSERT is built and run per row. With zero rows only the empty sheet is
                // created, and RtnRecordCount ends up as 0.
                for (int count = 0; count < dtExcel.Rows.Count; count++)
                {
                    sqlCreateExcel = " INSERT INTO  ";

                    sqlCreateExcel += " " + dtExcel.TableName;

                    sqlCreateExcel += " ( ";

                    // The column list is rebuilt the same way for each row, in DataTable column
                    // order, which matches the order of the values appended below.
                    for (int i = 0; i < dtExcel.Columns.Count; i++)
                    {
                        sqlCreateExcel += "[" + dtExcel.Columns[i].ColumnName + "]  ,";
                    }

                    sqlCreateExcel = sqlCreateExcel.Substring(0, sqlCreateExcel.Length - 1);

                    sqlCreateExcel += " ) ";

                    sqlCreateExcel += " Values ";

                    sqlCreateExcel += " ( ";

                    for (int i = 0; i < dtExcel.Columns.Count; i++)
                    {
                        switch (dtExcel.Columns[i].DataType.Name.ToLower())
                        {
                            case "string":
                            case "system.string":
                                // A DBNull string is written as the formatted empty string, so a
                                // null cell and an empty-text cell produce the same insert.
                                if (dtExcel.Rows[count][i] == System.DBNull.Value)
                                {
                                   sqlCreateExcel += DBHelper.FormatOLEString(string.Empty) + " ,";
                                }
                                else
                                {
                                    sqlCreateExcel += DBHelper.FormatOLEString(dtExcel.Rows[count][i].ToString()) + " ,";
                                }
                                break;
                            case "datetime":
                            case "system.datetime":
                                if (dtExcel.Rows[count][i] == System.DBNull.Value)
                                {
                                    // A null date is replaced by DBHelper.DateEmpty and formatted
                                    // like any other date.
                                    sqlCreateExcel += DBHelper.FormatOLEDate(DBHelper.DateEmpty) + " ,";
                                }
                                else
                                {
                                    sqlCreateExcel += DBHelper.FormatOLEDate(Convert.ToDateTime(dtExcel.Rows[count][i])) + " ,";
                                }
                                break;
                            case "decimal":
                            case "system.decimal":
                            case "integer":
                            case "system.integer":
                            case "int":
                            case "system.int":
                            case "int32":
                            case "system.int32":
                            case "int64":
                            case "system.int64":
                            case "int16":
                            case "system.int16":
                                // A null number is written as 0, so null and zero produce the same
                                // insert text.
                                if (dtExcel.Rows[count][i] == System.DBNull.Value)
                                {
                                    sqlCreateExcel += " 0 ,";
                                }
                                else
                                {
                                    // Numeric values are inserted unquoted using the invariant
                                    // culture.
                                    sqlCreateExcel += Convert.ToString(dtExcel.Rows[count][i], System.Globalization.CultureInfo.InvariantCulture) + " ,";
                                }
                                break;
                            case "boolean":
                            case "system.boolean":
                                if (dtExcel.Rows[count][i] == System.DBNull.Value)
                                {
                                    sqlCreateExcel += "0 ,";
                                }
                                else
                                {
                                    // Convert.ToInt32 maps true to 1 and false to 0, matching the
                                    // INTEGER column declared above.
                                    sqlCreateExcel += Convert.ToInt32(dtExcel.Rows[count][i]) + " ,";
                                }
                                break;
                            default:
                                if (dtExcel.Rows[count][i] == System.DBNull.Value)
                                {
                                    sqlCreateExcel += DBHelper.FormatOLEString(string.Empty) + " ,";
                                }
                                else
                                {
                                    sqlCreateExcel += DBHelper.FormatOLEString(dtExcel.Rows[count][i].ToString()) + " ,";
                                }
                                break;
                        }
                    }

                    // Removes the comma after the last value, as was done for the column list.
                    sqlCreateExcel = sqlCreateExcel.Substring(0, sqlCreateExcel.Length - 1);

                    sqlCreateExcel += " ) ";

                    DBHelper.RunSQLCommandByConnection(dbConn, sqlCreateExcel);
                }

                DBHelper.CloseConnection(dbConn);

                // On success this equals the number of INSERTs run, since a failing INSERT jumps
                // to the catch before reaching this line.
                returnInfo.RtnRecordCount = dtExcel.Rows.Count ;
                return returnInfo;
            }
            catch (Exception ex)
            {
                // On any exception the message is kept in RtnLastOperateInfo and RtnRecordCount is
                // not assigned.
                returnInfo.RtnExecuteSuccess = false;
                returnInfo.RtnLastOperateInfo = ex.Message;
                return returnInfo;
            }
        }

    }
}
