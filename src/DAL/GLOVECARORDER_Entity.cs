/*
 * Moves GloveCarOrder data between objects and the GLOVECARORDER table, building SQL text and
 * handing it to DBHelper to run. Most operations come in pairs: one overload takes a caller's
 * connection and transaction, and a second opens its own connection from
 * Common.GetConnectionString and delegates to the first. Write methods report their outcome in a
 * ReturnInfo they return. Read methods record status in the shared cllReturnInfo field and rethrow
 * failures. A row is identified by OPERATORBY, GLOVECARNAME and ITEMROUTERID together. Update and
 * Delete match on the key values held in OriginalClass, which DataTableToProperty fills from a
 * DataRow's Original version. Batch saves run all deletes first, then modifications, then inserts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;

using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// An instance holds only cllReturnInfo and a disposal flag, so one instance can serve many
	/// calls in a row. Each read call overwrites cllReturnInfo, so after any call it describes only
	/// the most recent read.
	/// </summary>
	public class GloveCarOrder_Entity:IDisposable
	{
		#region Methods public

		/// <summary>
		/// Status of the latest GetDataTableByKey, GetDataTableByWhere or GetListByWhere call.
		/// Insert, Update, Delete and the Save methods build their own local ReturnInfo and leave
		/// this field untouched.
		/// </summary>
		public ReturnInfo cllReturnInfo = new ReturnInfo();

		/// <summary>
		/// Builds a parameterized INSERT of all five columns and runs it on the given connection.
		/// TxObject may be null, as the self-connecting overload passes. The change flags are
		/// ignored here, so every property, including empty defaults, is written. The affected-row
		/// count from DBHelper goes into RtnRecordCount. Any exception is caught and returned as
		/// RtnExecuteSuccess false with the exception message.
		/// </summary>
		public ReturnInfo Insert(IDbConnection CnObject,GloveCarOrder objGloveCarOrder,IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			// -1 means no command has run yet; it stays -1 when an exception is thrown before the
			// command executes.
			cllReturnInfo_tmp.RtnRecordCount = -1;


			List<IDataParameter> PcCollect = new List<IDataParameter>();
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Insert Into GLOVECARORDER");
				strSql.Append(" ( ");
				strSql.Append("OPERATORBY"+" , ");
				strSql.Append("GLOVECARNAME"+" , ");
				strSql.Append("ITEMROUTERID"+" , ");
				strSql.Append("UPDATEDBY"+" , ");
				strSql.Append("UPDATEDDATE");
				strSql.Append(" ) ");
				strSql.Append(" Values ");
				strSql.Append(" ( ");
				strSql.Append("@OPERATORBY"+" , ");
				strSql.Append("@GLOVECARNAME"+" , ");
				strSql.Append("@ITEMROUTERID"+" , ");
				strSql.Append("@UPDATEDBY"+" , ");
				strSql.Append("@UPDATEDDATE"+" , ");
				// Strips the " , " left after the last placeholder so the VALUES list can be
				// closed. For example, "... @UPDATEDBY , @UPDATEDDATE , " becomes "... @UPDATEDBY
				// , @UPDATEDDATE" before " ) " is appended.
				if(strSql.ToString().Substring(strSql.Length-(" , ").Length,(" , ").Length) == " , ")
				{
					strSql.Remove(strSql.Length-(" , ").Length,(" , ").Length);
				}
				strSql.Append(" ) ");
				// Each parameter name must match a placeholder in the VALUES list above. The
				// values come from the object's current properties, not from OriginalClass.
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@OPERATORBY",DbType.String,objGloveCarOrder.OperatorBy,false));
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@GLOVECARNAME",DbType.String,objGloveCarOrder.GloveCarName,false));
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@ITEMROUTERID",DbType.String,objGloveCarOrder.ItemRouterID,false));
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY",DbType.String,objGloveCarOrder.UpdatedBy,false));
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE",DbType.DateTime,objGloveCarOrder.UpdatedDate,false));
				// Only reached when building the statement and its parameters succeeded; the count
				// returned by DBHelper is passed straight back to the caller.
				cllReturnInfo_tmp.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(),PcCollect,TxObject);
				cllReturnInfo_tmp.RtnExecuteSuccess = true;
			}
			catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo_tmp;
		}

		/// <summary>
		/// Opens a private connection and calls the connection overload with a null transaction, so
		/// the insert is not part of any caller's transaction. Failures while opening the
		/// connection are caught here and reported the same way as failures in the insert itself.
		/// </summary>
		public ReturnInfo Insert(GloveCarOrder objGloveCarOrder)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo_tmp = Insert(CnObject,objGloveCarOrder,null);
					// The connection is closed explicitly through DBHelper before the using block
					// disposes it.
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo_tmp;
		}


		/// <summary>
		/// Deletes the single row whose three key columns equal the values in
		/// objGloveCarOrder.OriginalClass, not the current properties. This way a row whose key
		/// fields were edited in memory is still found by the key it was loaded with. OriginalClass
		/// must have been filled, as DataTableToProperty does, before calling. A RtnRecordCount of
		/// 0 means no row matched.
		/// </summary>
		public ReturnInfo Delete(IDbConnection CnObject,GloveCarOrder objGloveCarOrder,IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = -1;
			List<IDataParameter> PcCollect = new List<IDataParameter>();
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Delete From GLOVECARORDER");
				strSql.Append(" Where ");
				strSql.Append("OPERATORBY =  @OriginalClassOPERATORBY");
				strSql.Append(" And ");
				strSql.Append("GLOVECARNAME =  @OriginalClassGLOVECARNAME");
				strSql.Append(" And ");
				strSql.Append("ITEMROUTERID =  @OriginalClassITEMROUTERID");
				// Key parameters are bound by name, so their order here does not have to follow
				// the WHERE clause.
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassOPERATORBY",DbType.String,objGloveCarOrder.OriginalClass.OperatorBy));
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassGLOVECARNAME",DbType.String,objGloveCarOrder.OriginalClass.GloveCarName));
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassITEMROUTERID",DbType.String,objGloveCarOrder.OriginalClass.ItemRouterID));
				cllReturnInfo_tmp.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(),PcCollect,TxObject);
				cllReturnInfo_tmp.RtnExecuteSuccess = true;

			}
			catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo_tmp;

		}

		/// <summary>
		/// Self-connecting form of Delete. It opens its own connection, runs without a transaction,
		/// and turns connection errors into a failed ReturnInfo.
		/// </summary>
		public ReturnInfo Delete(GloveCarOrder objGloveCarOrder)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo_tmp = Delete(CnObject,objGloveCarOrder,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo_tmp;
		}

		/// <summary>
		/// Deletes every row matching strWhere, which is appended word for word after " Where ". An
		/// empty strWhere leaves out the clause entirely, so the statement then applies to every
		/// row in GLOVECARORDER. RtnRecordCount receives the number of rows DBHelper reports as
		/// affected.
		/// </summary>
		public ReturnInfo DeleteByWhere(IDbConnection CnObject,string strWhere,IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = -1;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Delete From GLOVECARORDER");
				if(strWhere.Length > 0)
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}
				// This DBHelper overload takes no parameter list, because any values must already
				// be written into strWhere.
				cllReturnInfo_tmp.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(),TxObject);
				cllReturnInfo_tmp.RtnExecuteSuccess = true;

			}
			catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo_tmp;

		}

		/// <summary>
		/// Self-connecting form of DeleteByWhere, with the same empty-string rule and no
		/// transaction.
		/// </summary>
		public ReturnInfo DeleteByWhere(string strWhere)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo_tmp = DeleteByWhere(CnObject,strWhere,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo_tmp;
		}

		public ReturnInfo Update(IDbConnection CnObject,GloveCarOrder objGloveCarOrder,IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = -1;

			// Becomes true as soon as any SET item is appended. It decides at the end whether the
			// statement is executed at all.
			Boolean blnModified = false;
			List<IDataParameter> PcCollect = new List<IDataParameter>();
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Update GLOVECARORDER");
				strSql.Append(" Set ");
				if(objGloveCarOrder.mblnOperatorBy_Changed)
				{
					blnModified = true;
					strSql.Append("OPERATORBY =  @OPERATORBY" + " , ");
				}
				if(objGloveCarOrder.mblnGloveCarName_Changed)
				{
					blnModified = true;
					strSql.Append("GLOVECARNAME =  @GLOVECARNAME" + " , ");
				}
				if(objGloveCarOrder.mblnItemRouterID_Changed)
				{
					blnModified = true;
					strSql.Append("ITEMROUTERID =  @ITEMROUTERID" + " , ");
				}
				if(objGloveCarOrder.mblnUpdatedBy_Changed)
				{
					blnModified = true;
					strSql.Append("UPDATEDBY =  @UPDATEDBY" + " , ");
				}
				if(objGloveCarOrder.mblnUpdatedDate_Changed)
				{
					blnModified = true;
					strSql.Append("UPDATEDDATE =  @UPDATEDDATE"+" , ");
				}
				// Removes the separator after the last SET item. When no flag was set the builder
				// ends with " Set ", the comparison fails, and nothing is removed. blnModified
				// then prevents the statement from running.
				if(strSql.ToString().Substring(strSql.Length-(" , ").Length,(" , ").Length) == " , ")
				{
					strSql.Remove(strSql.Length-(" , ").Length,(" , ").Length);
				}
				strSql.Append(" Where ");
				strSql.Append("OPERATORBY =  @OriginalClassOPERATORBY");
				strSql.Append(" And ");
				strSql.Append("GLOVECARNAME =  @OriginalClassGLOVECARNAME");
				strSql.Append(" And ");
				strSql.Append("ITEMROUTERID =  @OriginalClassITEMROUTERID");
				// Parameters are added under exactly the same flags as the SET items above. This
				// keeps every placeholder bound, and no parameter is left without a placeholder.
				// Changing one list without the other breaks the command.
				if(objGloveCarOrder.mblnOperatorBy_Changed)
				{
					PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@OPERATORBY",DbType.String,objGloveCarOrder.OperatorBy));
				}
				if(objGloveCarOrder.mblnGloveCarName_Changed)
				{
					PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@GLOVECARNAME",DbType.String,objGloveCarOrder.GloveCarName));
				}
				if(objGloveCarOrder.mblnItemRouterID_Changed)
				{
					PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@ITEMROUTERID",DbType.String,objGloveCarOrder.ItemRouterID));
				}
				if(objGloveCarOrder.mblnUpdatedBy_Changed)
				{
					PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY",DbType.String,objGloveCarOrder.UpdatedBy));
				}
				if(objGloveCarOrder.mblnUpdatedDate_Changed)
				{
					PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE",DbType.DateTime,objGloveCarOrder.UpdatedDate));
				}
				// The three key parameters are always added, because the WHERE clause is always
				// present.
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassOPERATORBY",DbType.String,objGloveCarOrder.OriginalClass.OperatorBy));
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassGLOVECARNAME",DbType.String,objGloveCarOrder.OriginalClass.GloveCarName));
				PcCollect.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassITEMROUTERID",DbType.String,objGloveCarOrder.OriginalClass.ItemRouterID));
				// Runs the statement only if at least one column is being changed.
				if(blnModified)
				{
					cllReturnInfo_tmp.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(),PcCollect,TxObject);
				}
				else
				{
					// No changed columns: reports 0 rows affected without touching the database,
					// and RtnExecuteSuccess stays true.
					cllReturnInfo_tmp.RtnRecordCount = 0;
				}

				cllReturnInfo_tmp.RtnExecuteSuccess = true;
			}
			catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo_tmp;
		}

		/// <summary>
		/// Self-connecting form of Update, run without a transaction.
		/// </summary>
		public ReturnInfo Update(GloveCarOrder objGloveCarOrder)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo_tmp = Update(CnObject,objGloveCarOrder,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo_tmp;
		}

		/// <summary>
		/// Loads one DataRow into objGloveCarOrder and into a fresh OriginalClass. The row's
		/// RowState is mapped to RtnRowStatus. For each known column present in the table, the
		/// value is copied into the object: the Current version, or the Original version for
		/// deleted rows. For rows that are not New, the Original version is also copied into
		/// OriginalClass so that Update and Delete can find the stored row. DBNull becomes
		/// DBHelper.StringEmpty or DateEmpty, with the matching _isNull flag set.
		/// </summary>
		public void DataTableToProperty(DataTable dtTmp,int intRow,GloveCarOrder objGloveCarOrder,Boolean blnView)
		{
			objGloveCarOrder.OriginalClass = new GloveCarOrder();
			objGloveCarOrder.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;

			// The object's init flag takes blnView and OriginalClass's flag is set to true while
			// the properties are assigned. Both flags are cleared at the end of the method.
			objGloveCarOrder.mblnObjectInit_Flag = blnView;
			objGloveCarOrder.OriginalClass.mblnObjectInit_Flag = true;

			// A Detached row matches no assigning case, so RtnRowStatus keeps whatever value it
			// already had.
			switch (dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:
					objGloveCarOrder.RtnRowStatus = ObjectRowStatus.Deleted;
					break;
				case DataRowState.Added:
					objGloveCarOrder.RtnRowStatus = ObjectRowStatus.New;
					break;
				case DataRowState.Modified: 
					objGloveCarOrder.RtnRowStatus = ObjectRowStatus.Modified;
					break;
				case DataRowState.Unchanged:
					objGloveCarOrder.RtnRowStatus = ObjectRowStatus.Unchanged;
					break;
				case DataRowState.Detached:
				break;
			}

			// Columns missing from the table are skipped. A query that selects only some columns
			// therefore leaves the other properties at their existing values.
			if(dtTmp.Columns.Contains("OPERATORBY") == true)
			{
				// GeVersion picks the Original version for deleted rows because a deleted DataRow
				// no longer has a Current version to read.
				if(dtTmp.Rows[intRow]["OPERATORBY",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objGloveCarOrder.mblnOperatorBy_isNull = true;
					objGloveCarOrder.OperatorBy = DBHelper.StringEmpty;
				}
				else
				{
					objGloveCarOrder.mblnOperatorBy_isNull = false;
					objGloveCarOrder.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				// Added rows have no Original version, so for New objects OriginalClass keeps the
				// values set by its constructor.
				if(objGloveCarOrder.RtnRowStatus != ObjectRowStatus.New)
				{
					// For an Unchanged row the Original and Current versions hold the same values,
					// so OriginalClass mirrors the object. For a Modified row it keeps the values
					// as they were before editing.
					if(dtTmp.Rows[intRow]["OPERATORBY",DataRowVersion.Original] == DBNull.Value)
					{
						objGloveCarOrder.OriginalClass.mblnOperatorBy_isNull = true;
						objGloveCarOrder.OriginalClass.OperatorBy = DBHelper.StringEmpty;
					}
					else
					{
						objGloveCarOrder.OriginalClass.mblnOperatorBy_isNull = false;
						objGloveCarOrder.OriginalClass.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY",DataRowVersion.Original]);
					}
				}
			}
			if(dtTmp.Columns.Contains("GLOVECARNAME") == true)
			{
				if(dtTmp.Rows[intRow]["GLOVECARNAME",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objGloveCarOrder.mblnGloveCarName_isNull = true;
					objGloveCarOrder.GloveCarName = DBHelper.StringEmpty;
				}
				else
				{
					objGloveCarOrder.mblnGloveCarName_isNull = false;
					objGloveCarOrder.GloveCarName = Convert.ToString(dtTmp.Rows[intRow]["GLOVECARNAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if(objGloveCarOrder.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["GLOVECARNAME",DataRowVersion.Original] == DBNull.Value)
					{
						objGloveCarOrder.OriginalClass.mblnGloveCarName_isNull = true;
						objGloveCarOrder.OriginalClass.GloveCarName = DBHelper.StringEmpty;
					}
					else
					{
						objGloveCarOrder.OriginalClass.mblnGloveCarName_isNull = false;
						objGloveCarOrder.OriginalClass.GloveCarName = Convert.ToString(dtTmp.Rows[intRow]["GLOVECARNAME",DataRowVersion.Original]);
					}
				}
			}
			if(dtTmp.Columns.Contains("ITEMROUTERID") == true)
			{
				if(dtTmp.Rows[intRow]["ITEMROUTERID",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objGloveCarOrder.mblnItemRouterID_isNull = true;
					objGloveCarOrder.ItemRouterID = DBHelper.StringEmpty;
				}
				else
				{
					objGloveCarOrder.mblnItemRouterID_isNull = false;
					objGloveCarOrder.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if(objGloveCarOrder.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["ITEMROUTERID",DataRowVersion.Original] == DBNull.Value)
					{
						objGloveCarOrder.OriginalClass.mblnItemRouterID_isNull = true;
						objGloveCarOrder.OriginalClass.ItemRouterID = DBHelper.StringEmpty;
					}
					else
					{
						objGloveCarOrder.OriginalClass.mblnItemRouterID_isNull = false;
						objGloveCarOrder.OriginalClass.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID",DataRowVersion.Original]);
					}
				}
			}
			if(dtTmp.Columns.Contains("UPDATEDBY") == true)
			{
				if(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objGloveCarOrder.mblnUpdatedBy_isNull = true;
					objGloveCarOrder.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objGloveCarOrder.mblnUpdatedBy_isNull = false;
					objGloveCarOrder.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if(objGloveCarOrder.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original] == DBNull.Value)
					{
						objGloveCarOrder.OriginalClass.mblnUpdatedBy_isNull = true;
						objGloveCarOrder.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objGloveCarOrder.OriginalClass.mblnUpdatedBy_isNull = false;
						objGloveCarOrder.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original]);
					}
				}
			}
			// The date column follows the same pattern but uses DateEmpty for DBNull and
			// Convert.ToDateTime for stored values.
			if(dtTmp.Columns.Contains("UPDATEDDATE") == true)
			{
				if(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objGloveCarOrder.mblnUpdatedDate_isNull = true;
					objGloveCarOrder.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objGloveCarOrder.mblnUpdatedDate_isNull = false;
					objGloveCarOrder.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if(objGloveCarOrder.RtnRowStatus != ObjectRowStatus.New)
				{
					if(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original] == DBNull.Value)
					{
						objGloveCarOrder.OriginalClass.mblnUpdatedDate_isNull = true;
						objGloveCarOrder.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objGloveCarOrder.OriginalClass.mblnUpdatedDate_isNull = false;
						objGloveCarOrder.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original]);
					}
				}
			}
			// Both init flags end as false whatever blnView was, so later property changes are
			// handled with the flag cleared.
			objGloveCarOrder.mblnObjectInit_Flag = false;
			objGloveCarOrder.OriginalClass.mblnObjectInit_Flag = false;
		}

		/// <summary>
		/// Returns Original for a Deleted row and Current for every other state.
		/// </summary>
		private DataRowVersion GeVersion(DataRowState drsValue)
		{
			if(drsValue == DataRowState.Deleted)
			{
				return DataRowVersion.Original;
			}
			else
			{
				return DataRowVersion.Current;
			}
		}

		/// <summary>
		/// Copies only the row's values into objGloveCarOrder, using the same column checks and
		/// DBNull handling as DataTableToProperty. It does not touch OriginalClass, RtnRowStatus or
		/// the init flags. This refreshes the values of an existing object while keeping its
		/// tracking state.
		/// </summary>
		public void DataTableToPropertyValue(DataTable dtTmp,int intRow,GloveCarOrder objGloveCarOrder)
		{
			if(dtTmp.Columns.Contains("OPERATORBY") == true)
			{
				if(dtTmp.Rows[intRow]["OPERATORBY",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objGloveCarOrder.mblnOperatorBy_isNull = true;
					objGloveCarOrder.OperatorBy = DBHelper.StringEmpty;
				}
				else
				{
					objGloveCarOrder.mblnOperatorBy_isNull = false;
					objGloveCarOrder.OperatorBy = Convert.ToString(dtTmp.Rows[intRow]["OPERATORBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if(dtTmp.Columns.Contains("GLOVECARNAME") == true)
			{
				if(dtTmp.Rows[intRow]["GLOVECARNAME",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objGloveCarOrder.mblnGloveCarName_isNull = true;
					objGloveCarOrder.GloveCarName = DBHelper.StringEmpty;
				}
				else
				{
					objGloveCarOrder.mblnGloveCarName_isNull = false;
					objGloveCarOrder.GloveCarName = Convert.ToString(dtTmp.Rows[intRow]["GLOVECARNAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if(dtTmp.Columns.Contains("ITEMROUTERID") == true)
			{
				if(dtTmp.Rows[intRow]["ITEMROUTERID",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objGloveCarOrder.mblnItemRouterID_isNull = true;
					objGloveCarOrder.ItemRouterID = DBHelper.StringEmpty;
				}
				else
				{
					objGloveCarOrder.mblnItemRouterID_isNull = false;
					objGloveCarOrder.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if(dtTmp.Columns.Contains("UPDATEDBY") == true)
			{
				if(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objGloveCarOrder.mblnUpdatedBy_isNull = true;
					objGloveCarOrder.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objGloveCarOrder.mblnUpdatedBy_isNull = false;
					objGloveCarOrder.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if(dtTmp.Columns.Contains("UPDATEDDATE") == true)
			{
				if(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objGloveCarOrder.mblnUpdatedDate_isNull = true;
					objGloveCarOrder.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objGloveCarOrder.mblnUpdatedDate_isNull = false;
					objGloveCarOrder.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}
		/// <summary>
		/// Chooses Delete, Update or Insert from RtnRowStatus and runs it on the caller's
		/// connection and transaction. Any other status, such as Unchanged, runs nothing and
		/// returns the initial ReturnInfo: success true, count -1.
		/// </summary>
		public ReturnInfo Save(IDbConnection CnObject,GloveCarOrder objGloveCarOrder,IDbTransaction TxObject)
		{
			StringBuilder sbMessage = new StringBuilder();
			
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = -1;

			try
			{
				if(objGloveCarOrder.RtnRowStatus == ObjectRowStatus.Deleted)
				{
					cllReturnInfo_tmp = Delete(CnObject,objGloveCarOrder,TxObject);
				}
				else if(objGloveCarOrder.RtnRowStatus == ObjectRowStatus.Modified)
				{
					cllReturnInfo_tmp = Update(CnObject,objGloveCarOrder,TxObject);
				}
				else if(objGloveCarOrder.RtnRowStatus == ObjectRowStatus.New)
				{
					cllReturnInfo_tmp = Insert(CnObject,objGloveCarOrder,TxObject);
				}
			}
			catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
			}
			return cllReturnInfo_tmp;
		}

		/// <summary>
		/// Makes the same status-based choice as the connection overload, but on a private
		/// connection with no transaction. An Unchanged object still opens and closes a connection
		/// without running SQL.
		/// </summary>
		public ReturnInfo Save(GloveCarOrder objGloveCarOrder)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					if(objGloveCarOrder.RtnRowStatus == ObjectRowStatus.Deleted)
					{
						cllReturnInfo_tmp = Delete(CnObject,objGloveCarOrder,null);
					}
					else if(objGloveCarOrder.RtnRowStatus == ObjectRowStatus.Modified)
					{
						cllReturnInfo_tmp = Update(CnObject,objGloveCarOrder,null);
					}
					else if(objGloveCarOrder.RtnRowStatus == ObjectRowStatus.New)
					{
						cllReturnInfo_tmp = Insert(CnObject,objGloveCarOrder,null);
					}
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo_tmp;
			}
			return cllReturnInfo_tmp;
		}

		/// <summary>
		/// Writes every pending change in dtSave using three passes over the rows: Deleted first,
		/// then Modified, then Added. Each row is turned into a fresh GloveCarOrder through
		/// DataTableToProperty. The method stops at the first failed row and returns that row's
		/// ReturnInfo, so rows written earlier stay written unless the caller rolls back TxObject.
		/// On success RtnRecordCount is the number of rows processed. Example: 2 deleted, 1
		/// modified and 3 added rows give 6. The table's row states are not accepted here.
		/// </summary>
		public ReturnInfo SaveDataTable(IDbConnection CnObject,DataTable dtSave,IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			// Starts at 0 rather than -1, so a table with no pending changes returns success with
			// a count of 0.
			cllReturnInfo_tmp.RtnRecordCount = 0;

			GloveCarOrder objGloveCarOrder;
			int intOperationCount = 0;
			try
			{
				for(int i=0 ; i <dtSave.Rows.Count ; i++)
				{
                    // Deletes run before updates and inserts. A key removed in this batch is
                    // therefore already gone when a later modified or added row uses the same key.
                    switch(dtSave.Rows[i].RowState)
					{
						case DataRowState.Deleted:
						{
							objGloveCarOrder = new GloveCarOrder();
							// Deleted rows are read through their Original version, which fills
							// OriginalClass with the key Delete matches on.
							DataTableToProperty(dtSave,i,objGloveCarOrder,false);
							cllReturnInfo_tmp = Delete(CnObject,objGloveCarOrder,TxObject);
							objGloveCarOrder = null;
							if(cllReturnInfo_tmp.RtnExecuteSuccess == false)
							{
								return cllReturnInfo_tmp;
							}
							intOperationCount ++;
						    break;
						}
						default:
						  break;
					}
				}
				for(int i=0 ; i <dtSave.Rows.Count ; i++)
				{
                    switch(dtSave.Rows[i].RowState)
					{
						case DataRowState.Modified:
						{
							objGloveCarOrder = new GloveCarOrder();
							DataTableToProperty(dtSave,i,objGloveCarOrder,false);
							// DataTableToProperty set RtnRowStatus to Modified from the row state,
							// so Save sends this row to Update. Only flagged columns are then
							// written.
							cllReturnInfo_tmp = Save(CnObject,objGloveCarOrder,TxObject);
							if(cllReturnInfo_tmp.RtnExecuteSuccess == false)
							{
								return cllReturnInfo_tmp;
							}
							intOperationCount ++;
						    break;
						}
						default:
						  break;
					}
				}
				for(int i=0 ; i <dtSave.Rows.Count ; i++)
				{
                    switch(dtSave.Rows[i].RowState)
					{
						case DataRowState.Added:
						{
							objGloveCarOrder = new GloveCarOrder();
							DataTableToProperty(dtSave,i,objGloveCarOrder,false);
							// Added rows map to New, so Save sends them to Insert, which writes
							// all five columns.
							cllReturnInfo_tmp = Save(CnObject,objGloveCarOrder,TxObject);
							if(cllReturnInfo_tmp.RtnExecuteSuccess == false)
							{
								return cllReturnInfo_tmp;
							}
							intOperationCount ++;
						    break;
						}
						default:
						  break;
					}
				}
				cllReturnInfo_tmp.RtnRecordCount = intOperationCount;
				return cllReturnInfo_tmp;
			}
            catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo_tmp;
			}
		}

		/// <summary>
		/// Runs the batch inside a private connection and a transaction opened on it. The batch's
		/// RtnExecuteSuccess is passed to DBHelper.CloseTransaction together with the transaction.
		/// The inner overload catches its own exceptions, so this catch only sees failures from
		/// opening or closing the connection or the transaction.
		/// </summary>
		public ReturnInfo SaveDataTable(DataTable dtSave)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);

					cllReturnInfo_tmp = SaveDataTable(CnObject,dtSave,TxObject);
					
					DBHelper.CloseTransaction(TxObject,cllReturnInfo_tmp.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					return cllReturnInfo_tmp;
				}
			}
            catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo_tmp;
			}
		}



		/// <summary>
		/// Same three-pass order as SaveDataTable, but it reads each object's RtnRowStatus and
		/// calls Delete, Update or Insert directly. Unchanged objects are skipped and not counted.
		/// Objects sent to Delete or Update must carry a filled OriginalClass. The method stops at
		/// the first failure, and RtnRecordCount is the number of objects written.
		/// </summary>
		public ReturnInfo SaveList(IDbConnection CnObject,IList<GloveCarOrder> lstData,IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = 0;

			int intOperationCount = 0;
			try
			{
				for(int i=0 ; i <lstData.Count ; i++)
				{
					if(lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
					{
							cllReturnInfo_tmp = Delete(CnObject,lstData[i],TxObject);
							if(cllReturnInfo_tmp.RtnExecuteSuccess == false)
							{
								return cllReturnInfo_tmp;
							}
							intOperationCount ++;
					}
				}
				for(int i=0 ; i <lstData.Count ; i++)
				{
					if(lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
					{
							cllReturnInfo_tmp = Update(CnObject,lstData[i],TxObject);
							if(cllReturnInfo_tmp.RtnExecuteSuccess == false)
							{
								return cllReturnInfo_tmp;
							}
							intOperationCount ++;
					}
				}
				for(int i=0 ; i <lstData.Count ; i++)
				{
					if(lstData[i].RtnRowStatus == ObjectRowStatus.New)
					{
							cllReturnInfo_tmp = Insert(CnObject,lstData[i],TxObject);
							if(cllReturnInfo_tmp.RtnExecuteSuccess == false)
							{
								return cllReturnInfo_tmp;
							}
							intOperationCount ++;
					}
				}
				cllReturnInfo_tmp.RtnRecordCount = intOperationCount;
				return cllReturnInfo_tmp;
			}
            catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo_tmp;
			}
		}

		/// <summary>
		/// Wraps SaveList in a private connection and transaction. The transaction's outcome is
		/// handed to CloseTransaction from the batch result, as in SaveDataTable.
		/// </summary>
		public ReturnInfo SaveList(IList<GloveCarOrder> lstData)
		{
			ReturnInfo cllReturnInfo_tmp = new ReturnInfo();
			cllReturnInfo_tmp.RtnExecuteSuccess = true;
			cllReturnInfo_tmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo_tmp.RtnRecordCount = 0;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);

					cllReturnInfo_tmp = SaveList(CnObject,lstData,TxObject);
					
					DBHelper.CloseTransaction(TxObject,cllReturnInfo_tmp.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
				return cllReturnInfo_tmp;
			}
            catch(Exception ex)
			{
				cllReturnInfo_tmp.RtnExecuteSuccess = false;
				cllReturnInfo_tmp.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo_tmp;
			}
		}


		/// <summary>
		/// Reads one row by its three key values and returns it as a loaded GloveCarOrder. The keys
		/// are passed through DBHelper.FormatString and written into the SQL text rather than bound
		/// as parameters. If no row matches, the returned object keeps RtnRowStatus New and its
		/// default properties. Any failure is rethrown as a new Exception that carries only the
		/// original message.
		/// </summary>
		public GloveCarOrder View(IDbConnection CnObject,string strOperatorBy,string strGloveCarName,string strItemRouterID,IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			GloveCarOrder objGloveCarOrder = new GloveCarOrder();
			objGloveCarOrder.RtnExecuteSuccess = true;
			objGloveCarOrder.RtnLastOperateInfo = DBHelper.StringEmpty;
			objGloveCarOrder.RtnRowStatus = ObjectRowStatus.New;

            try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select  OperatorBy,GloveCarName,ItemRouterID,UpdatedBy,UpdatedDate");
				strSql.Append(" From GLOVECARORDER");
				strSql.Append(" Where ");
				strSql.Append("OPERATORBY = " + DBHelper.FormatString(strOperatorBy).ToString());
				strSql.Append(" And ");
				strSql.Append("GLOVECARNAME = " + DBHelper.FormatString(strGloveCarName).ToString());
				strSql.Append(" And ");
				strSql.Append("ITEMROUTERID = " + DBHelper.FormatString(strItemRouterID).ToString());
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);
				// A result with no columns is treated as a failed read. An empty result that still
				// has columns is not an error and falls through to return the unloaded object.
				if(dtTmp.Columns.Count == 0)
				{
					throw new Exception(strSql.ToString() + "\r\n" + "Read Data Error");
				}
				if(dtTmp.Rows.Count > 0)
				{
					// Only the first row is loaded, with blnView true. With all three key columns
					// in the WHERE clause, at most one row is expected.
					DataTableToProperty(dtTmp,0,objGloveCarOrder,true);
				}
			}
			catch (Exception ex)
			{
				objGloveCarOrder.RtnExecuteSuccess = false;
				objGloveCarOrder.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return objGloveCarOrder;
		}

		/// <summary>
		/// Self-connecting form of View. On success the object created here is replaced by the one
		/// View returns. On failure the exception propagates after the local object is marked.
		/// </summary>
		public GloveCarOrder View(string strOperatorBy,string strGloveCarName,string strItemRouterID)
		{
			GloveCarOrder objGloveCarOrder = new GloveCarOrder();
			objGloveCarOrder.RtnExecuteSuccess = true;
			objGloveCarOrder.RtnLastOperateInfo = DBHelper.StringEmpty;
			objGloveCarOrder.RtnRowStatus = ObjectRowStatus.New;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					objGloveCarOrder = View(CnObject,strOperatorBy,strGloveCarName,strItemRouterID,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objGloveCarOrder.RtnExecuteSuccess = false;
				objGloveCarOrder.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return objGloveCarOrder;
		}
		#endregion

		#region Methods GetDataTable And GetList
		/// <summary>
		/// Runs the same key query as View but returns the raw DataTable, with zero or more rows.
		/// The row count is recorded in cllReturnInfo.RtnRecordCount. Exceptions are recorded in
		/// cllReturnInfo and then rethrown with only their message.
		/// </summary>
		public DataTable GetDataTableByKey(IDbConnection CnObject,string strOperatorBy,string strGloveCarName,string strItemRouterID,IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();

			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select  OperatorBy,GloveCarName,ItemRouterID,UpdatedBy,UpdatedDate");
				strSql.Append(" From GLOVECARORDER");
				strSql.Append(" Where ");
				strSql.Append("OPERATORBY = " + DBHelper.FormatString(strOperatorBy).ToString());
				strSql.Append(" And ");
				strSql.Append("GLOVECARNAME = " + DBHelper.FormatString(strGloveCarName).ToString());
				strSql.Append(" And ");
				strSql.Append("ITEMROUTERID = " + DBHelper.FormatString(strItemRouterID).ToString());
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);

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
		/// Opens a connection, runs the connection overload without a transaction, and closes the
		/// connection through DBHelper before refreshing cllReturnInfo with the row count.
		/// </summary>
		public DataTable GetDataTableByKey(string strOperatorBy,string strGloveCarName,string strItemRouterID)
		{
			DataTable dtTmp = new DataTable();

			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
				dtTmp = GetDataTableByKey(CnObject,strOperatorBy,strGloveCarName,strItemRouterID,null);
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
		/// Builds " Select &lt;strSelectField&gt; From GLOVECARORDER", where strSelectField is
		/// inserted as given. Where and Order By clauses are added only when their strings are
		/// non-empty. Example: ("OperatorBy,GloveCarName", "", "GloveCarName") produces " Select
		/// OperatorBy,GloveCarName From GLOVECARORDER Order By GloveCarName".
		/// </summary>
		public DataTable GetDataTableByWhere(IDbConnection CnObject,string strSelectField,string strWhere,string strOrderBy,IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();

			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select " + strSelectField + " From GLOVECARORDER");
				if(strWhere.Length > 0)
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}
				if(strOrderBy.Length > 0)
				{
					strSql.Append(" Order By ");
					strSql.Append(strOrderBy);
				}
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);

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
		/// Self-connecting form of GetDataTableByWhere with the same clause rules, recording the
		/// row count in cllReturnInfo.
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
					dtTmp = GetDataTableByWhere(CnObject,strSelectField,strWhere,strOrderBy,null);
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
		/// Runs the same query shape as GetDataTableByWhere and turns each row into a GloveCarOrder
		/// through DataTableToProperty with blnView true. Columns left out of strSelectField are
		/// skipped during loading, so those properties keep their defaults. The list keeps the row
		/// order of the result, which strOrderBy controls.
		/// </summary>
		public IList<GloveCarOrder> GetListByWhere(IDbConnection CnObject,string strSelectField,string strWhere,string strOrderBy,IDbTransaction TxObject)
		{
			IList<GloveCarOrder> lstTmp = new List<GloveCarOrder>();

			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				DataTable dtObject = new DataTable();
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select " + strSelectField + " From GLOVECARORDER");
				if(strWhere.Length > 0)
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}
				if(strOrderBy.Length > 0)
				{
					strSql.Append(" Order By ");
					strSql.Append(strOrderBy);
				}
				dtObject = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);

				for(int i=0 ; i < dtObject.Rows.Count;i++)
				{
					GloveCarOrder objGloveCarOrder = new GloveCarOrder();
                    DataTableToProperty(dtObject,i,objGloveCarOrder,true);
					lstTmp.Add(objGloveCarOrder);
                }

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtObject.Rows.Count;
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
		/// Self-connecting form of GetListByWhere. The recorded count comes from the list, which
		/// equals the number of rows read.
		/// </summary>
		public IList<GloveCarOrder> GetListByWhere(string strSelectField,string strWhere,string strOrderBy)
		{
			IList<GloveCarOrder> lstTmp = new List<GloveCarOrder>();

			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					lstTmp = 
 GetListByWhere(CnObject,strSelectField,strWhere,strOrderBy,null);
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
		#endregion

		/// <summary>
		/// Finds the adjacent ITEMROUTERID within the same OPERATORBY and GLOVECARNAME. With a
		/// non-blank strItemRouterID it returns the smallest value above it. With a blank one it
		/// returns the largest value. strAndWhere is appended after an existing Where condition, so
		/// it must be empty or begin with " And". Example: stored values "A1", "A2", "A3": input
		/// "A2" gives "A3", input "A3" gives "A3" back, and "" gives "A3".
		/// </summary>
		public string ValueNext(string strOperatorBy,string strGloveCarName,string strItemRouterID,string strAndWhere)
		{
            StringBuilder strSql = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strItemRouterID.Trim().Length > 0)
            {
                // The comparison uses the database's ordering of ITEMROUTERID values, and these
                // strings are compared as text.
                strSql.Append(" Select  Min  ( ITEMROUTERID )  as ITEMROUTERID");
                strSql.Append(" From GLOVECARORDER");
                strSql.Append(" Where ITEMROUTERID > " + DBHelper.FormatString(strItemRouterID).ToString());
                strAndWhere = strAndWhere + " And OPERATORBY = " + DBHelper.FormatString(strOperatorBy).ToString();
                strAndWhere = strAndWhere + " And GLOVECARNAME = " + DBHelper.FormatString(strGloveCarName).ToString();
            }
            else
            {
                strSql.Append(" Select  Max  ( ITEMROUTERID )  as ITEMROUTERID");
                strSql.Append(" From GLOVECARORDER");
                // In the blank case the Where clause starts here, and the caller's strAndWhere is
                // placed between the OPERATORBY and GLOVECARNAME conditions.
                strAndWhere = " Where OPERATORBY = " + DBHelper.FormatString(strOperatorBy).ToString() + strAndWhere;
                strAndWhere = strAndWhere + " And GLOVECARNAME = " + DBHelper.FormatString(strGloveCarName).ToString();
            }

            // Runs through the connection-string helper, so this lookup uses its own connection
            // and never joins a caller's transaction.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strItemRouterID;
            }
            else
            {
                // MIN or MAX with no matching rows still yields one row holding DBNull. In that
                // case the input value is returned unchanged, which marks that there is no
                // neighbour.
                return dtTmp.Rows[0]["ITEMROUTERID"] == DBNull.Value ? strItemRouterID : Convert.ToString(dtTmp.Rows[0]["ITEMROUTERID"]);
            }
        }

		/// <summary>
		/// Mirror of ValueNext. With a non-blank strItemRouterID it returns the largest
		/// ITEMROUTERID below it for the same OPERATORBY and GLOVECARNAME. With a blank one it
		/// returns the smallest value. It falls back to the input when nothing qualifies. Example:
		/// stored values "A1", "A2", "A3": input "A2" gives "A1", "A1" gives "A1", and "" gives
		/// "A1".
		/// </summary>
		public string ValueForward(string strOperatorBy,string strGloveCarName,string strItemRouterID,string strAndWhere)
		{
            StringBuilder strSql = new StringBuilder();
            DataTable dtTmp = new DataTable();
            if (strItemRouterID.Trim().Length > 0)
            {
                strSql.Append(" Select  Max  ( ITEMROUTERID )  as ITEMROUTERID");
                strSql.Append(" From GLOVECARORDER");
                strSql.Append(" Where ITEMROUTERID < " + DBHelper.FormatString(strItemRouterID).ToString());
                strAndWhere = strAndWhere + " And OPERATORBY = " + DBHelper.FormatString(strOperatorBy).ToString();
                strAndWhere = strAndWhere + " And GLOVECARNAME = " + DBHelper.FormatString(strGloveCarName).ToString();
            }
            else
            {
                strSql.Append(" Select  Min  ( ITEMROUTERID )  as ITEMROUTERID");
                strSql.Append(" From GLOVECARORDER");
                strAndWhere = " Where OPERATORBY = " + DBHelper.FormatString(strOperatorBy).ToString() + strAndWhere;
                strAndWhere = strAndWhere + " And GLOVECARNAME = " + DBHelper.FormatString(strGloveCarName).ToString();
            }

            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
            if (dtTmp.Rows.Count == 0)
            {
                return strItemRouterID;
            } 
            else
            {
                return dtTmp.Rows[0]["ITEMROUTERID"] == DBNull.Value ? strItemRouterID : Convert.ToString(dtTmp.Rows[0]["ITEMROUTERID"]);
            }
		}
        #region IDisposable Support
            /// <summary>
            /// Set once Dispose has run, so repeated Dispose calls do nothing further.
            /// </summary>
            private bool disposedValue = false;

            /// <summary>
            /// Standard dispose pattern. The class holds no connections or other resources between
            /// calls, so disposing only marks the instance as disposed.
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
            /// Runs the managed disposal path and tells the garbage collector that no finalization
            /// is needed for this instance.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }
        #endregion
    }
}
