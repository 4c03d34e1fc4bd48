/*
 * Reads and writes rows of the CUSTOMERSOURCEMASTER table and maps them to and from
 * CustomerSourceMaster objects. Each public operation comes in two overloads. One takes a caller's
 * connection and optional transaction and builds and runs the SQL through DBHelper. The other
 * opens its own connection from Common.GetConnectionString, delegates to the first with a null
 * transaction or one it opens itself, then closes it. Write methods report their outcome in a
 * fresh ReturnInfo, while query methods record theirs in the shared cllReturnInfo field and
 * rethrow errors. Batch saves run deletes, then updates, then inserts, and stop at the first
 * failure.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
	public class CustomerSourceMaster_Entity : IDisposable
	{
        /// <summary>
        /// Status of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call
        /// on this instance; those methods reset and overwrite it, so it reflects only the latest
        /// query. The write methods never touch it and return their own ReturnInfo instead.
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();
        /// <summary>
        /// Inserts one row, always writing all six columns from the object's current property
        /// values regardless of change or null flags. RtnRecordCount starts at -1 to mean no
        /// command ran, and is replaced by the value RunCommandByIDBConnection returns. Any
        /// exception, including one raised while building parameters, is caught and reported
        /// through RtnExecuteSuccess = false and the exception message rather than thrown.
        /// </summary>
        public ReturnInfo Insert(IDbConnection CnObject, CustomerSourceMaster objCustomerSourceMaster, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Parameters are collected in the same order as their placeholders appear in the
            // statement.
            List<IDataParameter> lstDataParameter = new List<IDataParameter>();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" Insert Into CUSTOMERSOURCEMASTER");
                sbSql.Append(" ( ");
                sbSql.Append("CUSTOMERSOURCEID , ");
                sbSql.Append("CUSTOMERSOURCENAME , ");
                sbSql.Append("CREATEBY , ");
                sbSql.Append("CREATEDATE , ");
                sbSql.Append("UPDATEDBY , ");
                sbSql.Append("UPDATEDDATE");
                sbSql.Append(" ) ");
                sbSql.Append(" Values ");
                sbSql.Append(" ( ");
                sbSql.Append("@CUSTOMERSOURCEID , ");
                sbSql.Append("@CUSTOMERSOURCENAME , ");
                sbSql.Append("@CREATEBY , ");
                sbSql.Append("@CREATEDATE , ");
                sbSql.Append("@UPDATEDBY , ");
                sbSql.Append("@UPDATEDDATE , ");
                // Each column is appended with a trailing " , ", so the last one leaves the
                // builder ending in "@UPDATEDDATE , ". Removing those three characters yields
                // "@UPDATEDDATE" before the closing " ) " is added. The check only removes the
                // text when it is exactly " , ".
                if (sbSql.ToString().Substring(sbSql.Length - 3, 3) == " , ")
                {
                    sbSql.Remove(sbSql.Length - 3, 3);
                }
                sbSql.Append(" ) ");

                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CUSTOMERSOURCEID", DbType.String, objCustomerSourceMaster.CustomerSourceID, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CUSTOMERSOURCENAME", DbType.String, objCustomerSourceMaster.CustomerSourceName, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objCustomerSourceMaster.CreateBy, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objCustomerSourceMaster.CreateDate, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objCustomerSourceMaster.UpdatedBy, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objCustomerSourceMaster.UpdatedDate, false));

                // The transaction may be null, which is how the single-object wrappers call this;
                // when a transaction is given, the insert joins it and the caller decides its
                // outcome.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(),lstDataParameter, TxObject);

                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objException)
            {
                // RtnRecordCount stays at -1 here, so callers can tell a failed run from one that
                // affected zero rows.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }
            return objReturnInfo;
        }
        /// <summary>
        /// Opens a dedicated connection and runs the insert with no transaction. The using block
        /// disposes the connection even if CloseConnection is skipped by an exception. Errors
        /// inside the inner Insert are already turned into a ReturnInfo, so this catch mainly sees
        /// failures to get the connection string or open the connection.
        /// </summary>
        public ReturnInfo Insert(CustomerSourceMaster objCustomerSourceMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
           try
            {
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
					objReturnInfo = Insert(objConnection, objCustomerSourceMaster, null);
					DBHelper.CloseConnection(objConnection);
				}
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
				return objReturnInfo;
            }
			return objReturnInfo;

        }
        /// <summary>
        /// Deletes the single row whose key matches the object's OriginalClass.CustomerSourceID,
        /// not its current CustomerSourceID. A row whose key was edited in memory therefore still
        /// removes the stored row under its old key. OriginalClass has to be populated first, as
        /// DataTableToProperty does. Success does not depend on how many rows were removed.
        /// </summary>
        public ReturnInfo Delete(IDbConnection CnObject, CustomerSourceMaster objCustomerSourceMaster, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            List<IDataParameter> lstDataParameter = new List<IDataParameter>();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" Delete From CUSTOMERSOURCEMASTER");
                sbSql.Append(" Where ");
                sbSql.Append("CUSTOMERSOURCEID =  @OriginalClassCUSTOMERSOURCEID");

                // The original key is bound as a parameter rather than spliced into the text,
                // unlike the key lookups in View and GetDataTableByKey.
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassCUSTOMERSOURCEID", DbType.String, objCustomerSourceMaster.OriginalClass.CustomerSourceID));

                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(),  lstDataParameter, TxObject);

                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }
            return objReturnInfo;
        }
        /// <summary>
        /// Connection-owning wrapper for Delete, following the same open, delegate, close pattern
        /// as the Insert wrapper and passing a null transaction.
        /// </summary>
        public ReturnInfo Delete(CustomerSourceMaster objCustomerSourceMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
					objReturnInfo = Delete(objConnection, objCustomerSourceMaster, null);
					DBHelper.CloseConnection(objConnection);
				}
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
				return objReturnInfo;
            }
			return objReturnInfo;
        }
        /// <summary>
        /// Deletes every row matching a caller-supplied SQL condition that is appended to the
        /// statement verbatim. It uses the RunCommandByIDBConnection overload without a parameter
        /// list, so the condition must carry its values inline.
        /// </summary>
        public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
			try
			{
				StringBuilder sbSql = new StringBuilder();
				sbSql.Append(" Delete From CUSTOMERSOURCEMASTER");
				// With an empty strWhere no Where clause is added, and the statement removes every
				// row of the table. A null strWhere throws on Length and is reported as a failure
				// by the catch.
				if (strWhere.Length > 0)
				{
					sbSql.Append(" Where ");
					sbSql.Append(strWhere);
				}
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), TxObject);

                objReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception objException)
			{
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
			}
            return objReturnInfo;
        }
        /// <summary>
        /// Connection-owning wrapper for DeleteByWhere that passes the condition through unchanged
        /// and uses no transaction.
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
					objReturnInfo = DeleteByWhere(objConnection, strWhere, null);
					DBHelper.CloseConnection(objConnection);
				}
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
				return objReturnInfo;
            }
			return objReturnInfo;
        }
        public ReturnInfo Update(IDbConnection CnObject, CustomerSourceMaster objCustomerSourceMaster, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Becomes true as soon as any column clause is appended; it gates whether the
            // statement is executed at all.
            bool blnExec=false;
            List<IDataParameter> lstDataParameter = new List<IDataParameter>();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" Update CUSTOMERSOURCEMASTER");
                sbSql.Append(" Set ");
				// Each changed column adds "COLUMN =  @COLUMN , ". For example, changing only the
				// name and UpdatedDate produces "CUSTOMERSOURCENAME =  @CUSTOMERSOURCENAME ,
				// UPDATEDDATE =  @UPDATEDDATE , " before trimming.
				if (objCustomerSourceMaster.mblnCustomerSourceID_Changed)
				{
					blnExec=true;
					sbSql.Append("CUSTOMERSOURCEID =  @CUSTOMERSOURCEID , ");
				}
				if (objCustomerSourceMaster.mblnCustomerSourceName_Changed)
				{
					blnExec=true;
					sbSql.Append("CUSTOMERSOURCENAME =  @CUSTOMERSOURCENAME , ");
				}
				if (objCustomerSourceMaster.mblnCreateBy_Changed)
				{
					blnExec=true;
					sbSql.Append("CREATEBY =  @CREATEBY , ");
				}
				if (objCustomerSourceMaster.mblnCreateDate_Changed)
				{
					blnExec=true;
					sbSql.Append("CREATEDATE =  @CREATEDATE , ");
				}
				if (objCustomerSourceMaster.mblnUpdatedBy_Changed)
				{
					blnExec=true;
					sbSql.Append("UPDATEDBY =  @UPDATEDBY , ");
				}
				if (objCustomerSourceMaster.mblnUpdatedDate_Changed)
				{
					blnExec=true;
					sbSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
				}
                // Strips the trailing " , " left by the last changed column. If nothing changed,
                // the builder ends in " Set " and the check leaves it alone; that statement is
                // never run because blnExec stays false.
                if (sbSql.ToString().Substring(sbSql.Length - 3, 3) == " , ")
                {
                    sbSql.Remove(sbSql.Length - 3, 3);
                }
                sbSql.Append(" Where ");
                sbSql.Append("CUSTOMERSOURCEID =  @OriginalClassCUSTOMERSOURCEID");

				// Parameters are added under the same flags and in the same order as the SET
				// clauses, so every placeholder in the statement has exactly one matching
				// parameter and no extra ones.
				if (objCustomerSourceMaster.mblnCustomerSourceID_Changed)
				{
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CUSTOMERSOURCEID", DbType.String, objCustomerSourceMaster.CustomerSourceID));
				}
				if (objCustomerSourceMaster.mblnCustomerSourceName_Changed)
				{
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CUSTOMERSOURCENAME", DbType.String, objCustomerSourceMaster.CustomerSourceName));
				}
				if (objCustomerSourceMaster.mblnCreateBy_Changed)
				{
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objCustomerSourceMaster.CreateBy));
				}
				if (objCustomerSourceMaster.mblnCreateDate_Changed)
				{
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objCustomerSourceMaster.CreateDate));
				}
				if (objCustomerSourceMaster.mblnUpdatedBy_Changed)
				{
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objCustomerSourceMaster.UpdatedBy));
				}
				if (objCustomerSourceMaster.mblnUpdatedDate_Changed)
				{
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objCustomerSourceMaster.UpdatedDate));
				}

                // The original-key parameter is always added last, matching its position at the
                // end of the Where clause.
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassCUSTOMERSOURCEID", DbType.String, objCustomerSourceMaster.OriginalClass.CustomerSourceID));

                // Skipping execution when nothing changed avoids sending a statement whose SET
                // list is empty.
                if(blnExec)
                {
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSql.ToString(), lstDataParameter, TxObject);
                }
                else
                {
					objReturnInfo.RtnRecordCount = 0;
                }
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
            }
            return objReturnInfo;
        }
        /// <summary>
        /// Connection-owning wrapper for Update; it runs without a transaction and reports
        /// connection failures through the returned ReturnInfo.
        /// </summary>
        public ReturnInfo Update(CustomerSourceMaster objCustomerSourceMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
					objReturnInfo = Update(objConnection, objCustomerSourceMaster, null);
					DBHelper.CloseConnection(objConnection);
				}
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
				return objReturnInfo;
            }
			return objReturnInfo;
		}
		/// <summary>
		/// Loads row intRow of dtTmp into objCustomerSourceMaster. It maps the DataRow's RowState
		/// to RtnRowStatus and fills current values plus, for rows that are not New, a fresh
		/// OriginalClass holding the DataRowVersion.Original values. Update and Delete later read
		/// their key from that OriginalClass. blnView is true when loading query results and false
		/// when loading rows for SaveDataTable.
		/// </summary>
		public void DataTableToProperty(DataTable dtTmp, int intRow, CustomerSourceMaster objCustomerSourceMaster, bool blnView)
		{
			// A fresh OriginalClass is created on every call, so originals from any earlier load
			// are discarded rather than merged.
			objCustomerSourceMaster.OriginalClass=new CustomerSourceMaster();
			objCustomerSourceMaster.OriginalClass.RtnRowStatus=ObjectRowStatus.Unchanged;
			// Both objects keep mblnObjectInit_Flag set while the properties are assigned below:
			// the target takes blnView and OriginalClass takes true. Both flags are cleared at the
			// end of the method.
			objCustomerSourceMaster.mblnObjectInit_Flag=blnView;
			objCustomerSourceMaster.OriginalClass.mblnObjectInit_Flag=true;
			// For example, a row edited after loading has RowState Modified and becomes
			// ObjectRowStatus.Modified, which Save and SaveList route to Update.
			switch (dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:objCustomerSourceMaster.RtnRowStatus=ObjectRowStatus.Deleted;break;
				case DataRowState.Added: objCustomerSourceMaster.RtnRowStatus=ObjectRowStatus.New;break;
				case DataRowState.Modified:objCustomerSourceMaster.RtnRowStatus=ObjectRowStatus.Modified;break;
				case DataRowState.Unchanged:objCustomerSourceMaster.RtnRowStatus=ObjectRowStatus.Unchanged;break;
				// Any other state, such as Detached, leaves RtnRowStatus as the object already had
				// it.
				default:break;
			}
			// Each column is read only if the table contains it, so a result built from a partial
			// select list fills just those properties and leaves the others untouched.
			if (dtTmp.Columns.Contains("CUSTOMERSOURCEID"))
			{
				// GeVersion chooses Original for deleted rows, whose current version cannot be
				// read. A DBNull sets the matching _isNull flag and stores DBHelper.StringEmpty
				// instead of a null string.
				if(dtTmp.Rows[intRow]["CUSTOMERSOURCEID",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnCustomerSourceID_isNull = true;
					objCustomerSourceMaster.CustomerSourceID = DBHelper.StringEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnCustomerSourceID_isNull = false;
					objCustomerSourceMaster.CustomerSourceID = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERSOURCEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				// Added rows have no Original version, so reading one would throw; for New objects
				// OriginalClass keeps only its defaults.
				if(objCustomerSourceMaster.RtnRowStatus!=ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["CUSTOMERSOURCEID",DataRowVersion.Original]==System.DBNull.Value)
					{
						objCustomerSourceMaster.OriginalClass.mblnCustomerSourceID_isNull = true;
						objCustomerSourceMaster.OriginalClass.CustomerSourceID = DBHelper.StringEmpty;
					}
					else
					{
						objCustomerSourceMaster.OriginalClass.mblnCustomerSourceID_isNull = false;
						objCustomerSourceMaster.OriginalClass.CustomerSourceID = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERSOURCEID",DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("CUSTOMERSOURCENAME"))
			{
				if(dtTmp.Rows[intRow]["CUSTOMERSOURCENAME",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnCustomerSourceName_isNull = true;
					objCustomerSourceMaster.CustomerSourceName = DBHelper.StringEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnCustomerSourceName_isNull = false;
					objCustomerSourceMaster.CustomerSourceName = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERSOURCENAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if(objCustomerSourceMaster.RtnRowStatus!=ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["CUSTOMERSOURCENAME",DataRowVersion.Original]==System.DBNull.Value)
					{
						objCustomerSourceMaster.OriginalClass.mblnCustomerSourceName_isNull = true;
						objCustomerSourceMaster.OriginalClass.CustomerSourceName = DBHelper.StringEmpty;
					}
					else
					{
						objCustomerSourceMaster.OriginalClass.mblnCustomerSourceName_isNull = false;
						objCustomerSourceMaster.OriginalClass.CustomerSourceName = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERSOURCENAME",DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnCreateBy_isNull = true;
					objCustomerSourceMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnCreateBy_isNull = false;
					objCustomerSourceMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if(objCustomerSourceMaster.RtnRowStatus!=ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["CREATEBY",DataRowVersion.Original]==System.DBNull.Value)
					{
						objCustomerSourceMaster.OriginalClass.mblnCreateBy_isNull = true;
						objCustomerSourceMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
					}
					else
					{
						objCustomerSourceMaster.OriginalClass.mblnCreateBy_isNull = false;
						objCustomerSourceMaster.OriginalClass.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",DataRowVersion.Original]);
					}
				}
			}
			// Date columns follow the same pattern but use DBHelper.DateEmpty for DBNull and
			// Convert.ToDateTime otherwise. A non-date value that cannot be converted throws out
			// of this method.
			if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnCreateDate_isNull = true;
					objCustomerSourceMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnCreateDate_isNull = false;
					objCustomerSourceMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if(objCustomerSourceMaster.RtnRowStatus!=ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["CREATEDATE",DataRowVersion.Original]==System.DBNull.Value)
					{
						objCustomerSourceMaster.OriginalClass.mblnCreateDate_isNull = true;
						objCustomerSourceMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
					}
					else
					{
						objCustomerSourceMaster.OriginalClass.mblnCreateDate_isNull = false;
						objCustomerSourceMaster.OriginalClass.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnUpdatedBy_isNull = true;
					objCustomerSourceMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnUpdatedBy_isNull = false;
					objCustomerSourceMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if(objCustomerSourceMaster.RtnRowStatus!=ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original]==System.DBNull.Value)
					{
						objCustomerSourceMaster.OriginalClass.mblnUpdatedBy_isNull = true;
						objCustomerSourceMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objCustomerSourceMaster.OriginalClass.mblnUpdatedBy_isNull = false;
						objCustomerSourceMaster.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original]);
					}
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnUpdatedDate_isNull = true;
					objCustomerSourceMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnUpdatedDate_isNull = false;
					objCustomerSourceMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if(objCustomerSourceMaster.RtnRowStatus!=ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original]==System.DBNull.Value)
					{
						objCustomerSourceMaster.OriginalClass.mblnUpdatedDate_isNull = true;
						objCustomerSourceMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objCustomerSourceMaster.OriginalClass.mblnUpdatedDate_isNull = false;
						objCustomerSourceMaster.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original]);
					}
				}
			}
			// Clearing the flags ends the loading phase for both the object and its OriginalClass.
			objCustomerSourceMaster.mblnObjectInit_Flag=false;
			objCustomerSourceMaster.OriginalClass.mblnObjectInit_Flag=false;
		}
		/// <summary>
		/// Returns Original only for Deleted rows, because a deleted DataRow has no Current
		/// version. Every other state reads Current, which for Unchanged rows equals Original.
		/// </summary>
		private DataRowVersion GeVersion(DataRowState drsValue)
		{
			if(drsValue==DataRowState.Deleted)
			{
				return DataRowVersion.Original;   
			}
			else
			{
				return DataRowVersion.Current;
			}
		}
		/// <summary>
		/// Copies only the current column values and their _isNull flags from row intRow into an
		/// existing object. Unlike DataTableToProperty, it leaves RtnRowStatus, OriginalClass and
		/// mblnObjectInit_Flag as they were, so the object's tracking state survives the refresh.
		/// </summary>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, CustomerSourceMaster objCustomerSourceMaster)
		{
			if (dtTmp.Columns.Contains("CUSTOMERSOURCEID"))
			{
				if(dtTmp.Rows[intRow]["CUSTOMERSOURCEID",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnCustomerSourceID_isNull = true;
					objCustomerSourceMaster.CustomerSourceID = DBHelper.StringEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnCustomerSourceID_isNull = false;
					objCustomerSourceMaster.CustomerSourceID = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERSOURCEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("CUSTOMERSOURCENAME"))
			{
				if(dtTmp.Rows[intRow]["CUSTOMERSOURCENAME",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnCustomerSourceName_isNull = true;
					objCustomerSourceMaster.CustomerSourceName = DBHelper.StringEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnCustomerSourceName_isNull = false;
					objCustomerSourceMaster.CustomerSourceName = System.Convert.ToString(dtTmp.Rows[intRow]["CUSTOMERSOURCENAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnCreateBy_isNull = true;
					objCustomerSourceMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnCreateBy_isNull = false;
					objCustomerSourceMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnCreateDate_isNull = true;
					objCustomerSourceMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnCreateDate_isNull = false;
					objCustomerSourceMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnUpdatedBy_isNull = true;
					objCustomerSourceMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnUpdatedBy_isNull = false;
					objCustomerSourceMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objCustomerSourceMaster.mblnUpdatedDate_isNull = true;
					objCustomerSourceMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objCustomerSourceMaster.mblnUpdatedDate_isNull = false;
					objCustomerSourceMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}
        /// <summary>
        /// Runs Delete, Update or Insert according to RtnRowStatus, inside the caller's connection
        /// and transaction. An object whose status is Unchanged, or any other value, causes no SQL
        /// and returns success with RtnRecordCount -1.
        /// </summary>
        public ReturnInfo Save(IDbConnection CnObject, CustomerSourceMaster objCustomerSourceMaster, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1; 
            try
            {
                if (objCustomerSourceMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    objReturnInfo= Delete(CnObject, objCustomerSourceMaster, TxObject);
                }
                else if (objCustomerSourceMaster.RtnRowStatus == ObjectRowStatus.Modified)
                {
                    objReturnInfo = Update(CnObject, objCustomerSourceMaster, TxObject);
                }
                else if (objCustomerSourceMaster.RtnRowStatus == ObjectRowStatus.New)
                {
                    objReturnInfo = Insert(CnObject, objCustomerSourceMaster, TxObject);
                }
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString()+"\r\n"+objException.Message;
            }
            return objReturnInfo;
        }
        /// <summary>
        /// Performs the same status dispatch as the transactional Save, but on its own connection
        /// with no transaction. It calls Delete, Update and Insert directly rather than going
        /// through the other Save.
        /// </summary>
        public ReturnInfo Save(CustomerSourceMaster objCustomerSourceMaster)
        {

            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1; 
            try
            {
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
                    if (objCustomerSourceMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(objConnection, objCustomerSourceMaster, null);
                    }
                    else if (objCustomerSourceMaster.RtnRowStatus == ObjectRowStatus.Modified)
                    {
                         objReturnInfo = Update(objConnection, objCustomerSourceMaster, null);
                    }
                    else if (objCustomerSourceMaster.RtnRowStatus == ObjectRowStatus.New)
                    {
                       objReturnInfo = Insert(objConnection, objCustomerSourceMaster, null);
                    }
					DBHelper.CloseConnection(objConnection);
				}
            }
            catch (Exception objException)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
				return objReturnInfo;
            }
			return objReturnInfo;

        }

        /// <summary>
        /// Writes every changed row of dtSave in three passes over the table: deleted rows first,
        /// then modified, then added. A row added under the key of a deleted one therefore finds
        /// that key already free. Unchanged rows are skipped. The method never calls AcceptChanges,
        /// so dtSave keeps its row states after saving.
        /// </summary>
        public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            int intNum=0;
			try
			{
                CustomerSourceMaster objCustomerSourceMaster;
				//Delete
				for(int i=0;i<dtSave.Rows.Count;i++)
				{
					// Each pass scans all rows and handles only one RowState. For example, a table
					// with 2 deleted, 1 modified and 3 added rows makes 6 calls in total.
					if (dtSave.Rows[i].RowState != DataRowState.Deleted) { continue; }
                    objCustomerSourceMaster = new CustomerSourceMaster();
                    // Passing false for blnView marks the object as loaded for saving. The
                    // Original version supplies the key that Delete matches on.
                    DataTableToProperty(dtSave, i, objCustomerSourceMaster, false);
                    objReturnInfo = Delete(CnObject, objCustomerSourceMaster, TxObject);
                    objCustomerSourceMaster = null;
                    // On the first failure, the failing call's ReturnInfo is returned as is. Its
                    // RtnRecordCount is that call's value, not the running total, and later rows
                    // are not attempted.
                    if (!objReturnInfo.RtnExecuteSuccess)
                    {
                        return objReturnInfo;
                    }
					// intNum counts statements issued, not rows affected, so an update that
					// matched nothing still adds one.
					intNum=intNum+1;
				}
                
				//*****************Update
				for(int i=0;i<dtSave.Rows.Count;i++)
				{             
					if (dtSave.Rows[i].RowState != DataRowState.Modified) { continue; }
                    objCustomerSourceMaster = new CustomerSourceMaster();
                    DataTableToProperty(dtSave, i, objCustomerSourceMaster, false);
                    // Save routes this object to Update because DataTableToProperty set its status
                    // to Modified; the added-row pass below reaches Insert the same way.
                    objReturnInfo = Save(CnObject, objCustomerSourceMaster, TxObject);
                    if (!objReturnInfo.RtnExecuteSuccess)
                    {
                        return objReturnInfo;
                    }
					intNum=intNum+1;
				}
                
				//*****************Insert
				for(int i=0;i<dtSave.Rows.Count;i++)
				{             
					if (dtSave.Rows[i].RowState != DataRowState.Added) { continue; }
                    objCustomerSourceMaster = new CustomerSourceMaster();
                    DataTableToProperty(dtSave, i, objCustomerSourceMaster, false);
                    objReturnInfo = Save(CnObject, objCustomerSourceMaster, TxObject);
                    if (!objReturnInfo.RtnExecuteSuccess)
                    {
                        return objReturnInfo;
                    }
					intNum=intNum+1;
				}
                // On success, RtnRecordCount is the number of rows handled across all three
                // passes, 6 in the example above.
                objReturnInfo.RtnRecordCount = intNum;
				return objReturnInfo;
			}
			catch(Exception objException)
			{
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
				return objReturnInfo;
			}
        }
        /// <summary>
        /// Runs SaveDataTable inside one transaction on a dedicated connection. The success flag is
        /// handed to DBHelper.CloseTransaction, so all three passes share one outcome.
        /// </summary>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
			{
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
					IDbTransaction objTransaction;
					objTransaction = DBHelper.OpenTransaction(objConnection);
					objReturnInfo = SaveDataTable(objConnection, dtSave, objTransaction);
                    // CloseTransaction must run before CloseConnection, because the transaction
                    // belongs to this connection.
                    DBHelper.CloseTransaction(objTransaction, objReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(objConnection);
                    return objReturnInfo;
				}
			}
			catch(Exception objException)
			{
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
				return objReturnInfo;
			}
        }
        /// <summary>
        /// Saves a list of objects in the same delete, update, insert order as SaveDataTable, using
        /// each object's RtnRowStatus instead of a DataRow state. Objects marked Deleted or
        /// Modified need a populated OriginalClass, because Delete and Update take the key from it.
        /// Unchanged entries are neither saved nor counted.
        /// </summary>
        public ReturnInfo SaveList(IDbConnection CnObject, IList<CustomerSourceMaster> lstData, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
			try
			{              
				//Save
                int intNum = 0;
                for (int i = 0; i < lstData.Count; i++)
                {
                    // Deletes run first so keys freed here can be reused by entries inserted in
                    // the last pass.
                    if (lstData[i].RtnRowStatus != ObjectRowStatus.Deleted) { continue; }
                    objReturnInfo = Delete(CnObject, lstData[i], TxObject);
                    if (!objReturnInfo.RtnExecuteSuccess)
                    {
                        return objReturnInfo;
                    }
                    intNum = intNum + 1;
                }
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus != ObjectRowStatus.Modified) { continue; }
                    objReturnInfo = Update(CnObject, lstData[i], TxObject);
                    if (!objReturnInfo.RtnExecuteSuccess)
                    {
                        return objReturnInfo;
                    }
                    intNum = intNum + 1;
                }
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus != ObjectRowStatus.New) { continue; }
                    objReturnInfo= Insert(CnObject, lstData[i], TxObject);
                    if (!objReturnInfo.RtnExecuteSuccess)
                    {
                        return objReturnInfo;
                    }
                    intNum = intNum + 1;
                }
                // The total counts one per processed entry; an early failure returns before this
                // point with the failing call's ReturnInfo.
                objReturnInfo.RtnRecordCount = intNum;
				return objReturnInfo;
			}
			catch(Exception objException)
			{
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
				return objReturnInfo;
			}
        }
        /// <summary>
        /// Transactional wrapper for SaveList. It opens a connection and transaction, then passes
        /// the success flag to CloseTransaction before closing the connection.
        /// </summary>
        public ReturnInfo SaveList(IList<CustomerSourceMaster> lstData)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
					IDbTransaction  objTransaction;
					objTransaction = DBHelper.OpenTransaction( objConnection);
					objReturnInfo = SaveList(objConnection, lstData, objTransaction);
					DBHelper.CloseTransaction( objTransaction,objReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(objConnection);
				}
				return objReturnInfo;
			}
			catch(Exception objException)
			{
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objException.Message;
				return objReturnInfo;
			}
        }

		/// <summary>
		/// Loads one record by key into a new CustomerSourceMaster. If no row matches, the returned
		/// object keeps RtnRowStatus New and default property values, which is how callers can tell
		/// it was not found. If a row matches, its status comes from that row's RowState via
		/// DataTableToProperty, with blnView true.
		/// </summary>
		public CustomerSourceMaster View(IDbConnection CnObject, string strCustomerSourceID, IDbTransaction TxObject)
        {
			DataTable dtTmp=new DataTable();
			CustomerSourceMaster objCustomerSourceMaster=new CustomerSourceMaster();
			objCustomerSourceMaster.RtnExecuteSuccess=true;
			objCustomerSourceMaster.RtnLastOperateInfo=DBHelper.StringEmpty;
            objCustomerSourceMaster.RtnRowStatus = ObjectRowStatus.New;
			try 
			{
				StringBuilder sbSql = new StringBuilder();
				sbSql.Append(" Select  CustomerSourceID,CustomerSourceName,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From CUSTOMERSOURCEMASTER");
				sbSql.Append(" Where ");
				// The key is embedded as a literal formatted by DBHelper.FormatString, not bound
				// as a parameter.
				sbSql.Append("CUSTOMERSOURCEID =  " + DBHelper.FormatString(strCustomerSourceID));
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
				// A result with no columns is treated as a failed read and turned into an
				// exception whose message includes the SQL text.
				if (dtTmp.Columns.Count == 0)
				{
					throw new Exception(sbSql.ToString() + "\r\nRead Data Error");
				}
				// Only the first row is used; CUSTOMERSOURCEID is the lookup key, so any further
				// rows are ignored.
				if (dtTmp.Rows.Count>0)
				{
					DataTableToProperty(dtTmp,  0, objCustomerSourceMaster,true);
				}
			}
			catch(Exception objException)
			{
				// The flags set here are on the local object, which is not returned. The caller
				// receives a new plain Exception carrying only the original message.
				objCustomerSourceMaster.RtnExecuteSuccess=false;
				objCustomerSourceMaster.RtnLastOperateInfo=objException.Message;
                throw new Exception(objException.Message);
			} 
			return objCustomerSourceMaster;
        }
        /// <summary>
        /// Connection-owning wrapper for View. The inner View already rethrows, so this catch sets
        /// flags on an object that is discarded and throws again with the same message.
        /// </summary>
        public CustomerSourceMaster View(string strCustomerSourceID)
        {
            CustomerSourceMaster objCustomerSourceMaster = new CustomerSourceMaster();
            objCustomerSourceMaster.RtnExecuteSuccess = true;
            objCustomerSourceMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objCustomerSourceMaster.RtnRowStatus = ObjectRowStatus.New;
			try 
			{
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
					objCustomerSourceMaster=View(objConnection, strCustomerSourceID, null);
					DBHelper.CloseConnection(objConnection);
				}
			}
			catch(Exception objException)
			{
				objCustomerSourceMaster.RtnExecuteSuccess=false;
				objCustomerSourceMaster.RtnLastOperateInfo=objException.Message;
				throw new Exception (objException.Message);
			} 
			return objCustomerSourceMaster;
        }
		/// <summary>
		/// Returns the raw DataTable for one key, using the same literal-key query as View. It
		/// updates cllReturnInfo: RtnRecordCount is -1 while running and the row count afterward,
		/// normally 0 or 1. On error, cllReturnInfo records the message and a plain Exception is
		/// thrown.
		/// </summary>
		public DataTable GetDataTableByKey(IDbConnection CnObject, string strCustomerSourceID, IDbTransaction TxObject)
        {
			DataTable dtTmp=new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1; 
			try 
			{
				StringBuilder sbSql = new StringBuilder();
				sbSql.Append(" Select  CustomerSourceID,CustomerSourceName,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From CUSTOMERSOURCEMASTER");
				sbSql.Append(" Where ");
				sbSql.Append("CUSTOMERSOURCEID =  " + DBHelper.FormatString(strCustomerSourceID));
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count; 
			}
			catch(Exception objException)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
                dtTmp = new DataTable();
				throw new Exception (objException.Message);
			} 
			return dtTmp;
        }
        /// <summary>
        /// Opens its own connection for GetDataTableByKey, then sets cllReturnInfo again from the
        /// returned table, overwriting what the inner call recorded with the same values.
        /// </summary>
        public DataTable GetDataTableByKey(string strCustomerSourceID)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1; 
			try 
			{
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
					dtTmp=GetDataTableByKey(objConnection, strCustomerSourceID, null);
					DBHelper.CloseConnection(objConnection);
				}
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count; 
			}
			catch(Exception objException)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
				throw new Exception (objException.Message);
			} 
			return dtTmp;
        }
        /// <summary>
        /// Runs a select with a caller-supplied column list, condition and ordering, each appended
        /// verbatim. For example, ("CustomerSourceID,CustomerSourceName", "CustomerSourceName Like
        /// 'A%'", "CustomerSourceID") produces " Select CustomerSourceID,CustomerSourceName From
        /// CUSTOMERSOURCEMASTER Where CustomerSourceName Like 'A%' Order By CustomerSourceID".
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
			DataTable dtTmp=new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1; 
			try 
			{
				StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" Select " + strSelectField + " From CUSTOMERSOURCEMASTER");
				// Empty strings omit the Where or Order By clause entirely. Null strings throw on
				// Length, which the catch rethrows as a plain Exception.
				if (strWhere.Length > 0)
				{
					sbSql.Append(" Where ");
					sbSql.Append(strWhere);
				}
				if (strOrderBy.Length > 0)
				{
					sbSql.Append(" Order By ");
					sbSql.Append(strOrderBy);
				}
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count; 
			}
			catch(Exception objException)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
				throw new Exception (objException.Message);
			} 
			return dtTmp;
        }
        /// <summary>
        /// Connection-owning wrapper for GetDataTableByWhere that refreshes cllReturnInfo with the
        /// final row count.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1; 
			try 
			{
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
					dtTmp=GetDataTableByWhere(objConnection, strSelectField, strWhere,strOrderBy, null);
					DBHelper.CloseConnection(objConnection);
				}
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count; 
			}
			catch(Exception objException)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
				throw new Exception (objException.Message);
			} 
			return dtTmp;
        }
        /// <summary>
        /// Builds the same query as GetDataTableByWhere and converts each row into a new
        /// CustomerSourceMaster through DataTableToProperty with blnView true. Properties for
        /// columns left out of strSelectField stay at their defaults, and their _isNull flags are
        /// not set.
        /// </summary>
        public IList<CustomerSourceMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
			IList<CustomerSourceMaster> lstTmp=new List<CustomerSourceMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1; 
			try 
			{
				DataTable dtTmp=new DataTable();
				StringBuilder sbSql = new StringBuilder();
                sbSql.Append(" Select " + strSelectField + " From CUSTOMERSOURCEMASTER");
				if (strWhere.Length > 0)
				{
					sbSql.Append(" Where ");
					sbSql.Append(strWhere);
				}
				if (strOrderBy.Length > 0)
				{
					sbSql.Append(" Order By ");
					sbSql.Append(strOrderBy);
				}
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSql.ToString(), TxObject);
				for(int i=0;i<dtTmp.Rows.Count;i++)
				{
					CustomerSourceMaster objCustomerSourceMaster=new CustomerSourceMaster();
					// Each object receives its own OriginalClass from the row's Original version,
					// so it can later be changed and passed to Update or SaveList.
					DataTableToProperty(dtTmp, i, objCustomerSourceMaster , true);
					lstTmp.Add(objCustomerSourceMaster);
				}
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count; 
			}
			catch(Exception objException)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
				throw new Exception (objException.Message);
			} 
			return lstTmp;
        }
        /// <summary>
        /// Opens a dedicated connection for GetListByWhere and sets cllReturnInfo.RtnRecordCount
        /// from the list's Count.
        /// </summary>
        public IList<CustomerSourceMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
			IList<CustomerSourceMaster> lstTmp=new List<CustomerSourceMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1; 
			try 
			{
				string strConnString = Common.GetConnectionString();
				using (IDbConnection objConnection = DBHelper.OpenConnection(strConnString))
				{
					lstTmp=GetListByWhere(objConnection, strSelectField,strWhere, strOrderBy, null);
					DBHelper.CloseConnection(objConnection);
				}
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = lstTmp.Count; 
			}
			catch(Exception objException)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objException.Message;
				throw new Exception (objException.Message);
			} 
			return lstTmp;
		}
		/// <summary>
		/// Returns the key that follows strCustomerSourceID in the database's ordering of
		/// CUSTOMERSOURCEID, for record-by-record navigation. With keys A01, A02 and A05:
		/// ValueNext("A02", "") gives "A05". ValueNext("A05", "") finds no larger key, so Min
		/// yields NULL and the input "A05" is returned. A blank input gives the largest key, "A05".
		/// A null input throws on Trim.
		/// </summary>
		public string ValueNext(string strCustomerSourceID, string strAndWhere)
        {
            StringBuilder sbSql = new StringBuilder();
            DataTable dtTmp = new DataTable();
            // A blank or whitespace-only key switches from "next after" to the Max over the whole
            // table.
            if (strCustomerSourceID.Trim().Length > 0)
            {
                sbSql.Append(" Select  Min  ( CUSTOMERSOURCEID )  as CUSTOMERSOURCEID");
                sbSql.Append(" From CUSTOMERSOURCEMASTER");
                sbSql.Append(" Where CUSTOMERSOURCEID > " + DBHelper.FormatString(strCustomerSourceID));
            }
            else
            {
                sbSql.Append(" Select  Max  ( CUSTOMERSOURCEID )  as CUSTOMERSOURCEID");
                sbSql.Append(" From CUSTOMERSOURCEMASTER");
                // Where 1=1 gives the blank-key branch a Where clause, so strAndWhere can be
                // appended the same way in both branches.
                sbSql.Append(" Where 1=1");
            }
			string strConnString = Common.GetConnectionString();
            // strAndWhere is concatenated directly after the condition, so it must start with its
            // own connector, for example " And CustomerSourceName <> ''". This call uses a
            // connection made from the connection string, has no try/catch, and lets exceptions
            // propagate unchanged.
            dtTmp = DBHelper.GetTableByConnectString(strConnString, sbSql.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strCustomerSourceID;
            }
            else
            {
                // An aggregate over an empty set returns one row holding NULL. Treating DBNull
                // like no rows makes both cases return the input key unchanged.
                return dtTmp.Rows[0]["CUSTOMERSOURCEID"] == System.DBNull.Value ? strCustomerSourceID : System.Convert.ToString(dtTmp.Rows[0]["CUSTOMERSOURCEID"]);
            }
        }
		/// <summary>
		/// Mirror of ValueNext that returns the preceding key: the largest key below
		/// strCustomerSourceID, or the smallest key in the table when the input is blank. With keys
		/// A01, A02 and A05, ValueForward("A02", "") gives "A01", and ValueForward("A01", "")
		/// returns "A01" because no smaller key exists.
		/// </summary>
		public string ValueForward(string strCustomerSourceID, string strAndWhere)
        {
            StringBuilder sbSql = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strCustomerSourceID.Trim().Length > 0)
            {
                sbSql.Append(" Select  Max  ( CUSTOMERSOURCEID )  as CUSTOMERSOURCEID");
                sbSql.Append(" From CUSTOMERSOURCEMASTER");
                sbSql.Append(" Where CUSTOMERSOURCEID < " + DBHelper.FormatString(strCustomerSourceID));
            }
            else
            {
                sbSql.Append(" Select  Min  ( CUSTOMERSOURCEID )  as CUSTOMERSOURCEID");
                sbSql.Append(" From CUSTOMERSOURCEMASTER");
                sbSql.Append(" Where 1=1");
            }
			string strConnString = Common.GetConnectionString();
            dtTmp = DBHelper.GetTableByConnectString(strConnString, sbSql.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strCustomerSourceID;
            }
            else
            {
                return dtTmp.Rows[0]["CUSTOMERSOURCEID"] == System.DBNull.Value ? strCustomerSourceID : System.Convert.ToString(dtTmp.Rows[0]["CUSTOMERSOURCEID"]);
            }
        }

        #region IDisposable Members
        /// <summary>
        /// Set once Dispose has run; repeated Dispose calls change nothing further.
        /// </summary>
        private bool disposedValue = false;
        /// <summary>
        /// Standard dispose pattern. The class keeps no connection between calls, because each
        /// method either uses the caller's connection or opens and closes its own, so disposing
        /// only records the flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            this.disposedValue = true;
        }
        /// <summary>
        /// Suppresses finalization after disposing, following the usual IDisposable pattern.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
