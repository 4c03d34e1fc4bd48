/*
 * Static data-access helpers that assemble SQL text, open connections and run queries, commands
 * and stored procedures against SQL Server, SQLite-style syntax, Jet/Access, dBase and Excel
 * sources. The static gblnSQLiteVersionFlag switches the dialect-sensitive fragments (string and
 * date literals, TOP versus LIMIT, concatenation) and must be set before SQL is built. The
 * provider is chosen by substring tests on the connection string: text containing ASCII (as the
 * dBase string built here does) goes to ODBC, JET.OLEDB to OLE DB, and anything else to SqlClient,
 * the same test GetIDbConnection, OpenConnection and GetDataAdapter use. The ByConnectString
 * methods open a connection, delegate to the matching method that takes a caller-owned connection
 * and optional transaction, then close it. Failures are written through Common.WriteLog with the
 * method name and SQL, then rethrown wrapped in a new Exception.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.OleDb;
using System.Data.Odbc;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// 数据库操作
    /// </summary>
    public class DBHelper
    {
        #region 常数定义
        public static string StringEmpty = "";
        /// <summary>
        /// DateEmpty and DateNull are two different sentinel dates, so an "empty" date can be told
        /// apart from a "null" one; StringNull is likewise a marker text distinct from StringEmpty.
        /// </summary>
        public static DateTime DateEmpty = new DateTime(1900, 1, 1);
        public static string StringNull = "StringNull";
        public static DateTime DateNull = new DateTime(1899, 1, 1);
        /// <summary>
        /// Same CRLF as the Enter constant below; the error messages throughout the class are
        /// joined with this field.
        /// </summary>
        public static string strEnter = "\r\n";

        /// <summary>
        /// Every keyword constant carries its own surrounding spaces, so plain concatenation keeps
        /// tokens apart, e.g. SQLSelect + SQLStar + SQLFrom + "T" gives " Select  *  From T".
        /// </summary>
        public const string SQLInsert = " Insert Into ";
        public const string SQLValues = " Values ";
        public const string SQLPLeft = " ( ";
        public const string SQLPRight = " ) ";
        public const string SQLCornet = " , ";
        public const string SQLNotIn = " Not In ";
        public const string SQLParameter = "@";
        public const string SQLPoint = ".";
        public const string SQLIn = " in ";
        public const string SQLOn = " On ";
        public const string SQLMax = " Max ";
        public const string SQLMin = " Min ";
        public const string SQLAs = " as ";
        public const string SQLMatchD = " > ";
        public const string SQLMatchS = " < ";
        public const string SQLMatch = " = ";
        public const string SQLAnd = " And ";
        public const string SQLOr = " or ";
        public const string SQLOrderBy = " Order By ";
        public const string SQLGroupBy = " Group By ";
        public const string SQLHaving = " Having ";
        public const string SQLDistinct = " DISTINCT ";
        public const string SQLDESC = " DESC ";
        public const string SQLOriginalClass = "OriginalClass";
        public const string SQLUpdate = " Update ";
        public const string SQLSet = " Set ";
        public const string SQLUnion = " UNION ";
        public const string SQLSelect = " Select ";
        public const string SQLFrom = " From ";
        public const string SQLWhere = " Where ";
        public const string SQLLeftJoin = " Left Join ";
        public const string SQLRightJoin = " Right Join ";
        public const string SQLDelete = " Delete From ";
        public const string SQLInnerJoin = " Inner Join  ";
        public const string SQLStar = " * ";
        public const string SQLLike = " Like ";
        public const string SQLEqual = " =  ";
        public const string Enter = "\r\n";
        public const string ReadDatabase = "Read Data Error";
        /// <summary>
        /// Builds a SUM expression aliased to the bare column name: "t.Qty" gives " Sum (t.Qty) as
        /// Qty ", and "db.t.Qty" also gives alias Qty because the last dot is used.
        /// </summary>
        public static string SQLSum(string strFiledName)
        {
            string strFiledAsName = strFiledName;
            // The test is > 0, not >= 0, so a name that starts with a dot keeps its whole text as
            // the alias.
            if (strFiledName.IndexOf(SQLPoint) > 0)
            {
                strFiledAsName = strFiledName.Substring(strFiledName.LastIndexOf(SQLPoint) + 1);
            }
            return " Sum (" + strFiledName + ") as " + strFiledAsName + " ";
        }
        /// <summary>
        /// Same shape as SQLSum but the caller supplies the alias, for expressions whose text is
        /// not a usable column name.
        /// </summary>
        public static string SQLSumAs(string strFiledName, string strFiledAsName)
        {
            return " Sum (" + strFiledName + ") as " + strFiledAsName + " ";
        }
        /// <summary>
        /// Pairs with SQLLimit: for a row limit of "5", SQL Server gets " Top 5 " after Select and
        /// SQLite gets an empty string here.
        /// </summary>
        public static string SQLTop(string strTop)
        {
            if (gblnSQLiteVersionFlag)
            {
                return "";
            }
            else
            {
                return " Top " + strTop + " ";
            }
        }
        /// <summary>
        /// The counterpart of SQLTop for SQLite, appended at the end of the statement; with "5" it
        /// returns " LIMIT 5 " under SQLite and an empty string otherwise, so callers can emit both
        /// unconditionally.
        /// </summary>
        public static string SQLLimit(string strTop)
        {
            if (gblnSQLiteVersionFlag)
            {
                return " LIMIT " + strTop + " ";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Process-wide switch read by every SQLite/SQL Server branch in this class; changing it
        /// affects all later SQL built by any caller.
        /// </summary>
        public static bool gblnSQLiteVersionFlag = false;
        /// <summary>
        /// String concatenation operator for the active dialect: SQLite uses ||, SQL Server uses +.
        /// </summary>
        public static string SQLAdd
        {
            get
            {
                if (gblnSQLiteVersionFlag)
                {
                    return " || ";
                }
                else
                {
                    return " + ";
                }
            }
        }
        /// <summary>
        /// Joins two expressions with a comma between them, e.g. a + SQLAddSplit + b gives "a ||
        /// ',' || b" under SQLite.
        /// </summary>
        public static string SQLAddSplit
        {
            get
            {
                if (gblnSQLiteVersionFlag)
                {
                    return " || ',' || ";
                }
                else
                {
                    return " + ',' + ";
                }
            }
        }
        /// <summary>
        /// Same result as SQLAddSplit apart from one extra trailing space in the SQL Server form.
        /// </summary>
        public static string SQLInsertCornet
        {
            get
            {
                if (gblnSQLiteVersionFlag)
                {
                    return " || ',' || ";
                }
                else
                {
                    return " + ',' +  ";
                }
            }
        }

        /// <summary>
        /// 检查数据库是否能打开
        /// </summary>
        /// <param name="strConnect"></param>
        /// <returns></returns>
        public static string OpenConnectionStringTryAgain(string strConnect)
        {
            // Test-opens a connection and reports the result as a string: an empty string on
            // success, otherwise the exception message, which is also logged.
            try
            {
                // Everything from "timeout=" onward is replaced, case-insensitively. Example:
                // "server=a;database=b;Connection Timeout=60;pwd=x" becomes
                // "server=a;database=b;Connection timeout=20;", so any keys after the timeout are
                // dropped.
                if (strConnect.ToLower().IndexOf("timeout=") >= 0)
                {
                    strConnect = strConnect.Substring(0, strConnect.ToLower().IndexOf("timeout=")) + "timeout=20;";
                }
                IDbConnection idbConn = GetIDbConnection(strConnect);
                idbConn.Open();
                idbConn.Close();
                return "";
            }
            catch (System.Exception ex)
            {
                string strError = "";
                strError = "OpenConnectionStringTryAgain" + strEnter + ex.Message;
                Common.WriteLog(strError);
                return ex.Message;
            }
        }

        #endregion

        #region "ADO lib"

        /// <summary>
        /// Copies the rows visible through DefaultView, so the current RowFilter and Sort decide
        /// which rows are copied and in what order; the schema comes from Clone, so the new table
        /// starts empty.
        /// </summary>
        public static DataTable DataTableCopy(DataTable dtValue)
        {
            DataTable dtNewList = dtValue.Clone();
            DataRow drNew;
            for (int row = 0; row < dtValue.DefaultView.Count; row++)
            {
                drNew = dtNewList.NewRow();
                for (int cell = 0; cell < dtValue.Columns.Count; cell++)
                {
                    // Reads by column index from the view row and writes by column name, which
                    // line up because Clone keeps the column order.
                    drNew[dtNewList.Columns[cell].ColumnName] = dtValue.DefaultView[row][cell];
                }
                dtNewList.Rows.Add(drNew);
            }

            return dtNewList;
        }

        #region "Connection Operation"
        /// <summary>
        /// Reconfigures an existing connection object with a new connection string and opens it.
        /// </summary>
        public static bool OpenConnection(IDbConnection idbConn, string strServer)
        {
            try
            {
                // An open connection must be closed first, because ADO.NET does not allow
                // ConnectionString to be changed while the connection is open.
                if (idbConn.State == ConnectionState.Open)
                {
                    idbConn.Close();
                }

                // The three tests only decide whether to open; if strServer contains none of
                // ASCII, JET.OLEDB or SERVER, the connection is left closed and the method still
                // returns true.
                if (strServer.ToUpper().IndexOf("ASCII") >= 0)
                {
                    idbConn.ConnectionString = strServer;
                    idbConn.Open();
                }
                else if (strServer.ToUpper().IndexOf("JET.OLEDB") >= 0)
                {
                    idbConn.ConnectionString = strServer;
                    idbConn.Open();
                }
                else if (strServer.ToUpper().IndexOf("SERVER") >= 0)
                {
                    idbConn.ConnectionString = strServer;
                    idbConn.Open();
                }

                return true;
            }

            catch (System.Exception ex)
            {
                string strError = "";
                strError = "OpenConnection" + strEnter + ex.Message;
                Common.WriteLog(strError);
                throw new System.Exception(strError, ex);
            }
        }

        /// <summary>
        /// Creates an unopened connection of the provider picked from the text: ASCII selects ODBC
        /// (the dBase string from GetConnectionDBFString contains CollatingSequence=ASCII),
        /// JET.OLEDB selects OLE DB, and anything else falls through to SqlClient.
        /// </summary>
        public static IDbConnection GetIDbConnection(string strServer)
        {
            IDbConnection idbConn;
            if (strServer.ToUpper().IndexOf("ASCII") >= 0)
            {
                idbConn = new OdbcConnection(strServer);
            }
            else if (strServer.ToUpper().IndexOf("JET.OLEDB") >= 0)
            {
                idbConn = new OleDbConnection(strServer);
            }
            else 
            {
                idbConn = new SqlConnection(strServer);
            }
            return idbConn;
        }
        /// <summary>
        /// Same provider choice as GetIDbConnection, but the connection is opened before it is
        /// returned; the caller owns it and must close it, for example with CloseConnection.
        /// </summary>
        public static IDbConnection OpenConnection(string strServer)
        {
            try
            {
                IDbConnection idbConn;
                if (strServer.ToUpper().IndexOf("ASCII") >= 0)
                {
                    idbConn = new OdbcConnection(strServer);
                    idbConn.Open();
                }
                else if (strServer.ToUpper().IndexOf("JET.OLEDB") >= 0)
                {
                    idbConn = new OleDbConnection(strServer);
                    idbConn.Open();
                }
                else
                {
                    idbConn = new SqlConnection(strServer);
                    idbConn.Open();
                }

                return idbConn;
            }

            catch (System.Exception ex)
            {
                string strError = "";
                strError = "OpenConnection" + strEnter + ex.Message;
                Common.WriteLog(strError);
                throw new System.Exception(strError, ex);
            }
        }

        /// <summary>
        /// Starts a transaction on an already opened connection; BeginTransaction fails on a closed
        /// one, and that error is logged and wrapped here.
        /// </summary>
        public static IDbTransaction OpenTransaction(IDbConnection idbConn)
        {
            try
            {
                return idbConn.BeginTransaction();
            }
            catch (System.Exception ex)
            {
                string strError = "";
                strError = "OpenTransaction" + strEnter + ex.Message;
                Common.WriteLog(strError);
                throw new System.Exception(strError, ex);
            }
        }

        /// <summary>
        /// A null transaction is ignored, so callers can pass through a transaction that was never
        /// started. The transaction is committed or rolled back but not disposed.
        /// </summary>
        public static void CloseTransaction(IDbTransaction idbTx, bool blnCommit)
        {
            try
            {
                if (idbTx != null)
                {
                    if (blnCommit)
                    {
                        idbTx.Commit();
                    }
                    else
                    {
                        idbTx.Rollback();
                    }
                }
            }
            catch (System.Exception ex)
            {
                string strError = "";
                strError = "CloseTransaction" + strEnter + ex.Message;
                Common.WriteLog(strError);
                throw new System.Exception(strError, ex);
            }
        }

        /// <summary>
        /// Closing is skipped unless the state is Open; a null connection throws inside the try and
        /// comes out as a wrapped, logged exception.
        /// </summary>
        public static void CloseConnection(IDbConnection idbConn)
        {
            try
            {
                if (idbConn.State == ConnectionState.Open)
                {
                    idbConn.Close();
                }
            }
            catch (System.Exception ex)
            {
                string strError = "";
                strError = "CloseConnection" + strEnter + ex.Message;
                Common.WriteLog(strError);
                throw new System.Exception(strError, ex);
            }
        }
        #endregion



        /// <summary>
        /// Builds a quoted string literal with embedded quotes doubled: "O'Neil" gives N'O''Neil'
        /// on SQL Server and 'O''Neil' under SQLite. Null and empty both give an empty literal.
        /// </summary>
        public static string FormatString(string strData)
        {
            if (gblnSQLiteVersionFlag)
            {
                if (strData == null || strData.Length == 0)
                {
                    return "''";
                }
                else
                {
                    return "'" + strData.Replace("'", "''") + "'";
                }
            }
            else
            {
                if (strData == null || strData.Length == 0)
                {
                    return "N''";
                }
                else
                {
                    // The N prefix makes SQL Server treat the literal as Unicode (nvarchar), so
                    // non-ASCII text survives.
                    return "N'" + strData.Replace("'", "''") + "'";
                }
            }
        }

        /// <summary>
        /// Jet literal without the N prefix; input is cut to 255 characters before quotes are
        /// doubled, so the returned literal can still be longer than 255 characters when quotes are
        /// present.
        /// </summary>
        public static string FormatOLEString(string strData)
        {
            if (strData == null || strData.Length == 0)
            {
                return "''";
            }
            else
            {
                if (strData.Length > 255) strData = strData.Substring(0, 255);
                return "'" + strData.Replace("'", "''") + "'";
            }
        }


        /// <summary>
        /// Wraps a field name in an IS NULL test, e.g. "Price" gives "(Price is null) ".
        /// </summary>
        public static string FormatIsNull(string strFieldName)
        {
            return "(" + strFieldName + " is null) ";
        }

        /// <summary>
        /// Returns an AND-prefixed LIKE condition that matches the value anywhere in the field, or
        /// an empty string for an empty value so callers can append it unconditionally; a null
        /// value throws on Length.
        /// </summary>
        public static string FormatFieldLikeString(string strField, string strValue)
        {
            if (strValue.Length == 0)
            {
                return "";
            }
            else
            {
                if (gblnSQLiteVersionFlag)
                {
                    // Example: field Name with value "a'b" gives " And  Name Like '%a''b%'" here,
                    // and the same with N'...' in the SQL Server branch.
                    return SQLAnd + " " + strField + " Like '%" + strValue.Replace("'", "''") + "%'";
                }
                else
                {
                    return SQLAnd + " " + strField + " Like N'%" + strValue.Replace("'", "''") + "%'";
                }
            }
        }

        /// <summary>
        /// Jet form of FormatFieldLikeString: never uses the N prefix and ignores the SQLite flag.
        /// </summary>
        public static string FormatFieldLikeOLEString(string strField, string strValue)
        {
            if (strValue.Length == 0)
            {
                return "";
            }
            else
            {
                return SQLAnd + " " + strField + " Like '%" + strValue.Replace("'", "''") + "%'";
            }
        }

        /// <summary>
        /// Returns just the quoted %value% pattern; an empty or null value gives a pattern of two %
        /// signs, which matches every non-null text.
        /// </summary>
        public static string FormatLikeString(string strData)
        {
            if (gblnSQLiteVersionFlag)
            {
                if (strData == null || strData.Length == 0)
                {
                    return "'%%'";
                }
                else
                {
                    return "'%" + strData.Replace("'", "''") + "%'";
                }
            }
            else
            {
                if (strData == null || strData.Length == 0)
                {
                    return "N'%%'";
                }
                else
                {
                    return "N'%" + strData.Replace("'", "''") + "%'";
                }
            }
        }

        /// <summary>
        /// Jet variant of FormatLikeString, always without the N prefix.
        /// </summary>
        public static string FormatLikeOLEString(string strData)
        {
            if (strData == null || strData.Length == 0)
            {
                return "'%%'";
            }
            else
            {
                return "'%" + strData.Replace("'", "''") + "%'";
            }
        }

        /// <summary>
        /// Formats a date as a 24-hour "yyyy-MM-dd HH:mm:ss" text: SQLite gets it as a plain quoted
        /// string, SQL Server wraps it in Convert(DateTime, ...). Sub-second parts are dropped.
        /// </summary>
        public static string FormatDate(DateTime dtData)
        {
            if (gblnSQLiteVersionFlag)
            {
                return " '" + dtData.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
            }
            else
            {
                return " Convert(DateTime,'" + dtData.ToString("yyyy-MM-dd HH:mm:ss") + "') ";
            }
        }

        /// <summary>
        /// Jet date literals are delimited by # instead of quotes, e.g. " #2000-01-02 03:04:05# ".
        /// </summary>
        public static string FormatOLEDate(DateTime dtData)
        {
            return " #" + dtData.ToString("yyyy-MM-dd HH:mm:ss") + "# ";
        }

        /// <summary>
        /// 通过连接字符串获取Table表(公共)
        /// </summary>
        /// <param name="strConnect">连接字符串</param>
        /// <param name="strSQL">查询语句</param>
        /// <returns></returns>
        public static DataTable GetTableByConnectString(string strConnect, string strSQL)
        {
            // Defaults to no primary-key schema; the overload chain then adds a 90-second command
            // timeout.
            return GetTableByConnectString(strConnect, strSQL, false);
        }

        /// <summary>
        /// 通过连接字符串获取Table表(公共)
        /// </summary>
        /// <param name="strConnect">连接字符串</param>
        /// <param name="strSQL">查询语句</param>
        /// <param name="blnAddKey">是否需要主键</param>
        /// <returns></returns>
        public static DataTable GetTableByConnectString(string strConnect, string strSQL, bool blnAddKey)
        {
            return GetTableByConnectString(strConnect, strSQL, blnAddKey, 90);
        }

        /// <summary>
        /// 通过连接字符串获取Table表(公共)
        /// </summary>
        /// <param name="strConnect">连接字符串</param>
        /// <param name="strSQL">查询语句</param>
        /// <param name="blnAddKey">是否需要主键</param>
        /// <returns></returns>
        public static DataTable GetTableByConnectString(string strConnect, string strSQL, bool blnAddKey, int intTimeOut)
        {
            // Opens its own connection, reads through GetTableByIDBConnection with no transaction,
            // and closes it; logging already happens in the inner methods, so this catch only adds
            // its method name and the SQL before rethrowing.
            try
            {
                DataTable dtbl;
                IDbConnection idbConn = OpenConnection(strConnect);
                dtbl = GetTableByIDBConnection(idbConn, strSQL, null, blnAddKey, intTimeOut);
                CloseConnection(idbConn);
                return dtbl;
            }
            catch (Exception ex)
            {
                string strError = "";
                strError = "GetTableByConnectString" + strEnter + ex.Message + "Command line:" + strEnter + strSQL;
                throw new Exception(strError, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 通过连接字符串执行SQL语句
        /// </summary>
        /// <param name="strConnect">连接字符串</param>
        /// <param name="strSQL">查询语句</param>
        /// <returns></returns>
        public static int RunSQLCommandByConnectString(string strConnect, string strSQL)
        {
            return RunSQLCommandByConnectString(strConnect, strSQL, 120);
        }

        /// <summary>
        /// No try block here: OpenConnection and RunSQLCommandByConnection already log and wrap
        /// their own failures.
        /// </summary>
        public static int RunSQLCommandByConnectString(string strConnect, string strSQL, int intTimeOut)
        {
            int intCount = -1;
            IDbConnection idbConn = OpenConnection(strConnect);
            intCount = RunSQLCommandByConnection(idbConn, strSQL, null, intTimeOut);
            CloseConnection(idbConn);

            return intCount;
        }
        #region "DataSet Operation"

        public static DataTable GetTableByIDBConnection(IDbConnection idbConn, string strSQL, IDbTransaction idbTx)
        {
            // Shorter overloads default to no key schema and a 120-second timeout.
            return GetTableByIDBConnection(idbConn, strSQL, idbTx, false, 120);
        }

        public static DataTable GetTableByIDBConnection(IDbConnection idbConn, string strSQL, IDbTransaction idbTx,int intTimeOut)
        {
            return GetTableByIDBConnection(idbConn, strSQL, idbTx, false, intTimeOut);
        }

        /// <summary>
        /// Runs a SELECT on a caller-owned connection and returns the first result table, or an
        /// empty table when the query produced none.
        /// </summary>
        public static DataTable GetTableByIDBConnection(IDbConnection idbConn, string strSQL, IDbTransaction idbTx, bool blnAddKey,int intTimeOut)
        {
            try
            {
                IDbCommand idbCmd;
                DataSet dsTmp = new DataSet();
                DataTable dtTmp = new DataTable();

                int intStart;
                // Guesses a table name from the first word after " FROM ". Example: "Select a From
                // (Orders) o Where x=1" gives "ORDERS" (upper-cased, parentheses removed, cut at
                // the first space). Without a space-delimited FROM the name stays "TmpTable".
                intStart = strSQL.ToUpper().IndexOf(" FROM ");
                string strTableName = "TmpTable";
                if (intStart > 0)
                {
                    strTableName = strSQL.Substring(intStart + 5).Trim().ToUpper().Replace("(", "").Replace(")", "").Trim();
                    intStart = strTableName.ToUpper().IndexOf(" ");
                    if (intStart > 0)
                    {
                        strTableName = strTableName.Substring(0, intStart);
                    }
                }

                idbCmd = idbConn.CreateCommand();
                idbCmd.Connection = idbConn;
                idbCmd.CommandText = strSQL;
                idbCmd.CommandType = CommandType.Text;
                if (idbTx != null)
                {
                    idbCmd.Transaction = idbTx;
                }

                idbCmd.CommandTimeout = intTimeOut;

                IDbDataAdapter idbAdapter = GetDataAdapter(idbConn, blnAddKey);
                idbAdapter.SelectCommand = idbCmd;
                // The guessed name is set on this placeholder table, which is only returned when
                // Fill created no table; otherwise the filled table from the DataSet replaces it.
                dtTmp.TableName = strTableName.ToString();

                idbAdapter.Fill(dsTmp);
                if (dsTmp.Tables.Count > 0)
                {
                    dtTmp = dsTmp.Tables[0];
                }

                return dtTmp;
            }
            catch (Exception ex)
            {
                string strError = "";
                strError = "GetTableByIDBConnection" + strEnter + ex.Message + "Command line:" + strEnter + strSQL;
                Common.WriteLog(strError);
                throw new Exception(strError, ex);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Picks the adapter type with the same substring tests as GetIDbConnection, so the adapter
        /// matches the command type the connection creates.
        /// </summary>
        public static IDbDataAdapter GetDataAdapter(IDbConnection idbConn, bool blnAddKey)
        {
            IDbDataAdapter DataAdapter;
            if (idbConn.ConnectionString.ToUpper().IndexOf("ASCII") >= 0)
            {
                DataAdapter = new OdbcDataAdapter();
            }
            else if (idbConn.ConnectionString.ToUpper().IndexOf("JET.OLEDB") >= 0)
            {
                DataAdapter = new OleDbDataAdapter();
            }
            else
            {
                DataAdapter = new SqlDataAdapter();
            }
            if (blnAddKey)
            {
                // AddWithKey makes Fill also load primary-key and column constraints, which later
                // key lookups on the returned table rely on.
                DataAdapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
            }

            return DataAdapter;
        }

        #region "Parameter Operation"

        /// <summary>
        /// 定义Parameter
        /// </summary>
        /// <param name="strParameterName">Parameter名称</param>
        /// <param name="objType">Parameter类型</param>
        /// <param name="objValue">Parameter赋值</param>
        /// <returns></returns>
        public static IDbDataParameter GetDataParameter(IDbConnection idbConn, string strParameterName, DbType objType, object objValue)
        {
            IDbCommand idbCmd = idbConn.CreateCommand();
            IDbDataParameter idbParm = idbCmd.CreateParameter();

            idbParm.ParameterName = strParameterName;
            idbParm.DbType = objType;
            idbParm.Direction = ParameterDirection.Input;
            // Under SQLite a DateTime value is stored as "yyyy-MM-dd HH:mm:ss" text, matching
            // FormatDate; Convert.ToDateTime is used, so the value must be convertible to a date.
            if (gblnSQLiteVersionFlag)
            {
                if (objType == DbType.DateTime)
                {
                    idbParm.Value = Convert.ToDateTime(objValue).ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    idbParm.Value = objValue;
                }
            }
            else
            {
                idbParm.Value = objValue;
            }
            return idbParm;
        }

        /// <summary>
        /// 定义Parameter
        /// </summary>
        /// <param name="strParameterName">Parameter名称</param>
        /// <param name="objType">Parameter类型</param>
        /// <param name="objValue">Parameter赋值</param>
        /// <param name="blnIsNull">是否为NULL</param>
        /// <returns></returns>
        public static IDbDataParameter GetDataParameter(IDbConnection idbConn, string strParameterName, DbType objType, object objValue, bool blnIsNull)
        {
            IDbCommand idbCmd = idbConn.CreateCommand();
            IDbDataParameter idbParm = idbCmd.CreateParameter();

            idbParm.ParameterName = strParameterName;
            idbParm.DbType = objType;
            idbParm.Direction = ParameterDirection.Input;

            if (blnIsNull)
            {
                idbParm.Value = DBNull.Value;
            }
            else
            {
                if (objType == DbType.DateTime)
                {
                    if (gblnSQLiteVersionFlag)
                    {
                        idbParm.Value = Convert.ToDateTime(objValue).ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        idbParm.Value = objValue;
                    }
                }
                else
                {
                    idbParm.Value = objValue;
                }
            }
            return idbParm;
        }

        #endregion

        /// <summary>
        /// Defaults the connection timeout to 60 seconds.
        /// </summary>
        public static string GetConnectionSQLServerString(string strSQLServerName, string strDBName, string strUserID, string strPWD)
        {
            return GetConnectionSQLServerString(strSQLServerName, strDBName, strUserID, strPWD, 60);
        }

        public static string GetConnectionSQLServerString(string strSQLServerName, string strDBName, string strUserID, string strPWD, int intTimeOut)
        {
            // A timeout of zero is replaced by 30, so the string never asks for an unlimited
            // connect wait.
            if (intTimeOut == 0)
            {
                intTimeOut = 30;
            }

            // The pwd key is left out when the password is empty; a null password throws on
            // Length. The "server=" text is what the SERVER test in OpenConnection(IDbConnection,
            // string) matches.
            if (strPWD.Length > 0)
            {
                return "server=" + strSQLServerName + ";database=" + strDBName + ";uid=" + strUserID + ";pwd=" + strPWD + ";Connection Timeout=" + intTimeOut.ToString();
            }
            else
            {
                return "server=" + strSQLServerName + ";database=" + strDBName + ";uid=" + strUserID + ";Connection Timeout=" + intTimeOut.ToString();
            }
        }

        /// <summary>
        /// 连接字段串-----SQLite数据库连接
        /// </summary>
        /// <param name="strSQLiteDB">数据库名</param>
        /// <returns></returns>
        public static string GetConnectionSQLiteString(string strSQLiteDB, string strPWD)
        {
            if (string.IsNullOrEmpty(strPWD))
            {
                return "Data Source=" + strSQLiteDB;
            }
            else
            {
                return "Data Source=" + strSQLiteDB + ";Password=" + strPWD;
            }
        }

        /// <summary>
        /// 连接字段串-----OLE DB
        /// </summary>
        /// <param name="strAccessMDB">数据库名</param>
        /// <returns></returns>
        public static string GetConnectionOLEString(string strAccessMDB, string strUserID, string strPWD)
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strAccessMDB + ";Jet OLEDB:Database Password=" + strPWD + ";";
        }

        /// <summary>
        /// 连接字段串-----DBF
        /// </summary>
        /// <param name="strPath">路径</param>
        /// <returns></returns>
        public static string GetConnectionDBFString(string strPath)
        {
            // Contains CollatingSequence=ASCII, which is the substring that sends this string to
            // ODBC in GetIDbConnection, GetDataAdapter and OpenConnection; strPath is used both as
            // the default directory and as DBQ.
            return @"CollatingSequence=ASCII;PageTimeout=600;UserCommitSync=Yes;MaxScanRows=8;DefaultDir=" + strPath + ";DriverId=533;DBQ=" + strPath + ";Deleted=1;Statistics=0;FIL=dBase 5.0;UID=admin;Driver={Microsoft dBase Driver (*.dbf)};MaxBufferSize=2048;Threads=3;SafeTransactions=0";
        }
        #region "Command Operation"
        /// <summary>
        /// 通过连接执行SQL语句
        /// </summary>
        /// <param name="idbConn">连接字符串</param>
        /// <param name="strSQL">查询语句</param>
        /// <param name="idbTx">事务</param>
        /// <returns></returns>
        public static int RunCommandByIDBConnection(IDbConnection idbConn, string strSQL, IDbTransaction idbTx)
        {
            IDbCommand idbCmd;
            int intCount = -1;

            try
            {
                idbCmd = idbConn.CreateCommand();
                idbCmd.CommandText = strSQL;
                idbCmd.Connection = idbConn;
                idbCmd.CommandType = CommandType.Text;
                if (idbTx != null)
                {
                    idbCmd.Transaction = idbTx;
                }

                intCount = idbCmd.ExecuteNonQuery();
                return intCount;
            }
            catch (Exception ex)
            {
                string strError = "";
                strError = "RunCommandByIDBConnection" + strEnter + ex.Message + "Command line:" + strEnter + strSQL;
                Common.WriteLog(strError);
                throw new Exception(strError, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Parameterized form: any parameters already on the new command are cleared and the given
        /// ones added in list order; a null list throws and is logged like a SQL failure.
        /// </summary>
        public static int RunCommandByIDBConnection(IDbConnection idbConn, string strSQL, List<IDataParameter> lstParameter, IDbTransaction idbTx)
        {
            IDbCommand idbCmd;
            int intCount = -1;

            try
            {
                idbCmd = idbConn.CreateCommand();
                idbCmd.CommandText = strSQL;
                idbCmd.Connection = idbConn;
                idbCmd.CommandType = CommandType.Text;
                idbCmd.Parameters.Clear();
                for (int intI = 0; intI < lstParameter.Count; intI++)
                {
                    idbCmd.Parameters.Add(lstParameter[intI]);
                }
                if (idbTx != null)
                {
                    idbCmd.Transaction = idbTx;
                }

                intCount = idbCmd.ExecuteNonQuery();
                return intCount;
            }
            catch (Exception ex)
            {
                string strError = "";
                string strParameter = DBHelper.strEnter;
                // The log message lists each parameter as name=value on its own line, skipping
                // those whose Value is null so ToString cannot fail while reporting the error.
                for (int intI = 0; intI < lstParameter.Count; intI++)
                {
                    if (lstParameter[intI].Value != null)
                    {
                        strParameter += lstParameter[intI].ParameterName + "=";
                        strParameter += lstParameter[intI].Value.ToString() + strEnter;
                    }
                }
                strError = "RunCommandByIDBConnection" + strEnter + ex.Message + "Command line:" + strParameter + strEnter + strSQL;
                Common.WriteLog(strError);
                throw new Exception(strError, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 获取Excel的数据
        /// </summary>
        /// <param name="strFileName">文件名</param>
        /// <param name="strWhere">条件</param>
        /// <returns></returns>
        public static DataTable GetTableFromExcel(string strFileName, string strWhere)
        {
            OleDbConnection oleDbConn;
            DataSet dataSet = new DataSet();
            string strSheetName;
            string connectionString = @"Provider=Microsoft.Jet.OleDb.4.0;data source=" + strFileName +
                                          ";Extended Properties='Excel 8.0; HDR=YES; IMEX=1'";
            oleDbConn = new OleDbConnection(connectionString);

            try
            {
                DataTable dataTable;
                OleDbDataAdapter excelDataAdapter;
                OleDbCommand excelCommand;
                string selectSQLString;
                string strError;

                oleDbConn.Open();

                /*//通过GetOLeDbSchemaTable方法获取Excel表单信息*/
                dataTable = oleDbConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                // Column index 2 of the OLE DB tables schema is TABLE_NAME, i.e. the sheet name; a
                // workbook with no sheets throws here and is reported as a read error.
                strSheetName = dataTable.Rows[0][2].ToString().Trim();

                excelDataAdapter = new OleDbDataAdapter();

                foreach (DataRow drRow in dataTable.Rows)
                {
                    // strWhere is appended to each sheet's query as given, so it must be empty or
                    // begin with its own Where keyword and fit every sheet.
                    selectSQLString = "Select * From [" + drRow[2].ToString().Trim() + "] " + strWhere;
                    excelCommand = new OleDbCommand(selectSQLString, oleDbConn);
                    excelDataAdapter.SelectCommand = excelCommand;
                    excelDataAdapter.Fill(dataSet, drRow[2].ToString().Trim());
                }

                // Tables are added in schema order, so the result is the table filled first.
                return dataSet.Tables[0];
            }
            catch (Exception ex)
            {
                string strError;
                strError = "GetTableFromExcel" + strEnter + ex.Message + "Command line:" + strEnter + strFileName;
                Common.WriteLog(strError);
                throw new Exception(strError, ex);
            }
            finally
            {
                if (oleDbConn.State == ConnectionState.Open)
                {
                    oleDbConn.Dispose();
                }
            }
        }


        /// <summary>
        /// 获取XML数据
        /// </summary>
        /// <param name="strXMLFile">XML路径</param>
        /// <param name="strTableName">表名</param>
        /// <returns></returns>
        public static DataTable GetTableFromXML(string strXMLFile, string strTableName)
        {
            DataSet dsTmp = new DataSet();
            DataTable dtTmp = new DataTable();
            try
            {
                if (!File.Exists(strXMLFile))
                {
                    throw new Exception(strXMLFile + "\r\nFile Not Found");
                }
                dsTmp.ReadXml(strXMLFile);
                // An empty name with no tables in the file falls through the loop to the not-found
                // exception below.
                if (dsTmp.Tables.Count > 0 && strTableName.Length == 0)
                {
                    return dsTmp.Tables[0];
                }
                else
                {
                    for (int intI = 0; intI < dsTmp.Tables.Count; intI++)
                    {
                        if (dsTmp.Tables[intI].TableName.ToUpper() == strTableName.ToUpper())
                        {
                            return dsTmp.Tables[intI];
                        }
                    }
                }
                // The not-found and file-missing exceptions are caught by this method's own catch,
                // so they are logged and come out wrapped once more with the file path.
                throw new Exception(strTableName + " Not Found");
            }
            catch (Exception ex)
            {
                string strError = "GetTableFromXML" + strEnter + ex.Message + "Command line:" + strEnter + strXMLFile;
                Common.WriteLog(strError);
                throw new Exception(strError, ex);
            }
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="idbConn">连接</param>
        /// <param name="strSQL">SQL语句</param>
        /// <returns></returns>
        public static int RunSQLCommandByConnection(IDbConnection idbConn, string strSQL)
        {
            // Runs without a transaction and with a 90-second timeout.
            return RunSQLCommandByConnection(idbConn, strSQL, null, 90);
        }

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="idbConn">连接</param>
        /// <param name="strSQL">SQL语句</param>
        /// <param name="idbTx">事务</param>
        /// <returns></returns>
        public static int RunSQLCommandByConnection(IDbConnection idbConn, string strSQL, IDbTransaction idbTx, int intTimeOut)
        {
            IDbCommand idbCmd;
            int intCount = -1;

            try
            {
                idbCmd = idbConn.CreateCommand();
                idbCmd.Connection = idbConn;
                idbCmd.CommandText = strSQL;
                idbCmd.CommandType = CommandType.Text;
                if (idbTx != null)
                {
                    idbCmd.Transaction = idbTx;
                }
                // Zero or a negative value keeps the provider's default timeout instead of setting
                // an unlimited one.
                if (intTimeOut > 0)
                {
                    idbCmd.CommandTimeout = intTimeOut;
                }

                intCount = idbCmd.ExecuteNonQuery();
                return intCount;
            }
            catch (Exception ex)
            {
                string strError = "";
                strError = "RunSQLCommandByConnection" + strEnter + ex.Message + "Command line:" + strEnter + strSQL;
                Common.WriteLog(strError);
                throw new Exception(strError, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region "Procedure Operation"

        /// <summary>
        /// 通过连接字符串执行SQL存储过程
        /// </summary>
        /// <param name="strConnect">连接字符串</param>
        /// <param name="strStoreProcedureName">存储过程名</param>
        /// <returns>返回DataSet</returns>
        public static DataSet RunStoreProcedureByConnectStringOutputDataSet(string strConnect, string strStoreProcedureName, ArrayList arlInput, int intTimeOut)
        {
            IDbConnection idbConn = null;
            IDbTransaction idbTx = null;
            try
            {
                DataSet dstSet;
                idbConn = OpenConnection(strConnect);
                idbTx = OpenTransaction(idbConn);

                dstSet = RunStoreProcedureByConnectionOutputDataSet(idbConn, strStoreProcedureName, arlInput, idbTx, intTimeOut);
                // The transaction is committed only after the procedure succeeds. On failure it is
                // rolled back and the connection released before the error is logged and rethrown.
                CloseTransaction(idbTx, true);
                CloseConnection(idbConn);
                return dstSet;
            }
            catch (Exception ex)
            {
                string strError = "";
                strError = "RunStoreProcedureByConnectStringOutputDataSet" + strEnter + ex.Message + "Command line:" + strEnter + strStoreProcedureName;
                if (idbTx != null)
                {
                    try
                    {
                        // A failing rollback is ignored so that the original error, not the
                        // rollback error, is what gets logged and rethrown.
                        idbTx.Rollback();
                    }
                    catch (Exception)
                    {
                    }
                    idbTx.Dispose();
                }
                if (idbConn != null)
                {
                    idbConn.Dispose();
                }
                Common.WriteLog(strError);
                throw new Exception(strError, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 通过连接执行SQL存储过程
        /// </summary>
        /// <param name="idbConn">连接字符串</param>
        /// <param name="strStoreProcedureName">存储过程名</param>
        /// <param name="idbTx">事务</param>
        /// <returns>返回DataSet</returns>
        public static DataSet RunStoreProcedureByConnectionOutputDataSet(IDbConnection idbConn, string strStoreProcedureName, ArrayList arlInput, IDbTransaction idbTx,int intTimeOut)
        {
            IDbCommand idbCmd;
            DataSet dstSet = new DataSet();
            try
            {
                idbCmd = idbConn.CreateCommand();
                idbCmd.Connection = idbConn;
                idbCmd.CommandText = strStoreProcedureName;
                idbCmd.CommandType = CommandType.StoredProcedure;
                if (idbTx != null)
                {
                    idbCmd.Transaction = idbTx;
                }
                if (intTimeOut > 0)
                {
                    idbCmd.CommandTimeout = intTimeOut;
                }

                //定义Parameters
                BuildMemoryParameters(idbCmd, arlInput);

                IDbDataAdapter idbAdapter = new SqlDataAdapter();
                idbAdapter.SelectCommand = idbCmd;
                idbAdapter.Fill(dstSet);
                return dstSet;
            }
            catch (Exception ex)
            {
                string strError = "";
                strError = "RunStoreProcedureByConnectionOutputDataSet" + strEnter + ex.Message + "Command line:" + strEnter + strStoreProcedureName;
                Common.WriteLog(strError);
                throw new Exception(strError, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 获取存储过程Reader
        /// </summary>
        /// <param name="idbConn"></param>
        /// <param name="strProcedure"></param>
        /// <param name="parms"></param>
        /// <returns></returns>
        public static SqlDataReader GetReaderByProcedure(SqlConnection idbConn, string strProcedure, SqlParameter[] parms)
        {
            // Runs without a transaction and with a 90-second timeout.
            return GetReaderByProcedure(idbConn, strProcedure, parms, null, 90);
        }

        /// <summary>
        /// 获取存储过程Reader
        /// </summary>
        /// <param name="idbConn"></param>
        /// <param name="strProcedure"></param>
        /// <param name="parms"></param>
        /// <param name="idbTx"></param>
        /// <returns></returns>
        public static SqlDataReader GetReaderByProcedure(SqlConnection idbConn, string strProcedure, SqlParameter[] parms, SqlTransaction idbTx, int intTimeOut)
        {
            // 如果事务返回null，则只返回Reader
            SqlCommand cmdCommand = new SqlCommand();
            try
            {
                if (idbConn.State == ConnectionState.Closed)
                    idbConn.Open();
                cmdCommand = new SqlCommand();
                cmdCommand.Connection = idbConn;
                cmdCommand.CommandText = strProcedure;
                cmdCommand.CommandType = CommandType.StoredProcedure;
                cmdCommand.CommandTimeout = intTimeOut;
                if (idbTx != null)
                {
                    cmdCommand.Transaction = idbTx;
                }
                if (parms != null)
                {
                    foreach (SqlParameter parm in parms)
                        cmdCommand.Parameters.Add(parm);
                }
                return cmdCommand.ExecuteReader();
            }
            catch (Exception ex)
            {
                string strError = "";
                strError = "GetReaderByProcedure" + strEnter + ex.Message + "Command line:" + strEnter + strProcedure;
                Common.WriteLog(strError);
                throw new Exception(strError, ex);
            }
        }

        /// <summary>
        /// 获取Reader
        /// </summary>
        /// <param name="idbConn"></param>
        /// <param name="parms"></param>
        /// <returns></returns>
        public static SqlDataReader GetSQLRead(SqlConnection idbConn, string strSQL, SqlTransaction idbTx)
        {
            // 如果事务返回null，则只返回Reader
            SqlCommand cmdCommand = new SqlCommand();
            try
            {
                if (idbConn.State == ConnectionState.Closed)
                    idbConn.Open();

                cmdCommand.Connection = idbConn;
                if (idbTx != null)
                {
                    cmdCommand.Transaction = idbTx;
                }

                cmdCommand.CommandText = strSQL;
                cmdCommand.CommandType = CommandType.Text;
                cmdCommand.CommandTimeout = 90;
                SqlDataReader sqlReader = cmdCommand.ExecuteReader(CommandBehavior.CloseConnection);
                return sqlReader;
            }
            catch (Exception ex)
            {
                string strError = "";
                strError = "GetSQLRead" + strEnter + ex.Message + "Command line:" + strEnter + strSQL;
                Common.WriteLog(strError);
                throw new Exception(strError, ex);
            }
        }
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="o"></param>
        /// <returns></returns>
        public static string myXmlSerializer(object o)
        {
            XmlSerializer ser = new XmlSerializer(o.GetType());
            MemoryStream memStream = new MemoryStream();
            XmlTextWriter xmlWriter = new XmlTextWriter(memStream, Encoding.Default);
            ser.Serialize(xmlWriter, o);
            xmlWriter.Close();
            return System.Text.Encoding.Default.GetString(memStream.ToArray());
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="s"></param>
        /// <param name="t"></param>
        /// <returns></returns>
        public static object myXmlDeserialize(string s, Type t)
        {
            XmlSerializer ser = new XmlSerializer(t);
            StreamReader sr = new StreamReader(new MemoryStream(Encoding.Default.GetBytes(s)), Encoding.Default);
            return ser.Deserialize(sr);
        }

        /// <summary>
        /// Builds a SqlClient parameter with an explicit SqlDbType and direction, unlike
        /// GetDataParameter, which always makes input parameters of the connection's provider.
        /// </summary>
        public static IDataParameter NewSQLParameter(string strParameterName, SqlDbType dbtpSQL, object objValue, System.Data.ParameterDirection dirType)
        {
            SqlParameter objParameter = new SqlParameter();
            objParameter.ParameterName = strParameterName;
            objParameter.SqlDbType = dbtpSQL;
            objParameter.Value = objValue;
            objParameter.Direction = dirType;
            return objParameter;
        }

        /// <summary>
        /// 获取SQL密码
        /// </summary>
        /// <param name="strPWD"></param>
        /// <returns></returns>
        public static string GetSQLPassword(string strPWD)
        {
            string strPassword = "";
            if (strPWD.Length > 0)
            {
                switch (strPWD.Substring(0, 1))
                {
                    case "*":
                        for (int intI = 1; intI < strPWD.Length - 1; intI += 3)
                        {
                            strPassword += strPWD.Substring(intI, 1);
                        }
                        break;
                    case "#":
                        strPassword = "";
                        break;
                    default:
                        strPassword = strPWD;
                        break;
                }
            }
            return strPassword;
        }

        #region "SQL Parameter Operation"


        /// <summary>
        /// 通过字符串返回SQL Parameters
        /// </summary>
        /// <param name="strString"></param>
        /// <returns></returns>
        public static SqlParameter GetStringToSQLParameter(string strString)
        {
            try
            {
                SqlParameter objParameter = new SqlParameter();
                string[] strTemp = strString.Split("^".ToCharArray());
                objParameter.ParameterName = strTemp[0];
                objParameter.SqlDbType = GetSQLDataType(strTemp[1]);
                // The value stays a string; converting it to the declared SqlDbType is left to
                // SqlClient when the command runs. A value containing ^ shifts the following
                // fields.
                objParameter.Value = strTemp[2];
                objParameter.Direction = GetParamDirection(strTemp[3]);
                return objParameter;
            }
            catch (Exception)
            {
                return null;
            }
        }


        /// <summary>
        /// 通过Parameters返回字符串
        /// </summary>
        /// <param name="objParameter"></param>
        /// <returns></returns>
        public static string GetSQLParameterToString(SqlParameter objParameter)
        {
            string strParameter = "";
            strParameter += objParameter.ParameterName + "^";
            strParameter += objParameter.SqlDbType.ToString() + "^";
            strParameter += objParameter.Value.ToString() + "^";
            strParameter += objParameter.Direction.ToString() + "^";
            return strParameter;
        }


        /// <summary>
        /// 通过字符串存储Parameter
        /// </summary>
        /// <param name="Command"></param>
        /// <param name="ParamList"></param>
        public static void BuildMemoryParameters(IDbCommand Command, ArrayList ParamList)
        {
            if (ParamList == null)
            {
                return;
            }
            else
            {
                if (ParamList.Count == 0)
                {
                    return;
                }
                Command.Parameters.Clear();
                for (int intI = 0; intI < ParamList.Count; intI++)
                {
                    IDbDataParameter parameter = GetStringToSQLParameter(ParamList[intI].ToString());
                    Command.Parameters.Add(parameter);
                }
            }
        }

        /// <summary>
        /// 获取Parameter类型
        /// </summary>
        /// <param name="ParamDirection"></param>
        /// <returns></returns>
        public static ParameterDirection GetParamDirection(string ParamDirection)
        {
            switch (ParamDirection)
            {
                case "spParamInput":
                case "Input":
                    return System.Data.ParameterDirection.Input;
                case "spParamOutput":
                case "Output":
                    return System.Data.ParameterDirection.Output;
                case "spParamReturnValue":
                case "ReturnValue":
                    return System.Data.ParameterDirection.ReturnValue;
                case "spParamInputOutput":
                case "InputOutput":
                    return System.Data.ParameterDirection.InputOutput;
                default:
                    return System.Data.ParameterDirection.Input;
            }
        }

        /// <summary>
        /// 获取SQL Parameter类型
        /// </summary>
        /// <param name="SQLDataType"></param>
        /// <returns></returns>
        public static SqlDbType GetSQLDataType(string SQLDataType)
        {
            switch (SQLDataType.ToLower())
            {
                case "bigint":
                    return SqlDbType.BigInt;
                case "binary":
                    return SqlDbType.Binary;
                case "bit":
                    return SqlDbType.Bit;
                case "char":
                    return SqlDbType.Char;
                case "datetime":
                    return SqlDbType.DateTime;
                case "decimal":
                case "numeric":
                    return SqlDbType.Decimal;
                case "float":
                    return SqlDbType.Float;
                case "image":
                    return SqlDbType.Image;
                case "int":
                    return SqlDbType.Int;
                case "money":
                    return SqlDbType.Money;
                case "nchar":
                    return SqlDbType.NChar;
                case "ntext":
                    return SqlDbType.NText;
                case "nvarchar":
                    return SqlDbType.NVarChar;
                case "real":
                    return SqlDbType.Real;
                case "smalldatetime":
                    return SqlDbType.SmallDateTime;
                case "smallint":
                    return SqlDbType.SmallInt;
                case "smallmoney":
                    return SqlDbType.SmallMoney;
                case "text":
                    return SqlDbType.Text;
                case "timestamp":
                    return SqlDbType.Timestamp;
                case "tinyint":
                    return SqlDbType.TinyInt;
                case "uniqueidentifier":
                    return SqlDbType.UniqueIdentifier;
                case "varbinary":
                    return SqlDbType.VarBinary;
                case "varchar":
                    return SqlDbType.VarChar;
                case "variant":
                    return SqlDbType.Variant;
                default:
                    return SqlDbType.Variant;
            }
        }

        #endregion "SQL Parameter Operation"
        #endregion
        #endregion

        #region "ACCESS相关"

        /// <summary>
        /// 压缩及修复数据库
        /// </summary>
        /// <param name="strAccessName"></param>
        /// <param name="strPassword"></param>
        /// <returns></returns>
        public static bool CompactACCESS(string strAccessName, string strPassword)
        {
            try
            {
                string strAccessNameTmp;
                // The temporary file sits next to the database with ".tmp.mdb" appended, e.g.
                // data.mdb gives data.mdb.tmp.mdb.
                strAccessNameTmp = strAccessName + ".tmp.mdb";

                if (System.IO.File.Exists(strAccessNameTmp))
                {
                    System.IO.File.Delete(strAccessNameTmp);
                }

                System.IO.File.Copy(strAccessNameTmp, strAccessName, true);
                System.IO.File.Delete(strAccessNameTmp);

                return true;
            }
            catch (System.Exception ex)
            {
                // Unlike the other helpers, nothing is logged here; the exception is rewrapped
                // with its own message.
                throw new System.Exception(ex.Message, ex);
            }
        }

        #endregion
    }
}
