/*
 * Writes the rows of a DataTable into a database table as an upsert, building literal SQL text for
 * each row. Save raises ProcessStart and hands the work to SaveRecords. SaveRecords reads the
 * target table's schema with an empty query and takes its primary key. It trims the incoming table
 * and the schema down to their shared columns and can first delete every existing row. For each
 * incoming row it then either updates the row matched by key or inserts a new one.
 * blnSQLiteVersionFlag picks between separate Update and Insert statements and a single T-SQL if
 * exists/else batch per row, and ProcessStatus and ProcessEnd report the running counter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using DORLAVEX.DAL;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// Holds no state besides the three events and blnSQLiteVersionFlag, so nothing carries over
    /// between Save calls except the handlers attached to the events.
    /// </summary>
    public class cXMLUpdate
    {
        /// <summary>
        /// Raised once at the end of SaveRecords with the table name, the final counter and the row
        /// count of the incoming table. It is not raised when SaveRecords returns early because no
        /// columns are shared, or when it throws.
        /// </summary>
        public event ProcessEndEventHandler ProcessEnd;
        /// <summary>
        /// Raised by Save before any database work, with the row count of the table exactly as the
        /// caller passed it.
        /// </summary>
        public event ProcessStartEventHandler ProcessStart;
        /// <summary>
        /// Raised once per incoming row with the running counter intError rather than the row
        /// index. In the flag branch it fires after the row's statements run; in the batch branch
        /// it fires before the batch runs, so there the value does not yet include the current row.
        /// </summary>
        public event ProcessStatusEventHandler ProcessStatus;
        /// <summary>
        /// Chooses the strategy inside SaveRecords. True runs an Update and then, depending on its
        /// result, an Insert, and keeps every shared column. False, the default, first drops
        /// auto-valued columns and then sends one conditional batch per row.
        /// </summary>
        public bool blnSQLiteVersionFlag = false;

        /// <summary>
        /// The second argument receives the counter that SaveRecords returns, and the third the
        /// number of rows in the incoming table.
        /// </summary>
        public delegate void  ProcessEndEventHandler(string strTableName, int intSecuss, int intCount);

        /// <summary>
        /// Receives the table name and the incoming row count before SaveRecords touches the table.
        /// </summary>
        public delegate void ProcessStartEventHandler(string strTableName, int intCount);

        /// <summary>
        /// The argument receives the running counter from SaveRecords, not a row position.
        /// </summary>
        public delegate void ProcessStatusEventHandler(int intCurRow);

        /// <summary>
        /// Returns the counter from SaveRecords, or 0 on any exception. intError is only assigned
        /// once SaveRecords has returned, and the catch swallows the exception that SaveRecords
        /// rethrows after its message box. A result of 0 can therefore mean nothing was counted, an
        /// early return, or a failure. dtRead is changed in place, because SaveRecords removes
        /// columns from it.
        /// </summary>
        public int Save(string strServer, string strTableName, DataTable dtRead, bool blnDeleteAll)
        {
            int intError = 0;
            try
            {
                // With no handler attached the event is skipped. If dtRead is null and a handler
                // is attached, reading Rows throws and Save returns 0 without touching the
                // database.
                if (ProcessStart != null)
                {
                    ProcessStart(strTableName, dtRead.Rows.Count);
                }
                // The result is stored only after SaveRecords returns normally, so the catch below
                // always sees the initial 0.
                intError = SaveRecords(strServer, strTableName, dtRead, blnDeleteAll);
                return intError;
            }
            catch
            {
                return intError;
            }
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles every closing bracket inside it, so "a]b"
        /// becomes "[a]]b]" and the name stays one identifier. It is applied to the table name;
        /// column names below are written inside plain brackets instead.
        /// </summary>
        private static string QuoteName(string strName)
        {
            return "[" + strName.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Turns a cell into literal SQL number text. String cells are parsed as decimals with the
        /// invariant culture, as DataSet.WriteXml writes them, allowing an exponent and group
        /// separators, so "1,234.50" becomes "1234.50". Text that is not a number throws a
        /// FormatException here. Values that are not strings are converted with Convert.ToString.
        /// </summary>
        private static string FormatNumber(object objValue)
        {
            // A string cell takes the culture-fixed decimal parse. Any other cell, such as a
            // double 2.5 or an Int32 7, goes straight to the invariant Convert.ToString and gives
            // "2.5" or "7".
            string strValue = objValue as string;
            if (strValue != null)
            {
                return decimal.Parse(strValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            }
            return Convert.ToString(objValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Builds and runs the statements for each row of dtTable and returns intError. It removes
        /// columns both from dtTable, which is the caller's own table, and from the schema copy,
        /// and it never adds any. On an exception it shows the last SQL text it built, then
        /// rethrows the error wrapped with that text.
        /// </summary>
        private int SaveRecords(string strServer, string strTableName, DataTable dtTable, bool blnDeleteALL)
        {
            
            // strSql always holds the most recent statement built or run, so the catch can show
            // the text that was in progress when something failed.
            string strSql = "";
            // strRemark carries the separator appended after each piece: " And " between key terms
            // and "," between columns. It is empty after the last piece so no separator trails.
            string strRemark=null;
            string strSqlWhere = "";
            string strColumnName = "";
            // Incremented at most once per row, when the last database call made for that row
            // reports a result the branch treats as counting (see each branch). The final value is
            // passed to ProcessStatus and ProcessEnd and then returned.
            Int32 intError = 0;
            // A single-column list of primary key column names in DataTable.PrimaryKey order. When
            // the schema read yields no key, this list is empty and the WHERE text stays just "
            // Where ".
            DataTable dtPK = new DataTable();
            DataTable dtColumn = new DataTable();
            DataTable dtTableInfo = new DataTable();
            // strTableType is the lowercased full type name of the target schema column, for
            // example "system.int32", and it decides how each value is written. strDataTableType
            // is the incoming column's type, which only the boolean case compares against.
            string strTableType = "";
            string strDataTableType = "";
            try
            {
                // A Where 1=0 query returns no rows but still yields the column names and types.
                // That schema drives every formatting choice below and limits which incoming
                // columns are written.
                strSql = " Select * From " + QuoteName(strTableName) + " Where 1=0";
                // dtColumn.PrimaryKey is read straight from the table this call returns, so the
                // key columns used for matching come entirely from this schema read.
                dtColumn = DBHelper.GetTableByConnectString(strServer, strSql, true);
                dtPK = new DataTable();
                dtPK.Columns.Add(new DataColumn("COLUMN_NAME", typeof(System.String)));
                DataRow dr;
                // Copies each key column name in order, and the WHERE text later joins them with
                // And in the same order.
                for (int intCount = 0; intCount <= dtColumn.PrimaryKey.Length - 1; intCount++)
                {
                    dr = dtPK.NewRow();
                    dr[0] = dtColumn.PrimaryKey[intCount].ColumnName;
                    dtPK.Rows.Add(dr);
                }
                
                if(blnSQLiteVersionFlag )
                {
                    // Reset here but not read anywhere in this branch.
                    dtTableInfo = new DataTable();

                    // Walks backwards so that removing a column does not shift the indexes still
                    // to be visited. It drops every schema column the incoming table lacks, so
                    // those columns are neither set nor inserted.
                    for(int Int32Loop=dtColumn.Columns.Count -1;Int32Loop>=0;Int32Loop +=-1)
                    {
                        if (dtTable.Columns.Contains(dtColumn.Columns[Int32Loop].ColumnName) == false)
                        {
                            dtColumn.Columns.Remove(dtColumn.Columns[Int32Loop]);
                        }
                    }

                    // The same backwards trim in the other direction: incoming columns with no
                    // match in the target schema are removed from the caller's DataTable itself.
                    for(int Int32Loop = dtTable.Columns.Count -1;Int32Loop>=0;Int32Loop += -1)
                    {
                        if (dtColumn.Columns.Contains(dtTable.Columns[Int32Loop].ColumnName)== false)
                        {
                            dtTable.Columns.Remove(dtTable.Columns[Int32Loop]);
                        }
                    }

                    // After both trims the two tables normally hold the same columns. This check
                    // also stops when they share none. Returning 0 here skips the delete, every
                    // statement and ProcessEnd, although ProcessStart has already fired.
                    if (dtTable.Columns.Count != dtColumn.Columns.Count | dtColumn.Columns.Count==0)
                    {
                        return 0;
                    }
                    // The delete runs before any row is written and its result is not checked. It
                    // runs even when dtTable has no rows, so the target table is emptied and
                    // nothing is written back.
                    if (blnDeleteALL)
                    {
                        strSql = "Delete From " + QuoteName(strTableName);
                        DBHelper.RunSQLCommandByConnectString(strServer, strSql);
                    }

                    // Each pass builds the WHERE clause from the key columns, then the Update, and
                    // the Insert only when the Update reports 0.
                    for (int intCount = 0; intCount <= dtTable.Rows.Count - 1; intCount++)
                    {
                        // For key columns ID and Code and a row with ID 5, this builds " Where
                        // [ID] = 5 And  [Code] = " followed by the FormatString text. The last key
                        // term gets no trailing And.
                        strSqlWhere = " Where ";
                        for (int intCountPK = 0; intCountPK <= dtPK.Rows.Count - 1; intCountPK++)
                        {
                            if (intCountPK != dtPK.Rows.Count - 1)
                            {
                                strRemark = " And ";
                            }
                            else
                            {
                                strRemark = "";
                            }
                            strColumnName = dtPK.Rows[intCountPK][0].ToString();
                            strSqlWhere = strSqlWhere + " [" + strColumnName + "] = ";
                            // The type comes from the target schema, not the incoming column. So a
                            // string cell "12" in an Int32 key column is written as the number 12.
                            strTableType = dtColumn.Columns[strColumnName].DataType.FullName.ToLower();
                            strDataTableType = dtTable.Columns[strColumnName].DataType.FullName.ToLower();
                            switch (strTableType)
                            {
                                case "system.string":
                                    // A DBNull key cell is written as FormatString of an empty
                                    // string, so the row is matched against an empty string, not
                                    // by IS NULL.
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        strSqlWhere = strSqlWhere + DBHelper.FormatString(dtTable.Rows[intCount][strColumnName].ToString());
                                    }
                                    else
                                    {
                                        strSqlWhere = strSqlWhere + DBHelper.FormatString("");
                                    }
                                    break;
                                case "system.datetime":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        // Convert.ToDateTime accepts a DateTime cell or date text;
                                        // text it cannot parse throws and ends the whole call in
                                        // the catch.
                                        strSqlWhere = strSqlWhere + DBHelper.FormatDate(Convert.ToDateTime(dtTable.Rows[intCount][strColumnName]));
                                    }
                                    else
                                    {
                                        // A DBNull date key is matched against DBHelper.DateEmpty
                                        // formatted by DBHelper.FormatDate.
                                        strSqlWhere = strSqlWhere + DBHelper.FormatDate(DBHelper.DateEmpty);
                                    }
                                    break;
                                case "system.decimal":
                                case "system.integer":
                                case "system.int":
                                case "system.int32":
                                case "system.int64":
                                case "system.int16":
                                case "system.double":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        // Key values in this branch use Convert.ToDecimal with the
                                        // invariant culture. A double 2.5 gives "2.5" and a string
                                        // "3.0" gives "3.0". A double outside the decimal range,
                                        // such as 1e30, throws OverflowException, which reaches
                                        // the catch.
                                        strSqlWhere = strSqlWhere + Convert.ToDecimal(dtTable.Rows[intCount][strColumnName], CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                                    }
                                    else
                                    {
                                        // A DBNull numeric key is compared with 0.
                                        strSqlWhere = strSqlWhere + " 0 ";
                                    }
                                    break;
                                case "system.boolean":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        // When the incoming column is itself Boolean, the cell is
                                        // converted directly. Otherwise its text is compared with
                                        // "TRUE" regardless of case, so "true" gives 1 but "1" or
                                        // "yes" give 0.
                                        if (strTableType == strDataTableType)
                                        {
                                            if (Convert.ToBoolean(dtTable.Rows[intCount][strColumnName]) == true)
                                            {
                                                strSqlWhere = strSqlWhere + "1";
                                            }
                                            else
                                            {
                                                strSqlWhere = strSqlWhere + "0";
                                            }
                                        }
                                        else
                                        {
                                            if (dtTable.Rows[intCount][strColumnName].ToString().ToUpper() == "TRUE")
                                            {
                                                strSqlWhere = strSqlWhere + "1";
                                            }
                                            else
                                            {
                                                strSqlWhere = strSqlWhere + "0";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        strSqlWhere = strSqlWhere + " 0 ";
                                    }
                                    break;
                                // Schema types outside the list, such as System.Single,
                                // System.Byte or System.Guid, land here. The message box shows the
                                // type of the incoming column at position intCountPK, blocks until
                                // dismissed, and no value text is appended.
                                default:
                                    MessageBox.Show(dtTable.Columns[intCountPK].DataType.FullName, "SaveRecords", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                            }
                            strSqlWhere = strSqlWhere + strRemark;
                        }
                        strSql = "";
                        // The SET list covers every shared column, key columns included, so each
                        // key is written back with the same value the WHERE matches it on.
                        strSql = strSql + " Update " + QuoteName(strTableName) + " Set ";
                        for (int intCountColumn = 0; intCountColumn <= dtTable.Columns.Count - 1; intCountColumn++)
                        {
                            if (intCountColumn != dtTable.Columns.Count - 1)
                            {
                                strRemark = ",";
                            }
                            else
                            {
                                strRemark = "";
                            }
                            strColumnName = dtTable.Columns[intCountColumn].ColumnName;
                            strSql = strSql + " [" + strColumnName + "] = ";
                            // The same schema-type switch as the WHERE clause, except that numbers
                            // go through FormatNumber instead of Convert.ToDecimal.
                            strTableType = dtColumn.Columns[strColumnName].DataType.FullName.ToLower();
                            strDataTableType = dtTable.Columns[strColumnName].DataType.FullName.ToLower();
                            switch (strTableType)
                            {
                                case "system.string":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        strSql = strSql + DBHelper.FormatString(dtTable.Rows[intCount][strColumnName].ToString());
                                    }
                                    else
                                    {
                                        // A DBNull string cell is written as FormatString of an
                                        // empty string, so the column receives an empty string,
                                        // not NULL.
                                        strSql = strSql + DBHelper.FormatString("");
                                    }
                                    break;
                                case "system.datetime":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        strSql = strSql + DBHelper.FormatDate(Convert.ToDateTime(dtTable.Rows[intCount][strColumnName]));
                                    }
                                    else
                                    {
                                        // A DBNull date is stored as DBHelper.DateEmpty.
                                        strSql = strSql + DBHelper.FormatDate(DBHelper.DateEmpty);
                                    }
                                    break;
                                case "system.decimal":
                                case "system.integer":
                                case "system.int":
                                case "system.int32":
                                case "system.int64":
                                case "system.int16":
                                case "system.double":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        // A string cell that is not a number throws
                                        // FormatException inside FormatNumber, and the whole call
                                        // ends in the catch. Statements already run for earlier
                                        // rows are not undone by this method.
                                        strSql = strSql + FormatNumber(dtTable.Rows[intCount][strColumnName]);
                                    }
                                    else
                                    {
                                        // A DBNull number is stored as 0, not NULL.
                                        strSql = strSql + " 0 ";
                                    }
                                    break;
                                case "system.boolean":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        if (strTableType == strDataTableType)
                                        {
                                            if (Convert.ToBoolean(dtTable.Rows[intCount][strColumnName]) == true)
                                            {
                                                strSql = strSql + "1";
                                            }
                                            else
                                            {
                                                strSql = strSql + "0";
                                            }
                                        }
                                        else
                                        {
                                            // For a string-typed incoming column, only text equal
                                            // to "TRUE" in any case stores 1; any other text
                                            // stores 0.
                                            if (dtTable.Rows[intCount][strColumnName].ToString().ToUpper() == "TRUE")
                                            {
                                                strSql = strSql + "1";
                                            }
                                            else
                                            {
                                                strSql = strSql + "0";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        strSql = strSql + " 0 ";
                                    }

                                    break;
                                default:
                                    // The message box shows the type of the incoming column whose
                                    // schema type has no case, and the SET text gets no value for
                                    // it.
                                    MessageBox.Show(dtTable.Columns[intCountColumn].DataType.FullName, "SaveRecords", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                            }
                            strSql = strSql + strRemark;
                        }
                        // The WHERE clause built above closes the Update, so it affects only the
                        // rows whose key columns all match.
                        strSql = strSql + " " + strSqlWhere;
                        // A result of 0 from the Update leads to the Insert. Any other result
                        // counts the row in intError and skips the Insert.
                        if (DBHelper.RunSQLCommandByConnectString(strServer, strSql) == 0)
                        {
                            strSql = "";
                            // The column list and the Values list below both walk dtTable.Columns
                            // by index, so names and values line up position for position.
                            strSql = strSql + " Insert Into  " + QuoteName(strTableName.Trim()) + " (";
                            for (int intCountColumn = 0; intCountColumn <= dtTable.Columns.Count - 1; intCountColumn++)
                            {
                                if (intCountColumn != dtTable.Columns.Count - 1)
                                {
                                    strRemark = ",";
                                }
                                else
                                {
                                    strRemark = "";
                                }
                                // For columns A and B this builds " Insert Into  [t] ( [A] , [B] )
                                // Values (".
                                strSql = strSql + " [" + dtTable.Columns[intCountColumn].ColumnName + "] " + strRemark;

                            }
                            strSql = strSql + ") Values (";

                            for (int intCountColumn = 0; intCountColumn <= dtTable.Columns.Count - 1; intCountColumn++)
                            {
                                if (intCountColumn != dtTable.Columns.Count - 1)
                                {
                                    strRemark = ",";
                                }
                                else
                                {
                                    strRemark = "";
                                }
                                strColumnName = dtTable.Columns[intCountColumn].ColumnName;
                                // The schema type is looked up by name, which works because the
                                // trims left only columns present in both tables.
                                strTableType = dtColumn.Columns[strColumnName].DataType.FullName.ToLower();
                                strDataTableType = dtTable.Columns[strColumnName].DataType.FullName.ToLower();
                                switch (strTableType)
                                {
                                    case "system.string":
                                        if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                        {
                                            strSql = strSql + DBHelper.FormatString(dtTable.Rows[intCount][strColumnName].ToString());
                                        }
                                        else
                                        {
                                            strSql = strSql + DBHelper.FormatString("");
                                        }
                                        break;
                                    case "system.datetime":
                                        if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                        {
                                            strSql = strSql + DBHelper.FormatDate(Convert.ToDateTime(dtTable.Rows[intCount][strColumnName]));
                                        }
                                        else
                                        {
                                            strSql = strSql + DBHelper.FormatDate(DBHelper.DateEmpty);
                                        }
                                        break;
                                    case "system.decimal":
                                    case "system.integer":
                                    case "system.int":
                                    case "system.int32":
                                    case "system.int64":
                                    case "system.int16":
                                    case "system.double":
                                        if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                        {
                                            strSql = strSql + FormatNumber(dtTable.Rows[intCount][strColumnName]);
                                        }
                                        else
                                        {
                                            strSql = strSql + " 0 ";
                                        }
                                        break;
                                    case "system.boolean":
                                        if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                        {
                                            if (strTableType == strDataTableType)
                                            {
                                                if (Convert.ToBoolean(dtTable.Rows[intCount][strColumnName]) == true)
                                                {
                                                    strSql = strSql + "1";
                                                }
                                                else
                                                {
                                                    strSql = strSql + "0";
                                                }
                                            }
                                            else
                                            {
                                                if (dtTable.Rows[intCount][strColumnName].ToString().ToUpper() == "TRUE")
                                                {
                                                    strSql = strSql + "1";
                                                }
                                                else
                                                {
                                                    strSql = strSql + "0";
                                                }
                                            }
                                        }
                                        else
                                        {
                                            strSql = strSql + " 0 ";
                                        }
                                        break;
                                    default:
                                        MessageBox.Show(dtTable.Columns[intCountColumn].DataType.FullName, "SaveRecords", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        break;
                                }
                                strSql = strSql + strRemark;
                            }
                            // Closes the Values list. The Insert runs as a separate call from the
                            // Update.
                            strSql = strSql + ") ";

                            // Only a nonzero Insert result counts the row; a result of 0 adds
                            // nothing.
                            if (DBHelper.RunSQLCommandByConnectString(strServer, strSql) == 0)
                            {

                            }
                            else
                            {
                                intError = intError + 1;
                            }
                        }
                        else
                        {
                            intError = intError + 1;
                        }
                        // Fired after the row's statements, so the value includes the current row.
                        if (ProcessStatus != null)
                        {
                            ProcessStatus(intError);
                        }
                    }
                }
                else
                {
                    // Lists the table's columns whose SysColumns.AutoVal is not null, correlating
                    // INFORMATION_SCHEMA.COLUMNS with SysColumns and SysObjects on table name and
                    // column name.
                    strSql = " SELECT COLUMN_NAME From INFORMATION_SCHEMA.COLUMNS AS TT ";
                    strSql = strSql + " where Not ((Select AutoVal From SysColumns left join SysObjects on SysObjects.[ID]=syscolumns.[ID] WHERE(SysObjects.[Name] = TT.Table_Name) and syscolumns.[Name]=TT.Column_Name ) is Null )";
                    // The table name is trimmed and every single quote doubled to fit the string
                    // literal, so a'b becomes a''b.
                    strSql = strSql + " And TABLE_NAME='" + strTableName.ToString().Trim().Replace("'", "''") + "' ";
                    dtTableInfo = DBHelper.GetTableByConnectString(strServer, strSql);
                    // When no auto-valued column is found, a column named AutoID is excluded
                    // instead, if the table has one.
                    if (dtTableInfo.Rows.Count == 0)
                    {
                        strSql = " SELECT COLUMN_NAME From INFORMATION_SCHEMA.COLUMNS AS TT ";
                        strSql = strSql + " Where TABLE_NAME='" + strTableName.ToString().Trim().Replace("'", "''") + "' And Column_NAME='AutoID'";
                        dtTableInfo = DBHelper.GetTableByConnectString(strServer, strSql);
                    }
                    // Removes each listed column from both the incoming table and the schema
                    // before the shared-column trim. Those columns are then neither set in the
                    // Update nor listed in the Insert.
                    for (int CntLoop = 0; CntLoop <= dtTableInfo.Rows.Count - 1; CntLoop++)
                    {
                        if (dtTable.Columns.Contains(dtTableInfo.Rows[CntLoop][0].ToString()) == true)
                        {
                            dtTable.Columns.Remove(dtTable.Columns[dtTableInfo.Rows[CntLoop][0].ToString()]);
                        }
                        if (dtColumn.Columns.Contains(dtTableInfo.Rows[CntLoop][0].ToString()) == true)
                        {
                            dtColumn.Columns.Remove(dtColumn.Columns[dtTableInfo.Rows[CntLoop][0].ToString()]);
                        }
                    }

                    // Same backwards trim as in the flag branch, applied after the auto-valued
                    // columns are gone.
                    for (int Int32Loop = dtColumn.Columns.Count - 1; Int32Loop >= 0; Int32Loop += -1)
                    {
                        if (dtTable.Columns.Contains(dtColumn.Columns[Int32Loop].ColumnName) == false)
                        {
                            dtColumn.Columns.Remove(dtColumn.Columns[Int32Loop]);
                        }
                    }

                    for (int Int32Loop = dtTable.Columns.Count - 1; Int32Loop >= 0; Int32Loop += -1)
                    {
                        if (dtColumn.Columns.Contains(dtTable.Columns[Int32Loop].ColumnName) == false)
                        {
                            dtTable.Columns.Remove(dtTable.Columns[Int32Loop]);
                        }
                    }

                    // Same early return as in the flag branch: 0 is returned before any delete or
                    // write, and ProcessEnd does not fire.
                    if (dtTable.Columns.Count != dtColumn.Columns.Count | dtColumn.Columns.Count == 0)
                    {
                        return 0;
                    }

                    // As in the flag branch, the delete runs before any row is written, its result
                    // is not checked, and it runs even for an empty dtTable.
                    if (blnDeleteALL)
                    {
                        strSql = "Delete From " + QuoteName(strTableName);
                        DBHelper.RunSQLCommandByConnectString(strServer, strSql);
                    }

                    for (int intCount = 0; intCount <= dtTable.Rows.Count - 1; intCount++)
                    {
                        // Builds the same WHERE shape as the flag branch. It is used twice in the
                        // batch below: once in the existence test and once in the Update.
                        strSqlWhere = " Where ";
                        for (int intCountPK = 0; intCountPK <= dtPK.Rows.Count - 1; intCountPK++)
                        {
                            if (intCountPK != dtPK.Rows.Count - 1)
                            {
                                strRemark = " And ";
                            }
                            else
                            {
                                strRemark = "";
                            }
                            strColumnName = dtPK.Rows[intCountPK][0].ToString();
                            strSqlWhere = strSqlWhere + " [" + strColumnName + "] = ";
                            // Type lookups by key name assume every key column survived the trims;
                            // the schema column decides the formatting.
                            strTableType = dtColumn.Columns[strColumnName].DataType.FullName.ToLower();
                            strDataTableType = dtTable.Columns[strColumnName].DataType.FullName.ToLower();
                            switch (strTableType)
                            {
                                case "system.string":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        strSqlWhere = strSqlWhere + DBHelper.FormatString(dtTable.Rows[intCount][strColumnName].ToString());
                                    }
                                    else
                                    {
                                        strSqlWhere = strSqlWhere + DBHelper.FormatString("");
                                    }
                                    break;
                                case "system.datetime":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        strSqlWhere = strSqlWhere + DBHelper.FormatDate(Convert.ToDateTime(dtTable.Rows[intCount][strColumnName]));
                                    }
                                    else
                                    {
                                        strSqlWhere = strSqlWhere + DBHelper.FormatDate(DBHelper.DateEmpty);
                                    }
                                    break;
                                case "system.decimal":
                                case "system.integer":
                                case "system.int":
                                case "system.int32":
                                case "system.int64":
                                case "system.int16":
                                case "system.double":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        // Unlike the SQLite WHERE, key values here go through
                                        // FormatNumber, double key columns included.
                                        strSqlWhere = strSqlWhere + FormatNumber(dtTable.Rows[intCount][strColumnName]);
                                    }
                                    else
                                    {
                                        strSqlWhere = strSqlWhere + " 0 ";
                                    }
                                    break;
                                case "system.boolean":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        // Same boolean rule as elsewhere: a direct conversion for
                                        // a Boolean incoming column, otherwise a case-insensitive
                                        // match against "TRUE".
                                        if (strTableType == strDataTableType)
                                        {
                                            if (Convert.ToBoolean(dtTable.Rows[intCount][strColumnName]) == true)
                                            {
                                                strSqlWhere = strSqlWhere + "1";
                                            }
                                            else
                                            {
                                                strSqlWhere = strSqlWhere + "0";
                                            }
                                        }
                                        else
                                        {
                                            if (dtTable.Rows[intCount][strColumnName].ToString().ToUpper() == "TRUE")
                                            {
                                                strSqlWhere = strSqlWhere + "1";
                                            }
                                            else
                                            {
                                                strSqlWhere = strSqlWhere + "0";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        strSqlWhere = strSqlWhere + " 0 ";
                                    }
                                    break;
                                default:
                                    // The message box shows the type of the incoming column at the
                                    // key's index, and no value text follows for that key.
                                    MessageBox.Show(dtTable.Columns[intCountPK].DataType.FullName, "SaveRecords", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                            }
                            strSqlWhere = strSqlWhere + strRemark;
                        }
                        strSql = "";
                        // The whole upsert goes to the database as one T-SQL batch of the form if
                        // exists(Select ... Where) Begin Update ... Where End Else Begin Insert
                        // ... End. The choice between Update and Insert is made by the database in
                        // a single call.
                        strSql = strSql + " if exists( Select * From " + QuoteName(strTableName) + " " + strSqlWhere + " )";
                        strSql = strSql + " Begin ";
                        strSql = strSql + " Update " + QuoteName(strTableName) + " Set ";
                        for (int intCountColumn = 0; intCountColumn <= dtTable.Columns.Count - 1; intCountColumn++)
                        {
                            if (intCountColumn != dtTable.Columns.Count - 1)
                            {
                                strRemark = ",";
                            }
                            else
                            {
                                strRemark = "";
                            }
                            strColumnName = dtTable.Columns[intCountColumn].ColumnName;
                            // Sets every remaining column, keys included. The auto-valued columns
                            // were already removed, so they are never assigned.
                            strSql = strSql + " [" + strColumnName + "] = ";
                            strTableType = dtColumn.Columns[strColumnName].DataType.FullName.ToLower();
                            strDataTableType = dtTable.Columns[strColumnName].DataType.FullName.ToLower();
                            switch (strTableType)
                            {
                                case "system.string":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        strSql = strSql + DBHelper.FormatString(dtTable.Rows[intCount][strColumnName].ToString());
                                    }
                                    else
                                    {
                                        strSql = strSql + DBHelper.FormatString("");
                                    }
                                    break;
                                case "system.datetime":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        strSql = strSql + DBHelper.FormatDate(Convert.ToDateTime(dtTable.Rows[intCount][strColumnName]));
                                    }
                                    else
                                    {
                                        strSql = strSql + DBHelper.FormatDate(DBHelper.DateEmpty);
                                    }
                                    break;
                                case "system.decimal":
                                case "system.integer":
                                case "system.int":
                                case "system.int32":
                                case "system.int64":
                                case "system.int16":
                                case "system.double":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        // As in the flag branch, FormatNumber throws
                                        // FormatException for non-numeric text, and the whole call
                                        // ends in the catch.
                                        strSql = strSql + FormatNumber(dtTable.Rows[intCount][strColumnName]);
                                    }
                                    else
                                    {
                                        strSql = strSql + " 0 ";
                                    }
                                    break;
                                case "system.boolean":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        if (strTableType == strDataTableType)
                                        {
                                            if (Convert.ToBoolean(dtTable.Rows[intCount][strColumnName]) == true)
                                            {
                                                strSql = strSql + "1";
                                            }
                                            else
                                            {
                                                strSql = strSql + "0";
                                            }
                                        }
                                        else
                                        {
                                            if (dtTable.Rows[intCount][strColumnName].ToString().ToUpper() == "TRUE")
                                            {
                                                strSql = strSql + "1";
                                            }
                                            else
                                            {
                                                strSql = strSql + "0";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        strSql = strSql + " 0 ";
                                    }
                                    break;
                                default:
                                    MessageBox.Show(dtTable.Columns[intCountColumn].DataType.FullName, "SaveRecords", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                            }
                            strSql = strSql + strRemark;
                        }
                        // The same WHERE text from the existence test limits the Update to the
                        // matched rows.
                        strSql = strSql + " " + strSqlWhere;
                        strSql = strSql + " End ";

                        strSql = strSql + " Else ";
                        strSql = strSql + " Begin ";

                        // The Insert branch of the batch lists the remaining columns in index
                        // order, matching the Values list below.
                        strSql = strSql + " Insert Into " + QuoteName(strTableName.Trim()) + " (";
                        for (int intCountColumn = 0; intCountColumn <= dtTable.Columns.Count - 1; intCountColumn++)
                        {
                            if (intCountColumn != dtTable.Columns.Count - 1)
                            {
                                strRemark = ",";
                            }
                            else
                            {
                                strRemark = "";
                            }
                            strSql = strSql + " [" + dtTable.Columns[intCountColumn].ColumnName + "] " + strRemark;

                        }
                        strSql = strSql + ") Values (";

                        for (int intCountColumn = 0; intCountColumn <= dtTable.Columns.Count - 1; intCountColumn++)
                        {
                            if (intCountColumn != dtTable.Columns.Count - 1)
                            {
                                strRemark = ",";
                            }
                            else
                            {
                                strRemark = "";
                            }
                            strColumnName = dtTable.Columns[intCountColumn].ColumnName;
                            strTableType = dtColumn.Columns[strColumnName].DataType.FullName.ToLower();
                            strDataTableType = dtTable.Columns[strColumnName].DataType.FullName.ToLower();
                            switch (strTableType)
                            {
                                case "system.string":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        // A DBNull string is inserted as FormatString of an empty
                                        // string, the same as in the Update part of the batch.
                                        strSql = strSql + DBHelper.FormatString(dtTable.Rows[intCount][strColumnName].ToString());
                                    }
                                    else
                                    {
                                        strSql = strSql + DBHelper.FormatString("");
                                    }
                                    break;
                                case "system.datetime":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        strSql = strSql + DBHelper.FormatDate(Convert.ToDateTime(dtTable.Rows[intCount][strColumnName]));
                                    }
                                    else
                                    {
                                        strSql = strSql + DBHelper.FormatDate(DBHelper.DateEmpty);
                                    }
                                    break;
                                case "system.decimal":
                                case "system.integer":
                                case "system.int":
                                case "system.int32":
                                case "system.int64":
                                case "system.int16":
                                case "system.double":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        // Numbers are written with FormatNumber, and DBNull values
                                        // as 0, exactly as in the Update part.
                                        strSql = strSql + FormatNumber(dtTable.Rows[intCount][strColumnName]);
                                    }
                                    else
                                    {
                                        strSql = strSql + " 0 ";
                                    }
                                    break;
                                case "system.boolean":
                                    if (dtTable.Rows[intCount][strColumnName] != System.DBNull.Value)
                                    {
                                        if (strTableType == strDataTableType)
                                        {
                                            if (Convert.ToBoolean(dtTable.Rows[intCount][strColumnName]) == true)
                                            {
                                                strSql = strSql + "1";
                                            }
                                            else
                                            {
                                                strSql = strSql + "0";
                                            }
                                        }
                                        else
                                        {
                                            if (dtTable.Rows[intCount][strColumnName].ToString().ToUpper() == "TRUE")
                                            {
                                                strSql = strSql + "1";
                                            }
                                            else
                                            {
                                                strSql = strSql + "0";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        strSql = strSql + " 0 ";
                                    }
                                    break;
                                default:
                                    MessageBox.Show(dtTable.Columns[intCountColumn].DataType.FullName, "SaveRecords", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    break;
                            }
                            strSql = strSql + strRemark;

                        }
                        strSql = strSql + ") ";
                        // Closes the Else block. The batch is complete only after this line and is
                        // sent as a single call below.
                        strSql = strSql + " End ";
                        // Fired before the batch runs, so the value it reports leaves out the
                        // current row.
                        if (ProcessStatus != null)
                        {
                            ProcessStatus(intError);
                        }
                        // Only a result above 0 counts the row; 0 or a negative result adds
                        // nothing.
                        if (DBHelper.RunSQLCommandByConnectString(strServer, strSql) > 0)
                        {
                            intError = intError + 1;
                        }
                    }
                }
                // Reached only after every row has been processed. The third argument is
                // dtTable.Rows.Count, which the column removals do not change.
                if (ProcessEnd != null) 
                {
                    ProcessEnd(strTableName, intError, dtTable.Rows.Count);
                }
                return intError;
            }
            catch (Exception ex)
            {
                // Shows the last SQL text built, which may be a schema query or a partly built
                // statement. It then rethrows with that text appended after "SaveRecords", and
                // Save catches this and returns 0.
                MessageBox.Show(strSql + "\n\r" + ex.Message, "SaveRecords", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception("SaveRecords" + strSql, ex);
            }
        }
    }
}
