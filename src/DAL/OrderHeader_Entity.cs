/*
 * Maps the ORDERHEADER table to OrderHeader objects: it builds INSERT, UPDATE and key-based DELETE
 * statements with bound parameters, runs SELECT queries, and copies DataTable rows into objects
 * along with their original values. Most operations come in pairs. One overload works on a
 * caller's open connection and optional transaction; the other opens a connection from
 * Common.GetConnectionString, delegates to the first and closes it. Write methods return a
 * ReturnInfo and catch their own exceptions. The DataTable and List queries return data, record
 * status in the shared cllReturnInfo field and rethrow. Batch saves route by row status and run
 * deletes, then updates, then inserts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;

using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// 订单抬头 到处数据为OrderHeader类的成员变量
	/// </summary>
	public class OrderHeader_Entity : IDisposable
	{
		/// <summary>
		/// Status holder for the query methods (GetDataTableByKey, GetDataTableByWhere,
		/// GetListByWhere and their wrappers). Those methods return data rather than a ReturnInfo,
		/// so callers read success, message and row count from here after each call. It is
		/// overwritten by every such call on this instance. Insert, Update, Delete and the Save
		/// methods never touch it.
		/// </summary>
		public ReturnInfo cllReturnInfo = new ReturnInfo();

		/// <summary>
		/// No setup is needed beyond the cllReturnInfo field initialiser.
		/// </summary>
		public OrderHeader_Entity()
		{
		}
         
        /// <summary>
        /// Insert,不带连接对象。
        /// </summary> 
		public ReturnInfo Insert(IDbConnection CnObject,OrderHeader objOrderHeader,IDbTransaction TxObject)
        {
            // Every write method starts from this default: success true, an empty message, and a
            // count of -1. The -1 survives only when an exception stops the method before the
            // command's count is assigned, so it marks "nothing ran".
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            // Holds one parameter per placeholder in the VALUES list. It is passed to the helper
            // together with the SQL text.
            List<IDataParameter> lstIDataParameter = new List<IDataParameter>();

            try
            {
                StringBuilder strSql = new StringBuilder();

                // The column list and the VALUES list below must stay in the same order. The
                // database pairs them by position, so inserting a column in one list but not the
                // other shifts every later value into the wrong column.
                strSql.Append(" Insert Into ORDERHEADER");
                strSql.Append(" ( ");
 
                        strSql.Append("ORDERID" + " , ");
        
                        strSql.Append("ORDERNO" + " , ");
        
                        strSql.Append("TXTYPEID" + " , ");
        
                        strSql.Append("ORDERDATE" + " , ");
        
                        strSql.Append("PARTNERID" + " , ");
        
                        strSql.Append("INPUTBY" + " , ");
        
                        strSql.Append("OPERATORBY" + " , ");
        
                        strSql.Append("ORDERREMARK" + " , ");
        
                        strSql.Append("ORDERSTATUSID" + " , ");
        
                        strSql.Append("CREATEBY" + " , ");
        
                        strSql.Append("CREATEDATE" + " , ");
        
                        strSql.Append("UPDATEDBY" + " , ");
        
                        // The last column is appended without a separator, so the column list
                        // needs no trimming before it is closed.
                        strSql.Append("UPDATEDDATE");

                        strSql.Append(" ) ");
                strSql.Append(" Values ");
                strSql.Append(" ( ");
 
                        // Each placeholder mirrors the column at the same position. Each also ends
                        // with " , ", including the last, which the check below removes.
                        strSql.Append("@ORDERID" + " , ");
        
                        strSql.Append("@ORDERNO" + " , ");
        
                        strSql.Append("@TXTYPEID" + " , ");
        
                        strSql.Append("@ORDERDATE" + " , ");
        
                        strSql.Append("@PARTNERID" + " , ");
        
                        strSql.Append("@INPUTBY" + " , ");
        
                        strSql.Append("@OPERATORBY" + " , ");
        
                        strSql.Append("@ORDERREMARK" + " , ");
        
                        strSql.Append("@ORDERSTATUSID" + " , ");
        
                        strSql.Append("@CREATEBY" + " , ");
        
                        strSql.Append("@CREATEDATE" + " , ");
        
                        strSql.Append("@UPDATEDBY" + " , ");
        
                        strSql.Append("@UPDATEDDATE" + " , ");

                				// Removes the trailing separator left by the last placeholder. For
                				// example, the text ends "@UPDATEDDATE , ", its last three
                				// characters equal " , ", and they are cut so the statement ends
                				// "@UPDATEDDATE ) ". With the current fixed list the check always
                				// matches.
                				if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
                        {
                            strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
                        }

                        strSql.Append(" ) ");



								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@ORDERID", DbType.String, objOrderHeader.OrderID, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@ORDERNO", DbType.String, objOrderHeader.OrderNo, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@TXTYPEID", DbType.String, objOrderHeader.TxTypeID, false));
								// The three date columns (ORDERDATE, CREATEDATE, UPDATEDDATE) are
								// bound as DbType.DateTime. All other columns are bound as
								// DbType.String.
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@ORDERDATE", DbType.DateTime, objOrderHeader.OrderDate, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@PARTNERID", DbType.String, objOrderHeader.PartnerID, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@INPUTBY", DbType.String, objOrderHeader.InputBy, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@OPERATORBY", DbType.String, objOrderHeader.OperatorBy, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@ORDERREMARK", DbType.String, objOrderHeader.OrderRemark, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@ORDERSTATUSID", DbType.String, objOrderHeader.OrderStatusID, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@CREATEBY", DbType.String, objOrderHeader.CreateBy, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@CREATEDATE", DbType.DateTime, objOrderHeader.CreateDate, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY", DbType.String, objOrderHeader.UpdatedBy, false));
								lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE", DbType.DateTime, objOrderHeader.UpdatedDate, false));

                // Runs on the caller's connection and, when TxObject is not null, inside the
                // caller's transaction. The count stored is whatever the helper returns. A zero
                // count is not treated as failure.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strSql.ToString(), lstIDataParameter, TxObject);

                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception myException)
            {
                // Any exception from building parameters or executing is turned into a failed
                // ReturnInfo carrying only the message. RtnRecordCount keeps its -1 in that case.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// Insert,自己打开一个数据库连接,带连接对象。
        /// </summary>
		public ReturnInfo Insert(OrderHeader objOrderHeader)
        {
            // Convenience overload that owns its own connection. Each call opens a fresh
            // connection, runs the insert without a transaction and closes the connection again.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // The using block disposes the connection even if the delegated call throws. The
                // explicit CloseConnection below handles the normal path.
                using (IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Insert catches its own exceptions, so its ReturnInfo, successful
                    // or not, replaces the local default here.
                    objReturnInfo = Insert(myConnection,objOrderHeader,null);

                    DBHelper.CloseConnection(myConnection);
                }
            }
            catch (Exception myException)
            {
                // Reached mainly when opening or closing the connection fails, because the
                // delegated Insert never lets an exception escape.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;

                return objReturnInfo;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// Delete,不带连接对象。
        /// </summary> 
		public ReturnInfo Delete(IDbConnection CnObject,OrderHeader objOrderHeader,IDbTransaction TxObject)
        {
            // Deletes the single row whose ORDERID equals the key recorded in the object's
            // OriginalClass.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            List<IDataParameter> lstIDataParameter = new List<IDataParameter>();

            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append(" Delete From ORDERHEADER");
                strSql.Append(" Where ");
                // Matches on the original key rather than the current OrderID. The row is still
                // found when the object's OrderID was edited after it was loaded.
                strSql.Append("ORDERID" + "=" + " @OriginalClassORDERID");



                			// Requires OriginalClass to be populated, as DataTableToProperty does.
                			// If it is null, the resulting exception is caught below and reported
                			// as a failed delete.
                			lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassORDERID", DbType.String, objOrderHeader.OriginalClass.OrderID));

                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strSql.ToString(), lstIDataParameter, TxObject);

                // Success is set whether or not any row matched. A caller that needs to know
                // whether a row was removed must inspect RtnRecordCount.
                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// Delete,自己打开一个数据库连接,带连接对象。
        /// </summary> 
		public ReturnInfo Delete(OrderHeader objOrderHeader)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Delete(myConnection,objOrderHeader,null);

                    DBHelper.CloseConnection(myConnection);
                }
            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;

                return objReturnInfo;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// DeleteByWhere,不带连接对象。
        /// </summary> 
		public ReturnInfo DeleteByWhere(IDbConnection CnObject,string strWhere,IDbTransaction TxObject)
        {
            // Deletes every ORDERHEADER row matching a caller-supplied condition, with no
            // parameters. The condition text goes into the statement as written.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append(" Delete From ORDERHEADER");

                // An empty strWhere leaves the statement as " Delete From ORDERHEADER", which
                // removes every row in the table. A null strWhere throws here and is reported as a
                // failure.
                if (strWhere.Length > 0)
                {
                    strSql.Append(" Where ");
                    // The condition must be complete SQL. For example, "ORDERSTATUSID = 'X'"
                    // yields " Delete From ORDERHEADER Where ORDERSTATUSID = 'X'".
                    strSql.Append(strWhere);
                }

                // Uses the helper overload that takes no parameter list, since the condition
                // carries its own literals.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strSql.ToString(), TxObject);

                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// DeleteByWhere,自己打开一个数据库连接,带连接对象。
        /// </summary> 
		public ReturnInfo DeleteByWhere(string strWhere)
        {
            // Opens its own connection and runs DeleteByWhere with no transaction. Only connection
            // failures reach this catch.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = DeleteByWhere(myConnection,strWhere,null);

                    DBHelper.CloseConnection(myConnection);
                }
            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;

                return objReturnInfo;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// Update,不带连接对象。
        /// </summary> 
		public ReturnInfo Update(IDbConnection CnObject, OrderHeader objOrderHeader,IDbTransaction TxObject)
        {
            // Writes only the columns whose change flags are set on the object, and locates the
            // row by the original key.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            // Records whether at least one SET clause was added. Without one, the statement would
            // read "Set  Where" and is not executed.
            bool blnHasUpdate = false;

            List<IDataParameter> lstIDataParameter = new List<IDataParameter>();


            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append(" Update ORDERHEADER");
                strSql.Append(" Set ");

                // Each flag test below appends one "COLUMN =  @COLUMN , " clause. The SET list
                // therefore contains exactly the changed columns, in the same fixed order as the
                // table's column list.
                if (objOrderHeader.mblnOrderID_Changed)
                {
                    blnHasUpdate = true;

                    // ORDERID can itself be updated. This is possible because the WHERE clause
                    // uses @OriginalClassORDERID, which carries the key the row had when it was
                    // loaded.
                    strSql.Append("ORDERID" + " = " + " @ORDERID" + " , ");
                }

                if (objOrderHeader.mblnOrderNo_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("ORDERNO" + " = " + " @ORDERNO" + " , ");
                }

                if (objOrderHeader.mblnTxTypeID_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("TXTYPEID" + " = " + " @TXTYPEID" + " , ");
                }

                if (objOrderHeader.mblnOrderDate_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("ORDERDATE" + " = " + " @ORDERDATE" + " , ");
                }

                if (objOrderHeader.mblnPartnerID_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("PARTNERID" + " = " + " @PARTNERID" + " , ");
                }

                if (objOrderHeader.mblnInputBy_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("INPUTBY" + " = " + " @INPUTBY" + " , ");
                }

                if (objOrderHeader.mblnOperatorBy_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("OPERATORBY" + " = " + " @OPERATORBY" + " , ");
                }

                if (objOrderHeader.mblnOrderRemark_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("ORDERREMARK" + " = " + " @ORDERREMARK" + " , ");
                }

                if (objOrderHeader.mblnOrderStatusID_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("ORDERSTATUSID" + " = " + " @ORDERSTATUSID" + " , ");
                }

                if (objOrderHeader.mblnCreateBy_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("CREATEBY" + " = " + " @CREATEBY" + " , ");
                }

                if (objOrderHeader.mblnCreateDate_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("CREATEDATE" + " = " + " @CREATEDATE" + " , ");
                }

                if (objOrderHeader.mblnUpdatedBy_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("UPDATEDBY" + " = " + " @UPDATEDBY" + " , ");
                }

                if (objOrderHeader.mblnUpdatedDate_Changed)
                {
                    blnHasUpdate = true;

                    strSql.Append("UPDATEDDATE" + " = " + " @UPDATEDDATE" + " , ");
                }


                // Drops the separator after the last SET clause. For example, with only OrderNo
                // and OrderStatusID changed, the text " Set ORDERNO =  @ORDERNO , ORDERSTATUSID =
                // @ORDERSTATUSID , " loses its last " , ". When nothing changed, the text ends in
                // " Set ", the check fails and nothing is removed.
                if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
                }

                // The resulting statement for the example above is " Update ORDERHEADER Set
                // ORDERNO =  @ORDERNO , ORDERSTATUSID =  @ORDERSTATUSID Where ORDERID=
                // @OriginalClassORDERID".
                strSql.Append(" Where ");
                strSql.Append("ORDERID" + "=" + " @OriginalClassORDERID");

                // Parameters are added under exactly the same flags as the SET clauses. Every
                // placeholder therefore has one matching parameter and no unused ones are sent.
                // Changing one set of tests without the other breaks the statement.
                if (objOrderHeader.mblnOrderID_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@ORDERID", DbType.String, objOrderHeader.OrderID));
                }

                if (objOrderHeader.mblnOrderNo_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@ORDERNO", DbType.String, objOrderHeader.OrderNo));
                }

                if (objOrderHeader.mblnTxTypeID_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@TXTYPEID", DbType.String, objOrderHeader.TxTypeID));
                }

                if (objOrderHeader.mblnOrderDate_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@ORDERDATE", DbType.DateTime, objOrderHeader.OrderDate));
                }

                if (objOrderHeader.mblnPartnerID_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@PARTNERID", DbType.String, objOrderHeader.PartnerID));
                }

                if (objOrderHeader.mblnInputBy_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@INPUTBY", DbType.String, objOrderHeader.InputBy));
                }

                if (objOrderHeader.mblnOperatorBy_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@OPERATORBY", DbType.String, objOrderHeader.OperatorBy));
                }

                if (objOrderHeader.mblnOrderRemark_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@ORDERREMARK", DbType.String, objOrderHeader.OrderRemark));
                }

                if (objOrderHeader.mblnOrderStatusID_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@ORDERSTATUSID", DbType.String, objOrderHeader.OrderStatusID));
                }

                if (objOrderHeader.mblnCreateBy_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@CREATEBY", DbType.String, objOrderHeader.CreateBy));
                }

                if (objOrderHeader.mblnCreateDate_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@CREATEDATE", DbType.DateTime, objOrderHeader.CreateDate));
                }

                if (objOrderHeader.mblnUpdatedBy_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY", DbType.String, objOrderHeader.UpdatedBy));
                }

                if (objOrderHeader.mblnUpdatedDate_Changed)
                {
                    lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE", DbType.DateTime, objOrderHeader.UpdatedDate));
                }


							// The original key parameter is always added, even when no column
							// changed. It goes unused in that case because the command is skipped.
							lstIDataParameter.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassORDERID", DbType.String, objOrderHeader.OriginalClass.OrderID));

                // With no changed columns the database is not contacted. The method reports
                // success with a count of 0, so an unmodified object saves as a no-op.
                if (blnHasUpdate)
                {
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strSql.ToString(), lstIDataParameter, TxObject);
                }
                else
                {
                    objReturnInfo.RtnRecordCount = 0;
                }

                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;
            }

            return objReturnInfo;

        }

        /// <summary>
        /// Update,自己打开一个数据库连接,带连接对象。
        /// </summary> 
		public ReturnInfo Update(OrderHeader objOrderHeader)
        {
            // Opens its own connection and runs Update with no transaction. Only connection
            // failures reach this catch, since the inner Update catches its own exceptions.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Update(myConnection,objOrderHeader,null);

                    DBHelper.CloseConnection(myConnection);
                }
            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;

                return objReturnInfo;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// 将rowview的当前值给model类
        /// </summary> 
        public void DataTableToProperty(DataTable dtTmp, int intRow, OrderHeader objOrderHeader, bool blnView)
        {
            // A new OriginalClass is created on every call and marked Unchanged. It receives the
            // row's Original-version values, which Update and Delete later use as the key in their
            // WHERE clauses. Any previous OriginalClass on the object is replaced.
            objOrderHeader.OriginalClass = new OrderHeader();
            objOrderHeader.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;

            // The object's init flag is set to blnView and the original snapshot's flag to true,
            // for the duration of the copy only. Both are cleared at the end of the method, so
            // whatever OrderHeader does with these flags applies only while the properties below
            // are assigned.
            objOrderHeader.mblnObjectInit_Flag = blnView;
            objOrderHeader.OriginalClass.mblnObjectInit_Flag = true;

            // Translates the ADO.NET row state into the object's status, which Save and SaveList
            // later dispatch on. A Detached row matches none of the labels, so the object keeps
            // whatever RtnRowStatus it already had.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objOrderHeader.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;

                case DataRowState.Added:
                    objOrderHeader.RtnRowStatus = ObjectRowStatus.New;
                    break;

                case DataRowState.Modified:
                    objOrderHeader.RtnRowStatus = ObjectRowStatus.Modified;
                    break;

                case DataRowState.Unchanged:
                    objOrderHeader.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;

                case DataRowState.Detached | DataRowState.Unchanged:
                    break;
            }


            // Every column block is guarded by Columns.Contains. A partial SELECT such as
            // "OrderID,OrderNo" fills only those two properties and leaves the others, and their
            // null flags, at the object's defaults.
            if (dtTmp.Columns.Contains("ORDERID"))
            {
                if (dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOrderID_isNull = true;
                    objOrderHeader.OrderID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnOrderID_isNull = false;

                    objOrderHeader.OrderID = Convert.ToString(dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                // Original values are read only for rows that are not New. An Added DataRow has no
                // Original version, and asking for one throws in ADO.NET. For New objects,
                // OriginalClass keeps its freshly constructed defaults.
                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    // For an Unchanged row the Original version equals the current value. For a
                    // Modified row it holds the value from when the table was loaded, which is the
                    // key a later Update or Delete must match in the database.
                    if (dtTmp.Rows[intRow]["ORDERID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnOrderID_isNull = true;
                        objOrderHeader.OriginalClass.OrderID = DBHelper.StringEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnOrderID_isNull = false;
                        objOrderHeader.OriginalClass.OrderID = Convert.ToString(dtTmp.Rows[intRow]["ORDERID",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("ORDERNO"))
            {
                if (dtTmp.Rows[intRow]["ORDERNO", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOrderNo_isNull = true;
                    objOrderHeader.OrderNo = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnOrderNo_isNull = false;

                    objOrderHeader.OrderNo = Convert.ToString(dtTmp.Rows[intRow]["ORDERNO", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ORDERNO", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnOrderNo_isNull = true;
                        objOrderHeader.OriginalClass.OrderNo = DBHelper.StringEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnOrderNo_isNull = false;
                        objOrderHeader.OriginalClass.OrderNo = Convert.ToString(dtTmp.Rows[intRow]["ORDERNO",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("TXTYPEID"))
            {
                if (dtTmp.Rows[intRow]["TXTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnTxTypeID_isNull = true;
                    objOrderHeader.TxTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnTxTypeID_isNull = false;

                    objOrderHeader.TxTypeID = Convert.ToString(dtTmp.Rows[intRow]["TXTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["TXTYPEID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnTxTypeID_isNull = true;
                        objOrderHeader.OriginalClass.TxTypeID = DBHelper.StringEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnTxTypeID_isNull = false;
                        objOrderHeader.OriginalClass.TxTypeID = Convert.ToString(dtTmp.Rows[intRow]["TXTYPEID",  DataRowVersion.Original]);
                    }
                }

            }

            
            // Date columns follow the same pattern as text columns, but a null maps to
            // DBHelper.DateEmpty and the value goes through Convert.ToDateTime.
            if (dtTmp.Columns.Contains("ORDERDATE"))
            {
                if (dtTmp.Rows[intRow]["ORDERDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOrderDate_isNull = true;
                    objOrderHeader.OrderDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderHeader.mblnOrderDate_isNull = false;

                    // Convert.ToDateTime throws if the column holds something it cannot convert.
                    // This method has no catch, so such an exception reaches the caller, where
                    // SaveDataTable reports it as a failure and View rethrows it.
                    objOrderHeader.OrderDate = Convert.ToDateTime(dtTmp.Rows[intRow]["ORDERDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ORDERDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnOrderDate_isNull = true;
                        objOrderHeader.OriginalClass.OrderDate = DBHelper.DateEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnOrderDate_isNull = false;
                        objOrderHeader.OriginalClass.OrderDate = Convert.ToDateTime(dtTmp.Rows[intRow]["ORDERDATE",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("PARTNERID"))
            {
                if (dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnPartnerID_isNull = true;
                    objOrderHeader.PartnerID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnPartnerID_isNull = false;

                    objOrderHeader.PartnerID = Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PARTNERID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnPartnerID_isNull = true;
                        objOrderHeader.OriginalClass.PartnerID = DBHelper.StringEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnPartnerID_isNull = false;
                        objOrderHeader.OriginalClass.PartnerID = Convert.ToString(dtTmp.Rows[intRow]["PARTNERID",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("INPUTBY"))
            {
                if (dtTmp.Rows[intRow]["INPUTBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnInputBy_isNull = true;
                    objOrderHeader.InputBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnInputBy_isNull = false;

                    objOrderHeader.InputBy = Convert.ToString(dtTmp.Rows[intRow]["INPUTBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["INPUTBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnInputBy_isNull = true;
                        objOrderHeader.OriginalClass.InputBy = DBHelper.StringEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnInputBy_isNull = false;
                        objOrderHeader.OriginalClass.InputBy = Convert.ToString(dtTmp.Rows[intRow]["INPUTBY",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("OPERATORBY"))
            {
                if (dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOperatorBy_isNull = true;
                    objOrderHeader.OperatorBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnOperatorBy_isNull = false;

                    objOrderHeader.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["OPERATORBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnOperatorBy_isNull = true;
                        objOrderHeader.OriginalClass.OperatorBy = DBHelper.StringEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnOperatorBy_isNull = false;
                        objOrderHeader.OriginalClass.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("ORDERREMARK"))
            {
                if (dtTmp.Rows[intRow]["ORDERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOrderRemark_isNull = true;
                    objOrderHeader.OrderRemark = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnOrderRemark_isNull = false;

                    objOrderHeader.OrderRemark = Convert.ToString(dtTmp.Rows[intRow]["ORDERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ORDERREMARK", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnOrderRemark_isNull = true;
                        objOrderHeader.OriginalClass.OrderRemark = DBHelper.StringEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnOrderRemark_isNull = false;
                        objOrderHeader.OriginalClass.OrderRemark = Convert.ToString(dtTmp.Rows[intRow]["ORDERREMARK",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("ORDERSTATUSID"))
            {
                if (dtTmp.Rows[intRow]["ORDERSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOrderStatusID_isNull = true;
                    objOrderHeader.OrderStatusID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnOrderStatusID_isNull = false;

                    objOrderHeader.OrderStatusID = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ORDERSTATUSID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnOrderStatusID_isNull = true;
                        objOrderHeader.OriginalClass.OrderStatusID = DBHelper.StringEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnOrderStatusID_isNull = false;
                        objOrderHeader.OriginalClass.OrderStatusID = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSID",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnCreateBy_isNull = true;
                    objOrderHeader.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnCreateBy_isNull = false;

                    objOrderHeader.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnCreateBy_isNull = true;
                        objOrderHeader.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnCreateBy_isNull = false;
                        objOrderHeader.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnCreateDate_isNull = true;
                    objOrderHeader.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderHeader.mblnCreateDate_isNull = false;

                    objOrderHeader.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnCreateDate_isNull = true;
                        objOrderHeader.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnCreateDate_isNull = false;
                        objOrderHeader.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnUpdatedBy_isNull = true;
                    objOrderHeader.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnUpdatedBy_isNull = false;

                    objOrderHeader.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnUpdatedBy_isNull = true;
                        objOrderHeader.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnUpdatedBy_isNull = false;
                        objOrderHeader.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",  DataRowVersion.Original]);
                    }
                }

            }

            
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnUpdatedDate_isNull = true;
                    objOrderHeader.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderHeader.mblnUpdatedDate_isNull = false;

                    objOrderHeader.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objOrderHeader.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objOrderHeader.OriginalClass.mblnUpdatedDate_isNull = true;
                        objOrderHeader.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    } 
                    else
                    {
                        objOrderHeader.OriginalClass.mblnUpdatedDate_isNull = false;
                        objOrderHeader.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",  DataRowVersion.Original]);
                    }
                }

            }

            // Both flags are cleared after all assignments. An object returned from this method
            // therefore always leaves with both init flags false, regardless of blnView.
            objOrderHeader.mblnObjectInit_Flag = false;
            objOrderHeader.OriginalClass.mblnObjectInit_Flag = false;

        }

        /// <summary>
        /// 返回行版本。
        /// </summary>
		private DataRowVersion GeVersion(DataRowState drsValue)
        {
            // A Deleted DataRow keeps only its Original version, and reading Current from it
            // throws in ADO.NET. Deleted rows are therefore read from Original, and every other
            // state from Current. For an Added row, Current is the only version that exists.
            if (drsValue == DataRowState.Deleted)
            {
                return DataRowVersion.Original;
            }
            else
            {
                return DataRowVersion.Current;
            }
        }

        /// <summary>
        /// 将datatable的当前值给model类,明细表和viewmodel有效
        /// </summary> 
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, OrderHeader objOrderHeader)
        {
            // Copies only the row's readable values into the object's properties and null flags.
            // Unlike DataTableToProperty, it leaves OriginalClass, RtnRowStatus and the init flags
            // untouched, so it does not prepare the object for Update or Delete. Absent columns
            // are skipped the same way.
            if (dtTmp.Columns.Contains("ORDERID"))
            {
                if (dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOrderID_isNull = true;
                    objOrderHeader.OrderID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnOrderID_isNull = false;

                    objOrderHeader.OrderID = Convert.ToString(dtTmp.Rows[intRow]["ORDERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("ORDERNO"))
            {
                if (dtTmp.Rows[intRow]["ORDERNO", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOrderNo_isNull = true;
                    objOrderHeader.OrderNo = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnOrderNo_isNull = false;

                    objOrderHeader.OrderNo = Convert.ToString(dtTmp.Rows[intRow]["ORDERNO", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("TXTYPEID"))
            {
                if (dtTmp.Rows[intRow]["TXTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnTxTypeID_isNull = true;
                    objOrderHeader.TxTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnTxTypeID_isNull = false;

                    objOrderHeader.TxTypeID = Convert.ToString(dtTmp.Rows[intRow]["TXTYPEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("ORDERDATE"))
            {
                if (dtTmp.Rows[intRow]["ORDERDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOrderDate_isNull = true;
                    objOrderHeader.OrderDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderHeader.mblnOrderDate_isNull = false;

                    objOrderHeader.OrderDate = Convert.ToDateTime(dtTmp.Rows[intRow]["ORDERDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("PARTNERID"))
            {
                if (dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnPartnerID_isNull = true;
                    objOrderHeader.PartnerID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnPartnerID_isNull = false;

                    objOrderHeader.PartnerID = Convert.ToString(dtTmp.Rows[intRow]["PARTNERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("INPUTBY"))
            {
                if (dtTmp.Rows[intRow]["INPUTBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnInputBy_isNull = true;
                    objOrderHeader.InputBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnInputBy_isNull = false;

                    objOrderHeader.InputBy = Convert.ToString(dtTmp.Rows[intRow]["INPUTBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("OPERATORBY"))
            {
                if (dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOperatorBy_isNull = true;
                    objOrderHeader.OperatorBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnOperatorBy_isNull = false;

                    objOrderHeader.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("ORDERREMARK"))
            {
                if (dtTmp.Rows[intRow]["ORDERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOrderRemark_isNull = true;
                    objOrderHeader.OrderRemark = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnOrderRemark_isNull = false;

                    objOrderHeader.OrderRemark = Convert.ToString(dtTmp.Rows[intRow]["ORDERREMARK", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("ORDERSTATUSID"))
            {
                if (dtTmp.Rows[intRow]["ORDERSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnOrderStatusID_isNull = true;
                    objOrderHeader.OrderStatusID = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnOrderStatusID_isNull = false;

                    objOrderHeader.OrderStatusID = Convert.ToString(dtTmp.Rows[intRow]["ORDERSTATUSID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnCreateBy_isNull = true;
                    objOrderHeader.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnCreateBy_isNull = false;

                    objOrderHeader.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnCreateDate_isNull = true;
                    objOrderHeader.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderHeader.mblnCreateDate_isNull = false;

                    objOrderHeader.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnUpdatedBy_isNull = true;
                    objOrderHeader.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objOrderHeader.mblnUpdatedBy_isNull = false;

                    objOrderHeader.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

            
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objOrderHeader.mblnUpdatedDate_isNull = true;
                    objOrderHeader.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objOrderHeader.mblnUpdatedDate_isNull = false;

                    objOrderHeader.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

            }

        }

        /// <summary>
        /// 保存一行数据,新增或者修改,带连接对象。
        /// </summary>
		public ReturnInfo Save(IDbConnection CnObject, OrderHeader objOrderHeader, IDbTransaction TxObject)
        {
            // Dispatches one object to Delete, Update or Insert according to its RtnRowStatus. An
            // Unchanged object, or any other status, runs nothing and returns the default
            // ReturnInfo: success true and a count of -1.
            StringBuilder sbMessage = new StringBuilder();

            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // The delegated methods catch their own exceptions, so this catch is reached only
                // if reading the status itself throws, for example when objOrderHeader is null.
                if (objOrderHeader.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    objReturnInfo = Delete(CnObject, objOrderHeader, TxObject);
                }
                else if (objOrderHeader.RtnRowStatus == ObjectRowStatus.Modified)
                {
                    objReturnInfo = Update(CnObject, objOrderHeader, TxObject);
                }
                else if (objOrderHeader.RtnRowStatus == ObjectRowStatus.New)
                {
                    objReturnInfo = Insert(CnObject, objOrderHeader, TxObject);
                }
            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;

                // The message starts with the contents of sbMessage followed by a line break.
                // Since nothing is appended to sbMessage here, the result is a line break followed
                // by the exception message.
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + myException.Message;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// 保存一行数据,新增或者修改,自己打开一个数据库连接,带连接对象。
        /// </summary>
		public ReturnInfo Save(OrderHeader objOrderHeader)
        {
            // Performs the same status dispatch as the connection overload, but calls Delete,
            // Update and Insert directly on a connection it opens and closes itself, without a
            // transaction.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {

                using (IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    if (objOrderHeader.RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(myConnection,objOrderHeader, null);
                    }
                    else if (objOrderHeader.RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        objReturnInfo = Update(myConnection,objOrderHeader, null);
                    }
                    else if (objOrderHeader.RtnRowStatus == ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(myConnection,objOrderHeader, null);
                    }

                    DBHelper.CloseConnection(myConnection);
                }
            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;

                return objReturnInfo;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// 保存DataTable返回修改行数,带连接对象。
        /// </summary>
		public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            // Writes every changed row of a DataTable in three passes over the whole table.
            // Deleted rows go first, then Modified rows, then Added rows. Within one call, a
            // deleted row's key is therefore gone from the table before an added row with the same
            // ORDERID is inserted.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // This method starts its count at 0 rather than -1, because RtnRecordCount here ends
            // up as the number of rows processed, not a database count.
            objReturnInfo.RtnRecordCount = 0;

            int intSaveRows = 0;

            try
            {
                //先删除
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    // Unchanged and Detached rows are skipped by all three passes.
                    if (dtSave.Rows[i].RowState == DataRowState.Deleted)
                    { 
                        OrderHeader objOrderHeader = new OrderHeader();
                        // The row is converted with blnView false. Because its RowState is
                        // Deleted, GeVersion reads the Original values, which supply the key used
                        // by Delete.
                        DataTableToProperty(dtSave, i, objOrderHeader, false);

                        objReturnInfo = Delete(CnObject, objOrderHeader, TxObject);
                        objOrderHeader = null;

                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            // The first failure ends the method at once and returns that
                            // operation's ReturnInfo, so RtnRecordCount holds the failed command's
                            // count, not the rows done so far. Rows already written stay within
                            // the caller's transaction for the caller to resolve.
                            return objReturnInfo;
                        }
                        // The method counts rows processed, not rows affected. A delete that
                        // matched nothing in the database still adds one.
                        intSaveRows += 1;
                    }
                }

                //再修改
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    // Modified rows go through Save. DataTableToProperty has just set RtnRowStatus
                    // to Modified, so Save routes them to Update, which writes only the columns
                    // whose change flags the object carries.
                    if (dtSave.Rows[i].RowState == DataRowState.Modified)
                    { 
                        OrderHeader objOrderHeader = new OrderHeader();
                        DataTableToProperty(dtSave, i, objOrderHeader, false);

                        objReturnInfo = Save(CnObject, objOrderHeader, TxObject);

                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intSaveRows += 1;
                    }
                }
                //再插入
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    // Added rows become New objects through DataTableToProperty, and Save routes
                    // them to Insert, which binds all thirteen columns.
                    if (dtSave.Rows[i].RowState == DataRowState.Added)
                    { 
                        OrderHeader objOrderHeader = new OrderHeader();
                        DataTableToProperty(dtSave, i, objOrderHeader, false);

                        objReturnInfo = Save(CnObject, objOrderHeader, TxObject);

                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intSaveRows += 1;
                    }
                }
                // Worked example: a table with 2 Deleted, 1 Modified, 3 Added and 4 Unchanged rows
                // runs six commands and reports RtnRecordCount = 6. The DataTable's row states are
                // not changed by this method.
                objReturnInfo.RtnRecordCount = intSaveRows;

                return objReturnInfo;
            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;

                return objReturnInfo;
            }
        }

        /// <summary>
        /// 保存DataTable返回修改行数,自己打开一个数据库连接,带连接对象。
        /// </summary>
		public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // Runs the whole table save inside one transaction on a connection it opens itself.
            // Every delete, update and insert then lands or fails together, depending on how the
            // helper ends the transaction.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            try
            {

                using (IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {

                    // The transaction must be opened on the same connection that is passed to
                    // SaveDataTable. Every command below is attached to it.
                    IDbTransaction myTransaction = DBHelper.OpenTransaction(myConnection);

                    objReturnInfo = SaveDataTable(myConnection,dtSave, myTransaction);

                    // The inner SaveDataTable's success flag is handed to the helper when the
                    // transaction is closed. A failed row therefore closes the transaction with
                    // false for all rows written before it.
                    DBHelper.CloseTransaction(myTransaction, objReturnInfo.RtnExecuteSuccess);

                    DBHelper.CloseConnection(myConnection);

                    return objReturnInfo;
                }

            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;

                return objReturnInfo;
            }
        }

        /// <summary>
        /// 保存一个List,带连接对象。
        /// </summary>
		public ReturnInfo SaveList(IDbConnection CnObject, IList<OrderHeader> lstData, IDbTransaction TxObject)
        {
            // Same three-pass order as SaveDataTable, but driven by each object's RtnRowStatus
            // rather than a DataRow state. Objects whose status is none of Deleted, Modified or
            // New are skipped.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            int intSaveRows = 0;

            try
            {
                //先删除
                for (int i = 0; i < lstData.Count; i++)
                {
                    // Deleted objects must carry a populated OriginalClass, since Delete matches
                    // on OriginalClass.OrderID.
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
                    {

                        objReturnInfo = Delete(CnObject, lstData[i], TxObject);

                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intSaveRows += 1;
                    }
                }

                //再修改
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
                    {

                        // Update writes only the columns flagged as changed. A Modified object
                        // whose flags are all clear counts as saved here even though no statement
                        // runs.
                        objReturnInfo = Update(CnObject, lstData[i], TxObject);

                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intSaveRows += 1;
                    }
                }
                //再插入
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.New)
                    {

                        // Insert binds every column from the object. Objects marked New need all
                        // properties set as they should appear in the table.
                        objReturnInfo = Insert(CnObject, lstData[i], TxObject);

                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intSaveRows += 1;
                    }
                }
                // As in SaveDataTable, the count is the number of objects processed. For example,
                // a list of 1 Deleted, 2 New and 5 Unchanged objects reports 3.
                objReturnInfo.RtnRecordCount = intSaveRows;

                return objReturnInfo;
            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;

                return objReturnInfo;
            }
        }

        /// <summary>
        /// 保存一个List,自己打开一个数据库连接,带连接对象。
        /// </summary>
		public ReturnInfo SaveList(IList<OrderHeader> lstData)
        {
            // Opens a connection and transaction, runs SaveList on them, and closes the
            // transaction with the resulting success flag before closing the connection.
            ReturnInfo objReturnInfo = new ReturnInfo();

            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            try
            {

                using (IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {

                    IDbTransaction myTransaction = DBHelper.OpenTransaction(myConnection);

                    objReturnInfo = SaveList(myConnection,lstData, myTransaction);

                    DBHelper.CloseTransaction(myTransaction, objReturnInfo.RtnExecuteSuccess);

                    DBHelper.CloseConnection(myConnection);
                }
            }
            catch (Exception myException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = myException.Message;

                return objReturnInfo;
            }

            return objReturnInfo;
        }

        /// <summary>
        /// 浏览一行数据,带连接对象。
        /// </summary>
		public OrderHeader View(IDbConnection CnObject, string strOrderID, IDbTransaction TxObject)
        {
            // Loads one ORDERHEADER row by key into a new OrderHeader. Unlike the write methods,
            // it reports failure by throwing.
            DataTable dtViewFrom = new DataTable();

            OrderHeader objClassOrderHeaderView = new OrderHeader();

            objClassOrderHeaderView.RtnExecuteSuccess = true;
            objClassOrderHeaderView.RtnLastOperateInfo = DBHelper.StringEmpty;
            // These defaults are what the caller receives when no row matches: a New object with a
            // success flag and default property values.
            objClassOrderHeaderView.RtnRowStatus = ObjectRowStatus.New;
			
            try
            {
                StringBuilder strSql = new StringBuilder();

                // The column list is explicit, so DataTableToProperty finds all thirteen guarded
                // columns and fills every property.
                strSql.Append(" Select " + " OrderID,OrderNo,TxTypeID,OrderDate,PartnerID,InputBy,OperatorBy,OrderRemark,OrderStatusID,CreateBy,CreateDate,UpdatedBy,UpdatedDate " + " From ORDERHEADER");

                strSql.Append(" Where ");
                // The key is concatenated into the SQL text after passing through
                // DBHelper.FormatString, rather than bound as a parameter.
                strSql.Append("ORDERID" + " = " + DBHelper.FormatString(strOrderID).ToString());

				dtViewFrom = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(), TxObject);

                //没查询到结构是异常
                if (dtViewFrom.Columns.Count == 0)
                {
                    // A result with no columns at all is treated as a failed read. An empty result
                    // that still has the selected columns passes this check and simply yields no
                    // rows.
                    throw new Exception(strSql.ToString() + "\r\nRead Data Error");
                }

                if (dtViewFrom.Rows.Count > 0)
                {
                    // Only the first row is used. The object is filled with blnView true, and its
                    // RtnRowStatus follows the RowState of the loaded row.
                    DataTableToProperty(dtViewFrom, 0, objClassOrderHeaderView, true);
                }

            }
            catch (Exception myException)
            {
                objClassOrderHeaderView.RtnExecuteSuccess = false;
                objClassOrderHeaderView.RtnLastOperateInfo = myException.Message;

                // The exception is replaced by a new Exception carrying only the message, so
                // callers see the text but not the original exception type.
                throw new Exception(myException.Message);
            }

            return objClassOrderHeaderView;
        }

        /// <summary>
        /// 浏览一行数据,自己打开一个数据库连接,带连接对象。
        /// </summary>
		public OrderHeader View(string strOrderID)
        {
             // Opens its own connection and runs View with no transaction. Any failure, including
             // "Read Data Error", reaches the caller as a thrown Exception.
             OrderHeader objClassOrderHeaderView = new OrderHeader();

             objClassOrderHeaderView.RtnExecuteSuccess = true;
             objClassOrderHeaderView.RtnLastOperateInfo = DBHelper.StringEmpty;
             objClassOrderHeaderView.RtnRowStatus = ObjectRowStatus.New;
			
            try
            {

                using (IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objClassOrderHeaderView = View(myConnection,strOrderID, null);

                    DBHelper.CloseConnection(myConnection);
                }

            }
            catch (Exception myException)
            {
                objClassOrderHeaderView.RtnExecuteSuccess = false;
                objClassOrderHeaderView.RtnLastOperateInfo = myException.Message;

                throw new Exception(myException.Message);
            }

            return objClassOrderHeaderView;
        }

        /// <summary>
        /// 根据主键返回DataTable,带连接对象。
        /// </summary>
		public DataTable GetDataTableByKey(IDbConnection CnObject, string strOrderID, IDbTransaction TxObject)
        {
            // Returns the ORDERHEADER rows whose ORDERID equals the given key, as a DataTable with
            // the thirteen named columns. The row count is recorded in cllReturnInfo.
            DataTable dtLocal = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append(" Select " + " OrderID,OrderNo,TxTypeID,OrderDate,PartnerID,InputBy,OperatorBy,OrderRemark,OrderStatusID,CreateBy,CreateDate,UpdatedBy,UpdatedDate " + " From ORDERHEADER");

                strSql.Append(" Where ");
                strSql.Append("ORDERID" + " = " + DBHelper.FormatString(strOrderID).ToString());
                dtLocal = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(), TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // For a key that matches nothing, this records a count of 0 and success true. A
                // missing row is not an error here.
                cllReturnInfo.RtnRecordCount = dtLocal.Rows.Count;
            }
            catch (Exception myException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = myException.Message;

                // On failure, cllReturnInfo is marked failed and the exception is rethrown with
                // its message. Callers that catch it should read cllReturnInfo for the same text.
                dtLocal = new DataTable();

                throw new Exception(myException.Message);
            }

            return dtLocal;
        }

        /// <summary>
        /// 根据主键返回DataTable,自己打开一个数据库连接,带连接对象。
        /// </summary>
		public DataTable GetDataTableByKey(string strOrderID)
        {
            // Opens a connection with OpenConnection and closes it with CloseConnection after the
            // query. This overload does not wrap the connection in a using block.
            DataTable dtLocal = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {

                IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString());

                // The inner call already sets cllReturnInfo. The assignments after it set the same
                // success state and row count again for this wrapper.
                dtLocal = GetDataTableByKey(myConnection,strOrderID, null);

                DBHelper.CloseConnection(myConnection);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtLocal.Rows.Count;
            }
            catch (Exception myException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = myException.Message;

                throw new Exception(myException.Message);
            }

            return dtLocal;
        }



        /// <summary>
        /// 根据条件返回DataTable,带连接对象。
        /// </summary>
		public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy,IDbTransaction TxObject)
        {
            // Builds a free-form SELECT on ORDERHEADER from three raw SQL fragments, each used as
            // given. strWhere and strOrderBy are skipped when empty, but strSelectField is always
            // inserted, so an empty one yields invalid SQL.
            DataTable dtLocal = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strSql = new StringBuilder();

                // Worked example: strSelectField "OrderID,OrderNo", strWhere "ORDERSTATUSID = 'X'"
                // and strOrderBy "ORDERDATE" produce " Select OrderID,OrderNo From ORDERHEADER
                // Where ORDERSTATUSID = 'X' Order By ORDERDATE".
                strSql.Append(" Select " + strSelectField + " From ORDERHEADER");

                // A null strWhere or strOrderBy throws at the Length check. That exception is
                // recorded in cllReturnInfo and rethrown.
                if (strWhere.Length > 0)
                {
                    strSql.Append(" Where ");
                    strSql.Append(strWhere);
                }

                if (strOrderBy.Length > 0)
                {
                    strSql.Append(" Order By ");
                    strSql.Append(strOrderBy);
                }

                dtLocal = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(), TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtLocal.Rows.Count;
            }
            catch (Exception myException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = myException.Message;

                throw new Exception(myException.Message);
            }

            return dtLocal;
        }

        /// <summary>
        /// 根据条件返回DataTable,自己打开一个数据库连接,带连接对象。
        /// </summary>
		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Opens its own connection, runs the query without a transaction, and stores the
            // resulting row count in cllReturnInfo again after the inner call.
            DataTable dtLocal = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {

                using (IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtLocal = GetDataTableByWhere(myConnection,strSelectField, strWhere, strOrderBy, null);

                    DBHelper.CloseConnection(myConnection);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtLocal.Rows.Count;
            }
            catch (Exception myException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = myException.Message;

                throw new Exception(myException.Message);
            }

            return dtLocal;
        }


        /// <summary>
        /// 根据条件返回List,带连接对象
        /// </summary>
		public IList<OrderHeader> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Runs the same free-form SELECT as GetDataTableByWhere, then converts each row into
            // an OrderHeader.
            IList<OrderHeader> lstLocal = new List<OrderHeader>();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                DataTable dtLocal = new DataTable();

                StringBuilder strSql = new StringBuilder();

                strSql.Append(" Select " + strSelectField + " From ORDERHEADER");

                if (strWhere.Length > 0)
                {
                    strSql.Append(" Where ");
                    strSql.Append(strWhere);
                }

                if (strOrderBy.Length > 0)
                {
                    strSql.Append(" Order By ");
                    strSql.Append(strOrderBy);
                }

                dtLocal = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(), TxObject);

                for (int i = 0; i < dtLocal.Rows.Count; i++)
                {
                    OrderHeader objClassOrderHeader = new OrderHeader();

                    // Each object gets its own OriginalClass snapshot and a status from its row's
                    // state. With a partial strSelectField, only the selected columns are filled,
                    // and the rest stay at the object's defaults.
                    DataTableToProperty(dtLocal, i, objClassOrderHeader, true);

                    lstLocal.Add(objClassOrderHeader);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The count recorded is the number of rows read, which equals the number of
                // objects in the returned list.
                cllReturnInfo.RtnRecordCount = dtLocal.Rows.Count;
            }
            catch (Exception myException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = myException.Message;

                throw new Exception(myException.Message);
            }

            return lstLocal;
        }

        /// <summary>
        /// 根据条件返回List,自己打开一个数据库连接,带连接对象
        /// </summary>
		public IList<OrderHeader> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            // Opens its own connection, delegates without a transaction, and records the list
            // length in cllReturnInfo.
            IList<OrderHeader> lstLocal = new List<OrderHeader>();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {

                using (IDbConnection myConnection = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstLocal = GetListByWhere(myConnection,strSelectField, strWhere, strOrderBy, null);

                    DBHelper.CloseConnection(myConnection);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = lstLocal.Count;
            }
            catch (Exception myException)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = myException.Message;

                throw new Exception(myException.Message);
            }

            return lstLocal;
        }


        /// <summary>
        /// 返回表中指定字段的下一个值
        /// </summary>
		public string ValueNext(string strOrderID, string strAndWhere)
        {
            // Returns the ORDERID that follows strOrderID in the database's ordering of that
            // column. A blank strOrderID returns the largest ORDERID. It neither catches
            // exceptions nor updates cllReturnInfo.
            StringBuilder strSql = new StringBuilder();

            DataTable dtLocal = new DataTable();

            if (strOrderID.Trim().Length > 0)
            {
                // Worked example: with ORDERIDs "A01", "A02" and "A03", ValueNext("A02", "")
                // selects Min(ORDERID) where ORDERID > "A02" and returns "A03". ValueNext("A03",
                // "") finds no larger key, gets NULL, and returns "A03" unchanged.
                strSql.Append(" Select " + " Min  (" + " ORDERID " + ") " + " as ORDERID");
                strSql.Append(" From ORDERHEADER");
                strSql.Append(" Where " + "ORDERID" + " > " + DBHelper.FormatString(strOrderID).ToString());
            }
            else
            {
                strSql.Append(" Select " + " Max  (" + " ORDERID " + ") " + " as ORDERID");
                strSql.Append(" From ORDERHEADER");
                // The "1=1" gives the blank-key branch a WHERE clause as well. strAndWhere is
                // appended straight after either branch, so it must start with a connective such
                // as " And ".
                strSql.Append(" Where 1=1");
            }

            // Queries through its own connection built from Common.GetConnectionString. It
            // therefore sees only committed data, not uncommitted changes in a caller's
            // transaction.
            dtLocal = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);

            if (dtLocal.Rows.Count > 0)
            {
                // An aggregate over no matching rows comes back as a single NULL. Treating that
                // like an empty result returns the input key, so at either end of the table the
                // caller stays where it is.
                if (dtLocal.Rows[0]["ORDERID"] == DBNull.Value)
                {
                    return strOrderID;
                }
                return Convert.ToString(dtLocal.Rows[0]["ORDERID"]);
            }
            else
            {
                return strOrderID;
            }
        }

        /// <summary>
        /// 返回表中指定字段的前一个值
        /// </summary>
		public string ValueForward(string strOrderID, string strAndWhere)
        {
            // Mirror of ValueNext. It returns the largest ORDERID below strOrderID, or the
            // smallest ORDERID when strOrderID is blank, and falls back to the input when nothing
            // qualifies.
            StringBuilder strSql = new StringBuilder();

            DataTable dtLocal = new DataTable();

            if (strOrderID.Trim().Length > 0)
            {
                // Worked example: with ORDERIDs "A01", "A02" and "A03", ValueForward("A02", "")
                // returns "A01". ValueForward("A01", "") finds no smaller key and returns "A01".
                strSql.Append(" Select " + " Max  (" + " ORDERID " + ") " + " as ORDERID");
                strSql.Append(" From ORDERHEADER");
                strSql.Append(" Where " + "ORDERID" + " < " + DBHelper.FormatString(strOrderID).ToString());
            }
            else
            {
                strSql.Append(" Select " + " Min  (" + " ORDERID " + ") " + " as ORDERID");
                strSql.Append(" From ORDERHEADER");
                strSql.Append(" Where 1=1");
            }

            dtLocal = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);

            if (dtLocal.Rows.Count > 0)
            {
                if (dtLocal.Rows[0]["ORDERID"] == DBNull.Value)
                {
                    return strOrderID;
                }
                return Convert.ToString(dtLocal.Rows[0]["ORDERID"]);
            }
            else
            {
                return strOrderID;
            }
        }




        #region IDisposable 成员

        /// <summary>
        /// Marks that Dispose has run. No method in the class checks it, so the object remains
        /// usable after disposal.
        /// </summary>
        private bool disposedValue = false;        // 要检测冗余调用

        // 此代码添加的目的是正确实现可处置模式。

        protected virtual void Dispose(bool disposing)
        {
            // The class holds no connection or other resource between calls, since every method
            // opens and closes its own or uses the caller's. The disposing branch therefore has
            // nothing to release.
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            this.disposedValue = true;
        }

        /// <summary>
        /// Runs the dispose logic and tells the runtime to skip finalization for this instance.
        /// This lets the class be used in a using block around a series of calls.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
        
	}
}
