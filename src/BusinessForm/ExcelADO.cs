/*
 * Reads one worksheet of an Excel 97-2003 workbook into a DataTable, and writes a DataTable out as
 * a new workbook, both through the Jet 4.0 OLE DB provider. Reading opens its own OleDbConnection,
 * lists the workbook's tables, picks one by position and selects every row from it. Writing
 * deletes any existing file and opens a connection through DBHelper. It then issues one CREATE
 * TABLE built from the column types, followed by one INSERT per row, all on that same connection.
 * Each SQL value is formatted according to the column's .NET type, and nulls get fixed defaults.
 */
namespace DORLAVEX.BusinessForm
{
    using DORLAVEX.DAL;
    using DORLAVEX.Model;
    using System;
    using System.Data;
    using System.Data.OleDb;

    public class ExcelADO
    {
        /// <summary>
        /// Returns the sheet at zero-based position intSheet in the order the schema rows come
        /// back. Every exception is swallowed and turned into an empty table.
        /// </summary>
        public DataTable ExcelBySheet(string strExcelFile, int intSheet)
        {
            try
            {
                DataSet dataSet = new DataSet("ReadExcel");
                string connectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=Excel 8.0;", strExcelFile);
                using (OleDbConnection connection = new OleDbConnection(connectionString))
                {
                    connection.Open();
                    // The fourth restriction is TABLE_TYPE, so only rows whose type is "Table" are
                    // listed, and intSheet counts only those rows.
                    DataTable oleDbSchemaTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "Table" });
                    string[] strSheetNames = new string[oleDbSchemaTable.Rows.Count];
                    int intIndex = 0;
                    int count = oleDbSchemaTable.Rows.Count;
                    while (intIndex < count)
                    {
                        strSheetNames[intIndex] = oleDbSchemaTable.Rows[intIndex]["TABLE_NAME"].ToString();
                        intIndex++;
                    }
                    // A negative index or one at or past the number of sheets throws here, which
                    // leads to the empty-table return below.
                    string strSheetName = strSheetNames[intSheet];
                    // A bare name such as "Data" becomes "Data$". A name that already contains "$"
                    // anywhere is used as it stands.
                    if (strSheetName.IndexOf("$") < 0)
                    {
                        strSheetName = strSheetName + "$";
                    }
                    OleDbDataAdapter adapter = new OleDbDataAdapter(string.Format("select * from [{0}]", strSheetName), connection);
                    // The DataSet starts empty, so Fill adds exactly one table, and that table is
                    // the one returned as Tables[0].
                    adapter.Fill(dataSet);
                }
                return dataSet.Tables[0];
            }
            catch
            {
            }
            // Reached after any exception, for example an unreadable file, a bad index or a failed
            // select. The result has no columns and no rows.
            return new DataTable();
        }

        /// <summary>
        /// Writes every row of dtExcel into a sheet named by dtExcel.TableName. RtnRecordCount is
        /// set to the row count only when all commands succeed. On an exception, RtnExecuteSuccess
        /// is set to false and RtnLastOperateInfo carries the message.
        /// </summary>
        public ReturnInfo ExcelCreate(string strExcelFile, DataTable dtExcel)
        {
            ReturnInfo info = new ReturnInfo();
            try
            {
                // Removing the old file means CREATE TABLE always runs against a new, empty
                // workbook rather than one that already holds a sheet of that name.
                if (System.IO.File.Exists(strExcelFile))
                {
                    System.IO.File.Delete(strExcelFile);
                }
                string connectionString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties=Excel 8.0;", strExcelFile);
                IDbConnection connection = DBHelper.OpenConnection(connectionString);
                string strCommand = " CREATE TABLE ";
                strCommand = strCommand + " " + dtExcel.TableName;
                strCommand = strCommand + " ( ";
                for (int i = 0; i < dtExcel.Columns.Count; i++)
                {
                    // Type.Name has no namespace, so an Int32 column yields "int32", and that
                    // short label is the case that matches.
                    string strDataType = dtExcel.Columns[i].DataType.Name.ToLower();
                    switch (strDataType)
                    {
                        case "system.string":
                        case "string":
                            strCommand = strCommand + "[" + dtExcel.Columns[i].ColumnName + "] VARCHAR  ,";
                            break;

                        case "system.datetime":
                        case "datetime":
                            strCommand = strCommand + "[" + dtExcel.Columns[i].ColumnName + "] DATETIME  ,";
                            break;

                        case "system.double":
                        case "system.decimal":
                        case "double":
                        case "decimal":
                        case "system.int64":
                        case "int64":
                            // Int64 columns are declared DOUBLE, not INTEGER.
                            strCommand = strCommand + "[" + dtExcel.Columns[i].ColumnName + "] DOUBLE  ,";
                            break;

                        case "system.integer":
                        case "system.int":
                        case "system.int32":
                        case "system.int16":
                        case "integer":
                        case "int":
                        case "int32":
                        case "int16":
                            strCommand = strCommand + "[" + dtExcel.Columns[i].ColumnName + "] INTEGER  ,";
                            break;

                        case "system.boolean":
                        case "boolean":
                            // Booleans are declared INTEGER, and the insert loop writes them as 0
                            // or 1.
                            strCommand = strCommand + "[" + dtExcel.Columns[i].ColumnName + "] INTEGER  ,";
                            break;

                        default:
                            // Any other type, such as Guid or Byte, becomes a VARCHAR column, and
                            // its values are written as quoted text by the default branch further
                            // down.
                            strCommand = strCommand + "[" + dtExcel.Columns[i].ColumnName + "] VARCHAR  ,";
                            break;
                    }
                }
                // Drops the comma after the last column. For columns Name (string) and Age (int32)
                // in table T, this gives " CREATE TABLE  T ( [Name] VARCHAR  ,[Age] INTEGER  ) ".
                strCommand = strCommand.Substring(0, strCommand.Length - 1);
                strCommand = strCommand + " ) ";
                DBHelper.RunSQLCommandByConnection(connection, strCommand);
                // The column list and the value list are rebuilt for each row, so the numbers of
                // names and values always match the table's columns.
                for (int j = 0; j < dtExcel.Rows.Count; j++)
                {
                    strCommand = " INSERT INTO  ";
                    strCommand = strCommand + " " + dtExcel.TableName;
                    strCommand = strCommand + " ( ";
                    int index;
                    for (index = 0; index < dtExcel.Columns.Count; index++)
                    {
                        strCommand = strCommand + "[" + dtExcel.Columns[index].ColumnName + "]  ,";
                    }
                    strCommand = strCommand.Substring(0, strCommand.Length - 1);
                    strCommand = strCommand + " ) ";
                    strCommand = strCommand + " Values ";
                    strCommand = strCommand + " ( ";
                    for (index = 0; index < dtExcel.Columns.Count; index++)
                    {
                        string strDataType = dtExcel.Columns[index].DataType.Name.ToLower();
                        switch (strDataType)
                        {
                            case "system.string":
                            case "string":
                                if (dtExcel.Rows[j][index] == DBNull.Value)
                                {
                                    strCommand = strCommand + DBHelper.FormatOLEString("") + " ,";
                                }
                                else
                                {
                                    strCommand = strCommand + DBHelper.FormatOLEString(dtExcel.Rows[j][index].ToString()) + " ,";
                                }
                                break;

                            case "system.datetime":
                            case "datetime":
                                if (dtExcel.Rows[j][index] == DBNull.Value)
                                {
                                    // A null date is written as DBHelper.DateEmpty, not as SQL
                                    // NULL.
                                    strCommand = strCommand + DBHelper.FormatOLEDate(DBHelper.DateEmpty) + " ,";
                                }
                                else
                                {
                                    strCommand = strCommand + DBHelper.FormatOLEDate(Convert.ToDateTime(dtExcel.Rows[j][index])) + " ,";
                                }
                                break;

                            case "system.double":
                            case "system.decimal":
                            case "system.integer":
                            case "system.int":
                            case "system.int32":
                            case "system.int64":
                            case "system.int16":
                            case "double":
                            case "decimal":
                            case "integer":
                            case "int":
                            case "int32":
                            case "int64":
                            case "int16":
                                if (dtExcel.Rows[j][index] == DBNull.Value)
                                {
                                    // A null number is written as 0, so a blank cell and a zero
                                    // look the same in the output.
                                    strCommand = strCommand + " 0 ,";
                                }
                                else
                                {
                                    // The invariant culture keeps "." as the decimal separator.
                                    // For example, 3.5 is written as "3.5" even under a locale
                                    // that would print "3,5".
                                    strCommand = strCommand + Convert.ToString(dtExcel.Rows[j][index], System.Globalization.CultureInfo.InvariantCulture) + " ,";
                                }
                                break;

                            case "system.boolean":
                            case "boolean":
                                if (dtExcel.Rows[j][index] == DBNull.Value)
                                {
                                    strCommand = strCommand + "0 ,";
                                }
                                else
                                {
                                    // Convert.ToInt32 maps true to 1 and false to 0.
                                    strCommand = strCommand + Convert.ToInt32(dtExcel.Rows[j][index]).ToString() + " ,";
                                }
                                break;

                            default:
                                if (dtExcel.Rows[j][index] == DBNull.Value)
                                {
                                    strCommand = strCommand + DBHelper.FormatOLEString("") + " ,";
                                }
                                else
                                {
                                    strCommand = strCommand + DBHelper.FormatOLEString(dtExcel.Rows[j][index].ToString()) + " ,";
                                }
                                break;
                        }
                    }
                    strCommand = strCommand.Substring(0, strCommand.Length - 1);
                    strCommand = strCommand + " ) ";
                    DBHelper.RunSQLCommandByConnection(connection, strCommand);
                }
                // The connection is closed only on this success path, after the last insert.
                DBHelper.CloseConnection(connection);
                info.RtnRecordCount = dtExcel.Rows.Count;
            }
            catch (Exception exception)
            {
                // Any failure, whether from the delete, the open, the create or any insert, ends
                // the run here. Rows inserted before the failure stay in the file.
                info.RtnExecuteSuccess = false;
                info.RtnLastOperateInfo = exception.Message;
            }
            return info;
        }
    }
}
