/*
 * Turns the rows of a DataTable into SQL statements that write them into a database table, and
 * runs those statements. GetTableAllFieldsList reads the target table's columns once per call and
 * keeps only those also present in the data. It flags key, identity and timestamp columns, and
 * three small helpers split that list into key, insert and update column sets. GetDownloadTableSQL
 * emits a Delete, Update or Insert per row based on a row-status column, while GetSaveSQL emits an
 * optional delete-all plus one exists-then-Update-else-Insert batch per row. SaveDownloadRecords
 * and SaveRecords run those lists on the caller's connection and transaction.
 * UpdateRecordsSqlBulkCopy opens its own connections instead, bulk-loads a staging table and
 * merges it into the target with one Update and one Insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DORLAVEX.Model;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Globalization;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Download-Update
    /// </summary>
    public class DBUpdate
    {
        /// <summary>
        /// 得到表的所有字段列表
        /// </summary>
        /// <param name="objServer">数据库连接对象</param>
        /// <param name="objTx">事务对象</param>
        /// <param name="strTableName">表名</param>
        /// <param name="dtData">数据</param> 
        /// <param name="strColumnKeys">主键,API下载</param>
        /// <returns>表的所有字段列表</returns>
        private static IList<TableInfo> GetTableAllFieldsList(IDbConnection objServer, IDbTransaction objTx, string strTableName, DataTable dtData, string strColumnKeys)
        {

            //获取表的字段列表
            string SQL = "";
            DataTable dt = null;
            TableInfo objTableInfo;
            // Filled in the table's own column order. Only columns that exist both in the table
            // and in dtData are added, so a data-only column or a table-only column never reaches
            // the SQL builders.
            IList<TableInfo> objFieldList = new List<TableInfo>();

            //获取主键
            strColumnKeys = "," + strColumnKeys.Trim().Replace(" ", "") + ",";

            int intI;
            int intJ;
            int intField;

            // At most ten rows are read, only to obtain the column schema: dt's columns, their
            // .NET types and the PrimaryKey it carries drive every flag below. strColumnKeys has
            // already been wrapped in commas with spaces removed, e.g. " Code, Line " becomes
            // ",Code,Line,", so a name only matches whole: ",CODE," matches but ",CO," does not.
            // Callers that have no explicit keys pass "", which becomes ",," and matches no
            // column.
            SQL = " Select " + DBHelper.SQLTop("10") + "* From " + strTableName + DBHelper.SQLLimit("10");

            dt = DBHelper.GetTableByIDBConnection(objServer, SQL, objTx, true, 10);


            //增加字段标志
            for (intI = 0; intI < dt.Columns.Count; intI++)
            {
                // dt is the table's schema and dtData the incoming rows; a table column is only
                // described when dtData has a column of that name, and the table's spelling of the
                // name is what gets stored.
                if (dtData.Columns.Contains(dt.Columns[intI].ColumnName))
                {
                    objTableInfo = new TableInfo();
                    objTableInfo.ColumnName = dt.Columns[intI].ColumnName;
                    // DataType holds the upper-cased full .NET type name, e.g. System.Int32
                    // becomes "SYSTEM.INT32" and System.String becomes "SYSTEM.STRING"; every
                    // switch in the SQL builders matches on exactly these strings.
                    objTableInfo.DataType = dt.Columns[intI].DataType.FullName.ToUpper();
                    // All three flags start false and are only ever set to true below, so a column
                    // is a plain data column unless something marks it.
                    objTableInfo.isPrimaryKey = false;
                    objTableInfo.isAutoInt = false;
                    objTableInfo.isTimestamp = false;


                    //API下载会指定与字段不同的主键，以逗号分开

                    if (strColumnKeys.ToUpper().IndexOf("," + objTableInfo.ColumnName.ToUpper() + ",") >= 0)
                    {
                        // A column named in strColumnKeys is a key even if the table does not
                        // declare it as one.
                        objTableInfo.isPrimaryKey = true;
                    }
                    else
                    {
                        //数据表本身的主键
                        for (intJ = 0; intJ < dt.PrimaryKey.Length; intJ++)
                        {
                            // Columns not named explicitly still become keys when they are in the
                            // primary key carried by the schema DataTable, compared
                            // case-insensitively. Explicit keys are therefore added to the table's
                            // own key, not swapped for it. If that DataTable carries no key,
                            // PrimaryKey is empty and nothing is flagged here.
                            if (objTableInfo.ColumnName.ToUpper() == dt.PrimaryKey[intJ].ColumnName.ToUpper())
                            {
                                objTableInfo.isPrimaryKey = true;
                                break;
                            }
                        }
                    }


                    //增加表字段
                    objFieldList.Add(objTableInfo);
                }

            }

            // Identity and timestamp detection only runs when DBHelper.gblnSQLiteVersionFlag is
            // false. Otherwise every column keeps isAutoInt and isTimestamp false and none is left
            // out of the insert or update lists for that reason.
            if (!DBHelper.gblnSQLiteVersionFlag)
            {
                //获取自动增量字段
                SQL = " SELECT   COLUMN_NAME From INFORMATION_SCHEMA.COLUMNS AS TT  ";
                SQL = SQL + "  Where  TABLE_NAME =  " + DBHelper.FormatString(strTableName);
                // COLUMNPROPERTY and object_id are SQL Server functions; the query lists the
                // identity columns of the named table.
                SQL = SQL + "    And  COLUMNPROPERTY(object_id(TABLE_NAME),COLUMN_NAME,'IsIdentity') = 1 ";
                dt = DBHelper.GetTableByIDBConnection(objServer, SQL, objTx);
                for (intI = 0; intI < dt.Rows.Count; intI++)
                {
                    // Each returned name is matched case-insensitively against the kept fields. A
                    // name for a column that dtData lacks finds no match and is ignored, and the
                    // break stops at the first match.
                    for (intField = 0; intField < objFieldList.Count; intField++)
                    {
                        if (objFieldList[intField].ColumnName.ToUpper() == dt.Rows[intI]["COLUMN_NAME"].ToString().ToUpper())
                        {
                            // Flagged identity columns are left out of both the Insert and the
                            // Update column lists, since the server generates their values.
                            objFieldList[intField].isAutoInt = true;
                            break;
                        }
                    }
                }


                //获取Timestamp
                SQL = " SELECT  COLUMN_NAME From INFORMATION_SCHEMA.COLUMNS AS TT  ";
                SQL = SQL + "  Where TABLE_NAME =  " + DBHelper.FormatString(strTableName);
                // SQL Server fills timestamp (rowversion) columns itself and does not accept
                // explicit values for them, so they too are flagged for exclusion from inserts and
                // updates.
                SQL = SQL + "  And   DATA_TYPE  = " + DBHelper.FormatString("timestamp");
                dt = DBHelper.GetTableByIDBConnection(objServer, SQL, objTx);
                for (intI = 0; intI < dt.Rows.Count; intI++)
                {
                    for (intField = 0; intField < objFieldList.Count; intField++)
                    {
                        if (objFieldList[intField].ColumnName.ToUpper() == dt.Rows[intI]["COLUMN_NAME"].ToString().ToUpper())
                        {
                            objFieldList[intField].isTimestamp = true;
                            break;
                        }
                    }
                }
            }
            // The caller derives the key, insert and update lists from this one list, so all three
            // agree on column names and types.
            return objFieldList;

        }

        /// <summary>
        /// 得到表的主键字段列表
        /// </summary>
        /// <param name="objFieldList">表的所有字段列表</param>
        /// <returns>表的主键字段列表</returns>
        private static IList<TableInfo> GetTablePrimaryKeyList(IList<TableInfo> objFieldList)
        {

            //获取表的全部主键字段列表
            IList<TableInfo> objPrimaryKeyList = new List<TableInfo>();
            int intI;
            for (intI = 0; intI < objFieldList.Count; intI++)
            {
                // Keeps the order of objFieldList, so WHERE clauses list key columns in table
                // column order. An empty result means that neither strColumnKeys nor the table
                // supplied a key column present in the data.
                if (objFieldList[intI].isPrimaryKey == true)
                {
                    objPrimaryKeyList.Add(objFieldList[intI]);
                }
            }

            return objPrimaryKeyList;

        }

        /// <summary>
        /// 得到表的Insert字段列表
        /// </summary>
        /// <param name="objFieldList">表的所有字段列表</param>
        /// <returns>表的Insert字段列表</returns>
        private static IList<TableInfo> GetTableInsertList(IList<TableInfo> objFieldList)
        {


            //获取表的全部Insert字段列表
            IList<TableInfo> objInsertList = new List<TableInfo>();
            int intI;
            for (intI = 0; intI < objFieldList.Count; intI++)
            {
                // Identity and timestamp columns are dropped because the server supplies their
                // values. Key columns stay in, since a new row needs its key.
                if ((objFieldList[intI].isAutoInt == false) && (objFieldList[intI].isTimestamp == false))
                {
                    objInsertList.Add(objFieldList[intI]);
                }
            }

            return objInsertList;
        }


        /// <summary>
        /// 得到表的Update字段列表
        /// </summary>
        /// <param name="objFieldList">表的所有字段列表</param>
        /// <returns>表的Update字段列表</returns>
        private static IList<TableInfo> GetTableUpdateList(IList<TableInfo> objFieldList)
        {

            //获取表的全部Update字段列表
            IList<TableInfo> objUpdateList = new List<TableInfo>();
            int intI;
            for (intI = 0; intI < objFieldList.Count; intI++)
            {
                // Key columns are dropped here as well. They appear only in the WHERE clause that
                // locates the row, so an Update never changes a row's key. A table whose shared
                // columns are all keys, identity or timestamp yields an empty list.
                if ((objFieldList[intI].isAutoInt == false) && (objFieldList[intI].isTimestamp == false) && (objFieldList[intI].isPrimaryKey == false))
                {
                    objUpdateList.Add(objFieldList[intI]);
                }
            }

            return objUpdateList;

        }

        /// <summary>
        /// 数值字段转为SQL数值文本
        /// </summary>
        /// <param name="objValue">字段值</param>
        /// <returns>数值文本</returns>
        private static string FormatNumber(object objValue)
        {
            // Goes through decimal with the invariant culture, so the text always uses '.' as
            // decimal point whatever the machine's locale. For example, a double 1234.5 becomes
            // "1234.5", and a decimal 3.10m keeps its scale as "3.10". Values outside decimal's
            // range, such as a double 1e30, throw OverflowException, and non-numeric strings throw
            // FormatException. Both surface in the builders' catch blocks.
            return Convert.ToDecimal(objValue, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary> 
        /// 保存一条下载到的记录
        /// </summary>
        /// <param name="objServer">数据库连接对象</param>
        /// <param name="objTx">事务对象</param>
        /// <param name="strTableName">表名</param>
        /// <param name="dtData">要保存的数据</param> 
        /// <param name="blnDelete">是否可删除</param>
        /// <param name="strColumnKeys">表的自然主键</param>
        /// <returns>SQL字符串列表</returns>
        public static IList<string> GetDownloadTableSQL(IDbConnection objServer, IDbTransaction objTx, string strTableName, DataTable dtData, bool blnDelete, string strColumnKeys, string strRowStatus)
        {
            // Built in row order. Each row adds at most one statement per matching status: DEL
            // (only with blnDelete), UPD or ADD. Rows with any other status add nothing.
            IList<string> objSQLList = new List<string>();

            // The schema lookup and list derivation run before the try block, so a failure there
            // propagates without the log entry written by the catch below.
            IList<TableInfo> objFieldList = GetTableAllFieldsList(objServer, objTx, strTableName, dtData, strColumnKeys);

            IList<TableInfo> objPrimaryKeyList = GetTablePrimaryKeyList(objFieldList);

            IList<TableInfo> objInsertList = GetTableInsertList(objFieldList);
            IList<TableInfo> objUpdateList = GetTableUpdateList(objFieldList);

            string strSQL = "";
            string strItem = "";
            string strWherePK = "";

            try
            {
                //检测数据
                if (dtData.Columns.Count == 0 || objFieldList.Count == 0 || objFieldList.Count == 0)
                {
                    // An empty list is returned when dtData has no columns or shares none with the
                    // table, so the caller then executes nothing.
                    return objSQLList;
                }


                int intI;
                // Iterates DefaultView, so that view's RowFilter, Sort and RowStateFilter decide
                // which rows become SQL and in what order. With the default settings, deleted
                // DataRows are not visited.
                for (intI = 0; intI < dtData.DefaultView.Count; intI++)
                {
                    //设置主键
                    strWherePK = " Where ";

                    int intJ;
                    // Builds this row's key condition. strItem is chosen before each clause and
                    // appended after it, so " And " follows every key column but the last. For
                    // example, keys Code (string "A1") and Line (Int32 3) give " Where  [Code]  =
                    // " + FormatString("A1") + " And  [Line]  = 3". A full clause needs at least
                    // one key column, from the table or from strColumnKeys.
                    for (intJ = 0; intJ < objPrimaryKeyList.Count; intJ++)
                    {
                        if (intJ == objPrimaryKeyList.Count - 1)
                        {
                            strItem = "";
                        }
                        else
                        {
                            strItem = " And ";
                        }
                        strWherePK = strWherePK + " [" + objPrimaryKeyList[intJ].ColumnName + "] ";

                        // Matches the upper-cased type names from GetTableAllFieldsList.
                        // Supporting another type means adding a case here and in the Update and
                        // Insert switches below.
                        switch (objPrimaryKeyList[intJ].DataType)
                        {
                            case "SYSTEM.STRING":

                                // A DBNull key becomes "is null" because a comparison "= NULL" is
                                // never true in SQL, so this is the only way to target a row whose
                                // key is null.
                                if (dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    strWherePK = strWherePK + " is null ";
                                }
                                else
                                {
                                    strWherePK = strWherePK + " = " + DBHelper.FormatString(dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName].ToString());
                                }
                                break;
                            case "SYSTEM.DATETIME":

                                if (dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    strWherePK = strWherePK + " is null ";
                                }
                                else
                                {
                                    // The direct (DateTime) cast needs the value to already be a
                                    // DateTime and throws InvalidCastException otherwise. The
                                    // Update and Insert branches use Convert.ToDateTime instead,
                                    // which also parses strings.
                                    strWherePK = strWherePK + " = " + DBHelper.FormatDate((DateTime)(dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName]));
                                }
                                break;
                            case "SYSTEM.DECIMAL":
                            case "SYSTEM.INTEGER":
                            case "SYSTEM.LONG":
                            case "SYSTEM.INT32":
                            case "SYSTEM.INT64":
                            case "SYSTEM.INT16":
                                if (dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    strWherePK = strWherePK + " is null ";
                                }
                                else
                                {
                                    // Numbers are written as bare literals through FormatNumber,
                                    // so, for example, an Int64 key 42 becomes "= 42" without
                                    // quotes.
                                    strWherePK = strWherePK + " = " + FormatNumber(dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName]);
                                }
                                break;

                            case "SYSTEM.BOOLEAN":

                                if (dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    strWherePK = strWherePK + " is null ";
                                }
                                else
                                {
                                    // Booleans are written as 1 or 0 literals. Convert.ToBoolean
                                    // accepts bool, numbers (non-zero is true) and the strings
                                    // "True" and "False".
                                    if (Convert.ToBoolean(dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName]) == true)
                                    {
                                        strWherePK = strWherePK + " =  1  ";
                                    }
                                    else
                                    {
                                        strWherePK = strWherePK + " =  0  ";
                                    }
                                }
                                break;


                        }

                        strWherePK = strWherePK + strItem;

                    }

                    // Every status check below reads the strRowStatus column, so dtData must
                    // contain it. If it does not, the indexer throws, and the exception is logged
                    // and rethrown. That column is not part of the generated SQL unless the table
                    // also has a column of that name.
                    strSQL = "";

                    //增加Delete
                    if ((dtData.DefaultView[intI][strRowStatus].ToString().ToUpper() == "DEL" && blnDelete == true))
                    {
                        // The status text is upper-cased before comparing, so "del" or "Del"
                        // count, but surrounding spaces do not match. A DEL row with blnDelete
                        // false produces no statement at all.
                        strSQL = " Delete From " + strTableName;

                        strSQL = strSQL + " " + strWherePK;
                        objSQLList.Add(strSQL);
                    }


                    //增加Update
                    if (dtData.DefaultView[intI][strRowStatus].ToString().ToUpper() == "UPD")
                    {
                        // Sets every update column from the row. Unlike the key clause, DBNull
                        // values are written as defaults rather than NULL: '' for strings,
                        // DBHelper.DateEmpty for dates and 0 for numbers and booleans.
                        strSQL = " Update " + strTableName;
                        strSQL = strSQL + " Set ";

                        for (intJ = 0; intJ < objUpdateList.Count; intJ++)
                        {
                            if (intJ == objUpdateList.Count - 1)
                            {
                                strItem = "";
                            }
                            else
                            {
                                strItem = ",";
                            }
                            // Column names are bracketed so that names containing spaces or
                            // reserved words still parse. strItem adds a comma after every column
                            // but the last.
                            strSQL = strSQL + " [" + objUpdateList[intJ].ColumnName + "]  ";

                            switch (objUpdateList[intJ].DataType)
                            {
                                case "SYSTEM.STRING":

                                    if (dtData.DefaultView[intI][objUpdateList[intJ].ColumnName] == System.DBNull.Value)
                                    {
                                        // A null string is stored as FormatString(""), never as
                                        // NULL, so the column's existing value is overwritten with
                                        // that result.
                                        strSQL = strSQL + " = " + DBHelper.FormatString("");
                                    }
                                    else
                                    {
                                        strSQL = strSQL + " = " + DBHelper.FormatString(dtData.DefaultView[intI][objUpdateList[intJ].ColumnName].ToString());
                                    }
                                    break;

                                case "SYSTEM.DATETIME":

                                    if (dtData.DefaultView[intI][objUpdateList[intJ].ColumnName] == System.DBNull.Value)
                                    {
                                        strSQL = strSQL + " = " + DBHelper.FormatDate(DBHelper.DateEmpty);
                                    }
                                    else
                                    {
                                        strSQL = strSQL + " = " + DBHelper.FormatDate(Convert.ToDateTime(dtData.DefaultView[intI][objUpdateList[intJ].ColumnName]));
                                    }
                                    break;

                                case "SYSTEM.DECIMAL":
                                case "SYSTEM.INTEGER":
                                case "SYSTEM.LONG":
                                case "SYSTEM.INT32":
                                case "SYSTEM.INT64":
                                case "SYSTEM.INT16":
                                    if (dtData.DefaultView[intI][objUpdateList[intJ].ColumnName] == System.DBNull.Value)
                                    {
                                        // Null numbers become 0, so a missing quantity or amount
                                        // is saved as zero.
                                        strSQL = strSQL + " =  0  ";
                                    }
                                    else
                                    {
                                        strSQL = strSQL + " = " + FormatNumber(dtData.DefaultView[intI][objUpdateList[intJ].ColumnName]);
                                    }
                                    break;



                                case "SYSTEM.BOOLEAN":


                                    if (dtData.DefaultView[intI][objUpdateList[intJ].ColumnName] == System.DBNull.Value)
                                    {
                                        strSQL = strSQL + " =  0  ";
                                    }
                                    else
                                    {
                                        if (Convert.ToBoolean(dtData.DefaultView[intI][objUpdateList[intJ].ColumnName]) == true)
                                        {
                                            strSQL = strSQL + " = 1";
                                        }
                                        else
                                        {
                                            strSQL = strSQL + " = 0";
                                        }
                                    }
                                    break;
                            }
                            strSQL = strSQL + strItem;


                        }
                        // The key clause built above locates the row. An UPD row whose key matches
                        // nothing still produces a statement, which then updates no row.
                        strSQL = strSQL + " " + strWherePK;
                        objSQLList.Add(strSQL);
                    }

                    //增加Insert
                    if (dtData.DefaultView[intI][strRowStatus].ToString().ToUpper() == "ADD")
                    {
                        // The column list and the value list are built in two passes over the same
                        // objInsertList, so the nth name pairs with the nth value. Identity and
                        // timestamp columns are absent from both.
                        strSQL = " Insert Into " + strTableName.Trim() + " (";
                        for (intJ = 0; intJ < objInsertList.Count; intJ++)
                        {
                            if (intJ == objInsertList.Count - 1)
                            {
                                strItem = "";
                            }
                            else
                            {
                                strItem = ",";
                            }
                            strSQL = strSQL + " [" + objInsertList[intJ].ColumnName + "] " + strItem;
                        }
                        strSQL = strSQL + ")  Values  (";
                        for (intJ = 0; intJ < objInsertList.Count; intJ++)
                        {
                            if (intJ == objInsertList.Count - 1)
                            {
                                strItem = "";
                            }
                            else
                            {
                                strItem = ",";
                            }
                            // Values follow the same null defaults as the Update branch, but
                            // without the " = " prefix.
                            switch (objInsertList[intJ].DataType)
                            {
                                case "SYSTEM.STRING":

                                    if (dtData.DefaultView[intI][objInsertList[intJ].ColumnName] == System.DBNull.Value)
                                    {
                                        strSQL = strSQL + DBHelper.FormatString("");
                                    }
                                    else
                                    {
                                        strSQL = strSQL + DBHelper.FormatString(dtData.DefaultView[intI][objInsertList[intJ].ColumnName].ToString());
                                    }
                                    break;
                                case "SYSTEM.DATETIME":

                                    if (dtData.DefaultView[intI][objInsertList[intJ].ColumnName] == System.DBNull.Value)
                                    {
                                        strSQL = strSQL + DBHelper.FormatDate(DBHelper.DateEmpty);
                                    }
                                    else
                                    {
                                        strSQL = strSQL + DBHelper.FormatDate(Convert.ToDateTime(dtData.DefaultView[intI][objInsertList[intJ].ColumnName]));
                                    }
                                    break;
                                case "SYSTEM.DECIMAL":
                                case "SYSTEM.INTEGER":
                                case "SYSTEM.LONG":
                                case "SYSTEM.INT32":
                                case "SYSTEM.INT64":
                                case "SYSTEM.INT16":
                                    if (dtData.DefaultView[intI][objInsertList[intJ].ColumnName] == System.DBNull.Value)
                                    {
                                        // The padding spaces around the literal are only
                                        // whitespace inside the Values list.
                                        strSQL = strSQL + " 0  ";
                                    }
                                    else
                                    {
                                        strSQL = strSQL + FormatNumber(dtData.DefaultView[intI][objInsertList[intJ].ColumnName]);
                                    }
                                    break;


                                case "SYSTEM.BOOLEAN":

                                    if (dtData.DefaultView[intI][objInsertList[intJ].ColumnName] == System.DBNull.Value)
                                    {
                                        strSQL = strSQL + " 0  ";
                                    }
                                    else
                                    {
                                        if (Convert.ToBoolean(dtData.DefaultView[intI][objInsertList[intJ].ColumnName]) == true)
                                        {
                                            // Appending the int 1 or 0 to a string yields the text
                                            // "1" or "0".
                                            strSQL = strSQL + 1;
                                        }
                                        else
                                        {
                                            strSQL = strSQL + 0;
                                        }
                                    }
                                    break;
                            }

                            strSQL = strSQL + strItem;
                        }
                        strSQL = strSQL + ") ";
                        objSQLList.Add(strSQL);
                    }
                }

                return objSQLList;
            }
            catch (Exception ex)
            {
                // Logs the message together with whatever SQL was being built for the failing row,
                // empties the list and rethrows, so a caller never receives a partial list.
                Common.WriteLog("GetTableSQL:" + ex.Message + "\n\r" + strSQL);
                objSQLList.Clear();
                throw;
            }
        }



        /// <summary>
        /// 得到保存记录的SQL列表
        /// </summary>
        /// <param name="objServer">数据库连接对象</param>
        /// <param name="objTx">事务对象</param>
        /// <param name="strTableName">表名</param>
        /// <param name="dtData">要保存的数据</param>
        /// <param name="blnDeleteALL">保存前是否删除全部记录</param>
        /// <param name="blnAllowNull">允许空值</param>
        /// <returns>SQL字符串列表</returns>
        public static IList<string> GetSaveSQL(IDbConnection objServer, IDbTransaction objTx, string strTableName, DataTable dtData, bool blnDeleteALL, bool blnAllowNull, bool blnOnlyInsert)
        {
            IList<string> objSQLList = new List<string>();
            // Passes "" as the key list, so only the table's own primary key is used to find
            // existing rows.
            IList<TableInfo> objFieldList = GetTableAllFieldsList(objServer, objTx, strTableName, dtData, "");
            IList<TableInfo> objPrimaryKeyList = GetTablePrimaryKeyList(objFieldList);

            IList<TableInfo> objInsertList = GetTableInsertList(objFieldList);
            IList<TableInfo> objUpdateList = GetTableUpdateList(objFieldList);

            string strSQL = "";
            string strItem = "";
            string strWherePK = "";
            string strKeyColumns = "";

            try
            {
                //检测数据
                if (dtData.Columns.Count != objFieldList.Count | objFieldList.Count == 0)
                {
                    // objFieldList holds only the columns that the table and dtData share, so a
                    // count mismatch means dtData has at least one column the table lacks. For
                    // example, six data columns of which five exist in the table throw here. Data
                    // may still lack some table columns, which are then simply left out of the
                    // statements. The throw is logged by the catch below and rethrown.
                    throw new Exception(strTableName + ": the data's columns do not fit the table");
                }


                //删除全部数据
                if (blnDeleteALL == true)
                {
                    // Queued first, so when the list runs in order the table is emptied before any
                    // row is written. Every later "if exists" then finds nothing and falls through
                    // to the Insert.
                    strSQL = "Delete From [" + strTableName + "]";
                    objSQLList.Add(strSQL);
                }

                int intI;
                for (intI = 0; intI < dtData.DefaultView.Count; intI++)
                {
                    //设置主键
                    strWherePK = " Where ";
                    // strKeyColumns collects only the bracketed key names, e.g. " [Code] , [Line]
                    // ", for the Select list inside the "if exists" test. It is rebuilt for each
                    // row together with the key clause.
                    strKeyColumns = "";
                    int intJ;
                    for (intJ = 0; intJ < objPrimaryKeyList.Count; intJ++)
                    {
                        if (intJ == objPrimaryKeyList.Count - 1)
                        {
                            strItem = "";
                        }
                        else
                        {
                            strItem = " And ";
                        }
                        strWherePK = strWherePK + " [" + objPrimaryKeyList[intJ].ColumnName + "] ";
                        strKeyColumns = strKeyColumns + " [" + objPrimaryKeyList[intJ].ColumnName + "] ";
                        switch (objPrimaryKeyList[intJ].DataType)
                        {
                            case "SYSTEM.STRING":

                                if (dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    strWherePK = strWherePK + " is null ";
                                }
                                else
                                {
                                    strWherePK = strWherePK + " = " + DBHelper.FormatString(dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName].ToString());
                                }
                                break;
                            case "SYSTEM.DATETIME":

                                if (dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    strWherePK = strWherePK + " is null ";
                                }
                                else
                                {
                                    strWherePK = strWherePK + " = " + DBHelper.FormatDate((DateTime)(dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName]));
                                }
                                break;
                            case "SYSTEM.DECIMAL":
                            case "SYSTEM.INTEGER":
                            case "SYSTEM.LONG":
                            case "SYSTEM.INT32":
                            case "SYSTEM.INT64":
                            case "SYSTEM.INT16":
                                if (dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    strWherePK = strWherePK + " is null ";
                                }
                                else
                                {
                                    strWherePK = strWherePK + " = " + FormatNumber(dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName]);
                                }
                                break;

                            case "SYSTEM.BOOLEAN":

                                if (dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    strWherePK = strWherePK + " is null ";
                                }
                                else
                                {
                                    if (Convert.ToBoolean(dtData.DefaultView[intI][objPrimaryKeyList[intJ].ColumnName]) == true)
                                    {
                                        strWherePK = strWherePK + " =  1  ";
                                    }
                                    else
                                    {
                                        strWherePK = strWherePK + " =  0  ";
                                    }
                                }
                                break;


                        }

                        strWherePK = strWherePK + strItem;
                        // strItem is non-empty for every key but the last, so a comma follows each
                        // key name except the final one.
                        if (strItem.Length > 0)
                        {
                            strKeyColumns = strKeyColumns + ",";
                        }
                        else
                        {
                            strKeyColumns = strKeyColumns + " ";
                        }

                    }

                    strSQL = "";


                    //如果存在则更新，否则插入
                    if (blnOnlyInsert == false)
                    {

                        // Without blnOnlyInsert, each row becomes one T-SQL batch: if exists
                        // (select keys from table plus key clause) Begin Update End Else Begin
                        // Insert End. A row whose key already exists is updated in place, and any
                        // other row is inserted.
                        strSQL = strSQL + " if exists( Select " + strKeyColumns + " From [" + strTableName + "] " + strWherePK + "   )";
                        strSQL = strSQL + "     Begin ";


                        //增加Update
                        if (objUpdateList.Count == 0)
                        {
                            // When the row exists but the table has no column left to update,
                            // "Return" ends the batch. The existing row stays untouched and the
                            // Insert after Else is skipped.
                            strSQL = strSQL + "  Return ";
                        }
                        else
                        {
                            // The same column order and comma rule as the download Update apply
                            // here, with the table name bracketed.
                            strSQL = strSQL + "  Update [" + strTableName + "] Set  ";
                            for (intJ = 0; intJ < objUpdateList.Count; intJ++)
                            {
                                if (intJ == objUpdateList.Count - 1)
                                {
                                    strItem = "";
                                }
                                else
                                {
                                    strItem = ",";
                                }
                                strSQL = strSQL + " [" + objUpdateList[intJ].ColumnName + "]  ";

                                switch (objUpdateList[intJ].DataType)
                                {
                                    case "SYSTEM.STRING":

                                        if (dtData.DefaultView[intI][objUpdateList[intJ].ColumnName] == System.DBNull.Value)
                                        {
                                            // blnAllowNull decides what DBNull becomes: the
                                            // literal null, or the same defaults as the download
                                            // path ('' for strings, DateEmpty for dates, 0 for
                                            // numbers and booleans). The same choice is made in
                                            // each type case below.
                                            if (blnAllowNull == true)
                                            {
                                                strSQL = strSQL + " = null ";
                                            }
                                            else
                                            {
                                                strSQL = strSQL + " = " + DBHelper.FormatString("");
                                            }
                                        }
                                        else
                                        {
                                            strSQL = strSQL + " = " + DBHelper.FormatString(dtData.DefaultView[intI][objUpdateList[intJ].ColumnName].ToString());
                                        }
                                        break;

                                    case "SYSTEM.DATETIME":

                                        if (dtData.DefaultView[intI][objUpdateList[intJ].ColumnName] == System.DBNull.Value)
                                        {
                                            if (blnAllowNull == true)
                                            {
                                                strSQL = strSQL + " = null ";
                                            }
                                            else
                                            {
                                                strSQL = strSQL + " = " + DBHelper.FormatDate(DBHelper.DateEmpty);
                                            }
                                        }
                                        else
                                        {

                                            strSQL = strSQL + " = " + DBHelper.FormatDate(Convert.ToDateTime(dtData.DefaultView[intI][objUpdateList[intJ].ColumnName]));
                                        }
                                        break;

                                    case "SYSTEM.DECIMAL":
                                    case "SYSTEM.INTEGER":
                                    case "SYSTEM.LONG":
                                    case "SYSTEM.INT32":
                                    case "SYSTEM.INT64":
                                    case "SYSTEM.INT16":
                                        if (dtData.DefaultView[intI][objUpdateList[intJ].ColumnName] == System.DBNull.Value)
                                        {
                                            if (blnAllowNull == true)
                                            {
                                                strSQL = strSQL + " = null ";
                                            }
                                            else
                                            {
                                                strSQL = strSQL + " =  0  ";
                                            }
                                        }
                                        else
                                        {

                                            strSQL = strSQL + " = " + FormatNumber(dtData.DefaultView[intI][objUpdateList[intJ].ColumnName]);

                                        }
                                        break;



                                    case "SYSTEM.BOOLEAN":

                                        if (dtData.DefaultView[intI][objUpdateList[intJ].ColumnName] == System.DBNull.Value)
                                        {
                                            if (blnAllowNull == true)
                                            {
                                                strSQL = strSQL + " = null ";
                                            }
                                            else
                                            {
                                                strSQL = strSQL + " =  0  ";
                                            }
                                        }
                                        else
                                        {
                                            if (Convert.ToBoolean(dtData.DefaultView[intI][objUpdateList[intJ].ColumnName]) == true)
                                            {
                                                strSQL = strSQL + " = 1";
                                            }
                                            else
                                            {
                                                strSQL = strSQL + " = 0";
                                            }
                                        }
                                        break;


                                }

                                strSQL = strSQL + strItem;

                            }
                            // The key clause is appended once, after the Set list, so the Update
                            // touches only the row that the exists test found.
                            strSQL = strSQL + " " + strWherePK;
                        }
                        strSQL = strSQL + "     End ";
                        strSQL = strSQL + " Else ";
                        strSQL = strSQL + "     Begin ";
                    }

                    //增加Insert
                    strSQL = strSQL + " Insert Into [" + strTableName.Trim() + "] (";
                    // The Insert is appended in both modes. With blnOnlyInsert it is the whole
                    // statement and nothing checks for an existing row first.
                    for (intJ = 0; intJ < objInsertList.Count; intJ++)
                    {
                        if (intJ == objInsertList.Count - 1)
                        {
                            strItem = "";
                        }
                        else
                        {
                            strItem = ",";
                        }
                        strSQL = strSQL + " [" + objInsertList[intJ].ColumnName + "] " + strItem;
                    }
                    strSQL = strSQL + ")  Values  (";
                    for (intJ = 0; intJ < objInsertList.Count; intJ++)
                    {
                        if (intJ == objInsertList.Count - 1)
                        {
                            strItem = "";
                        }
                        else
                        {
                            strItem = ",";
                        }
                        // Null handling mirrors the Update branch above. Booleans are written as 1
                        // or 0.
                        switch (objInsertList[intJ].DataType)
                        {
                            case "SYSTEM.STRING":

                                if (dtData.DefaultView[intI][objInsertList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    if (blnAllowNull == true)
                                    {
                                        strSQL = strSQL + " null ";
                                    }
                                    else
                                    {
                                        strSQL = strSQL + DBHelper.FormatString("");
                                    }
                                }
                                else
                                {
                                    strSQL = strSQL + DBHelper.FormatString(dtData.DefaultView[intI][objInsertList[intJ].ColumnName].ToString());
                                }
                                break;

                            case "SYSTEM.DATETIME":

                                if (dtData.DefaultView[intI][objInsertList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    if (blnAllowNull == true)
                                    {
                                        strSQL = strSQL + " null ";
                                    }
                                    else
                                    {
                                        strSQL = strSQL + DBHelper.FormatDate(DBHelper.DateEmpty);
                                    }
                                }
                                else
                                {
                                    strSQL = strSQL + DBHelper.FormatDate(Convert.ToDateTime(dtData.DefaultView[intI][objInsertList[intJ].ColumnName]));
                                }
                                break;
                            case "SYSTEM.DECIMAL":
                            case "SYSTEM.INTEGER":
                            case "SYSTEM.LONG":
                            case "SYSTEM.INT32":
                            case "SYSTEM.INT64":
                            case "SYSTEM.INT16":
                                if (dtData.DefaultView[intI][objInsertList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    if (blnAllowNull == true)
                                    {
                                        strSQL = strSQL + " null ";
                                    }
                                    else
                                    {
                                        strSQL = strSQL + " 0  ";
                                    }
                                }
                                else
                                {
                                    strSQL = strSQL + FormatNumber(dtData.DefaultView[intI][objInsertList[intJ].ColumnName]);
                                }
                                break;



                            case "SYSTEM.BOOLEAN":

                                if (dtData.DefaultView[intI][objInsertList[intJ].ColumnName] == System.DBNull.Value)
                                {
                                    if (blnAllowNull == true)
                                    {
                                        strSQL = strSQL + " null ";
                                    }
                                    else
                                    {
                                        strSQL = strSQL + " 0  ";
                                    }
                                }
                                else
                                {
                                    if (Convert.ToBoolean(dtData.DefaultView[intI][objInsertList[intJ].ColumnName]) == true)
                                    {
                                        strSQL = strSQL + 1;
                                    }
                                    else
                                    {
                                        strSQL = strSQL + 0;
                                    }
                                }
                                break;


                        }

                        strSQL = strSQL + strItem;
                    }
                    strSQL = strSQL + ")  ";

                    // Closes the Else block opened before the Insert. Without blnOnlyInsert the
                    // Begin/End pairs must balance for the batch to parse.
                    if (blnOnlyInsert == false)
                    {
                        strSQL = strSQL + "     End ";
                    }

                    // One string per row, so a row's exists test, Update and Insert run as a
                    // single command.
                    objSQLList.Add(strSQL);
                }

                return objSQLList;
            }
            catch (Exception ex)
            {
                // Same pattern as the download builder: log the message with the SQL under
                // construction, clear the list and rethrow.
                Common.WriteLog("GetSaveSQL:" + ex.Message + "\n\r" + strSQL);
                objSQLList.Clear();
                throw;
            }
        }

        /// <summary>
        /// 通过SqlBulkCopy批量更新或新增记录
        /// </summary>
        /// <param name="strConnect">strConnect</param>
        /// <param name="strTableName">strTableName</param>
        /// <param name="dtData">dtData</param> 
        /// <returns></returns>
        public static ReturnInfo UpdateRecordsSqlBulkCopy(string strConnect, string strTableName, DataTable dtData)
        {
            // Starts as a failure with RtnRecordCount -1. Only the end of the try block sets
            // success, and the catch resets it.
            ReturnInfo objReturn = new ReturnInfo();
            //初始化返回值
            objReturn.RtnExecuteSuccess = false;
            objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturn.RtnRecordCount = -1;


            //执行结果
            string strOut = "";

            //SQL语句
            string strSQL = "";

            //Insert的字段列表
            string strInsertFieldList = "";

            //判断数据行数
            DataTable dtDataTemp = dtData.Copy();

            // dtDataTemp is a copy, so removing identity and timestamp columns below leaves the
            // caller's dtData untouched.
            int intReturn = 0;

            // The staging table name is "Temp_", then the table name, then a 14-digit
            // yyyyMMddHHmmss stamp. It is a regular table rather than a # temporary one. That
            // matters because the creation, the bulk copy, the merge and the drop run on separate
            // connections, and a # table would vanish with the session that created it.
            strOut = "Temp_" + strTableName + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");

            IDbConnection objServer;
            IDbTransaction objTx;
            bool blnTxOpen = false;


            // The schema is read in a short transaction on its own connection, closed with true
            // before the try block. A failure here therefore throws to the caller instead of
            // returning a ReturnInfo.
            objServer = DBHelper.OpenConnection(strConnect);
            objTx = DBHelper.OpenTransaction(objServer);
            IList<TableInfo> objFieldList = GetTableAllFieldsList(objServer, objTx, strTableName, dtDataTemp, "");
            DBHelper.CloseTransaction(objTx, true);
            DBHelper.CloseConnection(objServer);

            IList<TableInfo> objPrimaryKeyList = GetTablePrimaryKeyList(objFieldList);

            IList<TableInfo> objInsertList = GetTableInsertList(objFieldList);
            IList<TableInfo> objUpdateList = GetTableUpdateList(objFieldList);


            try
            {

                int intI;
                for (intI = 0; intI < objFieldList.Count; intI++)
                {
                    // Identity and timestamp columns are removed from the copy to match
                    // objInsertList. The copy then carries only columns the staging table will
                    // have, plus any columns the target table lacks.
                    if (objFieldList[intI].isTimestamp == true || objFieldList[intI].isAutoInt == true)
                    {
                        if (dtDataTemp.Columns.Contains(objFieldList[intI].ColumnName))
                        {
                            dtDataTemp.Columns.Remove(dtDataTemp.Columns[objFieldList[intI].ColumnName]);
                        }
                    }
                }


              
                //Insert的字段列表

                for (intI = 0; intI < objInsertList.Count; intI++)
                {
                    //传入临时表
                    strInsertFieldList = strInsertFieldList + objInsertList[intI].ColumnName;
                    // Builds an unbracketed comma list such as "Code,Line,Qty". The same text is
                    // used for the staging table's Select list and for the final Insert's column
                    // list.
                    if (intI < objInsertList.Count - 1)
                    {
                        strInsertFieldList = strInsertFieldList + ",";
                    }
                }



                // Drops any leftover staging table of the same name before creating it, so the
                // Select Into below does not fail on an existing object.
                strSQL = "if   object_id('" + strOut + "') is not null  drop table " + strOut;
                DBHelper.RunSQLCommandByConnectString(strConnect, strSQL);

                // Select Top 0 ... Into creates an empty staging table that has the target's types
                // for just the insert columns, so identity and timestamp columns are not part of
                // it.
                strSQL = "Select Top 0 " + strInsertFieldList + " Into " + strOut + " From " + strTableName;


                DBHelper.RunSQLCommandByConnectString(strConnect, strSQL);


                using (SqlBulkCopy sqlbulkcopy = new SqlBulkCopy(strConnect))
                {
                    // Rows are sent in batches of 1000 with a 60-second timeout. NotifyAfter only
                    // affects the SqlRowsCopied event, and nothing here subscribes to it.
                    sqlbulkcopy.BatchSize = 1000;
                    sqlbulkcopy.BulkCopyTimeout = 60;
                    sqlbulkcopy.NotifyAfter = 10000;
                    sqlbulkcopy.DestinationTableName = strOut;
                    for (intI = 0; intI < objInsertList.Count; intI++)
                    {
                        // Maps each copied column to the staging column of the same name, so
                        // column order in dtData does not matter. Columns outside objInsertList
                        // are not mapped. The bulk copy runs on its own connection outside any
                        // transaction, and the staging table is dropped afterwards either way.
                        sqlbulkcopy.ColumnMappings.Add(dtDataTemp.Columns[objInsertList[intI].ColumnName].ColumnName, objInsertList[intI].ColumnName);
                    }
                    sqlbulkcopy.WriteToServer(dtDataTemp);
                }



                // A fresh connection and transaction hold the merge, so the Update and the Insert
                // commit or roll back together. blnTxOpen tells the catch block whether there is a
                // transaction to roll back.
                objServer = DBHelper.OpenConnection(strConnect);
                objTx = DBHelper.OpenTransaction(objServer);
                blnTxOpen = true;
                //修改部分
                strSQL = " Update " + strTableName + " Set ";
                for (intI = 0; intI < objUpdateList.Count; intI++)
                {
                    strSQL = strSQL + strTableName + "." + objUpdateList[intI].ColumnName + " = " + strOut + "." + objUpdateList[intI].ColumnName;
                    if (intI < objUpdateList.Count - 1)
                    {
                        strSQL = strSQL + ",";
                    }
                }
                strSQL = strSQL + " From " + strOut + " Where  ";


                for (intI = 0; intI < objPrimaryKeyList.Count; intI++)
                {
                    strSQL = strSQL + strTableName + "." + objPrimaryKeyList[intI].ColumnName + " = " + strOut + "." + objPrimaryKeyList[intI].ColumnName;
                    if (intI < objPrimaryKeyList.Count - 1)
                    {
                        strSQL = strSQL + " And ";
                    }
                }

                // The returned count is compared with dtData's row count to decide whether any
                // staging rows are still missing from the table.
                intReturn = DBHelper.RunCommandByIDBConnection(objServer, strSQL, objTx);

                //新增部分
                if (intReturn != dtData.Rows.Count)
                {

                    // Runs only when the Update did not report exactly dtData.Rows.Count rows. For
                    // example, with 100 rows of which 60 have matching keys, 60 are updated and
                    // this Insert adds the 40 staging rows with no match. When all 100 match, the
                    // Insert is skipped.
                    strSQL = " Insert " + strTableName + " ( " + strInsertFieldList + " )  Select ";
                    strInsertFieldList = "";
                    for (intI = 0; intI < objInsertList.Count; intI++)
                    {
                        strSQL = strSQL + "ll." + objInsertList[intI].ColumnName;
                        if (intI < objInsertList.Count - 1)
                        {
                            strSQL = strSQL + ",";
                        }
                    }
                    // ll is the staging table and rr the target table. The left outer join on
                    // every key column leaves all rr columns null for staging rows that have no
                    // match.
                    strSQL = strSQL + " From " + strOut + " as ll Left Outer Join " + strTableName + " as rr On ";
                    for (intI = 0; intI < objPrimaryKeyList.Count; intI++)
                    {
                        strSQL = strSQL + " ll." + objPrimaryKeyList[intI].ColumnName + " = rr." + objPrimaryKeyList[intI].ColumnName;
                        if (intI < objPrimaryKeyList.Count - 1)
                        {
                            strSQL = strSQL + " And  ";
                        }
                    }


                    // Testing only the first key column for null is enough, because the join
                    // either matches on all key columns or leaves every rr column null. Indexing
                    // [0] needs at least one key column, otherwise it throws and the catch path
                    // reports failure.
                    strSQL = strSQL + " Where rr." + objPrimaryKeyList[0].ColumnName + " is null ";

                    DBHelper.RunCommandByIDBConnection(objServer, strSQL, objTx);
                }


                // The merge transaction is closed with true before the staging table is dropped on
                // yet another connection.
                DBHelper.CloseTransaction(objTx, true);
                DBHelper.CloseConnection(objServer);
                blnTxOpen = false;


                strSQL = "if   object_id('" + strOut + "') is not null  drop table " + strOut;
                DBHelper.RunSQLCommandByConnectString(strConnect, strSQL);


                objReturn.RtnExecuteSuccess = true;
                objReturn.RtnLastOperateInfo = "";
                objReturn.RtnRecordCount = dtDataTemp.Rows.Count - 1;
                return objReturn;
            }
            catch (Exception ex)
            {
                // Logs the message with the SQL being run, closes the merge transaction with false
                // only if it was opened, drops the staging table, and returns failure instead of
                // throwing.
                Common.WriteLog("UpdateRecordsSqlBulkCopy:" + ex.Message + "\n\r" + strSQL);
                if (blnTxOpen)
                {
                    DBHelper.CloseTransaction(objTx, false);
                    DBHelper.CloseConnection(objServer);
                }

                strSQL = "if   object_id('" + strOut + "') is not null  drop table " + strOut;
                DBHelper.RunSQLCommandByConnectString(strConnect, strSQL);

                objReturn.RtnExecuteSuccess = false;
                objReturn.RtnLastOperateInfo = ex.Message;
                objReturn.RtnRecordCount = -1;
                // Only the first 1000 characters of the message are kept.
                if (objReturn.RtnLastOperateInfo.Length > 1000)
                    objReturn.RtnLastOperateInfo = objReturn.RtnLastOperateInfo.Substring(0, 1000);
                return objReturn;

            }
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        /// <param name="objServer">数据库连接对象</param>
        /// <param name="objTx">事务对象</param>
        /// <param name="strTableName">表名</param>
        /// <param name="dtTable">数据</param> 
        /// <param name="blnDeleteAll">是否先删全部数据</param>
        /// <param name="blnAllowNull">允许插入值</param>
        /// <param name="blnOnlyInsert">允许只插入值</param>
        /// <returns></returns>
        public static ReturnInfo SaveRecords(IDbConnection objServer, IDbTransaction objTx, string strTableName, DataTable dtTable, bool blnDeleteALL, bool blnAllowNull, bool blnOnlyInsert)
        {
            // Unlike UpdateRecordsSqlBulkCopy, this starts as success. A dtTable with no rows and
            // blnDeleteALL false runs nothing and returns success with RtnRecordCount -1.
            ReturnInfo objReturn = new ReturnInfo();
            //初始化返回值
            objReturn.RtnExecuteSuccess = true;
            objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturn.RtnRecordCount = -1;


            try
            {
                IList<string> objSQLList = new List<string>();

                // Exceptions from GetSaveSQL, including the column-count mismatch, land in the
                // catch below and come back as a failed ReturnInfo carrying the exception message.
                objSQLList = GetSaveSQL(objServer, objTx, strTableName, dtTable, blnDeleteALL, blnAllowNull, blnOnlyInsert);

                int intI;
                // Statements run in list order on the caller's connection and transaction. The
                // first statement for which RunCommandByIDBConnection returns 0, other than a
                // leading delete-all, stops the loop with "Save Error". Statements already run are
                // neither committed nor rolled back here; that is left to the caller.
                for (intI = 0; intI < objSQLList.Count; intI++)
                {
                    // The delete-all may find no row (an empty table); an existing row with nothing to update only Returns (-1).
                    if (DBHelper.RunCommandByIDBConnection(objServer, objSQLList[intI].ToString(), objTx) != 0 || (blnDeleteALL && intI == 0))
                    {
                        objReturn.RtnExecuteSuccess = true;
                        objReturn.RtnLastOperateInfo = "";
                        // RtnRecordCount is the zero-based index of the last statement that
                        // succeeded. For example, three statements that all succeed give 2, and
                        // with blnDeleteALL the delete-all sits at index 0.
                        objReturn.RtnRecordCount = intI;
                    }
                    else
                    {
                        objReturn.RtnExecuteSuccess = false;
                        objReturn.RtnLastOperateInfo = "Save Error";
                        objReturn.RtnRecordCount = -1;
                        break;
                    }

                }
                return objReturn;
            }
            catch (Exception ex)
            {
                objReturn.RtnExecuteSuccess = false;
                objReturn.RtnLastOperateInfo = ex.Message;
                objReturn.RtnRecordCount = -1;
                return objReturn;
            }
        }

        /// <summary>
        /// 保存记录
        /// </summary>
        /// <param name="objServer">数据库连接对象</param>
        /// <param name="objTx">事务对象</param>
        /// <param name="strTableName">表名</param>
        /// <param name="dtTable">数据</param> 
        /// <param name="blnDelete">是否允许删除</param>
        /// <param name="strColumnKeys">主键</param>
        /// <returns></returns>
        public static ReturnInfo SaveDownloadRecords(IDbConnection objServer, IDbTransaction objTx, string strTableName, DataTable dtTable, bool blnDelete, string strColumnKeys, string strRowStatus)
        {
            // Starts as success, so an empty statement list (no rows, or no shared columns)
            // returns success with RtnRecordCount -1.
            ReturnInfo objReturn = new ReturnInfo();
            //初始化返回值
            objReturn.RtnExecuteSuccess = true;
            objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturn.RtnRecordCount = -1;


            try
            {
                IList<string> objSQLList = new List<string>();

                objSQLList = GetDownloadTableSQL(objServer, objTx, strTableName, dtTable, blnDelete, strColumnKeys, strRowStatus);

                int intI;
                for (intI = 0; intI < objSQLList.Count; intI++)
                {
                    // Requires a result greater than 0, which is stricter than SaveRecords. A DEL
                    // or UPD whose key matches no row stops the loop with "Save Error", and so
                    // would a result of -1.
                    if (DBHelper.RunCommandByIDBConnection(objServer, objSQLList[intI].ToString(), objTx) > 0)
                    {
                        objReturn.RtnExecuteSuccess = true;
                        objReturn.RtnLastOperateInfo = "";
                        // As in SaveRecords, this is the zero-based index of the last successful
                        // statement, not a row count.
                        objReturn.RtnRecordCount = intI;
                    }
                    else
                    {
                        objReturn.RtnExecuteSuccess = false;
                        objReturn.RtnLastOperateInfo = "Save Error";
                        objReturn.RtnRecordCount = -1;
                        break;
                    }

                }
                return objReturn;
            }
            catch (Exception ex)
            {
                // GetDownloadTableSQL has already logged its own failures before rethrowing. Here
                // any exception becomes a failed ReturnInfo carrying its message, and the caller's
                // transaction is left as it is.
                objReturn.RtnExecuteSuccess = false;
                objReturn.RtnLastOperateInfo = ex.Message;
                objReturn.RtnRecordCount = -1;
                return objReturn;
            }
        }


    }

}
