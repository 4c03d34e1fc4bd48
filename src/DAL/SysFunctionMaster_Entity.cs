/*
 * Maps rows of the SYSFUNCTIONMASTER table, located by the MENUID and SYSTEMID pair, to
 * SysFunctionMaster objects and back, building SQL text and running it through DBHelper. Most
 * operations come in two overloads: one runs on a caller's connection and transaction, and the
 * other opens its own connection from Common.GetConnectionString, passes a null transaction and
 * closes it. Write methods catch errors and report them in a ReturnInfo, while read methods record
 * status in the public cllReturnInfo field and rethrow. DataTableToProperty fills an entity and an
 * OriginalClass snapshot from a DataRow, and Update and Delete find the row by that snapshot's
 * keys.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// This class is process database connection for SysFunctionMaster
	/// </summary>
	public class SysFunctionMaster_Entity : IDisposable
	{
		#region "Save Method"
/// <summary>
		/// This procedure save SysFunctionMaster entity to database. Save function type will be defaulted according to object row status.
		/// </summary>
		/// <param name="CnObject">A database connection object.</param>
		/// <param name="objSysFunctionMaster">An SysFunctionMaster class to be saved.</param>
                /// <param name="TxObject">A database transaction object.</param>
		/// <returns>A ReturnInfo object containing saveding result.</returns>
		public ReturnInfo Insert(IDbConnection CnObject, SysFunctionMaster objSysFunctionMaster, IDbTransaction TxObject )
		{
			// The result starts as a success with RtnRecordCount -1. The -1 remains only when the
			// command never runs, because an exception skips the assignment from
			// RunCommandByIDBConnection.
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			// Parameters are collected here and handed to DBHelper together with the SQL text, so
			// each @name placed in the Values list needs a matching entry added below.
			List<IDataParameter> lstPara = new List<IDataParameter>();
			
			try
			{
				StringBuilder strSql = new StringBuilder();

				// All five columns are always listed, whatever the entity's change or null flags
				// say. The column order here must line up with the placeholder order in the Values
				// list.
				strSql.Append(" Insert Into SYSFUNCTIONMASTER");
				strSql.Append(" ( ");

				strSql.Append("MENUID" + " , ");

				strSql.Append("SYSTEMID" + " , ");

				strSql.Append("FORMINDEX" + " , ");

				strSql.Append("UPDATEDBY" + " , ");

				strSql.Append("UPDATEDDATE");

				strSql.Append(" ) ");
				strSql.Append(" Values ");
				strSql.Append(" ( ");

				strSql.Append("@MENUID" + " , ");

				strSql.Append("@SYSTEMID" + " , ");

				strSql.Append("@FORMINDEX" + " , ");

				strSql.Append("@UPDATEDBY" + " , ");

				// The last placeholder gets a trailing separator like the others, and the next
				// step strips it off.
				strSql.Append("@UPDATEDDATE" + " , ");


				// Drops a trailing " , " so the list closes cleanly. For example, "...@UPDATEDBY ,
				// @UPDATEDDATE , " ends in the three-character separator and loses it, and the
				// following " ) " then gives "@UPDATEDDATE ) ". If the text does not end that way,
				// nothing is removed.
				if(strSql.ToString().Substring(strSql.Length - " , ".Length,  " , ".Length) == " , "){ 
					strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
				}
				strSql.Append(" ) ");

				// Values come straight from the entity's properties. Every insert parameter passes
				// false as the last argument to GetDataParameter, unlike the four-argument calls
				// in Update and Delete.
				lstPara.Add(DBHelper.GetDataParameter(CnObject, "@MENUID", DbType.String, objSysFunctionMaster.MenuID, false));

				lstPara.Add(DBHelper.GetDataParameter(CnObject, "@SYSTEMID", DbType.String, objSysFunctionMaster.SystemID, false));

				// FormIndex is bound as Int32 and UpdatedDate as DateTime, and the other three
				// columns as strings.
				lstPara.Add(DBHelper.GetDataParameter(CnObject, "@FORMINDEX", DbType.Int32, objSysFunctionMaster.FormIndex, false));

				lstPara.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objSysFunctionMaster.UpdatedBy, false));

				lstPara.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objSysFunctionMaster.UpdatedDate, false));

				// Runs the statement on the given connection inside TxObject, which is null when
				// called from the single-argument overload. Whatever DBHelper returns is stored as
				// the record count.
				objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), lstPara,TxObject);
				objReturnInfo.RtnExecuteSuccess = true;	
			}
			catch (Exception ex)
			{
				// Any failure, including a database error from RunCommandByIDBConnection, becomes
				// a failed ReturnInfo carrying the exception message instead of propagating to the
				// caller.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			
			return objReturnInfo;
		}
/// <summary>
		/// This procedure save SysFunctionMaster entity to database. Save function type will be defaulted according to object row status.
		/// </summary>
		/// <param name="objSysFunctionMaster">An SysFunctionMaster class to be saved.</param>
		/// <returns>A ReturnInfo object containing saveding result.</returns>
		public ReturnInfo Insert(SysFunctionMaster objSysFunctionMaster )
		{
			// These defaults are seen only if opening the connection fails; otherwise the inner
			// Insert's ReturnInfo replaces this object.
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			try
			{
				// The using block disposes the connection even if the inner call or
				// CloseConnection throws.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{

                    // Passes a null transaction, so this insert runs on its own rather than as
                    // part of a batch.
                    objReturnInfo = Insert(CnObject, objSysFunctionMaster, null);
                    DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				// Reached mainly when OpenConnection or CloseConnection throws, since the inner
				// Insert catches its own errors.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return objReturnInfo;
		}
#endregion

#region "Delete Method"
/// <summary>
		/// This procedure delete SysFunctionMaster entity to database. Delete function type will be defaulted according to object row status.
		/// </summary>
		/// <param name="CnObject">A database connection object.</param>
		/// <param name="objSysFunctionMaster">An SysFunctionMaster class to be saved.</param>
                /// <param name="TxObject">A database transaction object.</param>
		/// <returns>A ReturnInfo object containing saveding result.</returns>
		public ReturnInfo Delete(IDbConnection CnObject, SysFunctionMaster objSysFunctionMaster, IDbTransaction TxObject )
		{
			// RtnRecordCount stays -1 when the delete fails before the command runs.
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			List<IDataParameter> lstPara = new List<IDataParameter>();
			
			try
			{
				StringBuilder strSql = new StringBuilder();
				
				// The WHERE clause uses the key values from OriginalClass, not the current
				// properties, so the row is found by the keys it had when it was read. The caller
				// must have filled OriginalClass, as DataTableToProperty does for rows that are
				// not new.
				strSql.Append(" Delete From SYSFUNCTIONMASTER");
				strSql.Append(" Where ");
				
				strSql.Append("MENUID = " +  " @OriginalClassMENUID");
				
				strSql.Append(" And ");
				
				strSql.Append("SYSTEMID = " +  " @OriginalClassSYSTEMID");
				
				// The OriginalClass prefix in the parameter names keeps them distinct from the
				// @MENUID and @SYSTEMID names that Update uses for new values.
				lstPara.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassMENUID", DbType.String, objSysFunctionMaster.OriginalClass.MenuID));
				
				lstPara.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSYSTEMID", DbType.String, objSysFunctionMaster.OriginalClass.SystemID));
				
				// The count is whatever DBHelper reports for the command. Zero means no row
				// matched the original key, and this method still reports that as a success.
				objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), lstPara,TxObject);
				objReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				// If OriginalClass is null, the dereference above throws and ends up here like any
				// database error.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			
			return objReturnInfo;
		}
/// <summary>
		/// This procedure delete SysFunctionMaster entity to database. Delete function type will be defaulted according to object row status.
		/// </summary>
		/// <param name="objSysFunctionMaster">An SysFunctionMaster class to be saved.</param>
		/// <returns>A ReturnInfo object containing saveding result.</returns>
		public ReturnInfo Delete(SysFunctionMaster objSysFunctionMaster )
		{
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			try
			{
				// Opens its own connection and runs the delete without a transaction. The
				// connection is disposed when the block ends.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{

                    objReturnInfo = Delete(CnObject, objSysFunctionMaster, null);
                    DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				// Covers failures to open or close the connection, since the inner Delete reports
				// its own errors.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return objReturnInfo;
		}
/// <summary>
		/// This procedure delete By Where Clause entity to database.
		/// </summary>
		/// <param name="CnObject">A database connection object.</param>
		/// <param name="strWhere">A SQL command (Where Clause ) to be delete.</param>
                /// <param name="TxObject">A database transaction object.</param>
		/// <returns>A ReturnInfo object containing saveding result.</returns>
		public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject )
		{
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			try
			{
                // strWhere is appended verbatim after Where, so it must be valid SQL for this
                // table. An empty string leaves out the Where clause, and the statement then
                // removes every row of SYSFUNCTIONMASTER.
                StringBuilder strSql = new StringBuilder();
                strSql.Append(" Delete From SYSFUNCTIONMASTER");
                // A null strWhere throws here on Length and is reported through the catch as a
                // failed ReturnInfo.
                if (strWhere.Length > 0)
                {
                    strSql.Append(" Where ");
                    strSql.Append(strWhere);
                }
				// This overload passes no parameter list, because the condition is carried
				// entirely in the text.
				objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString() , TxObject);
				objReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return objReturnInfo;
		}
/// <summary>
		/// This procedure delete By Where Clause entity to database.
		/// </summary>
		/// <param name="strWhere">A SQL command (Where Clause ) to be delete.</param>
		/// <returns>A ReturnInfo object containing saveding result.</returns>
		public ReturnInfo DeleteByWhere(string strWhere)
		{
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{

                    // Delegates with a null transaction and returns the inner method's ReturnInfo
                    // as it is.
                    objReturnInfo = DeleteByWhere(CnObject, strWhere , null);
                    DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return objReturnInfo;
		}
#endregion
#region "Update Method"


		/// <summary>
		/// This procedure update entity to database. Update function type will be defaulted according to object row status.
		/// </summary>
		/// <param name="CnObject">A database connection object.</param>
		/// <param name="objSysFunctionMaster">An SysFunctionMaster class to be updated.</param>
                /// <param name="TxObject">A database transaction object.</param>
		/// <returns>A ReturnInfo object containing updated result.</returns>
		public ReturnInfo Update(IDbConnection CnObject, SysFunctionMaster objSysFunctionMaster, IDbTransaction TxObject )
		{
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
			// blnChanged records whether any column made it into the SET list. When it stays
			// false, the statement is never sent.
			bool blnChanged = false;
			List<IDataParameter> lstPara = new List<IDataParameter>();
			try
			{
				StringBuilder strSql = new StringBuilder();
				
				strSql.Append(" Update SYSFUNCTIONMASTER");
				strSql.Append(" Set ");
				
				// Each column joins the SET list only when its change flag on the entity is true.
				// Columns whose flag is false are left as they are in the database.
				if(objSysFunctionMaster.mblnMenuID_Changed)
				{
					blnChanged = true;
					strSql.Append("MENUID" + " = " + " @MENUID" + " , ");
				}
				
				if(objSysFunctionMaster.mblnSystemID_Changed)
				{
					blnChanged = true;
					strSql.Append("SYSTEMID" + " = " + " @SYSTEMID" + " , ");
				}
				
				if(objSysFunctionMaster.mblnFormIndex_Changed)
				{
					blnChanged = true;
					strSql.Append("FORMINDEX" + " = " + " @FORMINDEX" + " , ");
				}
				
				if(objSysFunctionMaster.mblnUpdatedBy_Changed)
				{
					blnChanged = true;
					strSql.Append("UPDATEDBY" + " = " + " @UPDATEDBY" + " , ");
				}
				
				if(objSysFunctionMaster.mblnUpdatedDate_Changed)
				{
					blnChanged = true;
					strSql.Append("UPDATEDDATE" + " = " + " @UPDATEDDATE" + " , ");
				}
                // Strips the separator after the last SET entry. For example, with only FormIndex
                // changed the text ends "FORMINDEX =  @FORMINDEX , " and becomes "FORMINDEX =
                // @FORMINDEX". With no flags set the text ends " Set ", nothing is removed, and
                // the blnChanged test later skips the statement.
                if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ") {
                    strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
                }

				// The row is found by the original key, so MENUID and SYSTEMID themselves can be
				// changed: the SET list carries the new values and this clause carries the old
				// ones.
				strSql.Append(" Where ");
				
				strSql.Append("MENUID = " +  " @OriginalClassMENUID");
				
				strSql.Append(" And ");
				
				strSql.Append("SYSTEMID = " +  " @OriginalClassSYSTEMID");
				
				// Parameters are added under the same flags as the SET entries, so every
				// placeholder in the text has exactly one matching parameter.
				if(objSysFunctionMaster.mblnMenuID_Changed)
				{
					lstPara.Add(DBHelper.GetDataParameter(CnObject, "@MENUID", DbType.String,     objSysFunctionMaster.MenuID));
				}
				
				if(objSysFunctionMaster.mblnSystemID_Changed)
				{
					lstPara.Add(DBHelper.GetDataParameter(CnObject, "@SYSTEMID", DbType.String,     objSysFunctionMaster.SystemID));
				}
				
				if(objSysFunctionMaster.mblnFormIndex_Changed)
				{
					lstPara.Add(DBHelper.GetDataParameter(CnObject, "@FORMINDEX", DbType.Int32,     objSysFunctionMaster.FormIndex));
				}
				
				if(objSysFunctionMaster.mblnUpdatedBy_Changed)
				{
					lstPara.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String,     objSysFunctionMaster.UpdatedBy));
				}
				
				if(objSysFunctionMaster.mblnUpdatedDate_Changed)
				{
					lstPara.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime,     objSysFunctionMaster.UpdatedDate));
				}
				// The two original-key parameters are always added, because the WHERE clause
				// always uses them.
				lstPara.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassMENUID", DbType.String, objSysFunctionMaster.OriginalClass.MenuID));
				
				lstPara.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassSYSTEMID", DbType.String, objSysFunctionMaster.OriginalClass.SystemID));
				// When nothing changed, no command runs and the count is set to 0 rather than left
				// at -1. This tells the caller that no write was needed, and the call still counts
				// as a success.
				if(blnChanged)
				{
					objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), lstPara,TxObject);
				}
				else
				{
					objReturnInfo.RtnRecordCount = 0;
				}
				objReturnInfo.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				// Errors from building parameters or running the command are returned as a failed
				// ReturnInfo with the exception message.
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return objReturnInfo;
		}
		/// <summary>
		/// This procedure update entity to database. Update function type will be defaulted according to object row status.
		/// </summary>
		/// <param name="objSysFunctionMaster">An SysFunctionMaster class to be updated.</param>
		/// <returns>A ReturnInfo object containing updated result.</returns>
		public ReturnInfo Update(SysFunctionMaster objSysFunctionMaster)
		{
			// These defaults survive only if opening or closing the connection throws.
			ReturnInfo objReturnInfo = new ReturnInfo();
			objReturnInfo.RtnExecuteSuccess = true;
			objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturnInfo.RtnRecordCount = -1;
		    try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{

                    // Runs the update on this method's own connection with a null transaction and
                    // returns the inner ReturnInfo.
                    objReturnInfo = Update(CnObject, objSysFunctionMaster, null);
                    DBHelper.CloseConnection(CnObject);
				}
		    }
		    catch (Exception ex)
		    {
				objReturnInfo.RtnExecuteSuccess = false;
				objReturnInfo.RtnLastOperateInfo = ex.Message;
		    }
			return objReturnInfo;

		}
		#endregion
		
		
		
		#region "DataTable convert to Property"
		/// <summary>
		/// This procedure convert DataTable to SysFunctionMaster class property.
		/// </summary>
		/// <param name="dtTmp">An source DataTable to be convert</param>
		/// <param name="intRow">A specified row of source DataTable to be convert.</param>
		/// <param name="objSysFunctionMaster">An Target SysFunctionMaster class.</param>
		/// <param name="blnView">Is View Method calling</param>
		public void DataTableToProperty(DataTable dtTmp, int intRow, SysFunctionMaster objSysFunctionMaster, bool blnView)
		{
			 // A new OriginalClass is created on each call, replacing any snapshot the entity
			 // held. It is marked Unchanged because it holds the row's values as first read.
			 objSysFunctionMaster.OriginalClass = new DORLAVEX.Model.SysFunctionMaster();
             objSysFunctionMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
             // While the properties are assigned below, the entity's init flag is held at blnView
             // and the snapshot's at true. Both flags are cleared at the end of the method.
             objSysFunctionMaster.mblnObjectInit_Flag = blnView;
             objSysFunctionMaster.OriginalClass.mblnObjectInit_Flag = true;

            // Translates the ADO.NET row state into the entity's row status, which Save later uses
            // to choose Delete, Update or Insert. A state with no matching case, such as Detached
            // on its own, leaves RtnRowStatus at whatever value the entity already had.
            switch (dtTmp.Rows[intRow].RowState)
             {
                 case DataRowState.Deleted:
                     objSysFunctionMaster.RtnRowStatus =  ObjectRowStatus.Deleted;
                     break;
                 case DataRowState.Added:
                     objSysFunctionMaster.RtnRowStatus =  ObjectRowStatus.New;
                     break;
                 case DataRowState.Modified:
                     objSysFunctionMaster.RtnRowStatus =  ObjectRowStatus.Modified;
                     break;
                 case DataRowState.Unchanged:
                     objSysFunctionMaster.RtnRowStatus =  ObjectRowStatus.Unchanged;
                     break;
                 case (DataRowState.Detached|DataRowState.Unchanged):
                     break;
             }
             // Columns absent from the table are skipped, so a result with only some columns fills
             // only those properties and leaves the rest unchanged.
             if (dtTmp.Columns.Contains("MENUID"))
            {
                // GeVersion reads Original values for deleted rows and Current values otherwise. A
                // DBNull sets the null flag and stores an empty string as a placeholder, so
                // mblnMenuID_isNull is what tells a real empty value from a null one.
                if(dtTmp.Rows[intRow]["MENUID",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                 {
                     objSysFunctionMaster.mblnMenuID_isNull = true;
                     objSysFunctionMaster.MenuID = DBHelper.StringEmpty;
                 }
                 else
                 {
                     objSysFunctionMaster.mblnMenuID_isNull = false;
                     objSysFunctionMaster.MenuID =  Convert.ToString(dtTmp.Rows[intRow]["MENUID",GeVersion(dtTmp.Rows[intRow].RowState)]);
                 }
                // An added row has no Original version to read, so the snapshot is filled only for
                // other statuses. For a new row this method leaves the snapshot's MenuID unset.
                if (objSysFunctionMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    // Original values feed OriginalClass, whose MenuID and SystemID later form the
                    // WHERE clause of Update and Delete. For an Unchanged row, the Original and
                    // Current values are the same.
                    if (dtTmp.Rows[intRow]["MENUID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysFunctionMaster.OriginalClass.mblnMenuID_isNull = true;
                        objSysFunctionMaster.OriginalClass.MenuID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysFunctionMaster.OriginalClass.mblnMenuID_isNull = false;
                        objSysFunctionMaster.OriginalClass.MenuID = Convert.ToString(dtTmp.Rows[intRow]["MENUID", DataRowVersion.Original]);
                    }
                }
             }
             // SYSTEMID is read the same way as MENUID. The current value, or the original value
             // for deleted rows, goes to the entity, and the original value goes to the snapshot
             // for rows that are not new.
             if (dtTmp.Columns.Contains("SYSTEMID"))
            {
                if(dtTmp.Rows[intRow]["SYSTEMID",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                 {
                     objSysFunctionMaster.mblnSystemID_isNull = true;
                     objSysFunctionMaster.SystemID = DBHelper.StringEmpty;
                 }
                 else
                 {
                     objSysFunctionMaster.mblnSystemID_isNull = false;
                     objSysFunctionMaster.SystemID =  Convert.ToString(dtTmp.Rows[intRow]["SYSTEMID",GeVersion(dtTmp.Rows[intRow].RowState)]);
                 }
                if (objSysFunctionMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["SYSTEMID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysFunctionMaster.OriginalClass.mblnSystemID_isNull = true;
                        objSysFunctionMaster.OriginalClass.SystemID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysFunctionMaster.OriginalClass.mblnSystemID_isNull = false;
                        objSysFunctionMaster.OriginalClass.SystemID = Convert.ToString(dtTmp.Rows[intRow]["SYSTEMID", DataRowVersion.Original]);
                    }
                }
             }
             // FORMINDEX uses 0 as its null placeholder. A non-null value goes through
             // Convert.ToInt32, which throws if the stored value cannot be read as an integer.
             if (dtTmp.Columns.Contains("FORMINDEX"))
            {
                if(dtTmp.Rows[intRow]["FORMINDEX",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                 {
                     objSysFunctionMaster.mblnFormIndex_isNull = true;
                     objSysFunctionMaster.FormIndex = 0;
                 }
                 else
                 {
                     objSysFunctionMaster.mblnFormIndex_isNull = false;
                     objSysFunctionMaster.FormIndex =  Convert.ToInt32(dtTmp.Rows[intRow]["FORMINDEX",GeVersion(dtTmp.Rows[intRow].RowState)]);
                 }
                if (objSysFunctionMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["FORMINDEX", DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysFunctionMaster.OriginalClass.mblnFormIndex_isNull = true;
                        objSysFunctionMaster.OriginalClass.FormIndex = 0;
                    }
                    else
                    {
                        objSysFunctionMaster.OriginalClass.mblnFormIndex_isNull = false;
                        objSysFunctionMaster.OriginalClass.FormIndex = Convert.ToInt32(dtTmp.Rows[intRow]["FORMINDEX", DataRowVersion.Original]);
                    }
                }
             }
             // UPDATEDBY follows the same string pattern, with an empty string as the placeholder
             // for nulls.
             if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                 {
                     objSysFunctionMaster.mblnUpdatedBy_isNull = true;
                     objSysFunctionMaster.UpdatedBy = DBHelper.StringEmpty;
                 }
                 else
                 {
                     objSysFunctionMaster.mblnUpdatedBy_isNull = false;
                     objSysFunctionMaster.UpdatedBy =  Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
                 }
                if (objSysFunctionMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysFunctionMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objSysFunctionMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysFunctionMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objSysFunctionMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
             }
             // UPDATEDDATE uses DBHelper.DateEmpty as its null placeholder and Convert.ToDateTime
             // for real values, for both the entity and the snapshot.
             if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                 {
                     objSysFunctionMaster.mblnUpdatedDate_isNull = true;
                     objSysFunctionMaster.UpdatedDate = DBHelper.DateEmpty;
                 }
                 else
                 {
                     objSysFunctionMaster.mblnUpdatedDate_isNull = false;
                     objSysFunctionMaster.UpdatedDate =  Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
                 }
                if (objSysFunctionMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysFunctionMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objSysFunctionMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objSysFunctionMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objSysFunctionMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
             }
             // Both init flags are cleared once all columns are copied, so the entity and its
             // snapshot leave this method with the flag false.
             objSysFunctionMaster.mblnObjectInit_Flag = false;
             objSysFunctionMaster.OriginalClass.mblnObjectInit_Flag = false;
		}

        /// <summary>
        /// Chooses which version of a row's values to read. A Deleted row throws if its Current
        /// version is read, so its Original values are used, and every other state reads Current.
        /// For example, a row edited from MenuID "A" to "B" reads "B" here, but once it is deleted
        /// it reads "A".
        /// </summary>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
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
		/// This procedure convert DataTable to SysFunctionMaster class property value.
		/// </summary>
		/// <param name="dtTmp">An source DataTable to be convert</param>
		/// <param name="intRow">A specified row of source DataTable to be convert.</param>
		/// <param name="objSysFunctionMaster">An Target SysFunctionMaster class.</param>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, SysFunctionMaster objSysFunctionMaster)
		{
			  // Copies only current values and null flags. Unlike DataTableToProperty, it sets no
			  // row status, no OriginalClass snapshot and no init flags, so an entity filled only
			  // this way keeps whatever status and snapshot it already had.
			  if (dtTmp.Columns.Contains("MENUID"))
             {
                if(dtTmp.Rows[intRow]["MENUID",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                 {
                     objSysFunctionMaster.mblnMenuID_isNull = true;
                     objSysFunctionMaster.MenuID = DBHelper.StringEmpty;
                 }
                 else
                 {
                     objSysFunctionMaster.mblnMenuID_isNull = false;
                     objSysFunctionMaster.MenuID =  Convert.ToString(dtTmp.Rows[intRow]["MENUID",GeVersion(dtTmp.Rows[intRow].RowState)]);
                 }
             }
             if (dtTmp.Columns.Contains("SYSTEMID"))
             {
                if(dtTmp.Rows[intRow]["SYSTEMID",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                 {
                     objSysFunctionMaster.mblnSystemID_isNull = true;
                     objSysFunctionMaster.SystemID = DBHelper.StringEmpty;
                 }
                 else
                 {
                     objSysFunctionMaster.mblnSystemID_isNull = false;
                     objSysFunctionMaster.SystemID =  Convert.ToString(dtTmp.Rows[intRow]["SYSTEMID",GeVersion(dtTmp.Rows[intRow].RowState)]);
                 }
             }
             // FORMINDEX and UPDATEDDATE use the same null placeholders as in DataTableToProperty:
             // 0 and DBHelper.DateEmpty.
             if (dtTmp.Columns.Contains("FORMINDEX"))
             {
                if(dtTmp.Rows[intRow]["FORMINDEX",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                 {
                     objSysFunctionMaster.mblnFormIndex_isNull = true;
                     objSysFunctionMaster.FormIndex = 0;
                 }
                 else
                 {
                     objSysFunctionMaster.mblnFormIndex_isNull = false;
                     objSysFunctionMaster.FormIndex =  Convert.ToInt32(dtTmp.Rows[intRow]["FORMINDEX",GeVersion(dtTmp.Rows[intRow].RowState)]);
                 }
             }
             if (dtTmp.Columns.Contains("UPDATEDBY"))
             {
                if(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                 {
                     objSysFunctionMaster.mblnUpdatedBy_isNull = true;
                     objSysFunctionMaster.UpdatedBy = DBHelper.StringEmpty;
                 }
                 else
                 {
                     objSysFunctionMaster.mblnUpdatedBy_isNull = false;
                     objSysFunctionMaster.UpdatedBy =  Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
                 }
             }
             if (dtTmp.Columns.Contains("UPDATEDDATE"))
             {
                if(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                 {
                     objSysFunctionMaster.mblnUpdatedDate_isNull = true;
                     objSysFunctionMaster.UpdatedDate = DBHelper.DateEmpty;
                 }
                 else
                 {
                     objSysFunctionMaster.mblnUpdatedDate_isNull = false;
                     objSysFunctionMaster.UpdatedDate =  Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
                 }
             }
 		}
		#endregion


         #region "Save DataTable Method"


            /// <summary>
            /// This procedure save entity to database. Save function type will be defaulted according to object row status.
            /// </summary>
            /// <param name="CnObject">A database connection object.</param>
            /// <param name="objSysFunctionMaster">An SysFunctionMaster class to be saved.</param>
            /// <param name="TxObject">A database transaction object.</param>
            /// <returns>A ReturnInfo object containing saveding result.</returns>
            public ReturnInfo Save(IDbConnection CnObject,SysFunctionMaster objSysFunctionMaster, IDbTransaction TxObject)
            {
                System.Text.StringBuilder sbMessage = new StringBuilder();
                ReturnInfo objReturnInfo = new ReturnInfo();
                objReturnInfo.RtnExecuteSuccess = true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                objReturnInfo.RtnRecordCount = -1;
    
                try
                {
                     // Dispatches on RtnRowStatus. An Unchanged entity, or any other status,
                     // matches no branch and gets back the initial ReturnInfo: success with
                     // RtnRecordCount -1 and no command sent.
                     if(objSysFunctionMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                     {
                           // Each branch passes on the caller's connection and transaction, so the
                           // write becomes part of whatever batch the caller is running.
                           objReturnInfo = Delete(CnObject, objSysFunctionMaster , TxObject);
                     }
                     else if (objSysFunctionMaster.RtnRowStatus == ObjectRowStatus.Modified)
                     {
                           objReturnInfo = Update(CnObject,objSysFunctionMaster , TxObject);
                     }
                     else if (objSysFunctionMaster.RtnRowStatus == ObjectRowStatus.New)
                     {
                           objReturnInfo = Insert(CnObject,objSysFunctionMaster , TxObject);
                     }
                }
                catch (Exception ex)
                {
                    objReturnInfo.RtnExecuteSuccess = false;
                    objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
                }
    
                return objReturnInfo;
            }
            /// <summary>
            /// This procedure save entity to database. Save function type will be defaulted according to object row status.
            /// </summary>
            /// <param name="objSysFunctionMaster">An SysFunctionMaster class to be saved.</param>
            /// <returns>A ReturnInfo object containing saveding result.</returns>
            public ReturnInfo Save(SysFunctionMaster objSysFunctionMaster)
            {
                ReturnInfo objReturnInfo = new ReturnInfo();
                objReturnInfo.RtnExecuteSuccess = true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                objReturnInfo.RtnRecordCount = -1;
                try
                {
                    // Uses the same dispatch as the connection overload, but on a new connection
                    // with a null transaction. An Unchanged entity again returns success with a
                    // count of -1.
                    using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString())) {

                        if (objSysFunctionMaster.RtnRowStatus == ObjectRowStatus.Deleted) {
                            objReturnInfo = Delete(CnObject, objSysFunctionMaster, null);
                        }
                        else if (objSysFunctionMaster.RtnRowStatus == ObjectRowStatus.Modified) {
                            objReturnInfo = Update(CnObject, objSysFunctionMaster, null);
                        }
                        else if (objSysFunctionMaster.RtnRowStatus == ObjectRowStatus.New) {
                            objReturnInfo = Insert(CnObject, objSysFunctionMaster, null);
                        }
                        DBHelper.CloseConnection(CnObject);
                    }
                }
                catch (Exception ex)
                {
                    // Only failures from opening or closing the connection reach here, because
                    // Delete, Update and Insert catch their own errors.
                    objReturnInfo.RtnExecuteSuccess = false;
                    objReturnInfo.RtnLastOperateInfo = ex.Message;
                    return objReturnInfo;
                }
                return objReturnInfo;
            }
            /// <summary>
            /// This procedure save entity to database from DataTable. Save function type will be defaulted according to DataRow state.
            /// </summary>
            /// <param name="CnObject">A database connection object.</param>
            /// <param name="dtSave">An DataTable class to be saved.</param>
            /// <param name="TxObject">A database transaction object.</param>
            /// <returns>A ReturnInfo object containing saveding result.</returns>
            public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject) {
                ReturnInfo objReturnInfo = new ReturnInfo();
                objReturnInfo.RtnExecuteSuccess = true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // Starts at 0 rather than -1, because the final count is the number of rows
                // processed.
                objReturnInfo.RtnRecordCount = 0;
                int intUpdCnt = 0;

                try
                {
                   // The first pass handles deleted rows only. Deletes run before updates and
                   // inserts, so a row deleted and re-added with the same key is removed before
                   // the new one is inserted.
                   for (int i = 0; i < dtSave.Rows.Count; i++)
                   {

                        if(dtSave.Rows[i].RowState != System.Data.DataRowState.Deleted)
                        {
                            continue;
                        }
                        // A new entity is built for each row. DataTableToProperty reads the
                        // deleted row's Original values, which supply the key for the WHERE
                        // clause.
                        SysFunctionMaster objSysFunctionMaster = new SysFunctionMaster();
                        DataTableToProperty(dtSave, i, objSysFunctionMaster, false);
                        // Calls Delete directly; Save would reach Delete as well, because the row
                        // status has been set to Deleted.
                        objReturnInfo = Delete(CnObject, objSysFunctionMaster , TxObject);
                        objSysFunctionMaster = null;
                        // The first failure stops the whole batch and is returned as it is. Writes
                        // already made are left to the caller's transaction.
                        if(objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intUpdCnt++;
                    }

                   // The second pass handles modified rows through Save, which picks Update
                   // because DataTableToProperty set the status to Modified.
                   for (int i = 0; i < dtSave.Rows.Count; i++)
                   {
                        if(dtSave.Rows[i].RowState != System.Data.DataRowState.Modified)
                        {
                            continue;
                        }
                        SysFunctionMaster objSysFunctionMaster = new SysFunctionMaster();
                        DataTableToProperty(dtSave, i, objSysFunctionMaster, false);
                        objReturnInfo = Save(CnObject,objSysFunctionMaster, TxObject);
                        if(objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intUpdCnt++;
                     }

                   // The third pass handles added rows, which Save sends to Insert. Their snapshot
                   // is not filled, and Insert does not read it.
                   for (int i = 0; i < dtSave.Rows.Count; i++)
                   {
                        if(dtSave.Rows[i].RowState != System.Data.DataRowState.Added)
                        {
                            continue;
                        }
                        SysFunctionMaster objSysFunctionMaster = new SysFunctionMaster();
                        DataTableToProperty(dtSave, i, objSysFunctionMaster, false);
                        objReturnInfo = Save(CnObject,objSysFunctionMaster, TxObject);
                        if(objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intUpdCnt++;
                    }
                    // The count is the number of rows handled across the three passes, not the
                    // number the database reported. For example, 2 deleted, 1 modified and 3 added
                    // rows give 6 even if an update matched nothing. This method does not change
                    // the row states in dtSave.
                    objReturnInfo.RtnRecordCount = intUpdCnt;
                    return objReturnInfo;
                }
                catch (Exception ex)
                {
                    objReturnInfo.RtnExecuteSuccess = false;
                    objReturnInfo.RtnLastOperateInfo = ex.Message;
                    return objReturnInfo;
                }
            }

            /// <summary>
            /// This procedure save entity to database from DataTable. Save function type will be defaulted according to DataRow state.
            /// </summary>
            /// <param name="dtSave">An DataTable class to be saved.</param>
            /// <returns>A ReturnInfo object containing saveding result.</returns>
            public ReturnInfo SaveDataTable(DataTable dtSave) {
                ReturnInfo objReturnInfo = new ReturnInfo();
                objReturnInfo.RtnExecuteSuccess = true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                objReturnInfo.RtnRecordCount = 0;
                try
                {
                    using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                    {
                        // All three passes run inside one transaction opened on this connection.
                        IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                        objReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                        // The batch's success flag is handed to CloseTransaction, so the outcome
                        // of the whole batch decides how the transaction ends.
                        DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);
                        DBHelper.CloseConnection(CnObject);

                        return objReturnInfo;
                    }
                }
                catch (Exception ex) {
                    // Reached when the connection or transaction cannot be opened or closed, since
                    // the inner SaveDataTable returns its failures instead of throwing.
                    objReturnInfo.RtnExecuteSuccess = false;
                    objReturnInfo.RtnLastOperateInfo = ex.Message;
                    return objReturnInfo;
                }
            }
            #endregion



            #region "Save Entity List Method"
            /// <summary>
            /// This procedure save entity to database from Entity Class List. Save function type will be defaulted according to object row status.
            /// </summary>
            /// <param name="CnObject">A database connection object.</param>
            /// <param name="lstData">An List of SysFunctionMaster class object to be saved.</param>
            /// <param name="TxObject">A database transaction object.</param>
            /// <returns>A ReturnInfo object containing saveding result.</returns>
            public ReturnInfo SaveList(IDbConnection CnObject, IList<SysFunctionMaster> lstData, IDbTransaction TxObject)
            {
                ReturnInfo objReturnInfo = new ReturnInfo();
                objReturnInfo.RtnExecuteSuccess = true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                objReturnInfo.RtnRecordCount = 0;
                int intUpdCnt = 0;

                try
                {
                    // Follows the same three-pass order as SaveDataTable, but is driven by each
                    // entity's RtnRowStatus and calls Delete, Update and Insert directly. No
                    // DataRow is read here, so entities going to Delete or Update must already
                    // carry OriginalClass.
                    for (int i = 0; i <  lstData.Count; i++)
                    {
                        if (lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
                        {
                            objReturnInfo = Delete(CnObject, lstData[i], TxObject);
                            if (objReturnInfo.RtnExecuteSuccess == false)
                            {
                                return objReturnInfo;
                            }
                            intUpdCnt++;

                        }
                    }
                    for (int i = 0; i <  lstData.Count; i++)
                    {
                        if (lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
                        {
                            objReturnInfo = Update(CnObject, lstData[i], TxObject);
                            if (objReturnInfo.RtnExecuteSuccess == false)
                            {
                                return objReturnInfo;
                            }
                            intUpdCnt++;
                        }
                    }
                    for (int i = 0; i <  lstData.Count; i++)
                    {
                        // Unchanged entities match none of the three passes and are not counted.
                        if (lstData[i].RtnRowStatus == ObjectRowStatus.New)
                        {
                          objReturnInfo = Insert(CnObject, lstData[i], TxObject);
                          if (objReturnInfo.RtnExecuteSuccess == false)
                          {
                              return objReturnInfo;
                          }
                          intUpdCnt++;
                        }
                    }
                    // For example, a list of five with statuses Deleted, Unchanged, Modified, New
                    // and New gives a count of 4.
                    objReturnInfo.RtnRecordCount = intUpdCnt;
                    return objReturnInfo;
                }
                catch (Exception ex)
                {
                    objReturnInfo.RtnExecuteSuccess = false;
                    objReturnInfo.RtnLastOperateInfo = ex.Message;
                    return objReturnInfo;
                }
            }
            /// <summary>
            /// This procedure save entity to database from Entity Class List. Save function type will be defaulted according to object row status.
            /// </summary>
            /// <param name="lstData">An List of SysFunctionMaster class object to be saved.</param>
            /// <returns>A ReturnInfo object containing saveding result.</returns>
            public ReturnInfo SaveList(IList<SysFunctionMaster> lstData)
            {
                ReturnInfo objReturnInfo = new ReturnInfo();
                objReturnInfo.RtnExecuteSuccess = true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                objReturnInfo.RtnRecordCount = 0;
                try
                {
                    using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                    {
                        // One transaction covers the whole list, and the success flag returned by
                        // SaveList decides how it ends.
                        IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                        objReturnInfo = SaveList(CnObject, lstData, TxObject);
                        DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);
                        DBHelper.CloseConnection(CnObject);
                    }
                    return objReturnInfo;
                }
                catch (Exception ex) {
                    objReturnInfo.RtnExecuteSuccess = false;
                    objReturnInfo.RtnLastOperateInfo = ex.Message;
                    return objReturnInfo;
                }
            }


            #endregion


		#region "View Row Method"

		/// <summary>
		/// This function View entity by key from database and return SysFunctionMaster class object.
		/// </summary>
		/// <param name="CnObject">A database connection object.</param>
		/// <param name="strMenuID">A MenuID to be viewed.</param>
		/// <param name="strSystemID">A SystemID to be viewed.</param>
                /// <param name="TxObject">A database transaction object.</param>
		/// <returns>An SysFunctionMaster class object</returns>
		public SysFunctionMaster View(IDbConnection CnObject, string strMenuID
									, string strSystemID, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			SysFunctionMaster objSysFunctionMaster = new SysFunctionMaster();
			objSysFunctionMaster.RtnExecuteSuccess = true;
			objSysFunctionMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			// The entity starts with status New. If no row matches the key, it is returned in that
			// state with none of its fields filled from the database.
			objSysFunctionMaster.RtnRowStatus =  ObjectRowStatus.New;
			
			try
			{
				StringBuilder strSql = new StringBuilder();
				
				// Selects all five columns so DataTableToProperty can fill every property and the
				// snapshot.
				strSql.Append(" Select " + " MenuID" + "," + "SystemID" + "," + "FormIndex" + "," + "UpdatedBy" + "," + "UpdatedDate "  + " From SYSFUNCTIONMASTER");
				strSql.Append(" Where ");
				
				// The key values go through DBHelper.FormatString and are placed into the SQL text
				// itself; no parameters are bound for this query.
				strSql.Append("MENUID =  " +  DBHelper.FormatString(strMenuID).ToString());
				
				strSql.Append(" And ");
				
				strSql.Append("SYSTEMID =  " +  DBHelper.FormatString(strSystemID).ToString());
				
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(),TxObject);
				// A table with no columns is treated as a failed read and becomes an exception
				// that carries the SQL text.
				if(dtTmp.Columns.Count == 0)
				{
					throw new Exception(strSql.ToString() + "\r\nRead Data Error");
				}
				
				if(dtTmp.Rows.Count > 0)
				{
					// Only the first row is used, and blnView true is passed as the entity's init
					// flag for the duration of loading.
					DataTableToProperty(dtTmp, 0, objSysFunctionMaster, true);
				}
			}
			catch (Exception ex)
			{
				// The caller does not receive this entity. A new Exception with the same message
				// is thrown instead, so callers must catch exceptions rather than read
				// RtnExecuteSuccess.
				objSysFunctionMaster.RtnExecuteSuccess = false;
				objSysFunctionMaster.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return objSysFunctionMaster;
		}
		/// <summary>
		/// This function View entity by key from database and return SysFunctionMaster class object.
		/// </summary>
		/// <param name="strMenuID">A MenuID to be viewed.</param>
		/// <param name="strSystemID">A SystemID to be viewed.</param>
		/// <returns>An SysFunctionMaster class object</returns>
		public SysFunctionMaster View(string strMenuID, string strSystemID)
		{
			SysFunctionMaster objSysFunctionMaster = new SysFunctionMaster();
			objSysFunctionMaster.RtnExecuteSuccess = true;
			objSysFunctionMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objSysFunctionMaster.RtnRowStatus = ObjectRowStatus.New;
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
                    // The inner result replaces the entity built above. If the inner call throws,
                    // the catch below rethrows its message.
                    objSysFunctionMaster = View(CnObject, strMenuID, strSystemID, null);
                    DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objSysFunctionMaster.RtnExecuteSuccess = false;
				objSysFunctionMaster.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}
			return objSysFunctionMaster;
		}
		#endregion

		#region "Get DataTable Method"
		/// <summary>
		/// This function get a row set data entity from database by key.
		/// </summary>
		/// <param name="CnObject">A database connection object.</param>
		/// <param name="strMenuID">A MenuID to be viewed.</param>
		/// <param name="strSystemID">A SystemID to be viewed.</param>
                /// <param name="TxObject">A database transaction object.</param>
		/// <returns>An DataTable</returns>
		public DataTable GetDataTableByKey(IDbConnection CnObject, string strMenuID
									, string strSystemID, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			// Status goes into the shared cllReturnInfo field rather than a return value. Each
			// call resets the field first, so it reflects only the latest read on this instance.
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				StringBuilder strSql = new StringBuilder();
				
				strSql.Append(" Select " + " MenuID" + "," + "SystemID" + "," + "FormIndex" + "," + "UpdatedBy" + "," + "UpdatedDate "  + " From SYSFUNCTIONMASTER");
				strSql.Append(" Where ");
				
				strSql.Append("MENUID =  " +  DBHelper.FormatString(strMenuID).ToString());
				
				strSql.Append(" And ");
				
				strSql.Append("SYSTEMID =  " +  DBHelper.FormatString(strSystemID).ToString());
				
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// The record count is the number of rows returned: 0 when the key is not found.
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
		/// This function get a row set data entity from database by key.
		/// </summary>
		/// <param name="strMenuID">A MenuID to be viewed.</param>
		/// <param name="strSystemID">A SystemID to be viewed.</param>
		/// <returns>An DataTable</returns>
		public DataTable GetDataTableByKey(string strMenuID, string strSystemID)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
                // Opens a connection, reads with a null transaction and closes the connection
                // after the read.
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
				dtTmp = GetDataTableByKey(CnObject, strMenuID, strSystemID, null);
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
        /// This function get a row set data entity from database by where clause.
        /// </summary>
        /// <param name="CnObject">A database connection object.</param>
        /// <param name="strSelectField">Select Field.</param>
        /// <param name="strWhere">A SQL command (Where Clause ) to be selected.</param>
        /// <param name="strOrderBy">Order by value</param>
        /// <param name="TxObject">A database transaction object.</param>
        /// <returns> DataTable </returns>
		public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
                StringBuilder strSql = new StringBuilder();
                // strSelectField, strWhere and strOrderBy are placed into the SQL text as given.
                // For example, ("MenuID", "SYSTEMID = 'S1'", "MenuID") gives " Select MenuID From
                // SYSFUNCTIONMASTER Where SYSTEMID = 'S1' Order By MenuID".
                strSql.Append(" Select " + strSelectField + " From SYSFUNCTIONMASTER");
                // Empty strings leave out the Where or Order By clause. Null arguments throw on
                // Length and are rethrown from the catch.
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
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				// Records the failure in cllReturnInfo, then throws a new Exception carrying only
				// the message.
				throw new Exception(ex.Message);
			}
			return dtTmp;
		}
		/// <summary>
        /// This function get a row set data entity from database by where clause.
		/// </summary>
        /// <param name="strSelectField">Select Field.</param>
        /// <param name="strWhere">A SQL command (Where Clause ) to be selected.</param>
        /// <param name="strOrderBy">Order by value</param>
        /// <returns> DataTable </returns>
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
					// Delegates with a null transaction; the inner call also fills cllReturnInfo,
					// which this wrapper then sets again.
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
#endregion


		#region "Get Entity data Method"

		/// <summary>
        /// This function get a Entity set from database by where clause.
        /// </summary>
        /// <param name="CnObject">A database connection object.</param>
        /// <param name="strSelectField">Select Field.</param>
        /// <param name="strWhere">A SQL command (Where Clause ) to be selected.</param>
        /// <param name="strOrderBy">Order by value</param>
        /// <param name="TxObject">A database transaction object.</param>
        /// <returns>Entities Object</returns>
        public IList<SysFunctionMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
			{
				IList<SysFunctionMaster> lstEntityObject = new List<SysFunctionMaster>();
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = -1;
				try
				{
					DataTable dtTmp = new DataTable();
                    StringBuilder strSql = new StringBuilder();
                    // Builds the same statement as GetDataTableByWhere from the three strings,
                    // with the same handling of empty and null arguments.
                    strSql.Append(" Select " + strSelectField + " From SYSFUNCTIONMASTER");
                    if (strWhere.Length > 0) {
                        strSql.Append(" Where ");
                        strSql.Append(strWhere);
                    }
                    if (strOrderBy.Length > 0) {
                        strSql.Append(" Order By ");
                        strSql.Append(strOrderBy);
                    }
					dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
					// Each row becomes its own entity through DataTableToProperty with blnView
					// true. Columns left out of strSelectField are skipped there, so those
					// properties keep the values a new SysFunctionMaster starts with.
					for(int intRow = 0; intRow < dtTmp.Rows.Count; intRow++)
					{
						SysFunctionMaster objSysFunctionMaster = new SysFunctionMaster();
						DataTableToProperty(dtTmp, intRow, objSysFunctionMaster, true);
						lstEntityObject.Add(objSysFunctionMaster);
					}
					cllReturnInfo.RtnExecuteSuccess = true;
					cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
					// RtnRecordCount equals the number of entities in the list.
					cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
				}
				catch (Exception ex)
				{
					cllReturnInfo.RtnExecuteSuccess = false;
					cllReturnInfo.RtnLastOperateInfo = ex.Message;
					throw new Exception(ex.Message);
				}
				return lstEntityObject;
			}
		/// <summary>
        /// This function get a Entity set from database by where clause.
		/// </summary>
        /// <param name="strSelectField">Select Field.</param>
        /// <param name="strWhere">A SQL command (Where Clause ) to be selected.</param>
        /// <param name="strOrderBy">Order by value</param>
        /// <returns>Entities Object</returns>
        public IList<SysFunctionMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
			{
				IList<SysFunctionMaster> lstEntityObject = new List<SysFunctionMaster>();
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = -1;
				try
				{
					using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
					{
						// Delegates with a null transaction, then sets cllReturnInfo again from
						// the list it got back.
						lstEntityObject = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                        DBHelper.CloseConnection(CnObject);
					}
					cllReturnInfo.RtnExecuteSuccess = true;
					cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
					cllReturnInfo.RtnRecordCount = lstEntityObject.Count;
				}
				catch (Exception ex)
				{
					cllReturnInfo.RtnExecuteSuccess = false;
					cllReturnInfo.RtnLastOperateInfo = ex.Message;
					throw new Exception(ex.Message);
				}
				return lstEntityObject;
			}

		#endregion

		#region "NextValue Method"
		/// <summary>
		/// This function get next value from database table. It will return strSystemID if there is no more record.
		/// </summary>
		/// <param name="strMenuID">A fixed default value as the where value. </param>
        /// <param name="strSystemID">A fixed default value as the where value. </param>
		/// <param name="strAndWhere">A SQL AND command value (AND Clause).</param>
		/// <returns>the next value</returns>
		public string ValueNext(string strMenuID, string strSystemID, string strAndWhere)
		{
			StringBuilder strSql = new StringBuilder();
			DataTable dtnextValue = new DataTable();
			
			
			// A blank or whitespace-only strSystemID asks for the last SYSTEMID under the menu;
			// otherwise the query asks for the smallest SYSTEMID greater than the given one.
			// strSystemID must not be null, because Trim is called on it outside any try block.
			if(strSystemID.Trim().Length > 0)
			{
				strSql.Append(" Select  Min  ( " + "SYSTEMID" + " )  as SYSTEMID");
				strSql.Append(" From SYSFUNCTIONMASTER");
				strSql.Append(" Where " +  "SYSTEMID" + " > " + DBHelper.FormatString(strSystemID).ToString());
                // strAndWhere comes before the MENUID condition here, so it must be empty or begin
                // with its own " And ". For example, ("M1", "S2", "") gives a Where clause of
                // SYSTEMID > the formatted S2, followed by " And MENUID = " and the formatted M1.
                strAndWhere = strAndWhere + " And " + "MENUID" + " = " + DBHelper.FormatString(strMenuID).ToString();
			}
			else
			{
				strSql.Append(" Select  Max  ( " + "SYSTEMID" + " )  as SYSTEMID");
				strSql.Append(" From SYSFUNCTIONMASTER");
                // With no system ID, the Where clause is built here instead, with the MENUID test
                // first and strAndWhere after it.
                strAndWhere = " Where " + "MENUID" + " = " + DBHelper.FormatString(strMenuID).ToString() + strAndWhere;
			}
			
			// Runs through GetTableByConnectString on its own connection, outside any caller
			// transaction.
			dtnextValue = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
			// An aggregate query without grouping returns one row even when nothing matches; this
			// guard covers a result with no rows at all.
			if(dtnextValue.Rows.Count == 0)
			{
				return  strSystemID;
			}
				
			// A NULL aggregate means no further SYSTEMID exists, and the input comes back
			// unchanged. For example, with S1, S2 and S3 under the menu, S2 gives S3, S3 gives S3
			// back, and a blank input gives S3 as the maximum.
			return  (dtnextValue.Rows[0]["SYSTEMID"] == DBNull.Value ? strSystemID : Convert.ToString(dtnextValue.Rows[0]["SYSTEMID"]));
		}
		#endregion
		
		#region "ForwardValue Method"
		/// <summary>
		/// This function get forward value from database table. It will return strSystemID if there is no more record.
		/// </summary>
		/// <param name="strMenuID">A fixed default value as the where value. </param>
        /// <param name="strSystemID">A fixed default value as the where value. </param>
		/// <param name="strAndWhere">A SQL AND command value (AND Clause).</param>
		/// <returns>the forward value</returns>
		public string ValueForward(string strMenuID, string strSystemID, string strAndWhere)
		{
			StringBuilder strSql = new StringBuilder();
			DataTable dtnextValue = new DataTable();
			
			// Mirrors ValueNext: a non-blank strSystemID asks for the largest SYSTEMID below it,
			// and a blank one asks for the smallest under the menu.
			if(strSystemID.Trim().Length > 0)
			{
				strSql.Append(" Select  Max  ( " + "SYSTEMID" + " )  as SYSTEMID");
				strSql.Append(" From SYSFUNCTIONMASTER");
				strSql.Append(" Where " +  "SYSTEMID" + " < " + DBHelper.FormatString(strSystemID).ToString());
                // The same rule for strAndWhere applies as in ValueNext: it must be empty or begin
                // with " And ".
                strAndWhere = strAndWhere + " And " + "MENUID" + " = " + DBHelper.FormatString(strMenuID).ToString();
			}
			else
			{
				strSql.Append(" Select  Min  ( " + "SYSTEMID" + " )  as SYSTEMID");
				strSql.Append(" From SYSFUNCTIONMASTER");
                strAndWhere = " Where " + "MENUID" + " = " + DBHelper.FormatString(strMenuID).ToString() + strAndWhere;
			}
			
			dtnextValue = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
			if(dtnextValue.Rows.Count == 0)
			{
				return  strSystemID;
			}
			
			// For example, with S1, S2 and S3 under the menu, S2 gives S1, S1 has nothing below it
			// and comes back unchanged, and a blank input gives S1 as the minimum.
			return  (dtnextValue.Rows[0]["SYSTEMID"] == DBNull.Value ? strSystemID : Convert.ToString(dtnextValue.Rows[0]["SYSTEMID"]));
		}
		#endregion
		
		#region "Dispose Method"
        /// <summary>
        /// Holds the status of the most recent DataTable, entity-list or key read on this instance;
        /// the write methods use their own ReturnInfo objects. Because every such call overwrites
        /// it, read it right after the call it describes.
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();
        /// <summary>
        /// Becomes true once Dispose runs. The class keeps no connection of its own, so there is
        /// nothing further to release.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Follows the usual dispose pattern: disposing is true when called from Dispose(). The
        /// managed branch is empty, and the flag ends true either way.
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

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object.
            GC.SuppressFinalize(this);
        }
        #endregion
		
	}
}
