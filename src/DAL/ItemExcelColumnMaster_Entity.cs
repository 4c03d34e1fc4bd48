/**********************************************
*功能描述： Data Access Entity Class:ItemExcelColumnMaster_Entity ，Extension File: ItemExcelColumnMaster
*功能包含：Insert , Delete , Update , Save , SaveDataTable , SaveList , View , 
		  GetDataTableByKey , GetDataTableByWhere , GetListByWhere
*表  名  称：ITEMEXCELCOLUMNMASTER
**********************************************/
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using DORLAVEX.Model;

namespace DORLAVEX.DAL 
{
	/// <summary>
	/// Data access for the ITEMEXCELCOLUMNMASTER table, keyed by ITEMCOLUMNID, with the columns
	/// ITEMCOLUMNID, EXCELCOLUMNNAME, UPDATEDBY and UPDATEDDATE. Most operations come in pairs. One
	/// takes an open connection and an optional transaction, so several calls can share them. The
	/// shorter overload opens its own connection from Common.GetConnectionString, calls the first
	/// with a null transaction, then closes it. The write methods report failures through a
	/// returned ReturnInfo, while View and the Get reads rethrow. DataTableToProperty fills an
	/// entity and its OriginalClass snapshot, and Update and Delete locate the stored row through
	/// that snapshot.
	/// </summary>
	public class ItemExcelColumnMaster_Entity : IDisposable 
	{
		/// <summary>
		/// Shared result written by GetDataTableByKey, GetDataTableByWhere and GetListByWhere. They
		/// set RtnRecordCount to the rows read, or store the failure message before rethrowing. The
		/// write methods declare a local named cllReturnInfo that hides this field, so their
		/// results travel only in the returned object. This field holds the outcome of the last
		/// read on this instance.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo cllReturnInfo = new ReturnInfo();
		#region Insert

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///InsertByIDbconnection.
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="objItemExcelColumnMaster">Extension File: ItemExcelColumnMaster</param>
		///<param name="TxObject">Transaction Object</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject , DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster , IDbTransaction TxObject)
		{
			// Starts as success with a count of -1. The -1 remains only if the command is never
			// reached; on success, the value returned by RunCommandByIDBConnection replaces it.
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			List<IDataParameter> parameterCol = new List<IDataParameter>();
			
			try
			{
				StringBuilder strSql = new StringBuilder();

				// All four columns are written whatever their _Changed flags say, unlike Update.
				// The placeholder names in the Values list must match the parameter names added
				// below.
				strSql.Append(" Insert Into ITEMEXCELCOLUMNMASTER");
				strSql.Append(" ( ");
				strSql.Append("ITEMCOLUMNID" + " , ");
				strSql.Append("EXCELCOLUMNNAME" + " , ");
				strSql.Append("UPDATEDBY" + " , ");
				strSql.Append("UPDATEDDATE");
				strSql.Append(" ) ");
			
				strSql.Append(" Values ");
				strSql.Append(" ( ");
				strSql.Append("@ITEMCOLUMNID" + " , ");
				strSql.Append("@EXCELCOLUMNNAME" + " , ");
				strSql.Append("@UPDATEDBY" + " , ");
				strSql.Append("@UPDATEDDATE" + " , ");
		
				// The Values list always ends with " , " after @UPDATEDDATE, so this trims that
				// separator before the list is closed. For example, "... @UPDATEDDATE , " becomes
				// "... @UPDATEDDATE", and the " ) " appended next completes the statement.
				if (strSql.ToString().Substring(strSql.Length - ( " , ").Length, ( " , ").Length ) == " , ")
				{
					strSql.Remove(strSql.Length - ( " , ").Length, ( " , ").Length);
				}
				strSql.Append(" ) ");

				// Exactly one parameter is added per placeholder above, taken straight from the
				// entity's properties in the same order.
				parameterCol.Add(DBHelper.GetDataParameter(CnObject , "@ITEMCOLUMNID" , DbType.String , objItemExcelColumnMaster.ItemColumnID , false));
				parameterCol.Add(DBHelper.GetDataParameter(CnObject , "@EXCELCOLUMNNAME" , DbType.String , objItemExcelColumnMaster.ExcelColumnName , false));
				parameterCol.Add(DBHelper.GetDataParameter(CnObject , "@UPDATEDBY" , DbType.String , objItemExcelColumnMaster.UpdatedBy , false));
				// The _isNull flags are not read here. A field that DataTableToProperty loaded
				// from DBNull is therefore sent as DBHelper.StringEmpty or DBHelper.DateEmpty, not
				// as a database null.
				parameterCol.Add(DBHelper.GetDataParameter(CnObject , "@UPDATEDDATE" , DbType.DateTime , objItemExcelColumnMaster.UpdatedDate , false));

				// Passing TxObject enlists the command in the caller's transaction; the wrapper
				// overloads pass null and run it without one. RtnRecordCount takes whatever value
				// the helper returns.
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject , strSql.ToString(), parameterCol , TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				// Any failure, including a null entity whose properties cannot be read, becomes
				// RtnExecuteSuccess false plus the exception message. Nothing is thrown, so
				// callers must check the flag.
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///Insert.
		///</summary>
		///<param name="objItemExcelColumnMaster">Extension File: ItemExcelColumnMaster</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster)
		{
			// These initial values are only seen if opening the connection fails, because the
			// inner call's result replaces them.
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// The using block disposes the connection even if something fails after it opens.
				// The inner Insert catches its own errors and returns them in its result.
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = Insert(CnObject , objItemExcelColumnMaster , null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		#endregion
		#region Delete
		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///DeleteByIDbconnection.
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="objItemExcelColumnMaster">Extension File: ItemExcelColumnMaster</param>
		///<param name="TxObject">Transaction Object</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject , DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster , IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			List<IDataParameter> parameterCol = new List<IDataParameter>();

			try
			{
				StringBuilder strSql = new StringBuilder();

				// Rows are matched by the key as it was loaded, not by the current ItemColumnID.
				// An entity whose key was edited in memory still removes the stored row.
				strSql.Append(" Delete From ITEMEXCELCOLUMNMASTER");

				strSql.Append(" Where ");
				strSql.Append("ITEMCOLUMNID" + " =  @OriginalClassITEMCOLUMNID");
				
				// OriginalClass must be filled, for example by DataTableToProperty or View. If it
				// is null, this dereference throws and the catch below turns it into a failed
				// result.
				parameterCol.Add(DBHelper.GetDataParameter(CnObject , "@OriginalClassITEMCOLUMNID" , DbType.String, objItemExcelColumnMaster.OriginalClass.ItemColumnID));

				// RtnExecuteSuccess is set true whatever count comes back, so a key that matches
				// no row is not reported as a failure.
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject , strSql.ToString(), parameterCol , TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///Delete.
		///</summary>
		///<param name="objItemExcelColumnMaster">Extension File: ItemExcelColumnMaster</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// A null transaction is passed, so the delete runs on its own on this freshly
				// opened connection.
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = Delete(CnObject , objItemExcelColumnMaster , null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///DeleteByWhereByIDbconnection.
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="strWhere">Sql Where</param>
		///<param name="TxObject">Transaction Object</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject , string strWhere , IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder strSql = new StringBuilder();

				// No parameters are used here. strWhere goes into the SQL text exactly as given,
				// so it must be a complete condition with its literals already formatted.
				strSql.Append(" Delete From ITEMEXCELCOLUMNMASTER");

				// An empty strWhere adds no Where clause, so the statement removes every row in
				// ITEMEXCELCOLUMNMASTER. A null strWhere throws on Length and comes back as a
				// failed result. For example, "ITEMCOLUMNID = 'X'" gives " Delete From
				// ITEMEXCELCOLUMNMASTER Where ITEMCOLUMNID = 'X'".
				if( strWhere.Length >0 )
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}

				// This overload takes no parameter list, because the condition carries its own
				// values.
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject , strSql.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///DeleteByWhere.
		///</summary>
		///<param name="strWhere">Sql Where</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// Same open, call and close sequence as the other wrappers, with a null
				// transaction.
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = DeleteByWhere(CnObject , strWhere , null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}
		#endregion
		#region Update

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///UpdateByIDbconnection.
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="objItemExcelColumnMaster">Extension File: ItemExcelColumnMaster</param>
		///<param name="TxObject">Transaction Object</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject , DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster , IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			// Records whether any Set item was appended. Without one, the text would read "Set
			// Where ..." and is never sent.
			bool blnSqlCondition = false;

			List<IDataParameter> parameterCol = new List<IDataParameter>();

			try
			{
				StringBuilder strSql = new StringBuilder();

				strSql.Append(" Update ITEMEXCELCOLUMNMASTER");
				strSql.Append(" Set ");
				// Only columns whose _Changed flag is set on the entity are written, so unflagged
				// columns keep their stored values. How the flags get set is defined by the model
				// class.
				if(objItemExcelColumnMaster.mblnItemColumnID_Changed)
				{
					blnSqlCondition = true;
					strSql.Append("ITEMCOLUMNID" + " =  @ITEMCOLUMNID , ");
				}
				if(objItemExcelColumnMaster.mblnExcelColumnName_Changed)
				{
					blnSqlCondition = true;
					strSql.Append("EXCELCOLUMNNAME" + " =  @EXCELCOLUMNNAME , ");
				}
				if(objItemExcelColumnMaster.mblnUpdatedBy_Changed)
				{
					blnSqlCondition = true;
					strSql.Append("UPDATEDBY" + " =  @UPDATEDBY , ");
				}
				if(objItemExcelColumnMaster.mblnUpdatedDate_Changed)
				{
					blnSqlCondition = true;
					strSql.Append("UPDATEDDATE" + " =  @UPDATEDDATE , ");
				}
			

				// Drops the trailing " , " after the last Set item. For example, with only
				// ExcelColumnName and UpdatedBy flagged, "Set EXCELCOLUMNNAME =  @EXCELCOLUMNNAME
				// , UPDATEDBY =  @UPDATEDBY , " ends at "@UPDATEDBY" before " Where " is added.
				if (strSql.ToString().Substring(strSql.Length - ( " , ").Length, ( " , ").Length ) == " , ")
				{
					strSql.Remove(strSql.Length - ( " , ").Length, ( " , ").Length );
				}

				// The row is found through OriginalClass.ItemColumnID, so ItemColumnID itself can
				// be changed. The Set writes the new key while the Where matches the old one.
				strSql.Append(" Where ");
				strSql.Append("ITEMCOLUMNID" + " =  @OriginalClassITEMCOLUMNID");
				


				// Parameters are added under the same flags as the Set items, so each placeholder
				// in the text has exactly one matching parameter.
				if(objItemExcelColumnMaster.mblnItemColumnID_Changed)
				{
					parameterCol.Add(DBHelper.GetDataParameter(CnObject , "@ITEMCOLUMNID" , DbType.String , objItemExcelColumnMaster.ItemColumnID));
				}
				if(objItemExcelColumnMaster.mblnExcelColumnName_Changed)
				{
					parameterCol.Add(DBHelper.GetDataParameter(CnObject , "@EXCELCOLUMNNAME" , DbType.String , objItemExcelColumnMaster.ExcelColumnName));
				}
				if(objItemExcelColumnMaster.mblnUpdatedBy_Changed)
				{
					parameterCol.Add(DBHelper.GetDataParameter(CnObject , "@UPDATEDBY" , DbType.String , objItemExcelColumnMaster.UpdatedBy));
				}
				if(objItemExcelColumnMaster.mblnUpdatedDate_Changed)
				{
					parameterCol.Add(DBHelper.GetDataParameter(CnObject , "@UPDATEDDATE" , DbType.DateTime , objItemExcelColumnMaster.UpdatedDate));
				}
				
				// The original-key parameter is always added because the Where clause always uses
				// it. A null OriginalClass throws here and ends in the catch below.
				parameterCol.Add(DBHelper.GetDataParameter(CnObject , "@OriginalClassITEMCOLUMNID" , DbType.String , objItemExcelColumnMaster.OriginalClass.ItemColumnID));

				// When no flag is set, nothing is sent and the result is success with
				// RtnRecordCount 0. "Nothing to write" and "written" therefore both report
				// success.
				if (blnSqlCondition)
				{
					cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject , strSql.ToString(), parameterCol , TxObject);
				}
				else
				{
					cllReturnInfo.RtnRecordCount = 0;// No Update Locallog
				}
				
				cllReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}
 
		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///Update.
		///</summary>
		///<param name="objItemExcelColumnMaster">Extension File: ItemExcelColumnMaster</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Same wrapper pattern; the inner Update decides from the _Changed flags
					// whether any statement runs at all.
					cllReturnInfo = Update(CnObject , objItemExcelColumnMaster , null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}
		#endregion

		#region DataTableToProperty
		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///DataTableToProperty
		///</summary>
		///<param name="dtTmp">DataTable</param>
		///<param name="intRow">Row</param>
		///<param name="objItemExcelColumnMaster">Extension File: ItemExcelColumnMaster</param>
		///<param name="blnView">View Flag</param>
		///<returns>void</returns>
		public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, ItemExcelColumnMaster objItemExcelColumnMaster, bool blnView)
		{
			// A fresh OriginalClass, marked Unchanged, replaces any earlier snapshot on the entity
			// and receives the row's Original values.
			objItemExcelColumnMaster.OriginalClass = new ItemExcelColumnMaster();
			objItemExcelColumnMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
			// While the fields are filled, the entity's init flag equals blnView and the
			// snapshot's is true. Both are reset to false at the end of the method; what the model
			// does with them is defined there.
			objItemExcelColumnMaster.mblnObjectInit_Flag = blnView;
			objItemExcelColumnMaster.OriginalClass.mblnObjectInit_Flag = true;
			// Maps the ADO.NET row state to the entity's status, which Save, SaveDataTable and
			// SaveList later use to choose Delete, Update or Insert. For example, a row added with
			// Rows.Add maps to New and is later inserted.
			switch (dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:
					objItemExcelColumnMaster.RtnRowStatus = ObjectRowStatus.Deleted;
					break;
                case DataRowState.Added:
					objItemExcelColumnMaster.RtnRowStatus = ObjectRowStatus.New;
					break;
				case DataRowState.Modified:
					objItemExcelColumnMaster.RtnRowStatus = ObjectRowStatus.Modified;
					break;
				case DataRowState.Unchanged:
					objItemExcelColumnMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
					break;
                case DataRowState.Detached | DataRowState.Unchanged:
				{
					break;
				}
			}
						
			// Columns absent from the table are skipped and leave the entity's field untouched.
			// This lets GetListByWhere map a query that selects only some of the columns.
			if (dtTmp.Columns.Contains("ITEMCOLUMNID"))
			{
				// GeVersion chooses the Original version for deleted rows, because a deleted
				// DataRow has no Current version and reading it throws. All other rows read
				// Current.
				if(dtTmp.Rows[intRow]["ITEMCOLUMNID", this.GeVersion(dtTmp.Rows[intRow].RowState)] ==System.DBNull.Value)
				{
					// DBNull becomes DBHelper.StringEmpty with the _isNull flag set. After
					// loading, that flag is the only way to tell a null column from an empty one.
					objItemExcelColumnMaster.mblnItemColumnID_isNull = true;
					objItemExcelColumnMaster.ItemColumnID = DBHelper.StringEmpty;
				} 
				else
				{
					objItemExcelColumnMaster.mblnItemColumnID_isNull = false;
					objItemExcelColumnMaster.ItemColumnID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCOLUMNID", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				// An Added row has no Original version, so reading it would throw, and New
				// entities keep the empty OriginalClass. For Unchanged rows, Original equals
				// Current. For Modified rows, Original holds the value before the edit, which
				// Update and Delete then use as the key.
				if (!(objItemExcelColumnMaster.RtnRowStatus == ObjectRowStatus.New))// New Mode No Original
				{
					
					if(dtTmp.Rows[intRow]["ITEMCOLUMNID",DataRowVersion.Original] ==System.DBNull.Value)
					{
						objItemExcelColumnMaster.OriginalClass.mblnItemColumnID_isNull = true;
						objItemExcelColumnMaster.OriginalClass.ItemColumnID = DBHelper.StringEmpty;
					}
					else
					{
						objItemExcelColumnMaster.OriginalClass.mblnItemColumnID_isNull = false;
						objItemExcelColumnMaster.OriginalClass.ItemColumnID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCOLUMNID", DataRowVersion.Original]);
					}
				}
			}			
			if (dtTmp.Columns.Contains("EXCELCOLUMNNAME"))
			{
				// EXCELCOLUMNNAME follows the same steps as ITEMCOLUMNID: current or Original
				// value by row state, DBNull to empty string, and the snapshot filled unless the
				// row is New.
				if(dtTmp.Rows[intRow]["EXCELCOLUMNNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)] ==System.DBNull.Value)
				{
					objItemExcelColumnMaster.mblnExcelColumnName_isNull = true;
					objItemExcelColumnMaster.ExcelColumnName = DBHelper.StringEmpty;
				} 
				else
				{
					objItemExcelColumnMaster.mblnExcelColumnName_isNull = false;
					objItemExcelColumnMaster.ExcelColumnName = System.Convert.ToString(dtTmp.Rows[intRow]["EXCELCOLUMNNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (!(objItemExcelColumnMaster.RtnRowStatus == ObjectRowStatus.New))// New Mode No Original
				{
					
					if(dtTmp.Rows[intRow]["EXCELCOLUMNNAME",DataRowVersion.Original] ==System.DBNull.Value)
					{
						objItemExcelColumnMaster.OriginalClass.mblnExcelColumnName_isNull = true;
						objItemExcelColumnMaster.OriginalClass.ExcelColumnName = DBHelper.StringEmpty;
					}
					else
					{
						objItemExcelColumnMaster.OriginalClass.mblnExcelColumnName_isNull = false;
						objItemExcelColumnMaster.OriginalClass.ExcelColumnName = System.Convert.ToString(dtTmp.Rows[intRow]["EXCELCOLUMNNAME", DataRowVersion.Original]);
					}
				}
			}			
			// UPDATEDBY follows the same steps, filling both the entity and, for rows that are not
			// New, its OriginalClass.
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDBY", this.GeVersion(dtTmp.Rows[intRow].RowState)] ==System.DBNull.Value)
				{
					objItemExcelColumnMaster.mblnUpdatedBy_isNull = true;
					objItemExcelColumnMaster.UpdatedBy = DBHelper.StringEmpty;
				} 
				else
				{
					objItemExcelColumnMaster.mblnUpdatedBy_isNull = false;
					objItemExcelColumnMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (!(objItemExcelColumnMaster.RtnRowStatus == ObjectRowStatus.New))// New Mode No Original
				{
					
					if(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original] ==System.DBNull.Value)
					{
						objItemExcelColumnMaster.OriginalClass.mblnUpdatedBy_isNull = true;
						objItemExcelColumnMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objItemExcelColumnMaster.OriginalClass.mblnUpdatedBy_isNull = false;
						objItemExcelColumnMaster.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
					}
				}
			}			
			// UPDATEDDATE uses Convert.ToDateTime and maps DBNull to DBHelper.DateEmpty instead of
			// an empty string. The _isNull flags still mark which value came from a null.
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)] ==System.DBNull.Value)
				{
					objItemExcelColumnMaster.mblnUpdatedDate_isNull = true;
					objItemExcelColumnMaster.UpdatedDate = DBHelper.DateEmpty;
				} 
				else
				{
					objItemExcelColumnMaster.mblnUpdatedDate_isNull = false;
					objItemExcelColumnMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (!(objItemExcelColumnMaster.RtnRowStatus == ObjectRowStatus.New))// New Mode No Original
				{
					
					if(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original] ==System.DBNull.Value)
					{
						objItemExcelColumnMaster.OriginalClass.mblnUpdatedDate_isNull = true;
						objItemExcelColumnMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objItemExcelColumnMaster.OriginalClass.mblnUpdatedDate_isNull = false;
						objItemExcelColumnMaster.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
					}
				}
			}

			// The init flags are reset only after every present column has been copied. An
			// exception in between leaves them set on the entity.
			objItemExcelColumnMaster.mblnObjectInit_Flag = false;
			objItemExcelColumnMaster.OriginalClass.mblnObjectInit_Flag = false;
		}

		/// <summary>
		/// Get Action Version
		/// </summary>
		/// <param name="drsValue">DataRowState</param>
		/// <returns>DataRowVersion</returns>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            // Only Deleted returns Original. Added, Modified and Unchanged rows all read Current,
            // which is the only version an Added row has.
            if (drsValue == DataRowState.Deleted)
            {
                return DataRowVersion.Original;
            }
            else
            {
                return DataRowVersion.Current;
            }
        }
		#endregion
		#region DataTableToPropertyValue
		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///DataTableToProperty
		///</summary>
		///<param name="dtTmp">DataTable</param>
		///<param name="intRow">Row</param>
		///<param name="objItemExcelColumnMaster">Extension File: ItemExcelColumnMaster</param>
		///<returns>void</returns>
		public void DataTableToPropertyValue(System.Data.DataTable dtTmp, int intRow, ItemExcelColumnMaster objItemExcelColumnMaster)
		{
			// Copies only the values and _isNull flags, reading Original for a deleted row and
			// Current otherwise. Unlike DataTableToProperty, it leaves RtnRowStatus, OriginalClass
			// and the init flags as they were, so an entity's status and snapshot survive the
			// call.
			if (dtTmp.Columns.Contains("ITEMCOLUMNID"))
			{
				// Same per-column pattern as DataTableToProperty: skip absent columns, map DBNull
				// to the empty value and set the matching _isNull flag.
				if(dtTmp.Rows[intRow]["ITEMCOLUMNID", this.GeVersion(dtTmp.Rows[intRow].RowState)] ==System.DBNull.Value)
				{
					objItemExcelColumnMaster.mblnItemColumnID_isNull = true;
					objItemExcelColumnMaster.ItemColumnID = DBHelper.StringEmpty;
				} 
				else
				{
					objItemExcelColumnMaster.mblnItemColumnID_isNull = false;
					objItemExcelColumnMaster.ItemColumnID = System.Convert.ToString(dtTmp.Rows[intRow]["ITEMCOLUMNID", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}			
			if (dtTmp.Columns.Contains("EXCELCOLUMNNAME"))
			{
				if(dtTmp.Rows[intRow]["EXCELCOLUMNNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)] ==System.DBNull.Value)
				{
					objItemExcelColumnMaster.mblnExcelColumnName_isNull = true;
					objItemExcelColumnMaster.ExcelColumnName = DBHelper.StringEmpty;
				} 
				else
				{
					objItemExcelColumnMaster.mblnExcelColumnName_isNull = false;
					objItemExcelColumnMaster.ExcelColumnName = System.Convert.ToString(dtTmp.Rows[intRow]["EXCELCOLUMNNAME", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}			
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDBY", this.GeVersion(dtTmp.Rows[intRow].RowState)] ==System.DBNull.Value)
				{
					objItemExcelColumnMaster.mblnUpdatedBy_isNull = true;
					objItemExcelColumnMaster.UpdatedBy = DBHelper.StringEmpty;
				} 
				else
				{
					objItemExcelColumnMaster.mblnUpdatedBy_isNull = false;
					objItemExcelColumnMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}			
			// UPDATEDDATE again converts with Convert.ToDateTime and falls back to
			// DBHelper.DateEmpty for DBNull.
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if(dtTmp.Rows[intRow]["UPDATEDDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)] ==System.DBNull.Value)
				{
					objItemExcelColumnMaster.mblnUpdatedDate_isNull = true;
					objItemExcelColumnMaster.UpdatedDate = DBHelper.DateEmpty;
				} 
				else
				{
					objItemExcelColumnMaster.mblnUpdatedDate_isNull = false;
					objItemExcelColumnMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", this.GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

		}
		#endregion
		#region Save

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///SaveByIDbconnection.
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="objItemExcelColumnMaster">Extension File: ItemExcelColumnMaster</param>
		///<param name="TxObject">Transaction Object</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject , DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster , IDbTransaction TxObject)
		{
			// Nothing is appended to sbMessage in this method, so a failure message here starts
			// with a line break before the exception text.
			StringBuilder sbMessage = new StringBuilder();
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				// The status decides which statement runs. Unchanged, or any other status, runs
				// nothing and returns success with RtnRecordCount -1, which tells callers that no
				// write happened. The called methods catch their own errors, so this catch mainly
				// sees a null entity whose RtnRowStatus cannot be read.
				if(objItemExcelColumnMaster.RtnRowStatus == ObjectRowStatus.Deleted)
				{
					cllReturnInfo = this.Delete(CnObject , objItemExcelColumnMaster ,TxObject);
				}
				else if(objItemExcelColumnMaster.RtnRowStatus == ObjectRowStatus.Modified)
				{
					cllReturnInfo = this.Update(CnObject , objItemExcelColumnMaster ,TxObject);
				}
				else if(objItemExcelColumnMaster.RtnRowStatus == ObjectRowStatus.New)
				{
					cllReturnInfo = this.Insert(CnObject , objItemExcelColumnMaster ,TxObject);
				}
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
			}
			return cllReturnInfo;
		}

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///Save.
		///</summary>
		///<param name="objItemExcelColumnMaster">Extension File: ItemExcelColumnMaster</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ItemExcelColumnMaster objItemExcelColumnMaster)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Same status dispatch as the overload above, on a connection of its own and
					// with a null transaction, so each call runs at most one statement.
					if(objItemExcelColumnMaster.RtnRowStatus == ObjectRowStatus.Deleted)
					{
						cllReturnInfo = this.Delete(CnObject , objItemExcelColumnMaster ,null);
					}
					else if(objItemExcelColumnMaster.RtnRowStatus == ObjectRowStatus.Modified)
					{
						cllReturnInfo = this.Update(CnObject , objItemExcelColumnMaster ,null);
					}
					else if(objItemExcelColumnMaster.RtnRowStatus == ObjectRowStatus.New)
					{
						cllReturnInfo = this.Insert(CnObject , objItemExcelColumnMaster ,null);
					}
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
			return cllReturnInfo;
		}
		#endregion

		#region SaveDataTable

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///SaveDataTableByIDbTransaction.
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="dtSave">DataTable</param>
		///<param name="TxObject">DataBase TxObject</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject ,System.Data.DataTable dtSave , IDbTransaction TxObject )
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			// The count starts at 0 rather than -1, because on success it becomes the number of
			// rows handled.
			cllReturnInfo.RtnRecordCount = 0;

			int intSaveCount = 0;
			try
			{
				// Three passes over the same rows: deleted rows first, then modified, then added.
				// This ensures that a key removed by a deleted row, or renamed by a modified row,
				// is gone before an added row with that ITEMCOLUMNID is inserted. Rows in other
				// states are not touched.
				for(int i = 0; i < dtSave.Rows.Count; i++)
				{
					DataRowState drsTmp = dtSave.Rows[i].RowState;
					if(drsTmp == DataRowState.Deleted)
					{
						// A new entity is filled per row. For a deleted row, both its values and
						// its OriginalClass come from the row's Original version, and Delete
						// matches on the OriginalClass key.
						DORLAVEX.Model.ItemExcelColumnMaster entity = new DORLAVEX.Model.ItemExcelColumnMaster();
						this.DataTableToProperty(dtSave ,i, entity, false);
						
						cllReturnInfo = Delete(CnObject , entity , TxObject);
						entity = null;
						if(cllReturnInfo.RtnExecuteSuccess == false)
						{
							// The first failure returns at once with that call's result, so
							// RtnRecordCount holds the failing call's value rather than the rows
							// done so far. Rows already written stay in the caller's transaction.
							return cllReturnInfo;
						}
						intSaveCount ++;
					}
				}				

				for(int i = 0; i < dtSave.Rows.Count; i++)
				{
					DataRowState drsTmp = dtSave.Rows[i].RowState;
					if(drsTmp == DataRowState.Modified)
					{
						DORLAVEX.Model.ItemExcelColumnMaster entity = new DORLAVEX.Model.ItemExcelColumnMaster();
						this.DataTableToProperty(dtSave ,i, entity,false);
						
						// DataTableToProperty set the status to Modified, so Save reaches Update.
						// Which columns Update writes depends on the entity's _Changed flags after
						// loading.
						cllReturnInfo = Save(CnObject , entity , TxObject);
						if(cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intSaveCount ++;
					}
				}				

				for(int i = 0; i < dtSave.Rows.Count; i++)
				{
					DataRowState drsTmp = dtSave.Rows[i].RowState;
					if(drsTmp == DataRowState.Added)
					{
						DORLAVEX.Model.ItemExcelColumnMaster entity = new DORLAVEX.Model.ItemExcelColumnMaster();
						this.DataTableToProperty(dtSave ,i, entity ,false);
						
						// Added rows map to New, so Save runs Insert with all four columns.
						cllReturnInfo = Save(CnObject , entity , TxObject);
						if(cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intSaveCount ++;
					}
				}

				// Counts successful calls, not affected rows. For example, 2 deleted, 1 modified
				// and 3 added rows give 6 when all succeed. The table's own row states are not
				// accepted here, so they still show the pending changes afterwards.
				cllReturnInfo.RtnRecordCount = intSaveCount;
				return cllReturnInfo;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
		}

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///SaveDataTableByDBHelper.
		///</summary>
		///<param name="dtSave">Changed DataTable</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// One transaction covers every row. CloseTransaction receives the batch's
					// single success flag, so one failed row decides how the whole batch ends.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					cllReturnInfo = SaveDataTable(CnObject ,dtSave , TxObject);
					DBHelper.CloseTransaction(TxObject , cllReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					return cllReturnInfo;
				}
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
		}
		#endregion
		#region SaveList

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///SaveListByIDbTransaction.
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="lstData">Extension File List: ItemExcelColumnMaster</param>
		///<param name="TxObject">Transaction Object</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject ,IList<ItemExcelColumnMaster> lstData , IDbTransaction TxObject )
		{
			// The count starts at 0 and becomes the number of items handled when every call
			// succeeds.
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;

			int intSaveCount = 0;
			try
			{
				// Same three-pass order as SaveDataTable (deletes, then updates, then inserts),
				// but over entities whose RtnRowStatus the caller has set. Delete, Update and
				// Insert are called directly, and items with any other status are skipped and not
				// counted.
				for(int i = 0; i < lstData.Count; i++)
				{
					if(lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
					{						
						// Each deleted item needs OriginalClass filled, as a loaded entity has,
						// because Delete matches on that key.
						cllReturnInfo = Delete(CnObject , lstData[i] , TxObject);
						if(cllReturnInfo.RtnExecuteSuccess == false)
						{
							// Stops at the first failed item and returns that item's result.
							// Earlier items stay written inside the caller's transaction.
							return cllReturnInfo;
						}
						intSaveCount ++;
					}
				}				

				for(int i = 0; i < lstData.Count; i++)
				{
					if(lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
					{						
						cllReturnInfo = Update(CnObject , lstData[i] , TxObject);
						if(cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intSaveCount ++;			
					}
				}				

				for(int i = 0; i < lstData.Count; i++)
				{
					if(lstData[i].RtnRowStatus == ObjectRowStatus.New)
					{						
						cllReturnInfo = Insert(CnObject , lstData[i] , TxObject);
						if(cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intSaveCount ++;
					}
				}

				// For example, a list with 1 Deleted, 2 Modified, 1 New and 5 Unchanged items
				// gives 4 when every call succeeds.
				cllReturnInfo.RtnRecordCount = intSaveCount;
				return cllReturnInfo;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
		}

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///SaveListByDBHelper.
		///</summary>
		///<param name="lstData">Extension File List: ItemExcelColumnMaster</param>
		///<returns>Execute Result</returns>
		public DORLAVEX.Model.ReturnInfo SaveList(IList<ItemExcelColumnMaster> lstData)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// One transaction covers the whole list, and the list's single success flag is
					// handed to CloseTransaction.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					cllReturnInfo = SaveList(CnObject ,lstData , TxObject);
					DBHelper.CloseTransaction(TxObject , cllReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
					return cllReturnInfo;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
		}
		#endregion

		#region View

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///ViewByIDbConnection.  
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="strItemColumnID"></param>
		///<param name="TxObject">Transaction Object</param>
		///<returns>Extension File: ItemExcelColumnMaster</returns>
		public DORLAVEX.Model.ItemExcelColumnMaster View(IDbConnection CnObject , string strItemColumnID , IDbTransaction TxObject)
		{
			// The entity starts as New. If no row matches, it is returned in that state with
			// default fields, so callers can check for New to detect a missing key.
			DataTable dtTmp = new DataTable();
			ItemExcelColumnMaster objItemExcelColumnMaster = new ItemExcelColumnMaster();
			objItemExcelColumnMaster.RtnExecuteSuccess = true;
			objItemExcelColumnMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objItemExcelColumnMaster.RtnRowStatus = ObjectRowStatus.New;

			try
			{
				StringBuilder strSql = new StringBuilder();

				strSql.Append(" Select  ItemColumnID,ExcelColumnName,UpdatedBy,UpdatedDate  From ITEMEXCELCOLUMNMASTER" );

				strSql.Append(" Where ");
				// The key enters the SQL text through DBHelper.FormatString rather than as a
				// parameter. FormatString therefore decides how the literal is written.
				strSql.Append("ITEMCOLUMNID" + " =  " + DBHelper.FormatString(strItemColumnID).ToString());
			
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject , strSql.ToString(), TxObject);
				// A result with no columns is treated as a failed read. The thrown message
				// includes the SQL text, so the statement shows up in the rethrown error.
				if (dtTmp.Columns.Count == 0)
				{
					throw new Exception(strSql.ToString() + "\r\nRead Data Error");
				}
				if (dtTmp.Rows.Count > 0)
				{
					// Only row 0 is mapped, with blnView true. The entity's status then follows
					// that row's RowState instead of staying New.
					this.DataTableToProperty(dtTmp ,0 ,objItemExcelColumnMaster , true);
				}
			}
			catch (Exception ex)
			{
				objItemExcelColumnMaster.RtnExecuteSuccess = false;
				objItemExcelColumnMaster.RtnLastOperateInfo = ex.Message;
				// Rethrows a new Exception carrying only the message, so callers receive a plain
				// Exception without the original type or stack trace.
				throw new Exception(ex.Message);
			}
			return objItemExcelColumnMaster;
		}

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///ViewByDBHelper.  
		///</summary>
		///<param name="strItemColumnID"></param>
		///<returns>Extension File: ItemExcelColumnMaster</returns>
		public DORLAVEX.Model.ItemExcelColumnMaster View(string strItemColumnID)
		{
			ItemExcelColumnMaster objItemExcelColumnMaster = new ItemExcelColumnMaster();
			objItemExcelColumnMaster.RtnExecuteSuccess = true;
			objItemExcelColumnMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objItemExcelColumnMaster.RtnRowStatus = ObjectRowStatus.New;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner View opens no transaction, and its exceptions reach the catch
					// below, which rethrows them in turn.
					objItemExcelColumnMaster = View( CnObject , strItemColumnID , null );
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objItemExcelColumnMaster.RtnExecuteSuccess = false;
				objItemExcelColumnMaster.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return objItemExcelColumnMaster;
		}
		#endregion

		#region GetDataTableByKey

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///GetDataTableByKeyIDbConnection.  
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="strItemColumnID"></param>
		///<param name="TxObject">Transaction Object</param>
		///<returns>Data Table</returns>
		public DataTable GetDataTableByKey(IDbConnection CnObject , string strItemColumnID , IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			// The outcome goes to the shared cllReturnInfo field, not to the return value.
			// RtnRecordCount ends as the row count, which is 0 when no row has the key.
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				StringBuilder strSql = new StringBuilder();

				strSql.Append(" Select  ItemColumnID,ExcelColumnName,UpdatedBy,UpdatedDate  From ITEMEXCELCOLUMNMASTER" );

				strSql.Append(" Where ");
				// Same literal formatting through DBHelper.FormatString as in View.
				strSql.Append("ITEMCOLUMNID" + " =  " + DBHelper.FormatString(strItemColumnID).ToString());
							
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject , strSql.ToString(), TxObject);
				
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				dtTmp = new DataTable();
				// The caller gets a plain Exception with the message, while the field above keeps
				// the same text for later inspection.
				throw new Exception(ex.Message);
			}
			return dtTmp;
		}

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///GetDataTableByKeyDBHelper.  
		///</summary>
		///<param name="strItemColumnID"></param>
		///<returns>Data Table</returns>
		public DataTable GetDataTableByKey(string strItemColumnID)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
				dtTmp = GetDataTableByKey(CnObject , strItemColumnID , null);
				DBHelper.CloseConnection(CnObject);
				
				// Writes the shared field again with the values the inner call has just stored.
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
		#endregion
		#region GetDataTableByWhere

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///GetDataTableByWhereIDbConnection.  
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="strSelectField">SQL Select Field</param>
		///<param name="strWhere">SQL Where</param>
		///<param name="strOrderBy">SQL Order By</param>
		///<param name="TxObject">Transaction Object</param>
		///<returns>DataTable</returns>
		public DataTable GetDataTableByWhere(IDbConnection CnObject , string strSelectField , string strWhere , string strOrderBy , IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			// The shared field starts reset, so after a successful call it holds this read's row
			// count.
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				StringBuilder strSql = new StringBuilder();

				// strSelectField, strWhere and strOrderBy are pasted into the SQL text as given.
				// For example, ("ITEMCOLUMNID,EXCELCOLUMNNAME", "UPDATEDBY = 'A'", "ITEMCOLUMNID")
				// yields " Select ITEMCOLUMNID,EXCELCOLUMNNAME From ITEMEXCELCOLUMNMASTER Where
				// UPDATEDBY = 'A' Order By ITEMCOLUMNID".
				strSql.Append(" Select " + strSelectField +" From ITEMEXCELCOLUMNMASTER" );

				// An empty string omits its clause, so ("*", "", "") reads the whole table in no
				// set order. A null strWhere or strOrderBy throws on Length and is rethrown.
				if( strWhere.Length >0 )
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}

				if( strOrderBy.Length >0 )
				{
					strSql.Append(" Order By ");
					strSql.Append(strOrderBy);
				}
											
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject , strSql.ToString(), TxObject);
				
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

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///GetDataTableByWhereDBHelper.  
		///</summary>
		///<param name="strSelectField">SQL Select Field</param>
		///<param name="strWhere">SQL Where</param>
		///<param name="strOrderBy">SQL Order By</param>
		///<returns>DataTable</returns>
		public DataTable GetDataTableByWhere(string strSelectField , string strWhere , string strOrderBy)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner call has already set the shared field; the lines after it set the
					// same values again.
					dtTmp = GetDataTableByWhere(CnObject , strSelectField , strWhere , strOrderBy ,null);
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
		#endregion

		#region GetListByWhere

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///GetListByWhereIDbConnection.  
		///</summary>
		///<param name="CnObject">Connection Object</param>
		///<param name="strSelectField">SQL Select Field</param>
		///<param name="strWhere">SQL Where</param>
		///<param name="strOrderBy">SQL Order By</param>
		///<param name="TxObject">Transaction Object</param>
		///<returns>Extension File List: ItemExcelColumnMaster</returns>
		public IList<ItemExcelColumnMaster> GetListByWhere(IDbConnection CnObject , string strSelectField , string strWhere , string strOrderBy , IDbTransaction TxObject)
		{
			IList<ItemExcelColumnMaster> lstItemExcelColumnMaster = new List<ItemExcelColumnMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				DataTable objData = new DataTable();
				StringBuilder strSql = new StringBuilder();

				// Builds the SQL the same way as GetDataTableByWhere, but each returned row is
				// turned into an entity.
				strSql.Append(" Select " + strSelectField +" From ITEMEXCELCOLUMNMASTER" );

				if( strWhere.Length >0 )
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}

				if( strOrderBy.Length >0 )
				{
					strSql.Append(" Order By ");
					strSql.Append(strOrderBy);
				}
								
				objData = DBHelper.GetTableByIDBConnection(CnObject , strSql.ToString(), TxObject);
				
				for(int i = 0;i < objData.Rows.Count ; i++)
				{
					ItemExcelColumnMaster objItemExcelColumnMaster = new ItemExcelColumnMaster();
					// blnView is true here. Each entity's status follows its row's state, and
					// columns left out of strSelectField leave that property and its _isNull flag
					// as the new entity had them.
					DataTableToProperty(objData ,i ,objItemExcelColumnMaster, true);
					lstItemExcelColumnMaster.Add(objItemExcelColumnMaster);
				}

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// RtnRecordCount equals the number of entities added to the list.
				cllReturnInfo.RtnRecordCount = objData.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return lstItemExcelColumnMaster;
		}

		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///GetListByWhereDBHelper.  
		///</summary>
		///<param name="strSelectField">SQL Select Field</param>
		///<param name="strWhere">SQL Where</param>
		///<param name="strOrderBy">SQL Order By</param>
		///<returns>Extension File List: ItemExcelColumnMaster</returns>
		public IList<ItemExcelColumnMaster> GetListByWhere(string strSelectField , string strWhere , string strOrderBy)
		{
			IList<ItemExcelColumnMaster> objItemExcelColumnMaster = new List<ItemExcelColumnMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					objItemExcelColumnMaster = GetListByWhere(CnObject ,strSelectField , strWhere , strOrderBy , null);
					DBHelper.CloseConnection(CnObject);
				}				

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// The count is taken from the returned list, which has one entry per row read.
				cllReturnInfo.RtnRecordCount = objItemExcelColumnMaster.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return objItemExcelColumnMaster;
		}
		#endregion

		#region GetMax
		
		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///NextValue for get next ITEMCOLUMNID
		///</summary>
		///<param name="strItemColumnID">ITEMCOLUMNID</param>
		///<param name="strAndWhere">Add Condition for filter</param>
		///<returns>string</returns>		
		public string ValueNext(string strItemColumnID,string strAndWhere)
		{
			StringBuilder strSql = new StringBuilder();
			DataTable dtTmp = new DataTable();
			// Steps through ITEMCOLUMNID in the database's sort order: with a key, it asks for the
			// smallest key above it; without one, for the largest key. For example, with keys A01,
			// A02 and A03, "A02" gives "A03", "A03" finds nothing and returns "A03", and "" gives
			// "A03". A blank or whitespace key counts as empty because of Trim.
			if(strItemColumnID.Trim().Length>0)
			{
				strSql.Append(" Select  Min  ( ITEMCOLUMNID )  as ITEMCOLUMNID");
				strSql.Append(" From ITEMEXCELCOLUMNMASTER");
				strSql.Append(" Where ITEMCOLUMNID" + " > " + DBHelper.FormatString(strItemColumnID).ToString());
			}
			else
			{
				strSql.Append(" Select  Max  ( ITEMCOLUMNID )  as ITEMCOLUMNID");
				strSql.Append(" From ITEMEXCELCOLUMNMASTER");
				// Where 1=1 lets strAndWhere be appended the same way in both branches. It is
				// added directly after the condition, so it must begin with its own " And ".
				strSql.Append(" Where 1=1");
			}
			// Uses the connection-string overload of the helper, so this read does not use any
			// connection or transaction the caller holds.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString() ,strSql.ToString() + strAndWhere);
			// An aggregate query gives one row, and the loop body returns on it. A DBNull
			// aggregate hands the input key back unchanged, so stepping past either end stays on
			// the current key.
			for(int i= 0; i < dtTmp.Rows.Count; i++)
			{
				if (dtTmp.Rows[i]["ITEMCOLUMNID"] == System.DBNull.Value)
				{
					return strItemColumnID;
				}
				return Convert.ToString(dtTmp.Rows[i]["ITEMCOLUMNID"]);
			}
			return strItemColumnID;
		}
		
		///<summary>
		///Data Access Entity Class:ItemExcelColumnMaster_Entity
		///ForwardValue for get forward ITEMCOLUMNID
		///</summary>
		///<param name="strItemColumnID">ITEMCOLUMNID</param>
		///<param name="strAndWhere">Add Condition for filter</param>
		///<returns>string</returns>		
		public string ValueForward(string strItemColumnID,string strAndWhere)
		{
			StringBuilder strSql = new StringBuilder();
			DataTable dtTmp = new DataTable();
			// Mirror of ValueNext: with a key, it finds the largest key below it; without one, the
			// smallest key. With keys A01, A02 and A03, "A02" gives "A01", "A01" returns "A01",
			// and "" gives "A01".
			if(strItemColumnID.Trim().Length>0)
			{
				strSql.Append(" Select  Max  ( ITEMCOLUMNID )  as ITEMCOLUMNID");
				strSql.Append(" From ITEMEXCELCOLUMNMASTER");
				strSql.Append(" Where ITEMCOLUMNID" + " < " + DBHelper.FormatString(strItemColumnID).ToString());
			}
			else
			{
				strSql.Append(" Select  Min  ( ITEMCOLUMNID )  as ITEMCOLUMNID");
				strSql.Append(" From ITEMEXCELCOLUMNMASTER");
				// As in ValueNext, 1=1 gives strAndWhere a fixed place to attach, and it must
				// start with " And ".
				strSql.Append(" Where 1=1");
			}
			// Read on its own connection through the connection string, outside any transaction of
			// the caller.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString() ,strSql.ToString() + strAndWhere);
			for(int i= 0; i < dtTmp.Rows.Count; i++)
			{
				// A DBNull result means no key lies in that direction, so the input comes back
				// unchanged.
				if (dtTmp.Rows[i]["ITEMCOLUMNID"] == System.DBNull.Value)
				{
					return strItemColumnID;
				}
				return Convert.ToString(dtTmp.Rows[i]["ITEMCOLUMNID"]);
			}
			return strItemColumnID;
		}
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Becomes true on the first Dispose call and stays true.
		/// </summary>
		private bool disposedValue = false;

		protected virtual void Dispose(bool disposing)
		{
			// Once disposedValue is set, later calls skip the disposing branch; the flag is set
			// again on every call.
			if (!this.disposedValue)
			{
				if (disposing)
				{
				}
			}
			this.disposedValue = true;
		}

		#region  IDisposable Support

		public void Dispose()
		{
			// Standard dispose pattern: run the cleanup with disposing true, then tell the garbage
			// collector not to call a finalizer for this instance.
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

		#endregion
    }
}
