/*
 * Reads and writes rows of the PAYMENTMASTER table for DORLAVEX.Model.PaymentMaster objects, and
 * write methods report their outcome through a ReturnInfo instead of letting exceptions escape.
 * The object's RtnRowStatus picks the write: Deleted gives a DELETE, Modified gives an UPDATE of
 * only the flagged columns, and New gives a full INSERT. Batch savers run all deletes, then all
 * updates, then all inserts. DataTableToProperty turns a DataTable row into an object plus an
 * OriginalClass copy of its original values, and UPDATE and DELETE find the stored row by that
 * copy's PaymentID. Read methods return tables, lists or single objects and rethrow failures; some
 * also record status in the shared cllReturnInfo field, while ValueNext and ValueForward step to a
 * neighbouring key.
 */
using System;
using System.Text;
using System.Data;
using System.Collections.Generic;
namespace DORLAVEX.DAL
{
	/// <summary>
	/// Each operation comes in two overloads. One takes a caller's connection and transaction and
	/// does the work. The other opens its own connection from Common.GetConnectionString, delegates
	/// with a null transaction (or, in the batch savers, one it opens itself) and then closes the
	/// connection. Using the first form lets several calls share one transaction.
	/// </summary>
	public class PaymentMaster_Entity: IDisposable
	{
		/// <summary>
		/// Status of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call
		/// on this instance, since those return data instead of a ReturnInfo. Each call resets it
		/// to success with count -1, then sets the row count on success, or the exception message
		/// on failure before rethrowing.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

		/// <summary>
		/// Inserts all eight columns from the object whatever its change flags say, binding values
		/// as parameters. On success RtnRecordCount holds the count returned by
		/// RunCommandByIDBConnection. Any exception is caught and turned into RtnExecuteSuccess
		/// false plus the message, so callers must check the flag rather than catch.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject,DORLAVEX.Model.PaymentMaster objPaymentMaster,IDbTransaction TxObject)
		{
			// A failed call keeps RtnRecordCount at -1, because the count is assigned only once
			// the command returns.
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = -1;
			List<IDataParameter> lstParameters = new List<IDataParameter>(); 
			try
			{
				System.Text.StringBuilder strbySQL = new System.Text.StringBuilder();
				strbySQL.Append(" Insert Into PAYMENTMASTER");
				strbySQL.Append(" ( ");
				strbySQL.Append("PAYMENTID"  + " , ");
				strbySQL.Append("PAYMENTNO"  + " , ");
				strbySQL.Append("PAYMENTNAME"  + " , ");
				strbySQL.Append("CREATEBY"  + " , ");
				strbySQL.Append("CREATEDATE"  + " , ");
				strbySQL.Append("UPDATEDBY"  + " , ");
				strbySQL.Append("UPDATEDDATE"  + " , ");
				strbySQL.Append("CURRENCYID" );
				strbySQL.Append(" ) ");
				 strbySQL.Append(" Values ");
				strbySQL.Append(" ( ");
				strbySQL.Append("@PAYMENTID"  + " , ");
				strbySQL.Append("@PAYMENTNO"  + " , ");
				strbySQL.Append("@PAYMENTNAME"  + " , ");
				strbySQL.Append("@CREATEBY"  + " , ");
				strbySQL.Append("@CREATEDATE"  + " , ");
				strbySQL.Append("@UPDATEDBY"  + " , ");
				strbySQL.Append("@UPDATEDDATE"  + " , ");
				strbySQL.Append("@CURRENCYID" + " , ");
				// The last placeholder is written with a trailing separator like the others, and
				// this check strips those three characters so the list ends in '@CURRENCYID ) '.
				// Without the removal the text would read '@CURRENCYID ,  ) ', which is not valid
				// SQL.
				if (strbySQL.ToString().Substring(strbySQL.Length - " , ".Length, " , ".Length) == " , ")
				{
    				    strbySQL.Remove(strbySQL.Length - " , ".Length, " , ".Length);
				}  
				strbySQL.Append(" ) ");
				
				// Parameter names must match the placeholders above exactly; DateTime is used for
				// the two date columns and String for the rest.
				lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@PAYMENTID",DbType.String,objPaymentMaster.PaymentID,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@PAYMENTNO",DbType.String,objPaymentMaster.PaymentNo,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@PAYMENTNAME",DbType.String,objPaymentMaster.PaymentName,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@CREATEBY",DbType.String,objPaymentMaster.CreateBy,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@CREATEDATE",DbType.DateTime,objPaymentMaster.CreateDate,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY",DbType.String,objPaymentMaster.UpdatedBy,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE",DbType.DateTime,objPaymentMaster.UpdatedDate,false));
				lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@CURRENCYID",DbType.String,objPaymentMaster.CurrencyID,false));
				

				// The single-argument overload passes null for TxObject here, while the batch
				// savers pass their transaction through.
				rtn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strbySQL.ToString(),lstParameters,TxObject);
				rtn.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
			}
			return rtn;
		}

		/// <summary>
		/// Opens a connection just for this insert and runs it with no transaction. The using block
		/// disposes the connection even if a call inside throws.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.PaymentMaster objPaymentMaster)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner Insert catches its own errors, so rtn can come back marked as
					// failed without this catch running; only errors raised at this level, such as
					// while opening the connection, reach it.
					rtn = Insert(CnObject,objPaymentMaster,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
			}
			return rtn;
		}
		

		/// <summary>
		/// Deletes the row whose PAYMENTID equals OriginalClass.PaymentID, not the current
		/// PaymentID, so a key edited in memory still finds the stored row. OriginalClass must be
		/// filled, as DataTableToProperty does. If it is null, the property access throws and the
		/// catch reports a failure.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject,DORLAVEX.Model.PaymentMaster objPaymentMaster,IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = -1;
			List<IDataParameter> lstParameters = new List<IDataParameter>(); 
			try
			{
				System.Text.StringBuilder strbySQL = new System.Text.StringBuilder();
				strbySQL.Append(" Delete From PAYMENTMASTER");
				strbySQL.Append(" Where ");  
				strbySQL.Append("PAYMENTID = " + " @OriginalClassPAYMENTID" + "");  
				
				lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassPAYMENTID",DbType.String,objPaymentMaster.OriginalClass.PaymentID));
				


				rtn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strbySQL.ToString(),lstParameters,TxObject);
				rtn.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
			}
			return rtn;
		}

		/// <summary>
		/// Same pattern as the Insert wrapper: its own connection, no transaction, and failures
		/// folded into the ReturnInfo.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.PaymentMaster objPaymentMaster)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					rtn = Delete(CnObject,objPaymentMaster,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
			}
			return rtn;
		}
		

		/// <summary>
		/// Appends a caller-supplied condition verbatim after ' Where '. An empty strWhere produces
		/// ' Delete From PAYMENTMASTER' with no condition, which covers every row of the table. A
		/// null strWhere makes the Length check throw, and that is reported as a failure.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject,string strWhere,IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = -1;
			try
			{
				System.Text.StringBuilder strbySQL = new System.Text.StringBuilder();
				strbySQL.Append(" Delete From PAYMENTMASTER");
				if (strWhere.Length > 0)
				{
					strbySQL.Append(" Where ");  
					strbySQL.Append(strWhere);
				} 
				
				// This overload of RunCommandByIDBConnection takes no parameter list, so any
				// values in strWhere must already be written into its text.
				rtn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strbySQL.ToString(),TxObject);
				rtn.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
			}
			return rtn;
		}

		/// <summary>
		/// Runs DeleteByWhere on a fresh connection without a transaction and passes strWhere
		/// through unchanged.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					rtn = DeleteByWhere(CnObject,strWhere,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
			}
			return rtn;
		}
		
		public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject,DORLAVEX.Model.PaymentMaster objPaymentMaster,IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = -1;
			// Becomes true as soon as any column joins the SET list. While it stays false the
			// statement is not sent, because ' Update PAYMENTMASTER Set ' followed directly by '
			// Where ' would not be valid SQL.
			bool blnExecuted=false;
			List<IDataParameter> lstParameters = new List<IDataParameter>(); 
			try
			{
 				System.Text.StringBuilder strbySQL = new System.Text.StringBuilder();
  				strbySQL.Append(" Update PAYMENTMASTER");
				strbySQL.Append(" Set ");
				// PAYMENTID can itself be in the SET list. The new value comes from PaymentID
				// while the WHERE clause uses OriginalClass.PaymentID, so a key change updates the
				// stored row instead of missing it.
				if (objPaymentMaster.mblnPaymentID_Changed)
				{
                    blnExecuted=true;  
					strbySQL.Append("PAYMENTID = " + " @PAYMENTID" + " , ");
                    
				}
				if (objPaymentMaster.mblnPaymentNo_Changed)
				{
                    blnExecuted=true;  
					strbySQL.Append("PAYMENTNO = " + " @PAYMENTNO" + " , ");
                    
				}
				if (objPaymentMaster.mblnPaymentName_Changed)
				{
                    blnExecuted=true;  
					strbySQL.Append("PAYMENTNAME = " + " @PAYMENTNAME" + " , ");
                    
				}
				if (objPaymentMaster.mblnCreateBy_Changed)
				{
                    blnExecuted=true;  
					strbySQL.Append("CREATEBY = " + " @CREATEBY" + " , ");
                    
				}
				if (objPaymentMaster.mblnCreateDate_Changed)
				{
                    blnExecuted=true;  
					strbySQL.Append("CREATEDATE = " + " @CREATEDATE" + " , ");
                    
				}
				if (objPaymentMaster.mblnUpdatedBy_Changed)
				{
                    blnExecuted=true;  
					strbySQL.Append("UPDATEDBY = " + " @UPDATEDBY" + " , ");
                    
				}
				if (objPaymentMaster.mblnUpdatedDate_Changed)
				{
                    blnExecuted=true;  
					strbySQL.Append("UPDATEDDATE = " + " @UPDATEDDATE" + " , ");
                    
				}
				if (objPaymentMaster.mblnCurrencyID_Changed)
				{
                    blnExecuted=true;  
					// CURRENCYID is the last possible column, so it is appended with no trailing
					// separator, and when it is flagged the trim below finds nothing to remove.
					strbySQL.Append("CURRENCYID = " + " @CURRENCYID" );
                    
				}
				// When CurrencyID is not flagged, the text ends in ' , ' from the last flagged
				// column and those three characters are cut. Example: with only PaymentNo flagged,
				// '... Set PAYMENTNO =  @PAYMENTNO , ' becomes '... Set PAYMENTNO =  @PAYMENTNO'.
				// With nothing flagged, the text ends in 'Set ' and is left as it is.
				if (strbySQL.ToString().Substring(strbySQL.Length - " , ".Length, " , ".Length) == " , ")
				{
    				    strbySQL.Remove(strbySQL.Length - " , ".Length, " , ".Length);
				}  
				strbySQL.Append(" Where ");  
				strbySQL.Append("PAYMENTID = " + " @OriginalClassPAYMENTID" + "");  
				
				// Parameters are added under the same flags as the SET list, so each placeholder
				// gets exactly one value. Keep both sequences in step when adding a column.
				if (objPaymentMaster.mblnPaymentID_Changed){lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@PAYMENTID",DbType.String,objPaymentMaster.PaymentID));}
				if (objPaymentMaster.mblnPaymentNo_Changed){lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@PAYMENTNO",DbType.String,objPaymentMaster.PaymentNo));}
				if (objPaymentMaster.mblnPaymentName_Changed){lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@PAYMENTNAME",DbType.String,objPaymentMaster.PaymentName));}
				if (objPaymentMaster.mblnCreateBy_Changed){lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@CREATEBY",DbType.String,objPaymentMaster.CreateBy));}
				if (objPaymentMaster.mblnCreateDate_Changed){lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@CREATEDATE",DbType.DateTime,objPaymentMaster.CreateDate));}
				if (objPaymentMaster.mblnUpdatedBy_Changed){lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY",DbType.String,objPaymentMaster.UpdatedBy));}
				if (objPaymentMaster.mblnUpdatedDate_Changed){lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE",DbType.DateTime,objPaymentMaster.UpdatedDate));}
				if (objPaymentMaster.mblnCurrencyID_Changed){lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@CURRENCYID",DbType.String,objPaymentMaster.CurrencyID));}
				// The key parameter is built before the flag check, even when nothing changed, so
				// a null OriginalClass throws here and is reported as a failure.
				lstParameters.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassPAYMENTID",DbType.String,objPaymentMaster.OriginalClass.PaymentID));

				// With no flagged column the call succeeds with RtnRecordCount 0 and sends nothing
				// to the database, so a count of 0 alone does not show that the key was missing.
				if (blnExecuted)
				{
					rtn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strbySQL.ToString(),lstParameters,TxObject);  
				}
				else
				{
					rtn.RtnRecordCount = 0;
				}
				rtn.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
			}
			return rtn;
		}

		/// <summary>
		/// Runs Update on its own connection with no transaction. Exceptions raised at this level,
		/// such as while opening the connection, become a failed ReturnInfo.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.PaymentMaster objPaymentMaster)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					rtn = Update(CnObject,objPaymentMaster,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
				return rtn;
			}
			return rtn;
		}
		
		/// <summary>
		/// Copies row intRow of dtTmp into objPaymentMaster and builds a fresh OriginalClass from
		/// the row's original values, which Update and Delete later use as the key. RtnRowStatus is
		/// mapped from the row's DataRowState. A column is read only when the table has it, so a
		/// partial SELECT leaves the other properties untouched. DBNull becomes an empty string or
		/// DBHelper.DateEmpty, and the matching mblnX_isNull flag is set.
		/// </summary>
		public void DataTableToProperty(DataTable dtTmp,int intRow,DORLAVEX.Model.PaymentMaster objPaymentMaster,bool blnView)
		{
			// A new OriginalClass is created on every call, so any original values the object held
			// before are discarded. The copy is marked Unchanged.
			objPaymentMaster.OriginalClass = new DORLAVEX.Model.PaymentMaster();
			objPaymentMaster.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
			// While the properties are assigned, mblnObjectInit_Flag is held at blnView on the
			// object and at true on OriginalClass.
			objPaymentMaster.mblnObjectInit_Flag = blnView;
			objPaymentMaster.OriginalClass.mblnObjectInit_Flag = true;
			// Added maps to New, Modified to Modified, Deleted to Deleted and Unchanged to
			// Unchanged; any other state leaves RtnRowStatus as it was.
			switch (dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:
					objPaymentMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
					break;
				case DataRowState.Added:
					objPaymentMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
					break;
				case DataRowState.Modified:
					objPaymentMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
					break;
				case DataRowState.Unchanged:
					objPaymentMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
					break;
            }

			if (dtTmp.Columns.Contains("PAYMENTID"))
			{
				// Current values are read through GeVersion, which switches to the Original
				// version for deleted rows, because a deleted DataRow has no Current version to
				// read.
				if (dtTmp.Rows[intRow]["PAYMENTID",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnPaymentID_isNull = true;
					objPaymentMaster.PaymentID = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnPaymentID_isNull = false;
					objPaymentMaster.PaymentID = System.Convert.ToString(dtTmp.Rows[intRow]["PAYMENTID",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				// Added rows have no Original version, and reading one would throw, so for New
				// objects OriginalClass gets no values from the row.
				if (objPaymentMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["PAYMENTID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objPaymentMaster.OriginalClass.mblnPaymentID_isNull = true;
						objPaymentMaster.OriginalClass.PaymentID = DBHelper.StringEmpty;
					}
					else
					{
						objPaymentMaster.OriginalClass.mblnPaymentID_isNull = false;
						objPaymentMaster.OriginalClass.PaymentID = System.Convert.ToString(dtTmp.Rows[intRow]["PAYMENTID",DataRowVersion.Original]);
					}				 
				}
			}
			
			if (dtTmp.Columns.Contains("PAYMENTNO"))
			{
				if (dtTmp.Rows[intRow]["PAYMENTNO",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnPaymentNo_isNull = true;
					objPaymentMaster.PaymentNo = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnPaymentNo_isNull = false;
					objPaymentMaster.PaymentNo = System.Convert.ToString(dtTmp.Rows[intRow]["PAYMENTNO",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objPaymentMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["PAYMENTNO",DataRowVersion.Original] == System.DBNull.Value)
					{
						objPaymentMaster.OriginalClass.mblnPaymentNo_isNull = true;
						objPaymentMaster.OriginalClass.PaymentNo = DBHelper.StringEmpty;
					}
					else
					{
						objPaymentMaster.OriginalClass.mblnPaymentNo_isNull = false;
						objPaymentMaster.OriginalClass.PaymentNo = System.Convert.ToString(dtTmp.Rows[intRow]["PAYMENTNO",DataRowVersion.Original]);
					}				 
				}
			}
			
			if (dtTmp.Columns.Contains("PAYMENTNAME"))
			{
				if (dtTmp.Rows[intRow]["PAYMENTNAME",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnPaymentName_isNull = true;
					objPaymentMaster.PaymentName = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnPaymentName_isNull = false;
					objPaymentMaster.PaymentName = System.Convert.ToString(dtTmp.Rows[intRow]["PAYMENTNAME",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objPaymentMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["PAYMENTNAME",DataRowVersion.Original] == System.DBNull.Value)
					{
						objPaymentMaster.OriginalClass.mblnPaymentName_isNull = true;
						objPaymentMaster.OriginalClass.PaymentName = DBHelper.StringEmpty;
					}
					else
					{
						objPaymentMaster.OriginalClass.mblnPaymentName_isNull = false;
						objPaymentMaster.OriginalClass.PaymentName = System.Convert.ToString(dtTmp.Rows[intRow]["PAYMENTNAME",DataRowVersion.Original]);
					}				 
				}
			}
			
			if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnCreateBy_isNull = true;
					objPaymentMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnCreateBy_isNull = false;
					objPaymentMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objPaymentMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CREATEBY",DataRowVersion.Original] == System.DBNull.Value)
					{
						objPaymentMaster.OriginalClass.mblnCreateBy_isNull = true;
						objPaymentMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
					}
					else
					{
						objPaymentMaster.OriginalClass.mblnCreateBy_isNull = false;
						objPaymentMaster.OriginalClass.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",DataRowVersion.Original]);
					}				 
				}
			}
			
			// Date columns go through Convert.ToDateTime, with DBHelper.DateEmpty for DBNull; the
			// other columns use Convert.ToString and DBHelper.StringEmpty.
			if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnCreateDate_isNull = true;
					objPaymentMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objPaymentMaster.mblnCreateDate_isNull = false;
					objPaymentMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objPaymentMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CREATEDATE",DataRowVersion.Original] == System.DBNull.Value)
					{
						objPaymentMaster.OriginalClass.mblnCreateDate_isNull = true;
						objPaymentMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
					}
					else
					{
						objPaymentMaster.OriginalClass.mblnCreateDate_isNull = false;
						objPaymentMaster.OriginalClass.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",DataRowVersion.Original]);
					}				 
				}
			}
			
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnUpdatedBy_isNull = true;
					objPaymentMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnUpdatedBy_isNull = false;
					objPaymentMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objPaymentMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original] == System.DBNull.Value)
					{
						objPaymentMaster.OriginalClass.mblnUpdatedBy_isNull = true;
						objPaymentMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objPaymentMaster.OriginalClass.mblnUpdatedBy_isNull = false;
						objPaymentMaster.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original]);
					}				 
				}
			}
			
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnUpdatedDate_isNull = true;
					objPaymentMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objPaymentMaster.mblnUpdatedDate_isNull = false;
					objPaymentMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objPaymentMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original] == System.DBNull.Value)
					{
						objPaymentMaster.OriginalClass.mblnUpdatedDate_isNull = true;
						objPaymentMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objPaymentMaster.OriginalClass.mblnUpdatedDate_isNull = false;
						objPaymentMaster.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original]);
					}				 
				}
			}
			
			if (dtTmp.Columns.Contains("CURRENCYID"))
			{
				if (dtTmp.Rows[intRow]["CURRENCYID",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnCurrencyID_isNull = true;
					objPaymentMaster.CurrencyID = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnCurrencyID_isNull = false;
					objPaymentMaster.CurrencyID = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objPaymentMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CURRENCYID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objPaymentMaster.OriginalClass.mblnCurrencyID_isNull = true;
						objPaymentMaster.OriginalClass.CurrencyID = DBHelper.StringEmpty;
					}
					else
					{
						objPaymentMaster.OriginalClass.mblnCurrencyID_isNull = false;
						objPaymentMaster.OriginalClass.CurrencyID = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID",DataRowVersion.Original]);
					}				 
				}
			}
			
			// Both init flags end false, whatever blnView was, once every present column has been
			// copied.
			objPaymentMaster.mblnObjectInit_Flag = false;
			objPaymentMaster.OriginalClass.mblnObjectInit_Flag = false;
		}
		
		/// <summary>
		/// Picks the row version that holds readable data. Deleted rows get Original, since their
		/// Current values are gone; every other state gets Current, including Added rows, which
		/// have no Original version.
		/// </summary>
		private DataRowVersion GeVersion(DataRowState drsValue)
		{
			if (drsValue == DataRowState.Deleted)
			{
				return DataRowVersion.Original;
			}
			return DataRowVersion.Current;
		}

		/// <summary>
		/// Copies the same eight columns with the same version choice and DBNull handling as
		/// DataTableToProperty. It leaves RtnRowStatus, OriginalClass and mblnObjectInit_Flag as
		/// they were, so it refreshes values on an existing object without resetting its tracking
		/// state.
		/// </summary>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.PaymentMaster objPaymentMaster)
		{
			if (dtTmp.Columns.Contains("PAYMENTID"))
			{
				if (dtTmp.Rows[intRow]["PAYMENTID",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnPaymentID_isNull = true;
					objPaymentMaster.PaymentID = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnPaymentID_isNull = false;
					objPaymentMaster.PaymentID = System.Convert.ToString(dtTmp.Rows[intRow]["PAYMENTID",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}			
			if (dtTmp.Columns.Contains("PAYMENTNO"))
			{
				if (dtTmp.Rows[intRow]["PAYMENTNO",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnPaymentNo_isNull = true;
					objPaymentMaster.PaymentNo = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnPaymentNo_isNull = false;
					objPaymentMaster.PaymentNo = System.Convert.ToString(dtTmp.Rows[intRow]["PAYMENTNO",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}			
			if (dtTmp.Columns.Contains("PAYMENTNAME"))
			{
				if (dtTmp.Rows[intRow]["PAYMENTNAME",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnPaymentName_isNull = true;
					objPaymentMaster.PaymentName = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnPaymentName_isNull = false;
					objPaymentMaster.PaymentName = System.Convert.ToString(dtTmp.Rows[intRow]["PAYMENTNAME",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}			
			if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnCreateBy_isNull = true;
					objPaymentMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnCreateBy_isNull = false;
					objPaymentMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}			
			if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnCreateDate_isNull = true;
					objPaymentMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objPaymentMaster.mblnCreateDate_isNull = false;
					objPaymentMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}			
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnUpdatedBy_isNull = true;
					objPaymentMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnUpdatedBy_isNull = false;
					objPaymentMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}			
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnUpdatedDate_isNull = true;
					objPaymentMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objPaymentMaster.mblnUpdatedDate_isNull = false;
					objPaymentMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}			
			if (dtTmp.Columns.Contains("CURRENCYID"))
			{
				if (dtTmp.Rows[intRow]["CURRENCYID",this.GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objPaymentMaster.mblnCurrencyID_isNull = true;
					objPaymentMaster.CurrencyID = DBHelper.StringEmpty;
				}
				else
				{
					objPaymentMaster.mblnCurrencyID_isNull = false;
					objPaymentMaster.CurrencyID = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENCYID",this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}
		
		/// <summary>
		/// Dispatches on RtnRowStatus to Delete, Update or Insert, using the caller's connection
		/// and transaction. An Unchanged object, or any other status, runs nothing and returns
		/// success with RtnRecordCount -1. That differs from the 0 that Update returns when no
		/// column was flagged.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject,DORLAVEX.Model.PaymentMaster objPaymentMaster, IDbTransaction TxObject)
		{
			StringBuilder sbMessage = new StringBuilder();
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = -1;
			try
			{
				if (objPaymentMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
				{
					rtn = Delete(CnObject,objPaymentMaster,TxObject);
				}
				else if (objPaymentMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
				{
					rtn = Update(CnObject,objPaymentMaster,TxObject);
				}
				else if (objPaymentMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
				{
					rtn = Insert(CnObject,objPaymentMaster,TxObject);
				}
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = sbMessage.ToString() + Environment.NewLine + ex.Message;
			}
			return rtn;
		}

		/// <summary>
		/// Repeats the dispatch of the connection-taking Save on a connection it opens itself, with
		/// a null transaction. An object whose status matches none of the three branches still
		/// opens and closes a connection and returns success with RtnRecordCount -1.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.PaymentMaster objPaymentMaster)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					if (objPaymentMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
					{
						rtn = Delete(CnObject, objPaymentMaster, null);
					}
					else if (objPaymentMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
					{
						rtn = Update(CnObject, objPaymentMaster, null);
					}
					else if (objPaymentMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
					{
						rtn = Insert(CnObject, objPaymentMaster, null);
					}
                    DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
				return rtn;
			}
			return rtn;
		}

		/// <summary>
		/// Writes the changed rows of dtSave in three passes over the whole table: Deleted rows
		/// first, then Modified, then Added. Each row is turned into a PaymentMaster by
		/// DataTableToProperty, and Unchanged rows are skipped. RtnRecordCount is the number of
		/// rows processed, not the database's affected-row total. Example: 2 deleted, 1 modified
		/// and 3 added rows give 6.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject,DataTable dtSave, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount =0;
			int intTotalEffectRow=0;
			try
			{
				DORLAVEX.Model.PaymentMaster objPaymentMaster;
				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					DataRowState drState = dtSave.Rows[intRow].RowState;
					// Deletes run before updates and inserts, so a PAYMENTID that is removed and
					// added again within the same table is gone from the database before the new
					// row is inserted.
					if (drState != DataRowState.Deleted) { continue; }
					objPaymentMaster = new DORLAVEX.Model.PaymentMaster();
					DataTableToProperty(dtSave, intRow,objPaymentMaster,false);
					// Deleted rows call Delete directly. The later passes go through Save, which
					// picks Update or Insert from the RtnRowStatus that DataTableToProperty set
					// from the row state.
					rtn = Delete(CnObject,objPaymentMaster,TxObject);
                    objPaymentMaster = null;
					if (rtn.RtnExecuteSuccess == false)
					{
						return rtn;
					}
					intTotalEffectRow++;
				}
				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					DataRowState drState = dtSave.Rows[intRow].RowState;
					if(drState!=DataRowState.Modified){continue;}
					objPaymentMaster = new DORLAVEX.Model.PaymentMaster();
					DataTableToProperty(dtSave,intRow,objPaymentMaster,false);
					rtn = Save(CnObject,objPaymentMaster,TxObject);
					if (rtn.RtnExecuteSuccess == false)
					{
						return rtn;
					}
					intTotalEffectRow++;
				}
				for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					DataRowState drState = dtSave.Rows[intRow].RowState;
					if(drState!=DataRowState.Added){continue;}
					objPaymentMaster = new DORLAVEX.Model.PaymentMaster();
					DataTableToProperty(dtSave,intRow,objPaymentMaster,false);
					rtn = Save(CnObject,objPaymentMaster, TxObject);
					if (rtn.RtnExecuteSuccess == false)
					{
						return rtn;
					}
					intTotalEffectRow++;
				}
				// Reached only when every row succeeded. An earlier failure returns the failing
				// call's ReturnInfo as it is, with that call's own RtnRecordCount instead of this
				// running total, and the remaining rows are not written.
				rtn.RtnRecordCount=intTotalEffectRow;
				return rtn;
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
				return rtn;
			}
		}
		
		/// <summary>
		/// Runs the three-pass save inside one transaction opened on its own connection, then
		/// passes rtn.RtnExecuteSuccess to CloseTransaction so that the batch outcome decides how
		/// the transaction is closed. To make the save part of a wider transaction, use the
		/// connection-taking overload.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount=0;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject); 
					rtn = SaveDataTable(CnObject,dtSave,TxObject);
					DBHelper.CloseTransaction(TxObject,rtn.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
				return rtn;
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
				return rtn;
			}
		}
		
		/// <summary>
		/// Makes the same three passes as SaveDataTable (Deleted, then Modified, then New) over
		/// objects already in memory, calling Delete, Update and Insert directly. Objects to update
		/// or delete must already carry their OriginalClass. RtnRecordCount counts the objects
		/// processed. The first failure is returned as it is and stops the remaining work.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject,IList<DORLAVEX.Model.PaymentMaster> lstData, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount=0;
			int intTotalEffectRow=0;
			try
			{
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
					{
						rtn = Delete(CnObject,lstData[intRow],TxObject);
						if (rtn.RtnExecuteSuccess == false)
						{
							return rtn;
						}
						intTotalEffectRow++;
					}
				}
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if(lstData[intRow].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Modified)
					{
						rtn = Update(CnObject,lstData[intRow],TxObject);
						if (rtn.RtnExecuteSuccess == false)
						{
							return rtn;
						}
						intTotalEffectRow++;
					}
				}
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if(lstData[intRow].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.New)
					{
						rtn = Insert(CnObject,lstData[intRow], TxObject);
						if (rtn.RtnExecuteSuccess == false)
						{
							return rtn;
						}
						intTotalEffectRow++;
					}
				}
				rtn.RtnRecordCount=intTotalEffectRow;
				return rtn;
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
				return rtn;
			}
		}
		
		/// <summary>
		/// Wraps the list save in a transaction on its own connection and passes the success flag
		/// to CloseTransaction, as SaveDataTable does for tables.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.PaymentMaster> lstData)
		{
			DORLAVEX.Model.ReturnInfo rtn = new DORLAVEX.Model.ReturnInfo();
			rtn.RtnExecuteSuccess = true;
			rtn.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtn.RtnRecordCount = 0;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject); 
					rtn = SaveList(CnObject,lstData,TxObject);
					DBHelper.CloseTransaction(TxObject,rtn.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
				return rtn;
			}
			catch (Exception ex)
			{
				rtn.RtnExecuteSuccess = false;
				rtn.RtnLastOperateInfo = ex.Message;
				return rtn;
			}
		}
		
		/// <summary>
		/// Loads one PaymentMaster by key. The object starts as New, marked successful. If a row is
		/// found, DataTableToProperty overwrites its status from the row state and fills
		/// OriginalClass. A missing key therefore yields a New object with unfilled properties
		/// rather than an error. Unlike the save methods, failures are rethrown as a new Exception
		/// that carries only the message.
		/// </summary>
		public DORLAVEX.Model.PaymentMaster View(IDbConnection CnObject,string strPaymentID,IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			DORLAVEX.Model.PaymentMaster objPaymentMaster = new DORLAVEX.Model.PaymentMaster();
			objPaymentMaster.RtnExecuteSuccess = true;
			objPaymentMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objPaymentMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
			try
			{
				System.Text.StringBuilder strbySQL = new System.Text.StringBuilder();
				strbySQL.Append(" Select ");
				strbySQL.Append(" PaymentID"+ " , ");
				strbySQL.Append(" PaymentNo"+ " , ");
				strbySQL.Append(" PaymentName"+ " , ");
				strbySQL.Append(" CreateBy"+ " , ");
				strbySQL.Append(" CreateDate"+ " , ");
				strbySQL.Append(" UpdatedBy"+ " , ");
				strbySQL.Append(" UpdatedDate"+ " , ");
				strbySQL.Append(" CurrencyID " );
				strbySQL.Append(" From PAYMENTMASTER");
				strbySQL.Append(" Where ");
  				// The key goes through DBHelper.FormatString and is placed directly into the SQL
  				// text, not bound as a parameter as in the write methods.
  				strbySQL.Append("PAYMENTID = " + DBHelper.FormatString(strPaymentID).ToString() + "");
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject,strbySQL.ToString(),TxObject);
				// A result with no columns is raised as a read error. This is distinct from a
				// result with columns but zero rows, which means the key was not found.
				if (dtTmp.Columns.Count == 0)
				{
					throw new Exception(strbySQL.ToString() + Environment.NewLine + "Read Data Error");
				}
                if (dtTmp.Rows.Count > 0)
                {
                    DataTableToProperty(dtTmp, 0, objPaymentMaster, true);
                }
			}
			catch (Exception ex)
			{
				objPaymentMaster.RtnExecuteSuccess = false;
				objPaymentMaster.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return objPaymentMaster;
		}

		/// <summary>
		/// Runs View on its own connection with no transaction; exceptions from either level are
		/// rethrown with only their message.
		/// </summary>
		public DORLAVEX.Model.PaymentMaster View(string strPaymentID)
		{
			DORLAVEX.Model.PaymentMaster objPaymentMaster = new DORLAVEX.Model.PaymentMaster();
			objPaymentMaster.RtnExecuteSuccess = true;
			objPaymentMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objPaymentMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
			try
			{
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objPaymentMaster = View(CnObject, strPaymentID, null);
                    DBHelper.CloseConnection(CnObject);
                }
			}
			catch (Exception ex)
			{
				objPaymentMaster.RtnExecuteSuccess = false;
				objPaymentMaster.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return objPaymentMaster;
		}

		/// <summary>
		/// Returns the raw DataTable for one key, using the same SELECT as View and without
		/// converting rows to objects. It records success and the row count in cllReturnInfo; on
		/// failure it marks the field failed and rethrows.
		/// </summary>
		public DataTable GetDataTableByKey(IDbConnection CnObject, string strPaymentID, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				System.Text.StringBuilder strbySQL = new System.Text.StringBuilder();
				strbySQL.Append(" Select ");
				strbySQL.Append(" PaymentID"+ " , ");
				strbySQL.Append(" PaymentNo"+ " , ");
				strbySQL.Append(" PaymentName"+ " , ");
				strbySQL.Append(" CreateBy"+ " , ");
				strbySQL.Append(" CreateDate"+ " , ");
				strbySQL.Append(" UpdatedBy"+ " , ");
				strbySQL.Append(" UpdatedDate"+ " , ");
				strbySQL.Append(" CurrencyID " );
				strbySQL.Append(" From PAYMENTMASTER");
				strbySQL.Append(" Where ");
				strbySQL.Append("PAYMENTID = " + DBHelper.FormatString(strPaymentID).ToString() + "");
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject,strbySQL.ToString(),TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				dtTmp = new DataTable();
				throw new Exception(ex.Message);
			}
			return dtTmp;
		}

		/// <summary>
		/// Opens a connection, delegates, closes it, and then writes cllReturnInfo again with the
		/// success flag and row count that the inner call already set.
		/// </summary>
		public DataTable GetDataTableByKey(string strPaymentID)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(CnObject, strPaymentID, null);
				DBHelper.CloseConnection(CnObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return dtTmp;
		}

		/// <summary>
		/// Builds 'Select &lt;strSelectField&gt; From PAYMENTMASTER', adding ' Where ' and ' Order
		/// By ' only for non-empty arguments, with all text used verbatim. Example: ('PaymentNo,
		/// PaymentName', '', 'PaymentNo') gives ' Select PaymentNo, PaymentName From PAYMENTMASTER
		/// Order By PaymentNo'. A null strWhere or strOrderBy throws on Length and is rethrown
		/// after cllReturnInfo is marked failed.
		/// </summary>
		public DataTable GetDataTableByWhere(IDbConnection CnObject,string strSelectField,string strWhere, string strOrderBy,IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				System.Text.StringBuilder strbySQL = new System.Text.StringBuilder();
				strbySQL.Append(" Select " + strSelectField);
				strbySQL.Append(" From PAYMENTMASTER");
				if (strWhere.Length>0)
				{
					strbySQL.Append(" Where ");
					strbySQL.Append(strWhere);
				}
				if (strOrderBy.Length>0)
				{
					strbySQL.Append(" Order By ");
					strbySQL.Append(strOrderBy);
				}
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject,strbySQL.ToString(),TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return dtTmp;
		}
		
		/// <summary>
		/// Runs the same query on a connection opened here. cllReturnInfo is written by the inner
		/// call and then set again from the returned table.
		/// </summary>
		public DataTable GetDataTableByWhere(string strSelectField,string strWhere,string strOrderBy)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return dtTmp;
		}
		
		/// <summary>
		/// Runs the same free-form SELECT as GetDataTableByWhere and converts each row with
		/// DataTableToProperty, so every object gets an OriginalClass and a status mapped from its
		/// row state. Columns left out of strSelectField are skipped by the Contains checks, so
		/// include PaymentID if the objects will later be updated or deleted, since both key on
		/// OriginalClass.PaymentID.
		/// </summary>
		public System.Collections.Generic.IList<DORLAVEX.Model.PaymentMaster> GetListByWhere(IDbConnection CnObject,string strSelectField,string strWhere, string strOrderBy,IDbTransaction TxObject)
		{
			System.Collections.Generic.IList<DORLAVEX.Model.PaymentMaster> lstTmp = new System.Collections.Generic.List<DORLAVEX.Model.PaymentMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				DataTable dtTmp = new DataTable();
				System.Text.StringBuilder strbySQL = new System.Text.StringBuilder();
				strbySQL.Append(" Select " + strSelectField);
				strbySQL.Append(" From PAYMENTMASTER");
				if (strWhere.Length>0)
				{
					strbySQL.Append(" Where ");
					strbySQL.Append(strWhere);
				}
				if (strOrderBy.Length>0)
				{
					strbySQL.Append(" Order By ");
					strbySQL.Append(strOrderBy);
				}
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject,strbySQL.ToString() ,TxObject);
				for (int intRow =0 ; intRow < dtTmp.Rows.Count;intRow++)
				{
					DORLAVEX.Model.PaymentMaster objPaymentMaster = new DORLAVEX.Model.PaymentMaster();
					// Passing true here, unlike SaveDataTable's false, changes only the value
					// mblnObjectInit_Flag holds while the object is loaded.
					DataTableToProperty(dtTmp, intRow, objPaymentMaster,true);
					lstTmp.Add(objPaymentMaster);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return lstTmp;
		}
		
		/// <summary>
		/// Delegates to the connection-taking overload on a fresh connection; RtnRecordCount in
		/// cllReturnInfo ends as the list length.
		/// </summary>
		public System.Collections.Generic.IList<DORLAVEX.Model.PaymentMaster> GetListByWhere(string strSelectField,string strWhere,string strOrderBy)
		{
			System.Collections.Generic.IList<DORLAVEX.Model.PaymentMaster> lstTmp = new System.Collections.Generic.List<DORLAVEX.Model.PaymentMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstTmp = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = lstTmp.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return lstTmp;
		}

		/// <summary>
		/// Returns the key after strPaymentID in the database's ordering of PAYMENTID: the smallest
		/// key greater than it, or the largest key overall when strPaymentID is blank. When no key
		/// qualifies, the aggregate is DBNull and strPaymentID comes back unchanged. Example: with
		/// keys A01, A02 and A05, the input 'A02' gives 'A05', the input 'A05' gives 'A05', and a
		/// blank input gives 'A05'.
		/// </summary>
		public string ValueNext(string strPaymentID, string strAndWhere)
		{
			System.Text.StringBuilder strbySQL = new System.Text.StringBuilder();
			DataTable dtTmp = new DataTable();
			// Trim makes a key of only spaces count as blank, while the non-blank branch compares
			// against the untrimmed key.
			if (strPaymentID.Trim().Length > 0)
			{
				strbySQL.Append(" Select ");
				strbySQL.Append(" Min  ( PAYMENTID ) " + " as PAYMENTID" );
				strbySQL.Append(" From PAYMENTMASTER");
				strbySQL.Append(" Where PAYMENTID > " + DBHelper.FormatString(strPaymentID).ToString() );
			}
			else
			{
				strbySQL.Append(" Select ");
				strbySQL.Append(" Max  ( PAYMENTID ) " + " as PAYMENTID" );
				strbySQL.Append(" From PAYMENTMASTER");
				// 'Where 1 = 1' gives the blank-key branch a WHERE clause too. Because strAndWhere
				// is appended as it is to both branches, it can start with an ' And ...' condition
				// either way, and an empty string adds nothing.
				strbySQL.Append(" Where 1 = 1");
			}
			// Runs through GetTableByConnectString using the connection string, outside any caller
			// connection or transaction.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strbySQL.ToString() + strAndWhere);
            // A MIN or MAX without GROUP BY yields one row, so the DBNull test below is what
            // detects a missing neighbour; this count check guards the row indexer.
            if (dtTmp.Rows.Count == 0)
            {
                return strPaymentID;
            }

            return dtTmp.Rows[0]["PAYMENTID"] == System.DBNull.Value ? strPaymentID : Convert.ToString(dtTmp.Rows[0]["PAYMENTID"]);
        }

		/// <summary>
		/// Steps backwards, mirroring ValueNext: it returns the largest key less than strPaymentID,
		/// or the smallest key overall when the input is blank, and returns strPaymentID unchanged
		/// when nothing qualifies. Example: with keys A01, A02 and A05, the input 'A02' gives
		/// 'A01', the input 'A01' gives 'A01', and a blank input gives 'A01'.
		/// </summary>
		public string ValueForward(string strPaymentID, string strAndWhere)
		{
			System.Text.StringBuilder strbySQL = new System.Text.StringBuilder();
			DataTable dtTmp = new DataTable();
			if (strPaymentID.Trim().Length > 0)
			{
				strbySQL.Append(" Select ");
				strbySQL.Append(" Max  ( PAYMENTID ) " + " as PAYMENTID" );
				strbySQL.Append(" From PAYMENTMASTER");
				strbySQL.Append(" Where PAYMENTID < " + DBHelper.FormatString(strPaymentID).ToString() );
			}
			else
			{
				strbySQL.Append(" Select ");
				strbySQL.Append(" Min  ( PAYMENTID ) " + " as PAYMENTID" );
				strbySQL.Append(" From PAYMENTMASTER");
				strbySQL.Append(" Where 1 = 1");
			}
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strbySQL.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strPaymentID;
            }

            return dtTmp.Rows[0]["PAYMENTID"] == System.DBNull.Value ? strPaymentID : Convert.ToString(dtTmp.Rows[0]["PAYMENTID"]);
        }
		#region IDisposable Support
		private bool disposedValue = false; // 偵測多餘的呼叫

		/// <summary>
		/// Dispose pattern with nothing to release: the disposing branch is empty and the method
		/// only records that disposal happened. This class holds no connection between calls.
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

		/// <summary>
		/// Calls Dispose(true) and then GC.SuppressFinalize, so a derived class can hook cleanup by
		/// overriding Dispose(bool).
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
            GC.SuppressFinalize(this);
		}
		#endregion
	}
}
