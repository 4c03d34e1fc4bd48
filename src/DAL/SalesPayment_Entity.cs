/*
 * Maps rows of the SALESPAYMENT table to and from DORLAVEX.Model.SalesPayment objects and
 * DataTables. It builds SQL text and hands it, with parameters where they are used, to DBHelper.
 * Most operations come in pairs: one overload works on a caller's connection and optional
 * transaction, and a thin overload opens its own connection from Common.GetConnectionString, calls
 * the first with a null or freshly opened transaction, then closes it. Write methods return a
 * ReturnInfo and turn exceptions into RtnExecuteSuccess false plus the message, while the
 * DataTable and list queries record status in the shared cllReturnInfo field and rethrow.
 * DataTableToProperty sets an object's RtnRowStatus from the row state, and Save, SaveDataTable
 * and SaveList route on that status to Delete, Update or Insert; Delete and Update match rows on
 * OriginalClass's SALESID and PAYMENTID.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;

namespace DORLAVEX.DAL
{
	/// <summary>
	///CLL物件:SalesPayment_Entity<BR></BR>
	///(原表名:SALESPAYMENT)
	///</summary> 
	public class SalesPayment_Entity:IDisposable
	{
		#region public 功能函數

		/// <summary>
		/// Shared status slot written only by GetDataTableByKey, GetDataTableByWhere and
		/// GetListByWhere (both overloads of each); callers read it after a call to learn the row
		/// count or error text. The Insert, Delete, Update, Save and View methods declare their own
		/// local of the same name, so they never touch this field, and each query call overwrites
		/// what the previous one left.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

		#region public ReturnInfo Insert(IDbConnection CnObject, SalesPayment objSalesPayment, IDbTransaction TxObject)
		/// <summary>
		/// Inserts one row from every property of objSalesPayment on the given connection,
		/// enlisting TxObject when it is not null. It does not look at RtnRowStatus or the changed
		/// flags: all nine columns are written each time, including placeholder values for fields
		/// that were loaded as null.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.SalesPayment objSalesPayment, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			// -1 means no command ran; it is the value returned when an exception is thrown before
			// RunCommandByIDBConnection produces its count.
			cllReturnInfo.RtnRecordCount = -1;

			List<IDataParameter> parameters = new List<IDataParameter>();
			
			try
			{
				StringBuilder strSql = new StringBuilder();
				//====Insert===============================================================
				strSql.Append(" Insert Into SALESPAYMENT");
				strSql.Append(" ( ");
                strSql.Append("SALESID , ");
                strSql.Append("PAYMENTID , ");
                strSql.Append("CURRENCYID , ");
                strSql.Append("CURRENCYRATE , ");
                strSql.Append("PAYMENTAMT , ");
                strSql.Append("LOCALAMT , ");
                strSql.Append("UPDATEDBY , ");
                strSql.Append("UPDATEDDATE , ");
                strSql.Append("REMARK"); 
				strSql.Append(" ) ");
				strSql.Append(" Values ");
				strSql.Append(" ( ");
                strSql.Append("@SALESID , ");
                strSql.Append("@PAYMENTID , ");
                strSql.Append("@CURRENCYID , ");
                strSql.Append("@CURRENCYRATE , ");
                strSql.Append("@PAYMENTAMT , ");
                strSql.Append("@LOCALAMT , ");
                strSql.Append("@UPDATEDBY , ");
                strSql.Append("@UPDATEDDATE , ");
                strSql.Append("@REMARK , "); 
				// Strips the trailing separator left by the last placeholder. The builder ends in
				// "@REMARK , ", so its last three characters equal " , " and are removed, leaving
				// "@REMARK" before " ) " is appended. The check runs on a fresh ToString of the
				// whole builder each time.
				if (strSql.ToString().Substring(strSql.Length - " , ".Length," , ".Length) == " , ") {strSql.Remove(strSql.Length - " , ".Length, " , ".Length);}
				strSql.Append(" ) ");		
				//====================================================================
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@SALESID", DbType.String, objSalesPayment.SalesID,false));
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@PAYMENTID", DbType.String, objSalesPayment.PaymentID,false));
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYID", DbType.String, objSalesPayment.CurrencyID,false));
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYRATE", DbType.Decimal, objSalesPayment.CurrencyRate,false));
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@PAYMENTAMT", DbType.Decimal, objSalesPayment.PaymentAmt,false));
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@LOCALAMT", DbType.Decimal, objSalesPayment.LocalAmt,false));
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSalesPayment.UpdatedBy,false));
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSalesPayment.UpdatedDate,false));
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@REMARK", DbType.String, objSalesPayment.Remark,false));

				// The integer returned by DBHelper is stored unchanged as RtnRecordCount. An
				// exception from building a parameter or from running the command lands in the
				// catch below, which leaves the count at -1 and copies the message into
				// RtnLastOperateInfo.
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), parameters, TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return cllReturnInfo;
		}
		#endregion

		#region public ReturnInfo Insert(SalesPayment objSalesPayment)
		/// <summary>
		/// Self-contained insert with no transaction. The inner overload catches its own errors, so
		/// this method's catch only sees failures from opening or closing the connection. The using
		/// block disposes the connection even then.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.SalesPayment objSalesPayment)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner result replaces the local one, so a failed insert returns the
					// inner method's failure flag and message as they are.
					cllReturnInfo = Insert(CnObject,objSalesPayment,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return cllReturnInfo;
		}
		#endregion

		#region public ReturnInfo Delete(IDbConnection CnObject, SalesPayment objSalesPayment, IDbTransaction TxObject)
		/// <summary>
		/// Deletes the single row whose keys equal OriginalClass.SalesID and
		/// OriginalClass.PaymentID, not the object's current key properties. This lets a record
		/// whose key fields were edited still find its stored row.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.SalesPayment objSalesPayment, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			List<IDataParameter> parameters = new List<IDataParameter>();
			
			try
			{
				StringBuilder strSql = new StringBuilder();
				//====Delete===============================================================
				strSql.Append(" Delete From SALESPAYMENT");
				strSql.Append(" Where ");
                strSql.Append("SALESID =  @OriginalClassSALESID");
                strSql.Append(" And ");
                strSql.Append("PAYMENTID =  @OriginalClassPAYMENTID"); 		
				//====================================================================
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSALESID", DbType.String, objSalesPayment.OriginalClass.SalesID));
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPAYMENTID", DbType.String, objSalesPayment.OriginalClass.PaymentID));

				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), parameters, TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return cllReturnInfo;
		}
		#endregion
		
		#region public ReturnInfo Delete(SalesPayment objSalesPayment)
		/// <summary>
		/// Runs Delete on a connection it opens and closes itself, without a transaction; errors
		/// come back in the returned ReturnInfo instead of being thrown.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.SalesPayment objSalesPayment)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = Delete(CnObject,objSalesPayment,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return cllReturnInfo;
		}
		#endregion

		#region public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
		/// <summary>
		/// Deletes every SALESPAYMENT row matching a caller-written condition. strWhere is appended
		/// verbatim, without parameters, and must be a complete SQL condition. An empty string
		/// produces a statement with no Where clause, which applies to every row in the table. A
		/// null strWhere throws on .Length and is reported through the catch.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				
				StringBuilder strSql = new StringBuilder();
				//====Delete===============================================================
				strSql.Append(" Delete From SALESPAYMENT");
				if (strWhere.Length > 0)
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}
				//====================================================================
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return cllReturnInfo;
		}
		#endregion
		
		#region public ReturnInfo DeleteByWhere(string strWhere)
		/// <summary>
		/// Opens its own connection, runs DeleteByWhere with no transaction, and closes the
		/// connection; the same empty-string rule applies.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = DeleteByWhere(CnObject,strWhere,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return cllReturnInfo;
		}
		#endregion

		#region  public ReturnInfo Update(IDbConnection CnObject, SalesPayment objSalesPayment, IDbTransaction TxObject)
		/// <summary>
		/// Writes only the columns whose mblnX_Changed flag is set on objSalesPayment, locating the
		/// row by its original keys. When no flag is set, no command is sent and RtnRecordCount is
		/// 0.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.SalesPayment objSalesPayment, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			//是否有更新欄位
			bool blnFlag = false;

			List<IDataParameter> parameters = new List<IDataParameter>();
			
			try
			{
				StringBuilder strSql = new StringBuilder();
				//==== Update===============================================================
				strSql.Append(" Update SALESPAYMENT");
				strSql.Append(" Set ");
				// Each flag adds one "COLUMN = @COLUMN , " pair to the SET list and raises
				// blnFlag. The order of these checks only affects the SQL text, not which
				// parameters bind.
				if (objSalesPayment.mblnSalesID_Changed)
				{
					blnFlag = true;
					strSql.Append("SALESID =  @SALESID , ");
				}
				if (objSalesPayment.mblnPaymentID_Changed)
				{
					blnFlag = true;
					strSql.Append("PAYMENTID =  @PAYMENTID , ");
				}
				if (objSalesPayment.mblnCurrencyID_Changed)
				{
					blnFlag = true;
					strSql.Append("CURRENCYID =  @CURRENCYID , ");
				}
				if (objSalesPayment.mblnCurrencyRate_Changed)
				{
					blnFlag = true;
					strSql.Append("CURRENCYRATE =  @CURRENCYRATE , ");
				}
				if (objSalesPayment.mblnPaymentAmt_Changed)
				{
					blnFlag = true;
					strSql.Append("PAYMENTAMT =  @PAYMENTAMT , ");
				}
				if (objSalesPayment.mblnLocalAmt_Changed)
				{
					blnFlag = true;
					strSql.Append("LOCALAMT =  @LOCALAMT , ");
				}
				if (objSalesPayment.mblnUpdatedBy_Changed)
				{
					blnFlag = true;
					strSql.Append("UPDATEDBY =  @UPDATEDBY , ");
				}
				if (objSalesPayment.mblnUpdatedDate_Changed)
				{
					blnFlag = true;
					strSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
				}
				if (objSalesPayment.mblnRemark_Changed)
				{
					blnFlag = true;
					strSql.Append("REMARK =  @REMARK , ");
				}
				// Removes the last " , " from the SET list. For example, with only PaymentAmt
				// changed the builder ends "Set PAYMENTAMT =  @PAYMENTAMT , " and becomes "Set
				// PAYMENTAMT =  @PAYMENTAMT". With nothing changed it ends " Set ", the test
				// fails, and the leftover text is never run because blnFlag stays false.
				if (strSql.ToString().Substring(strSql.Length - " , ".Length," , ".Length) == " , ") {strSql.Remove(strSql.Length - " , ".Length, " , ".Length);}				
				strSql.Append(" Where ");
				// The WHERE clause uses the pre-edit keys. If SalesID is "S1" and PaymentID was
				// changed from "P1" to "P2", the statement sets PAYMENTID to @PAYMENTID ("P2")
				// where PAYMENTID equals @OriginalClassPAYMENTID ("P1").
				strSql.Append("SALESID =  @OriginalClassSALESID");
				strSql.Append(" And ");
				strSql.Append("PAYMENTID =  @OriginalClassPAYMENTID");
				//====================================================================
				if (objSalesPayment.mblnSalesID_Changed)  parameters.Add(DBHelper.GetDataParameter(CnObject, "@SALESID", DbType.String, objSalesPayment.SalesID));
				if (objSalesPayment.mblnPaymentID_Changed)  parameters.Add(DBHelper.GetDataParameter(CnObject, "@PAYMENTID", DbType.String, objSalesPayment.PaymentID));
				if (objSalesPayment.mblnCurrencyID_Changed)  parameters.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYID", DbType.String, objSalesPayment.CurrencyID));
				if (objSalesPayment.mblnCurrencyRate_Changed)  parameters.Add(DBHelper.GetDataParameter(CnObject, "@CURRENCYRATE", DbType.Decimal, objSalesPayment.CurrencyRate));
				if (objSalesPayment.mblnPaymentAmt_Changed)  parameters.Add(DBHelper.GetDataParameter(CnObject, "@PAYMENTAMT", DbType.Decimal, objSalesPayment.PaymentAmt));
				if (objSalesPayment.mblnLocalAmt_Changed)  parameters.Add(DBHelper.GetDataParameter(CnObject, "@LOCALAMT", DbType.Decimal, objSalesPayment.LocalAmt));
				if (objSalesPayment.mblnUpdatedBy_Changed)  parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSalesPayment.UpdatedBy));
				if (objSalesPayment.mblnUpdatedDate_Changed)  parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSalesPayment.UpdatedDate));
				if (objSalesPayment.mblnRemark_Changed)  parameters.Add(DBHelper.GetDataParameter(CnObject, "@REMARK", DbType.String, objSalesPayment.Remark));
				// The two key parameters are added on every call, even when nothing changed and no
				// command is sent. A null OriginalClass throws here and the update is reported as
				// failed.
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSALESID", DbType.String, objSalesPayment.OriginalClass.SalesID));
				parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPAYMENTID", DbType.String, objSalesPayment.OriginalClass.PaymentID));		

				//====================================================================
				if (blnFlag) 
				{
					// Runs only when at least one column was added to the SET list.
					cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), parameters, TxObject);
				}
				else
				{
					// Reporting 0 with RtnExecuteSuccess true lets callers treat "nothing to
					// write" as success rather than failure.
					cllReturnInfo.RtnRecordCount = 0;
				}
				cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return cllReturnInfo;
		}
		#endregion

		#region public ReturnInfo Update(SalesPayment objSalesPayment)
		/// <summary>
		/// Runs Update on a connection it opens and closes itself, with no transaction; a failed
		/// open or close is reported in the returned ReturnInfo.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.SalesPayment objSalesPayment)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = Update(CnObject,objSalesPayment,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}

			return cllReturnInfo;
		}
		#endregion

		#region 資料表資料/屬性轉換
		/// <summary>
		/// Fills objSalesPayment from row intRow of dtTmp and builds a new OriginalClass holding
		/// the row's Original-version values, so Update and Delete can later match on the stored
		/// keys. Columns missing from the table are skipped, leaving those properties as the object
		/// already had them. blnView sets the object's mblnObjectInit_Flag only while the
		/// properties are being assigned.
		/// </summary>
		public void DataTableToProperty(DataTable dtTmp, int intRow,DORLAVEX.Model.SalesPayment objSalesPayment, bool blnView)
		{
			//設定原始資料
			objSalesPayment.OriginalClass = new DORLAVEX.Model.SalesPayment();
			// OriginalClass always starts as Unchanged, whatever the row's state; only the outer
			// object's status follows the row.
			objSalesPayment.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
			// Both objects keep these flags only for the duration of the assignments below; the
			// last two lines of the method clear them, whatever blnView was.
			objSalesPayment.mblnObjectInit_Flag = blnView;
			objSalesPayment.OriginalClass.mblnObjectInit_Flag = true;

			//Check 資料列相關狀態
			switch (dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:
					objSalesPayment.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
					break;

				case DataRowState.Added:
					objSalesPayment.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
					break;

				case DataRowState.Modified:
					objSalesPayment.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
					break;

				case DataRowState.Unchanged:
					objSalesPayment.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
					break;

				// A Detached row leaves RtnRowStatus at whatever value the object already held.
				case DataRowState.Detached:
					break;
			}

			//====Property=============================================================
			//--SALESID
			if (dtTmp.Columns.Contains("SALESID"))
			{
				// GeVersion reads the Original values for a deleted row and the Current values
				// otherwise, so a deleted row gives the object and its OriginalClass the same
				// values. A DBNull sets mblnSalesID_isNull and stores DBHelper.StringEmpty instead
				// of a null string.
				if (dtTmp.Rows[intRow]["SALESID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnSalesID_isNull = true;
					objSalesPayment.SalesID = DBHelper.StringEmpty;
				}
				else
				{
					objSalesPayment.mblnSalesID_isNull = false;
					objSalesPayment.SalesID = Convert.ToString(dtTmp.Rows[intRow]["SALESID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				// Original values are read only when the status is not New, because ADO.NET keeps
				// no Original version for an Added row and reading one would throw. For New
				// objects OriginalClass keeps only what its constructor set.
				if (objSalesPayment.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["SALESID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesPayment.OriginalClass.mblnSalesID_isNull = true;
						objSalesPayment.OriginalClass.SalesID = DBHelper.StringEmpty;
					}
					else
					{
						objSalesPayment.OriginalClass.mblnSalesID_isNull = false;
						objSalesPayment.OriginalClass.SalesID = Convert.ToString(dtTmp.Rows[intRow]["SALESID",DataRowVersion.Original]);
					}
				}
			}
			//--PAYMENTID
			if (dtTmp.Columns.Contains("PAYMENTID"))
			{
				if (dtTmp.Rows[intRow]["PAYMENTID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnPaymentID_isNull = true;
					objSalesPayment.PaymentID = DBHelper.StringEmpty;
				}
				else
				{
					objSalesPayment.mblnPaymentID_isNull = false;
					objSalesPayment.PaymentID = Convert.ToString(dtTmp.Rows[intRow]["PAYMENTID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSalesPayment.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["PAYMENTID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesPayment.OriginalClass.mblnPaymentID_isNull = true;
						objSalesPayment.OriginalClass.PaymentID = DBHelper.StringEmpty;
					}
					else
					{
						objSalesPayment.OriginalClass.mblnPaymentID_isNull = false;
						objSalesPayment.OriginalClass.PaymentID = Convert.ToString(dtTmp.Rows[intRow]["PAYMENTID",DataRowVersion.Original]);
					}
				}
			}
			//--CURRENCYID
			if (dtTmp.Columns.Contains("CURRENCYID"))
			{
				if (dtTmp.Rows[intRow]["CURRENCYID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnCurrencyID_isNull = true;
					objSalesPayment.CurrencyID = DBHelper.StringEmpty;
				}
				else
				{
					objSalesPayment.mblnCurrencyID_isNull = false;
					objSalesPayment.CurrencyID = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSalesPayment.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CURRENCYID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesPayment.OriginalClass.mblnCurrencyID_isNull = true;
						objSalesPayment.OriginalClass.CurrencyID = DBHelper.StringEmpty;
					}
					else
					{
						objSalesPayment.OriginalClass.mblnCurrencyID_isNull = false;
						objSalesPayment.OriginalClass.CurrencyID = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID",DataRowVersion.Original]);
					}
				}
			}
			//--CURRENCYRATE
			if (dtTmp.Columns.Contains("CURRENCYRATE"))
			{
				if (dtTmp.Rows[intRow]["CURRENCYRATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnCurrencyRate_isNull = true;
					// Numeric columns use 0 for DBNull, so mblnCurrencyRate_isNull is the only way
					// to tell a stored null from a real zero rate. The same pattern is used for
					// PAYMENTAMT and LOCALAMT.
					objSalesPayment.CurrencyRate = 0;
				}
				else
				{
					objSalesPayment.mblnCurrencyRate_isNull = false;
					objSalesPayment.CurrencyRate = Convert.ToDecimal(dtTmp.Rows[intRow]["CURRENCYRATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSalesPayment.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CURRENCYRATE",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesPayment.OriginalClass.mblnCurrencyRate_isNull = true;
						objSalesPayment.OriginalClass.CurrencyRate = 0;
					}
					else
					{
						objSalesPayment.OriginalClass.mblnCurrencyRate_isNull = false;
						objSalesPayment.OriginalClass.CurrencyRate = Convert.ToDecimal(dtTmp.Rows[intRow]["CURRENCYRATE",DataRowVersion.Original]);
					}
				}
			}
			//--PAYMENTAMT
			if (dtTmp.Columns.Contains("PAYMENTAMT"))
			{
				if (dtTmp.Rows[intRow]["PAYMENTAMT",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnPaymentAmt_isNull = true;
					objSalesPayment.PaymentAmt = 0;
				}
				else
				{
					objSalesPayment.mblnPaymentAmt_isNull = false;
					objSalesPayment.PaymentAmt = Convert.ToDecimal(dtTmp.Rows[intRow]["PAYMENTAMT",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSalesPayment.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["PAYMENTAMT",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesPayment.OriginalClass.mblnPaymentAmt_isNull = true;
						objSalesPayment.OriginalClass.PaymentAmt = 0;
					}
					else
					{
						objSalesPayment.OriginalClass.mblnPaymentAmt_isNull = false;
						objSalesPayment.OriginalClass.PaymentAmt = Convert.ToDecimal(dtTmp.Rows[intRow]["PAYMENTAMT",DataRowVersion.Original]);
					}
				}
			}
			//--LOCALAMT
			if (dtTmp.Columns.Contains("LOCALAMT"))
			{
				if (dtTmp.Rows[intRow]["LOCALAMT",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnLocalAmt_isNull = true;
					objSalesPayment.LocalAmt = 0;
				}
				else
				{
					objSalesPayment.mblnLocalAmt_isNull = false;
					objSalesPayment.LocalAmt = Convert.ToDecimal(dtTmp.Rows[intRow]["LOCALAMT",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSalesPayment.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["LOCALAMT",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesPayment.OriginalClass.mblnLocalAmt_isNull = true;
						objSalesPayment.OriginalClass.LocalAmt = 0;
					}
					else
					{
						objSalesPayment.OriginalClass.mblnLocalAmt_isNull = false;
						objSalesPayment.OriginalClass.LocalAmt = Convert.ToDecimal(dtTmp.Rows[intRow]["LOCALAMT",DataRowVersion.Original]);
					}
				}
			}
			//--UPDATEDBY
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnUpdatedBy_isNull = true;
					objSalesPayment.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objSalesPayment.mblnUpdatedBy_isNull = false;
					objSalesPayment.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSalesPayment.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesPayment.OriginalClass.mblnUpdatedBy_isNull = true;
						objSalesPayment.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objSalesPayment.OriginalClass.mblnUpdatedBy_isNull = false;
						objSalesPayment.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original]);
					}
				}
			}
			//--UPDATEDDATE
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnUpdatedDate_isNull = true;
					// Dates use DBHelper.DateEmpty for DBNull, with mblnUpdatedDate_isNull
					// recording that the column was null.
					objSalesPayment.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objSalesPayment.mblnUpdatedDate_isNull = false;
					objSalesPayment.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSalesPayment.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesPayment.OriginalClass.mblnUpdatedDate_isNull = true;
						objSalesPayment.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objSalesPayment.OriginalClass.mblnUpdatedDate_isNull = false;
						objSalesPayment.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original]);
					}
				}
			}
			//--REMARK
			if (dtTmp.Columns.Contains("REMARK"))
			{
				if (dtTmp.Rows[intRow]["REMARK",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnRemark_isNull = true;
					objSalesPayment.Remark = DBHelper.StringEmpty;
				}
				else
				{
					objSalesPayment.mblnRemark_isNull = false;
					objSalesPayment.Remark = Convert.ToString(dtTmp.Rows[intRow]["REMARK",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objSalesPayment.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["REMARK",DataRowVersion.Original] == System.DBNull.Value)
					{
						objSalesPayment.OriginalClass.mblnRemark_isNull = true;
						objSalesPayment.OriginalClass.Remark = DBHelper.StringEmpty;
					}
					else
					{
						objSalesPayment.OriginalClass.mblnRemark_isNull = false;
						objSalesPayment.OriginalClass.Remark = Convert.ToString(dtTmp.Rows[intRow]["REMARK",DataRowVersion.Original]);
					}
				}
			}

			// Clears the load-time flags on both objects before returning.
			objSalesPayment.mblnObjectInit_Flag = false;
			objSalesPayment.OriginalClass.mblnObjectInit_Flag = false;
		}

		/// <summary>
		/// Chooses which stored version of a row to read. A Deleted row only has Original values,
		/// and asking it for Current throws a DeletedRowInaccessibleException. Every other state,
		/// including Detached, reads Current.
		/// </summary>
		private DataRowVersion GeVersion(DataRowState drsValue)
		{
			if (drsValue == DataRowState.Deleted)
			{ return DataRowVersion.Original;}
			else
			{ return DataRowVersion.Current;}
		}

		/// <summary>
		/// Copies only the Current values (Original for a deleted row) into objSalesPayment. Unlike
		/// DataTableToProperty it leaves OriginalClass, RtnRowStatus and the init flags untouched,
		/// so it suits refreshing values on an object whose status and original keys are already
		/// set.
		/// </summary>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.SalesPayment objSalesPayment)
		{
			//====Property=============================================================
			//--SALESID
			if (dtTmp.Columns.Contains("SALESID"))
			{
				if (dtTmp.Rows[intRow]["SALESID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnSalesID_isNull = true;
					objSalesPayment.SalesID = DBHelper.StringEmpty;
				}
				else
				{
					objSalesPayment.mblnSalesID_isNull = false;
					objSalesPayment.SalesID = Convert.ToString(dtTmp.Rows[intRow]["SALESID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//--PAYMENTID
			if (dtTmp.Columns.Contains("PAYMENTID"))
			{
				if (dtTmp.Rows[intRow]["PAYMENTID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnPaymentID_isNull = true;
					objSalesPayment.PaymentID = DBHelper.StringEmpty;
				}
				else
				{
					objSalesPayment.mblnPaymentID_isNull = false;
					objSalesPayment.PaymentID = Convert.ToString(dtTmp.Rows[intRow]["PAYMENTID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//--CURRENCYID
			if (dtTmp.Columns.Contains("CURRENCYID"))
			{
				if (dtTmp.Rows[intRow]["CURRENCYID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnCurrencyID_isNull = true;
					objSalesPayment.CurrencyID = DBHelper.StringEmpty;
				}
				else
				{
					objSalesPayment.mblnCurrencyID_isNull = false;
					objSalesPayment.CurrencyID = Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//--CURRENCYRATE
			if (dtTmp.Columns.Contains("CURRENCYRATE"))
			{
				if (dtTmp.Rows[intRow]["CURRENCYRATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnCurrencyRate_isNull = true;
					objSalesPayment.CurrencyRate = 0;
				}
				else
				{
					objSalesPayment.mblnCurrencyRate_isNull = false;
					objSalesPayment.CurrencyRate = Convert.ToDecimal(dtTmp.Rows[intRow]["CURRENCYRATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//--PAYMENTAMT
			if (dtTmp.Columns.Contains("PAYMENTAMT"))
			{
				if (dtTmp.Rows[intRow]["PAYMENTAMT",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnPaymentAmt_isNull = true;
					objSalesPayment.PaymentAmt = 0;
				}
				else
				{
					objSalesPayment.mblnPaymentAmt_isNull = false;
					objSalesPayment.PaymentAmt = Convert.ToDecimal(dtTmp.Rows[intRow]["PAYMENTAMT",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//--LOCALAMT
			if (dtTmp.Columns.Contains("LOCALAMT"))
			{
				if (dtTmp.Rows[intRow]["LOCALAMT",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnLocalAmt_isNull = true;
					objSalesPayment.LocalAmt = 0;
				}
				else
				{
					objSalesPayment.mblnLocalAmt_isNull = false;
					objSalesPayment.LocalAmt = Convert.ToDecimal(dtTmp.Rows[intRow]["LOCALAMT",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//--UPDATEDBY
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnUpdatedBy_isNull = true;
					objSalesPayment.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objSalesPayment.mblnUpdatedBy_isNull = false;
					objSalesPayment.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//--UPDATEDDATE
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnUpdatedDate_isNull = true;
					objSalesPayment.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objSalesPayment.mblnUpdatedDate_isNull = false;
					objSalesPayment.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			//--REMARK
			if (dtTmp.Columns.Contains("REMARK"))
			{
				if (dtTmp.Rows[intRow]["REMARK",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objSalesPayment.mblnRemark_isNull = true;
					objSalesPayment.Remark = DBHelper.StringEmpty;
				}
				else
				{
					objSalesPayment.mblnRemark_isNull = false;
					objSalesPayment.Remark = Convert.ToString(dtTmp.Rows[intRow]["REMARK",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}
		#endregion

		#region public ReturnInfo Save(IDbConnection CnObject, SalesPayment objSalesPayment, IDbTransaction TxObject)
		/// <summary>
		/// Dispatches one object to Delete, Update or Insert according to RtnRowStatus, on the
		/// caller's connection and transaction. For any other status, such as Unchanged, nothing is
		/// sent and the initial result comes back: success true with RtnRecordCount -1.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.SalesPayment objSalesPayment, IDbTransaction TxObject)
		{

			StringBuilder sbMessage = new StringBuilder();
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				if (objSalesPayment.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Deleted)
				{
					cllReturnInfo = Delete(CnObject, objSalesPayment, TxObject);
				}
				else if (objSalesPayment.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Modified)
				{
					cllReturnInfo = Update(CnObject, objSalesPayment, TxObject);
				}
				else if (objSalesPayment.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.New)
				{
					cllReturnInfo = Insert(CnObject, objSalesPayment, TxObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
			}

			return cllReturnInfo;
		}
		#endregion

		#region public ReturnInfo Save(SalesPayment objSalesPayment)
		/// <summary>
		/// Same dispatch on a connection it opens and closes itself, without a transaction. For an
		/// Unchanged object the connection is still opened and closed, and success with
		/// RtnRecordCount -1 is returned.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.SalesPayment objSalesPayment)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					if (objSalesPayment.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Deleted)
					{
						cllReturnInfo = Delete(CnObject,objSalesPayment,null);
					}
					else if (objSalesPayment.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Modified)
					{
						cllReturnInfo = Update(CnObject,objSalesPayment,null);
					}
					else if (objSalesPayment.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.New)
					{
						cllReturnInfo = Insert(CnObject,objSalesPayment,null);
					}
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}

			return cllReturnInfo;
		}
		#endregion

		#region public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		/// <summary>
		/// Writes every pending change in a DataTable in three passes over the rows: deletes, then
		/// modifications, then additions. It stops at the first failure. Because deletes run first,
		/// an added row carrying the same SALESID and PAYMENTID as a deleted row is inserted only
		/// after the old row is gone. The DataTable's row states are not changed here.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			// Starts at 0 because a successful run overwrites it with the number of rows
			// processed, not a database count.
			cllReturnInfo.RtnRecordCount = 0;

			int intCount = 0;

			try
			{
				//--Delete
				for (int i = 0; i < dtSave.Rows.Count; i++)
				{
					// Only Deleted rows take part in this pass; Unchanged and Detached rows are
					// skipped in all three passes.
					if (dtSave.Rows[i].RowState != DataRowState.Deleted) continue;
					DORLAVEX.Model.SalesPayment objSalesPayment = new DORLAVEX.Model.SalesPayment();
					// DataTableToProperty gives the object Deleted status and takes its values and
					// OriginalClass keys from the row's Original version, which Delete then
					// matches on.
					DataTableToProperty(dtSave,i,objSalesPayment,false);
					cllReturnInfo = Delete(CnObject, objSalesPayment, TxObject);
					objSalesPayment = null;
					// On failure the failing call's ReturnInfo is returned as it is, so
					// RtnRecordCount is that call's value rather than the rows done so far. The
					// increment after the return on this line runs only when the call succeeded.
					if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo; intCount ++;
				}
				//--Modify
				for (int i = 0; i < dtSave.Rows.Count; i++)
				{
					if (dtSave.Rows[i].RowState != DataRowState.Modified) continue;
					DORLAVEX.Model.SalesPayment objSalesPayment = new DORLAVEX.Model.SalesPayment();
					DataTableToProperty(dtSave,i,objSalesPayment,false);
					// Save sends this object to Update, because DataTableToProperty gave a
					// Modified row Modified status; in the Added pass below the same call reaches
					// Insert.
					cllReturnInfo = Save(CnObject, objSalesPayment, TxObject);
					if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo; intCount ++;
				}
				//--New
				for (int i = 0; i < dtSave.Rows.Count; i++)
				{
					if (dtSave.Rows[i].RowState != DataRowState.Added) continue;
					DORLAVEX.Model.SalesPayment objSalesPayment = new DORLAVEX.Model.SalesPayment();
					DataTableToProperty(dtSave,i,objSalesPayment,false);
					cllReturnInfo = Save(CnObject, objSalesPayment, TxObject);
					if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo; intCount ++;
				}

				// Replaces the last call's count with the number of rows handled; for example two
				// deleted, one modified and three added rows give 6, whatever each statement
				// reported.
				cllReturnInfo.RtnRecordCount = intCount;
				return cllReturnInfo;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
		}
		#endregion

		#region public ReturnInfo SaveDataTable(DataTable dtSave)
		/// <summary>
		/// Runs SaveDataTable inside one transaction on a connection it opens itself, so all rows
		/// share a single outcome.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					cllReturnInfo = SaveDataTable(CnObject,dtSave,TxObject);
					// DBHelper.CloseTransaction receives the batch's success flag, which is false
					// when any row failed or an exception was caught inside SaveDataTable.
					DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					return cllReturnInfo;
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
		}
		#endregion

		#region public ReturnInfo SaveList(IDbConnection CnObject, IList<SalesPayment> lstData, IDbTransaction TxObject)
		/// <summary>
		/// Same three-pass order as SaveDataTable, but driven by each object's RtnRowStatus, and it
		/// calls Delete, Update and Insert directly. Objects with any other status are skipped and
		/// not counted. Each object must already carry OriginalClass for the delete and update
		/// passes.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.SalesPayment> lstData, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;

			int intCount = 0;

			try
			{
				//--Delete
				for (int i = 0; i < lstData.Count; i++)
				{
					// An empty list runs no pass and returns success with RtnRecordCount 0; a null
					// list throws on Count and is reported through the catch.
					if (lstData[i].RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Deleted) continue;
					cllReturnInfo = Delete(CnObject, lstData[i], TxObject);
					if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo; intCount ++;
				}
				//--Modify
				for (int i = 0; i < lstData.Count; i++)
				{
					if (lstData[i].RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.Modified) continue;
					cllReturnInfo = Update(CnObject, lstData[i], TxObject);
					if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo; intCount ++;
				}
				//--New
				for (int i = 0; i < lstData.Count; i++)
				{
					if (lstData[i].RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New) continue;
					cllReturnInfo = Insert(CnObject, lstData[i], TxObject);
					if (!cllReturnInfo.RtnExecuteSuccess) return cllReturnInfo; intCount ++;
				}

				// Counts objects written. For example, a list of four objects with statuses
				// Deleted, Unchanged, New and Modified gives 3.
				cllReturnInfo.RtnRecordCount = intCount;
				return cllReturnInfo;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
		}
		#endregion

		#region public ReturnInfo SaveList(IList<SalesPayment> lstData)
		/// <summary>
		/// Wraps SaveList in one transaction on its own connection and passes the batch's success
		/// flag to DBHelper.CloseTransaction.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.SalesPayment> lstData)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					cllReturnInfo = SaveList(CnObject,lstData,TxObject);
					DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
				return cllReturnInfo;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
		}
		#endregion

		#region public SalesPayment View(IDbConnection CnObject,string strSalesID,string strPaymentID, IDbTransaction TxObject)
		/// <summary>
		/// Loads one record by its two key values, or throws. A row found is passed through
		/// DataTableToProperty with blnView true, so the returned object also has OriginalClass
		/// filled and a status taken from the row's state.
		/// </summary>
		public DORLAVEX.Model.SalesPayment View(IDbConnection CnObject,string strSalesID,string strPaymentID, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			DORLAVEX.Model.SalesPayment objSalesPayment = new DORLAVEX.Model.SalesPayment();
			objSalesPayment.RtnExecuteSuccess = true;
			objSalesPayment.RtnLastOperateInfo = DBHelper.StringEmpty;
			// When no row matches, this object is returned as it stands, with status New and
			// success true, so a miss is not reported as an error.
			objSalesPayment.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

			try
			{
				StringBuilder strSql = new StringBuilder();
				//====Select===============================================================
				strSql.Append(" Select  SalesID,PaymentID,CurrencyID,CurrencyRate,PaymentAmt,LocalAmt,UpdatedBy,UpdatedDate,Remark " );
				strSql.Append(" From SALESPAYMENT");
				strSql.Append(" Where ");
				// The key values are placed in the SQL text through DBHelper.FormatString rather
				// than bound as parameters, unlike Insert, Update and Delete.
				strSql.Append("SALESID =  " + DBHelper.FormatString(strSalesID).ToString());
				strSql.Append(" And ");
				strSql.Append("PAYMENTID =  " + DBHelper.FormatString(strPaymentID).ToString());
				//====================================================================
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);
				// A result with no columns is treated as a failed read; the exception text carries
				// the full statement.
				if (dtTmp.Columns.Count == 0) 
				{
					throw new Exception(strSql.ToString() + "\r\nRead Data Error");
				}
				if (dtTmp.Rows.Count > 0)
				{
					DataTableToProperty(dtTmp, 0, objSalesPayment, true);
				}
			}
			catch (System.Exception ex)
			{
				objSalesPayment.RtnExecuteSuccess = false;
				objSalesPayment.RtnLastOperateInfo = ex.Message;
				// The catch sets fields on the local object, then throws a new Exception carrying
				// only the message, so the caller gets no object and no inner exception or
				// original stack trace.
				throw new System.Exception(ex.Message);
			}

			return objSalesPayment;
		}
		#endregion

		#region public SalesPayment View(string strSalesID,string strPaymentID)
		/// <summary>
		/// Runs View on a connection it opens and closes itself; any failure, including "not read",
		/// reaches the caller as an exception.
		/// </summary>
		public DORLAVEX.Model.SalesPayment View(string strSalesID,string strPaymentID)
		{
			DORLAVEX.Model.SalesPayment objSalesPayment = new DORLAVEX.Model.SalesPayment();
			objSalesPayment.RtnExecuteSuccess = true;
			objSalesPayment.RtnLastOperateInfo = DBHelper.StringEmpty;
			objSalesPayment.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					objSalesPayment = View(CnObject,strSalesID,strPaymentID,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				objSalesPayment.RtnExecuteSuccess = false;
				objSalesPayment.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}

			return objSalesPayment;
		}
		#endregion

		#region public DataTable GetDataTableByKey(IDbConnection CnObject,string strSalesID,string strPaymentID, IDbTransaction TxObject)
		/// <summary>
		/// Same keyed query as View, but it returns the raw DataTable and stores the row count (0
		/// or more) in the shared cllReturnInfo field. Errors update that field and are then
		/// rethrown.
		/// </summary>
		public DataTable GetDataTableByKey(IDbConnection CnObject,string strSalesID,string strPaymentID, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder strSql = new StringBuilder();
				//====Select===============================================================
				strSql.Append(" Select  SalesID,PaymentID,CurrencyID,CurrencyRate,PaymentAmt,LocalAmt,UpdatedBy,UpdatedDate,Remark " );
				strSql.Append(" From SALESPAYMENT");
				strSql.Append(" Where ");
				strSql.Append("SALESID =  " + DBHelper.FormatString(strSalesID).ToString());
				strSql.Append(" And ");
				strSql.Append("PAYMENTID =  " + DBHelper.FormatString(strPaymentID).ToString());
				//====================================================================
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				dtTmp = new DataTable();
				// The empty table assigned here is never returned, because the method throws on
				// the next line.
				throw new System.Exception(ex.Message);
			}

			return dtTmp;
		}
		#endregion

		#region public DataTable GetDataTableByKey(string strSalesID,string strPaymentID)
		/// <summary>
		/// Opens a connection, delegates to the overload above, closes the connection and sets
		/// cllReturnInfo again from the returned table's row count.
		/// </summary>
		public DataTable GetDataTableByKey(string strSalesID,string strPaymentID)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// This connection is not wrapped in using, unlike the other self-contained
				// overloads; it is closed only when the inner query returns normally.
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
				dtTmp = GetDataTableByKey(CnObject,strSalesID,strPaymentID,null);
				DBHelper.CloseConnection(CnObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}

			return dtTmp;
		}
		#endregion

		#region public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		/// <summary>
		/// Free-form query on SALESPAYMENT. strSelectField, strWhere and strOrderBy go into the
		/// statement verbatim; the last two are added only when non-empty. For example
		/// ("PAYMENTID", "SALESID = 'S1'", "PAYMENTID") gives " Select PAYMENTID From SALESPAYMENT
		/// Where SALESID = 'S1' Order By PAYMENTID". A null strWhere or strOrderBy throws on
		/// .Length.
		/// </summary>
		public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder strSql = new StringBuilder();
				//====Select===============================================================
				strSql.Append(" Select " + strSelectField + " From SALESPAYMENT");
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
				//====================================================================
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}

			return dtTmp;
		}
		#endregion

		#region public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		/// <summary>
		/// Runs GetDataTableByWhere on its own connection with no transaction, then sets
		/// cllReturnInfo from the row count.
		/// </summary>
		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					dtTmp = GetDataTableByWhere(CnObject,strSelectField,strWhere,strOrderBy,null);
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}

			return dtTmp;
		}
		#endregion

		#region public IList<SalesPayment> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		/// <summary>
		/// Same query building as GetDataTableByWhere, but each result row is turned into a
		/// SalesPayment object with its own OriginalClass, in the order the rows come back.
		/// </summary>
		public IList<DORLAVEX.Model.SalesPayment> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			IList<DORLAVEX.Model.SalesPayment> lstReturn = new List<DORLAVEX.Model.SalesPayment>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				DataTable dtTmp = new DataTable();
				StringBuilder strSql = new StringBuilder();
				//====Select===============================================================
				strSql.Append(" Select " + strSelectField + " From SALESPAYMENT");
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
				//====================================================================
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);
				//====================================================================
				for (int i = 0; i < dtTmp.Rows.Count; i++)
				{
					DORLAVEX.Model.SalesPayment objSalesPayment = new DORLAVEX.Model.SalesPayment();
					// Columns left out of strSelectField are skipped by DataTableToProperty, so
					// those properties keep their constructor values. An object built from a
					// selection without SALESID and PAYMENTID has no original keys for a later
					// Update or Delete.
					DataTableToProperty(dtTmp, i, objSalesPayment, true);
					lstReturn.Add(objSalesPayment);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}

			return lstReturn;
		}
		#endregion

		#region public IList<SalesPayment> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		/// <summary>
		/// Opens its own connection for GetListByWhere and sets cllReturnInfo.RtnRecordCount from
		/// the list size, which equals the number of rows read.
		/// </summary>
		public IList<DORLAVEX.Model.SalesPayment> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			IList<DORLAVEX.Model.SalesPayment> lstReturn = new List<DORLAVEX.Model.SalesPayment>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					lstReturn = GetListByWhere(CnObject,strSelectField,strWhere,strOrderBy,null);
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = lstReturn.Count;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}

			return lstReturn;
		}
		#endregion
		
		#region public string ValueNext(string strSalesID,string strPaymentID, strAndWhere)

		/// <summary>
		/// Returns the PAYMENTID that follows strPaymentID within one SALESID, for stepping through
		/// records. With PAYMENTIDs P1, P2 and P3 under S1, ("S1","P2","") returns "P3" and
		/// ("S1","P3","") returns "P3", because MIN over no rows is null. A blank strPaymentID
		/// takes the MAX branch, so ("S1","","") also returns "P3".
		/// </summary>
		public string ValueNext(string strSalesID,string strPaymentID, string strAndWhere)
		{
			StringBuilder strSql = new StringBuilder();
			DataTable dtTmp = new DataTable();

			// A null strPaymentID throws here; nothing in this method catches it.
			if (strPaymentID.Trim().Length > 0)
			{
				strSql.Append(" Select  Min  ( PAYMENTID )  as PAYMENTID");
				strSql.Append(" From SALESPAYMENT");
				strSql.Append(" Where PAYMENTID > " + DBHelper.FormatString(strPaymentID).ToString());
				// In both branches strAndWhere follows an existing condition, so a non-empty value
				// must start with a conjunction such as " And ". A null strAndWhere is
				// concatenated as an empty string.
				strAndWhere = strAndWhere + " And SALESID = " + DBHelper.FormatString(strSalesID).ToString();
			}
			else
			{
				strSql.Append(" Select  Max  ( PAYMENTID )  as PAYMENTID");
				strSql.Append(" From SALESPAYMENT");
				strAndWhere = " Where SALESID = " + DBHelper.FormatString(strSalesID).ToString() + strAndWhere;
			}

			// Uses its own connection from Common.GetConnectionString and takes no transaction, so
			// it cannot see uncommitted changes made on another connection.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
			if (dtTmp.Rows.Count == 0)
			{
				return strPaymentID;
			}
			else
			{
				// A null aggregate means nothing lies beyond the current value, so the caller's
				// PAYMENTID is returned unchanged and the position stays put.
				return dtTmp.Rows[0]["PAYMENTID"] == System.DBNull.Value? strPaymentID: Convert.ToString(dtTmp.Rows[0]["PAYMENTID"]);
			}
		}
		#endregion

		#region public string ValueForward(string strSalesID,string strPaymentID, strAndWhere)

		/// <summary>
		/// Mirror of ValueNext that steps backwards. With P1, P2 and P3 under S1, ("S1","P2","")
		/// returns "P1" and ("S1","P1","") returns "P1". A blank strPaymentID takes the MIN branch,
		/// so ("S1","","") returns "P1".
		/// </summary>
		public string ValueForward(string strSalesID,string strPaymentID, string strAndWhere)
		{
			StringBuilder strSql = new StringBuilder();
			DataTable dtTmp = new DataTable();

			if (strPaymentID.Trim().Length > 0)
			{
				strSql.Append(" Select  Max  ( PAYMENTID )  as PAYMENTID");
				strSql.Append(" From SALESPAYMENT");
				strSql.Append(" Where PAYMENTID < " + DBHelper.FormatString(strPaymentID).ToString());
				strAndWhere = strAndWhere + " And SALESID = " + DBHelper.FormatString(strSalesID).ToString();
			}
			else
			{
				strSql.Append(" Select  Min  ( PAYMENTID )  as PAYMENTID");
				strSql.Append(" From SALESPAYMENT");
				// Here the SALESID test becomes the Where clause and strAndWhere is appended after
				// it, so the same " And ..." form that works in the other branch works here too.
				strAndWhere = " Where SALESID = " + DBHelper.FormatString(strSalesID).ToString() + strAndWhere;
			}

			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
			if (dtTmp.Rows.Count == 0)
			{
				return strPaymentID;
			}
			else
			{
				return dtTmp.Rows[0]["PAYMENTID"] == System.DBNull.Value? strPaymentID: Convert.ToString(dtTmp.Rows[0]["PAYMENTID"]);
			}
		}
		#endregion

		#endregion

		#region IDisposable Support
		private bool disposedValue = false;

		/// <summary>
		/// Only sets disposedValue. The class keeps no connection between calls, since every method
		/// either uses the caller's connection or opens and closes its own.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!disposedValue)
			{
				if (disposing)
				{
				}
			}
			disposedValue = true;
		}

		#region Dispose
		public void Dispose()
		{
			// Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
		#endregion
	}
}
