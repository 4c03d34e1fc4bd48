/*
 * Maps rows of the WORKFLOWMASTER table to and from WorkflowMaster model objects and writes model
 * changes back to the database. Most operations come in two overloads: one runs on a caller's open
 * connection and optional transaction, and the other opens its own connection from
 * Common.GetConnectionString() and delegates to the first. Write methods report through a returned
 * ReturnInfo holding a success flag, message and count instead of throwing, while read methods
 * record status in the public cllReturnInfo field and rethrow errors. DataTableToProperty fills a
 * model and its OriginalClass snapshot from a DataRow, and Update and Delete locate the database
 * row by that snapshot's WorkflowID. SaveDataTable and SaveList apply deletes, then updates, then
 * inserts, and stop at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DORLAVEX.Model ;
namespace DORLAVEX.DAL 
{
	/// <summary>
	/// Create in 2015/4/21 06:06:03
	/// <para>WorkflowID:Key or please input summary.</para>
	/// <para>WorkflowName:</para>
	/// <para>CreateBy:</para>
	/// <para>CreateDate:</para>
	/// <para>UpdatedBy:</para>
	/// <para>UpdatedDate:</para>
	/// <para>table:WorkflowMaster</para>
	/// </summary>
	public class WorkflowMaster_Entity:IDisposable
	{
	    #region Function

		/// <summary>
		/// Inserts one row that always writes all eight columns from the model, whatever its change
		/// or null flags say, using named parameters. It runs on the caller's connection and, when
		/// TxObject is not null, inside that transaction. Any exception is caught and returned as
		/// RtnExecuteSuccess false with the exception message, so callers must check the flag
		/// instead of relying on a throw.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject,DORLAVEX.Model.WorkflowMaster objWorkflowMaster,IDbTransaction TxObject) 
		{
			// Starting state: success true, empty message, and a count of -1. The count stays -1
			// when the statement never runs because an exception is thrown while the command is
			// being built.
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;	
			cllReturnInfo.RtnRecordCount = -1;
		    // Parameters are collected here and handed to DBHelper together with the SQL text, so
		    // every placeholder below needs exactly one entry.
		    List<IDataParameter> TmpListDataParameter = new List<IDataParameter>() ;            
			try 
			{ 				
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Insert Into WORKFLOWMASTER");
				strSql.Append(" ( " );

				// The column list and the placeholder list follow the same order. In SQL the
				// VALUES entry in each position fills the column in that position, so a new column
				// must go at the same place in both lists.
				strSql.Append("WORKFLOWID , ") ;
				strSql.Append("WORKFLOWNAME , ") ;
				strSql.Append("EFFECTIVEDATEFLAG , ") ;
				strSql.Append("CREATEBY , ") ;
				strSql.Append("CREATEDATE , ") ;
				strSql.Append("UPDATEDBY , ") ;
				strSql.Append("UPDATEDDATE , ") ;
				// The last column is written without a trailing separator, so only the VALUES list
				// needs the trimming step below.
				strSql.Append("ORDERFLAG") ;

				strSql.Append(" ) " );
				strSql.Append(" Values ");
				strSql.Append(" ( " );

				strSql.Append("@WORKFLOWID , " ) ;
				strSql.Append("@WORKFLOWNAME , " ) ;
				strSql.Append("@EFFECTIVEDATEFLAG , " ) ;
				strSql.Append("@CREATEBY , " ) ;
				strSql.Append("@CREATEDATE , " ) ;
				strSql.Append("@UPDATEDBY , " ) ;
				strSql.Append("@UPDATEDDATE , " ) ;
				// Every placeholder is appended with a trailing " , ", so the list always ends in
				// a separator that has to be removed before it is closed.
				strSql.Append("@ORDERFLAG , " ) ;

				// This compares the last three characters with " , " and removes them when they
				// match. For example, "...@UPDATEDDATE , @ORDERFLAG , " becomes "...@ORDERFLAG",
				// and the " ) " appended next closes the VALUES list correctly.
				if (strSql.ToString().Substring(strSql.Length - " , ".Length," , ".Length) == " , ") 
				{
					strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
				}

				strSql.Append(" ) " );

				// Each parameter name must match a placeholder exactly, and its DbType follows the
				// model property: strings, two DateTime columns and two Boolean flags. Unlike the
				// Update and Delete calls, these calls pass a trailing false to
				// DBHelper.GetDataParameter.
				TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@WORKFLOWID",System.Data.DbType.String, objWorkflowMaster.WorkflowID, false ));
				TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@WORKFLOWNAME",System.Data.DbType.String, objWorkflowMaster.WorkflowName, false ));
				TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@EFFECTIVEDATEFLAG",System.Data.DbType.Boolean, objWorkflowMaster.EffectiveDateFlag, false ));
				TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY",System.Data.DbType.String, objWorkflowMaster.CreateBy, false ));
				TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE",System.Data.DbType.DateTime, objWorkflowMaster.CreateDate, false ));
				TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY",System.Data.DbType.String, objWorkflowMaster.UpdatedBy, false ));
				TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE",System.Data.DbType.DateTime, objWorkflowMaster.UpdatedDate, false ));
				TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ORDERFLAG",System.Data.DbType.Boolean, objWorkflowMaster.OrderFlag, false ));

				// Whatever DBHelper.RunCommandByIDBConnection returns is stored as the record
				// count, so the caller sees its result in RtnRecordCount.
				cllReturnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), TmpListDataParameter, TxObject);

				cllReturnInfo.RtnExecuteSuccess = true;
			} 
			catch (Exception exp) 
			{
				// Only the message text is kept. The exception type and stack trace are not passed
				// to the caller.
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
			}
			return cllReturnInfo;
		}  
		
		/// <summary>
		/// Convenience overload: opens a connection of its own, runs Insert with a null transaction
		/// and closes the connection. The inner Insert catches its own errors, so this catch mostly
		/// sees failures from opening or closing the connection.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.WorkflowMaster objWorkflowMaster) 
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;   
			cllReturnInfo.RtnRecordCount = -1;
			try 
			{
			    // The using block disposes the connection even if the body throws, as a second
			    // step after the explicit close.
			    using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner result replaces the defaults set above, so the caller receives the
					// inner Insert's flag, message and count unchanged.
					cllReturnInfo=Insert(CnObject,objWorkflowMaster,null) ;
				    DBHelper.CloseConnection(CnObject);	
				}
			}
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;				
			}
			return cllReturnInfo ;
		}
		
		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Delete WorkflowMaster
		/// </summary>
		/// <param name="objWorkflowMaster">DORLAVEX.Model.WorkflowMaster</param>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>Result</returns>
		public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject,DORLAVEX.Model.WorkflowMaster objWorkflowMaster,IDbTransaction TxObject) 
		{
			// The row is located through OriginalClass.WorkflowID, the key as it was when the row
			// was loaded, not the model's current WorkflowID. If OriginalClass is null,
			// dereferencing it throws and the catch reports a failure. A count of 0 still counts
			// as success, so a missing row is not treated as an error.
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo =  DBHelper.StringEmpty;	 
			cllReturnInfo.RtnRecordCount = -1;
		    List<IDataParameter> TmpListDataParameter = new List<IDataParameter>() ;            
			try 
			{					
				StringBuilder strSql=new StringBuilder();
				strSql.Append(" Delete From WORKFLOWMASTER");
				strSql.Append(" Where " );

				strSql.Append("WORKFLOWID =  @OriginalClassWORKFLOWID");



				// The original key is bound as a parameter, so editing WorkflowID on the model
				// does not change which row is deleted.
				TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassWORKFLOWID",System.Data.DbType.String, objWorkflowMaster.OriginalClass.WorkflowID));


				// This is the number of rows DBHelper reports as affected. Callers that need to
				// know whether a row existed must check it, because success stays true either way.
				cllReturnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), TmpListDataParameter, TxObject);
 				
				cllReturnInfo.RtnExecuteSuccess = true;
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
			}
			return cllReturnInfo;
		}  
		
		/// <summary>
		/// Opens a connection of its own and deletes with no transaction. It delegates to the
		/// connection overload, so the key still comes from OriginalClass.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.WorkflowMaster objWorkflowMaster) 
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try 
			{
			    using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo=Delete(CnObject,objWorkflowMaster,null) ;
				    DBHelper.CloseConnection(CnObject);	
				}
			}
			catch (Exception exp)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;				
			}
			return cllReturnInfo ;
		}
		
		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Delete WorkflowMaster
		/// </summary>
		/// <param name="strWhere">string</param>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>Result</returns>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject,string strWhere,IDbTransaction TxObject) 
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;	
			cllReturnInfo.RtnLastOperateInfo =  DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try 
			{					
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Delete From WORKFLOWMASTER");
				
				// An empty strWhere leaves out the WHERE clause altogether, so the statement
				// removes every row in WORKFLOWMASTER.
				if (strWhere.Length>0)
				{
				    strSql.Append(" Where " );
				    strSql.Append(strWhere);
				}

				// This overload of RunCommandByIDBConnection takes no parameter list, matching the
				// fact that the condition is plain text.
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strSql.ToString(),TxObject);
 				
				cllReturnInfo.RtnExecuteSuccess = true;
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
			}
			return cllReturnInfo;
		}  
		
		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Delete WorkflowMaster
		/// </summary>
		/// <param name="strWhere">string</param>
		/// <returns>Result</returns>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere) 
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try 
			{
			    using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo=DeleteByWhere(CnObject,strWhere,null) ;		
				    DBHelper.CloseConnection(CnObject);	
				}
			}
			catch (Exception exp)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;				
			}
			return cllReturnInfo ;
		}
		
		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Update WorkflowMaster
		/// </summary>
		/// <param name="objWorkflowMaster">DORLAVEX.Model.WorkflowMaster</param>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>Result</returns>
		public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject,DORLAVEX.Model.WorkflowMaster objWorkflowMaster,IDbTransaction TxObject) 
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
            // Records whether at least one column was added to the SET clause, because a statement
            // with an empty SET list must not be run.
            bool booChangeFlag = false;
		    List<IDataParameter> TmpListDataParameter = new List<IDataParameter>() ;            
			try 
			{					
				StringBuilder strSql = new StringBuilder();
                strSql.Append(" Update WORKFLOWMASTER");
				strSql.Append(" Set ");
                // Each flag adds its assignment with a trailing separator. The parameter block
                // further down tests the same flags, so the placeholders and parameters stay in
                // step.
                if (objWorkflowMaster.mblnWorkflowID_Changed)
                {
                    booChangeFlag = true;
                    strSql.Append("WORKFLOWID =  @WORKFLOWID , ");
                }
                if (objWorkflowMaster.mblnWorkflowName_Changed)
                {
                    booChangeFlag = true;
                    strSql.Append("WORKFLOWNAME =  @WORKFLOWNAME , ");
                }
                if (objWorkflowMaster.mblnEffectiveDateFlag_Changed)
                {
                    booChangeFlag = true;
                    strSql.Append("EFFECTIVEDATEFLAG =  @EFFECTIVEDATEFLAG , ");
                }
                if (objWorkflowMaster.mblnCreateBy_Changed)
                {
                    booChangeFlag = true;
                    strSql.Append("CREATEBY =  @CREATEBY , ");
                }
                if (objWorkflowMaster.mblnCreateDate_Changed)
                {
                    booChangeFlag = true;
                    strSql.Append("CREATEDATE =  @CREATEDATE , ");
                }
                if (objWorkflowMaster.mblnUpdatedBy_Changed)
                {
                    booChangeFlag = true;
                    strSql.Append("UPDATEDBY =  @UPDATEDBY , ");
                }
                if (objWorkflowMaster.mblnUpdatedDate_Changed)
                {
                    booChangeFlag = true;
                    strSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }
                if (objWorkflowMaster.mblnOrderFlag_Changed)
                {
                    booChangeFlag = true;
                    strSql.Append("ORDERFLAG =  @ORDERFLAG , ");
                }

				// Removes the separator left after the last assignment. If no flag was set, the
				// text ends in " Set " rather than " , ", so nothing is removed, and that text is
				// never executed because booChangeFlag is false.
				if (strSql.ToString().Substring(strSql.Length - " , ".Length," , ".Length) == " , ") 
				{
					strSql.Remove(strSql.Length - " , ".Length," , ".Length);
				}
				
				// The WHERE clause is appended after the trailing separator has been trimmed, so
				// the trim always acts on the SET list and never on the condition.
				strSql.Append(" Where " );

				strSql.Append("WORKFLOWID =  @OriginalClassWORKFLOWID");

                // Parameters are added under exactly the same flags as the SET assignments, so
                // every placeholder in the text has one parameter and no extra ones are sent.
                if (objWorkflowMaster.mblnWorkflowID_Changed)
                {
				    TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@WORKFLOWID",System.Data.DbType.String, objWorkflowMaster.WorkflowID));
                }
                if (objWorkflowMaster.mblnWorkflowName_Changed)
                {
				    TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@WORKFLOWNAME",System.Data.DbType.String, objWorkflowMaster.WorkflowName));
                }
                if (objWorkflowMaster.mblnEffectiveDateFlag_Changed)
                {
				    TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@EFFECTIVEDATEFLAG",System.Data.DbType.Boolean, objWorkflowMaster.EffectiveDateFlag));
                }
                if (objWorkflowMaster.mblnCreateBy_Changed)
                {
				    TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY",System.Data.DbType.String, objWorkflowMaster.CreateBy));
                }
                if (objWorkflowMaster.mblnCreateDate_Changed)
                {
				    TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE",System.Data.DbType.DateTime, objWorkflowMaster.CreateDate));
                }
                if (objWorkflowMaster.mblnUpdatedBy_Changed)
                {
				    TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY",System.Data.DbType.String, objWorkflowMaster.UpdatedBy));
                }
                if (objWorkflowMaster.mblnUpdatedDate_Changed)
                {
				    TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE",System.Data.DbType.DateTime, objWorkflowMaster.UpdatedDate));
                }
                if (objWorkflowMaster.mblnOrderFlag_Changed)
                {
				    TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ORDERFLAG",System.Data.DbType.Boolean, objWorkflowMaster.OrderFlag));
                }

				// The original key parameter is always bound, because the WHERE clause is always
				// present.
				TmpListDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassWORKFLOWID",System.Data.DbType.String, objWorkflowMaster.OriginalClass.WorkflowID));

                // The command runs only when at least one column changed. Otherwise nothing is
                // sent and the method still reports success.
                if (booChangeFlag)
                {
 				    cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strSql.ToString(),TmpListDataParameter,TxObject);
                }
                else
                {
                    // Zero here means nothing needed writing, as opposed to -1, which means the
                    // command never got this far.
                    cllReturnInfo.RtnRecordCount = 0;
                }
				
                cllReturnInfo.RtnExecuteSuccess = true;
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
			}
			return cllReturnInfo;
		}  
		
		/// <summary>
		/// Opens a connection of its own and updates with no transaction. Only the flagged columns
		/// are written, exactly as in the connection overload.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.WorkflowMaster objWorkflowMaster) 
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
		    cllReturnInfo.RtnExecuteSuccess = true;
		    cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;    
			cllReturnInfo.RtnRecordCount = -1;
			
			try 
			{
			    using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo=Update(CnObject,objWorkflowMaster,null) ;
				    DBHelper.CloseConnection(CnObject);		
				}
			}
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;				
			}
			return cllReturnInfo ;
		}

		#endregion 
		
		#region DataRow and Property

		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Load Data For WorkflowMaster
		/// </summary>
		/// <param name="dtTmp">DataTable</param>
		/// <param name="intRow">int</param>
		/// <param name="blnView">bool</param>
		/// <param name="objWorkflowMaster">DORLAVEX.Model.WorkflowMaster</param>
		public void DataTableToProperty(DataTable dtTmp,int intRow,DORLAVEX.Model.WorkflowMaster objWorkflowMaster,bool blnView) 
		{
            // A new snapshot object is created on every call, so values from an earlier load never
            // leak into the original-key lookup done by Update and Delete.
            objWorkflowMaster.OriginalClass = new DORLAVEX.Model.WorkflowMaster();
            objWorkflowMaster.OriginalClass.RtnRowStatus = Model.ObjectRowStatus.Unchanged;

            // The init flags are set for the length of the load and both are cleared at the end.
            // The model receives blnView, while the snapshot is always flagged true.
            objWorkflowMaster.mblnObjectInit_Flag = blnView;
            objWorkflowMaster.OriginalClass.mblnObjectInit_Flag = true;

            // A detached row matches no label in this switch, so RtnRowStatus keeps whatever value
            // the caller's object already had.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objWorkflowMaster.RtnRowStatus = Model.ObjectRowStatus.Deleted;
                    break;

                case DataRowState.Added:
                    objWorkflowMaster.RtnRowStatus = Model.ObjectRowStatus.New;
                    break;

                case DataRowState.Modified:
                    objWorkflowMaster.RtnRowStatus = Model.ObjectRowStatus.Modified;
                    break;

                case DataRowState.Unchanged:
                    objWorkflowMaster.RtnRowStatus = Model.ObjectRowStatus.Unchanged;
                    break;

                case DataRowState.Detached| DataRowState.Unchanged:
                    break;
            }

            // Checking for the column lets tables produced by a partial select list, such as
            // GetListByWhere with a custom strSelectField, load without a missing-column error.
            if (dtTmp.Columns.Contains("WORKFLOWID"))
			{
				// GeVersion selects the Original version for deleted rows, because ADO.NET throws
				// when code reads the Current version of a deleted DataRow.
				if (dtTmp.Rows[intRow]["WORKFLOWID",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnWorkflowID_isNull = true;
					objWorkflowMaster.WorkflowID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowMaster.mblnWorkflowID_isNull = false;
					objWorkflowMaster.WorkflowID = Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
                // A row in the Added state has no Original version in ADO.NET, and reading one
                // throws. For New rows the snapshot is therefore left with the default field
                // values of a freshly constructed WorkflowMaster.
                if (objWorkflowMaster.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    // This Original value is the key that Delete and Update later bind as
                    // @OriginalClassWORKFLOWID. For an Unchanged row it equals the current value
                    // read above.
                    if (dtTmp.Rows[intRow]["WORKFLOWID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objWorkflowMaster.OriginalClass.mblnWorkflowID_isNull = true;
                        objWorkflowMaster.OriginalClass.WorkflowID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkflowMaster.OriginalClass.mblnWorkflowID_isNull = false;
                        objWorkflowMaster.OriginalClass.WorkflowID = Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWID", DataRowVersion.Original]);
                    }
                }
			}

            // Same current-then-original pattern as WORKFLOWID: DBNull becomes
            // DBHelper.StringEmpty with the isNull flag set, so callers can tell a stored null
            // from a real value.
            if (dtTmp.Columns.Contains("WORKFLOWNAME"))
			{
				if (dtTmp.Rows[intRow]["WORKFLOWNAME",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnWorkflowName_isNull = true;
					objWorkflowMaster.WorkflowName = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowMaster.mblnWorkflowName_isNull = false;
					objWorkflowMaster.WorkflowName = Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWNAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
                if (objWorkflowMaster.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["WORKFLOWNAME", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objWorkflowMaster.OriginalClass.mblnWorkflowName_isNull = true;
                        objWorkflowMaster.OriginalClass.WorkflowName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkflowMaster.OriginalClass.mblnWorkflowName_isNull = false;
                        objWorkflowMaster.OriginalClass.WorkflowName = Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWNAME", DataRowVersion.Original]);
                    }
                }
			}

            // For Boolean columns a DBNull reads as false with isNull set, so a false value alone
            // does not show whether the database held a value. Convert.ToBoolean also accepts
            // numeric values, where nonzero gives true.
            if (dtTmp.Columns.Contains("EFFECTIVEDATEFLAG"))
			{
				if (dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnEffectiveDateFlag_isNull = true;
					objWorkflowMaster.EffectiveDateFlag = false;
				}
				else
				{
					objWorkflowMaster.mblnEffectiveDateFlag_isNull = false;
					objWorkflowMaster.EffectiveDateFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
                if (objWorkflowMaster.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objWorkflowMaster.OriginalClass.mblnEffectiveDateFlag_isNull = true;
                        objWorkflowMaster.OriginalClass.EffectiveDateFlag = false;
                    }
                    else
                    {
                        objWorkflowMaster.OriginalClass.mblnEffectiveDateFlag_isNull = false;
                        objWorkflowMaster.OriginalClass.EffectiveDateFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG", DataRowVersion.Original]);
                    }
                }
			}

            // CREATEBY follows the string pattern, with DBHelper.StringEmpty standing in for
            // DBNull in both the model and the snapshot.
            if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnCreateBy_isNull = true;
					objWorkflowMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowMaster.mblnCreateBy_isNull = false;
					objWorkflowMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
                if (objWorkflowMaster.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objWorkflowMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objWorkflowMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkflowMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objWorkflowMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }
                }
			}

            // DateTime columns use DBHelper.DateEmpty for DBNull. Convert.ToDateTime converts the
            // stored value, so the column must hold a DateTime or a string that parses as one.
            if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnCreateDate_isNull = true;
					objWorkflowMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkflowMaster.mblnCreateDate_isNull = false;
					objWorkflowMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
                if (objWorkflowMaster.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objWorkflowMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objWorkflowMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objWorkflowMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objWorkflowMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }
			}

            // UPDATEDBY follows the same string pattern as CREATEBY.
            if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnUpdatedBy_isNull = true;
					objWorkflowMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowMaster.mblnUpdatedBy_isNull = false;
					objWorkflowMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
                if (objWorkflowMaster.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objWorkflowMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objWorkflowMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objWorkflowMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objWorkflowMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
			}

            // UPDATEDDATE follows the same DateTime pattern as CREATEDATE.
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnUpdatedDate_isNull = true;
					objWorkflowMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkflowMaster.mblnUpdatedDate_isNull = false;
					objWorkflowMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
                if (objWorkflowMaster.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objWorkflowMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objWorkflowMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objWorkflowMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objWorkflowMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
			}

            // ORDERFLAG follows the Boolean pattern used for EFFECTIVEDATEFLAG.
            if (dtTmp.Columns.Contains("ORDERFLAG"))
			{
				if (dtTmp.Rows[intRow]["ORDERFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnOrderFlag_isNull = true;
					objWorkflowMaster.OrderFlag = false;
				}
				else
				{
					objWorkflowMaster.mblnOrderFlag_isNull = false;
					objWorkflowMaster.OrderFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ORDERFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
                if (objWorkflowMaster.RtnRowStatus != Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ORDERFLAG", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objWorkflowMaster.OriginalClass.mblnOrderFlag_isNull = true;
                        objWorkflowMaster.OriginalClass.OrderFlag = false;
                    }
                    else
                    {
                        objWorkflowMaster.OriginalClass.mblnOrderFlag_isNull = false;
                        objWorkflowMaster.OriginalClass.OrderFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ORDERFLAG", DataRowVersion.Original]);
                    }
                }
			}

            

            // The flags are cleared only after every column has been assigned, so both objects
            // leave this method with the flag false whatever blnView was.
            objWorkflowMaster.mblnObjectInit_Flag = false ;
            objWorkflowMaster.OriginalClass.mblnObjectInit_Flag = false;
		}

        /// <summary>
        /// Returns Original for a deleted row and Current for every other state. For example, a row
        /// deleted from the DataTable still yields its last-loaded WORKFLOWID, which is what the
        /// delete pass of SaveDataTable needs.
        /// </summary>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            if (drsValue == DataRowState.Deleted)
                return DataRowVersion.Original;
            else
                return DataRowVersion.Current;
        }

        /// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Load Data For Property
		/// </summary>
		/// <param name="dtTmp">DataTable</param>
		/// <param name="intRow">int</param>
		/// <param name="objWorkflowMaster">DORLAVEX.Model.WorkflowMaster</param>
		public void DataTableToPropertyValue(DataTable dtTmp,int intRow,DORLAVEX.Model.WorkflowMaster objWorkflowMaster) 
		{
            if (dtTmp.Columns.Contains("WORKFLOWID"))
			{
				if (dtTmp.Rows[intRow]["WORKFLOWID",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnWorkflowID_isNull = true;
					objWorkflowMaster.WorkflowID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowMaster.mblnWorkflowID_isNull = false;
					objWorkflowMaster.WorkflowID = Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

            if (dtTmp.Columns.Contains("WORKFLOWNAME"))
			{
				if (dtTmp.Rows[intRow]["WORKFLOWNAME",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnWorkflowName_isNull = true;
					objWorkflowMaster.WorkflowName = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowMaster.mblnWorkflowName_isNull = false;
					objWorkflowMaster.WorkflowName = Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWNAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

            if (dtTmp.Columns.Contains("EFFECTIVEDATEFLAG"))
			{
				if (dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnEffectiveDateFlag_isNull = true;
					objWorkflowMaster.EffectiveDateFlag = false;
				}
				else
				{
					objWorkflowMaster.mblnEffectiveDateFlag_isNull = false;
					objWorkflowMaster.EffectiveDateFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

            if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnCreateBy_isNull = true;
					objWorkflowMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowMaster.mblnCreateBy_isNull = false;
					objWorkflowMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

            if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnCreateDate_isNull = true;
					objWorkflowMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkflowMaster.mblnCreateDate_isNull = false;
					objWorkflowMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

            if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnUpdatedBy_isNull = true;
					objWorkflowMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkflowMaster.mblnUpdatedBy_isNull = false;
					objWorkflowMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

            if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnUpdatedDate_isNull = true;
					objWorkflowMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkflowMaster.mblnUpdatedDate_isNull = false;
					objWorkflowMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

            if (dtTmp.Columns.Contains("ORDERFLAG"))
			{
				if (dtTmp.Rows[intRow]["ORDERFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]==System.DBNull.Value)
				{
					objWorkflowMaster.mblnOrderFlag_isNull = true;
					objWorkflowMaster.OrderFlag = false;
				}
				else
				{
					objWorkflowMaster.mblnOrderFlag_isNull = false;
					objWorkflowMaster.OrderFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ORDERFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}
		#endregion 

		#region Save OneEntity in DataTable To DataBase
				
		/// <summary>
		/// Runs Delete, Update or Insert according to the model's RtnRowStatus, on the caller's
		/// connection and transaction. Any other status, such as Unchanged, runs nothing and
		/// returns the defaults: success true and count -1.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject,DORLAVEX.Model.WorkflowMaster objWorkflowMaster,IDbTransaction TxObject)
		{
			StringBuilder sbMessage = new StringBuilder() ;
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try 
			{

				// Each branch returns the ReturnInfo of the method it calls, so failures inside
				// those methods come back as data and do not reach this catch.
				if (objWorkflowMaster.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Deleted) 
				{
					cllReturnInfo = Delete(CnObject,objWorkflowMaster,TxObject) ;									
				}
				else if (objWorkflowMaster.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Modified) 
				{
					cllReturnInfo = Update(CnObject,objWorkflowMaster,TxObject) ;
				}
				else if (objWorkflowMaster.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.New) 
				{
				    cllReturnInfo = Insert(CnObject,objWorkflowMaster,TxObject) ;
				}
				
			}
			catch (Exception exp)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString() +"\r\n" + exp.Message;
			}
			return cllReturnInfo ;
		}
		
		/// <summary>
		/// Same dispatch on RtnRowStatus as the connection overload, but it opens a connection of
		/// its own and runs with no transaction. The chosen statement commits or fails on its own.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.WorkflowMaster objWorkflowMaster)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
		    try 
			{
			    using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					if (objWorkflowMaster.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Deleted) 
					{
						cllReturnInfo = Delete(CnObject,objWorkflowMaster,null) ;									
					}
					else if (objWorkflowMaster.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Modified) 
					{
						cllReturnInfo = Update(CnObject,objWorkflowMaster,null) ;
					}
					else if (objWorkflowMaster.RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.New) 
					{
						cllReturnInfo = Insert(CnObject,objWorkflowMaster,null) ;
					}

				    DBHelper.CloseConnection(CnObject);			
				}			            
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
				// Returns from inside the catch with the failure details. The normal path returns
				// the dispatched method's result at the end.
				return cllReturnInfo;
			}
			return cllReturnInfo;
		}

		#endregion 

		#region Save DataTable To DataBase
		/// <summary>
		/// Save DataTable To DataBase
		/// </summary>
		/// <param name="dtSave">System.Data.DataTable</param>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>Result</returns>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject,DataTable dtSave,IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			// Unlike the single-row methods, the batch count starts at 0, because it counts
			// statements run rather than rows affected.
			cllReturnInfo.RtnRecordCount = 0;
			int intSaveCount=0;

			try 
			{
				DORLAVEX.Model.WorkflowMaster objTmp ;
				// Delete pass. Each deleted row is turned into a temporary model so that Delete
				// can read its original key through OriginalClass.
				for(int intRow=0;intRow<dtSave.Rows.Count;intRow++)
				{
					switch(dtSave.Rows[intRow].RowState)
					{ 
						case DataRowState.Deleted:
							objTmp = new DORLAVEX.Model.WorkflowMaster() ;
        	                // For a deleted row, DataTableToProperty sets RtnRowStatus to Deleted
        	                // and reads the Original values, both through GeVersion and into the
        	                // snapshot.
        	                DataTableToProperty(dtSave,intRow,objTmp,false);

							cllReturnInfo = Delete(CnObject,objTmp,TxObject) ;	
							objTmp = null;
							// Stopping here skips the update and insert passes altogether, so a
							// batch is never partly applied beyond the first failing row.
							if (cllReturnInfo.RtnExecuteSuccess==false)
							{
								return cllReturnInfo;
							}							
							intSaveCount++;
							break ;
						
					}		
				}
				
				// Update pass. Each row goes through Save, which picks Update because
				// DataTableToProperty set the status to Modified. Update then writes only the
				// columns the model reports as changed after loading.
				for(int intRow=0;intRow<dtSave.Rows.Count;intRow++)
				{
					switch(dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Modified:
							objTmp = new DORLAVEX.Model.WorkflowMaster() ;
        	                DataTableToProperty(dtSave,intRow,objTmp,false);
							
							cllReturnInfo = Save(CnObject,objTmp,TxObject) ;
							if (cllReturnInfo.RtnExecuteSuccess==false)
							{
								return cllReturnInfo;
							}							
							intSaveCount++;
							break;
						
					}
				}

				// Insert pass. An Added row becomes a New model, and Save sends it to Insert,
				// which writes all eight columns.
				for(int intRow=0;intRow<dtSave.Rows.Count;intRow++)
				{
					switch(dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Added:
							objTmp = new DORLAVEX.Model.WorkflowMaster() ;
        	                DataTableToProperty(dtSave,intRow,objTmp,false);
							cllReturnInfo = Save(CnObject,objTmp,TxObject) ;
							if (cllReturnInfo.RtnExecuteSuccess==false)
							{
								return cllReturnInfo;
							}							
							intSaveCount++;
							break;
							 					 
					}
				}

				// The count is the number of statements that succeeded in all three passes. For
				// example, 2 deleted, 1 modified and 3 added rows give 6, even if the update
				// matched no database row.
				cllReturnInfo.RtnRecordCount = intSaveCount;
				return cllReturnInfo ;
							   
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;	
				return cllReturnInfo ;
			}
		}
		/// <summary>
		/// Save DataTable To DataBase
		/// </summary>
		/// <param name="dtSave">System.Data.DataTable</param>
		/// <returns>Result</returns>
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
					
					cllReturnInfo = SaveDataTable(CnObject,dtSave,TxObject) ;					
					// This must come after SaveDataTable returns, because it needs the final
					// RtnExecuteSuccess of the whole batch.
					DBHelper.CloseTransaction(TxObject,cllReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					
					return cllReturnInfo;
				}				
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
				return cllReturnInfo ;
			}
		}
		#endregion 

		#region List<WorkflowMaster>

		/// <summary>
		/// Save List<WorkflowMaster> To DataBase
		/// </summary>
		/// <param name="lstData">List<WorkflowMaster></param>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>Result</returns>
		public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject,IList<DORLAVEX.Model.WorkflowMaster> lstData,IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;
			int intSaveCount=0;

			try 
			{
				for(int intRow=0;intRow<lstData.Count;intRow++)
				{
					if (lstData[intRow].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Deleted) 
					{
						cllReturnInfo = Delete(CnObject,lstData[intRow],TxObject) ;
						if (cllReturnInfo.RtnExecuteSuccess==false)
						{
							return cllReturnInfo;
						}							
						intSaveCount++;
					}						
				}

				for(int intRow=0;intRow<lstData.Count;intRow++)
				{
					// Update writes only the flagged columns and keys on OriginalClass.WorkflowID,
					// so each Modified object needs a snapshot, for example one loaded through
					// GetListByWhere or View.
					if (lstData[intRow].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.Modified) 
					{
						cllReturnInfo = Update(CnObject,lstData[intRow],TxObject);
						if (cllReturnInfo.RtnExecuteSuccess==false)
						{
							return cllReturnInfo;
						}							
						intSaveCount++;
					}
				}

				for(int intRow=0;intRow<lstData.Count;intRow++)
				{
					if (lstData[intRow].RtnRowStatus==DORLAVEX.Model.ObjectRowStatus.New) 
					{
						cllReturnInfo = Insert(CnObject,lstData[intRow],TxObject);
						if (cllReturnInfo.RtnExecuteSuccess==false)
						{
							return cllReturnInfo;
						}							
						intSaveCount++;
					}
				}
				
				cllReturnInfo.RtnRecordCount = intSaveCount;
				return cllReturnInfo ;
							   
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;	
				return cllReturnInfo ;
			}
		}

		/// <summary>
		/// Save List<WorkflowMaster> To DataBase
		/// </summary>
		/// <param name="lstData">List<WorkflowMaster></param>
		/// <returns>Result</returns>
		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.WorkflowMaster> lstData)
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
					
					cllReturnInfo = SaveList(CnObject,lstData,TxObject) ;					
					DBHelper.CloseTransaction(TxObject,cllReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					
					return cllReturnInfo;
				}				
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
				return cllReturnInfo ;
			}
		}
		#endregion 

		#region Get OneEntity By TableKey
		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// View WorkflowMaster for One
		/// </summary>
		/// <param name="strWorkflowID">WorkflowID</param>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>Entity</returns>
		public DORLAVEX.Model.WorkflowMaster View(IDbConnection CnObject,string strWorkflowID,IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			DORLAVEX.Model.WorkflowMaster objReturn = new DORLAVEX.Model.WorkflowMaster();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
			try 
			{					
			    StringBuilder strSql = new StringBuilder();
			    // The eight columns are named explicitly, so DataTableToProperty finds every one
			    // of them and fills the whole model.
			    strSql.Append(" Select  WorkflowID,WorkflowName,EffectiveDateFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate,OrderFlag  From WORKFLOWMASTER");
                strSql.Append(" Where " );
                // The key is embedded in the SQL text in the form produced by
                // DBHelper.FormatString, rather than bound as a parameter.
                strSql.Append("WORKFLOWID =  " + DBHelper.FormatString(strWorkflowID).ToString());
			
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(),TxObject) ;
				// A result table with no columns is treated as a failed read, and the thrown
				// message includes the SQL text.
				if (dtTmp.Columns.Count == 0)
				{
					throw (new Exception(strSql.ToString() + "\r\nRead Data Error"));
				}

			    // Zero matching rows is not an error. The caller tells found from not found by the
			    // returned RtnRowStatus.
			    if (dtTmp.Rows.Count > 0)
				{
				    DataTableToProperty(dtTmp,0,objReturn,true);
				}
			} 
			catch (Exception exp) 
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = exp.Message;	
				throw (new Exception(exp.Message));
			}
			return objReturn;
		}

		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// View WorkflowMaster for One
		/// </summary>
		/// <param name="strWorkflowID">WorkflowID</param>
		/// <returns>Entity</returns>
		public DORLAVEX.Model.WorkflowMaster View(string strWorkflowID)
		{
			DORLAVEX.Model.WorkflowMaster objReturn = new DORLAVEX.Model.WorkflowMaster();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty;
			objReturn.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
			try 
			{					
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{

					objReturn =  View(CnObject,strWorkflowID,null);				    
				    DBHelper.CloseConnection(CnObject);				
				}
			} 
			catch (Exception exp) 
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = exp.Message;	
				throw (new Exception(exp.Message));
			}
			return objReturn;
		}
		#endregion 

		#region Get DataTable
		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Get DataTable For GetDataTableByKey
		/// </summary>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="strWorkflowID">WorkflowID</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTableByKey(IDbConnection CnObject,string strWorkflowID,IDbTransaction TxObject)
		{             
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
		    cllReturnInfo.RtnRecordCount = -1;
			try 
			{
		        StringBuilder strSql = new StringBuilder();
		        strSql.Append(" Select  WorkflowID,WorkflowName,EffectiveDateFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate,OrderFlag  From WORKFLOWMASTER");
                strSql.Append(" Where " );
                strSql.Append("WORKFLOWID =  " + DBHelper.FormatString(strWorkflowID).ToString());
			
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(),TxObject) ;
				
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			    // The count is the number of rows returned, 0 or 1 when the key matches at most
			    // one row.
			    cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;		
			
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
				dtTmp = new DataTable() ;	
				throw (new Exception(exp.Message));			
			}
			return dtTmp;
		}
		
		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Get DataTable For GetDataTableByKey
		/// </summary>
		/// <param name="strWorkflowID">WorkflowID</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTableByKey(string strWorkflowID)
		{             
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
		    cllReturnInfo.RtnRecordCount = -1;
			try 
			{
			    using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					dtTmp = GetDataTableByKey(CnObject,strWorkflowID,null) ;		
				    DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			    cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;				
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
				
				throw (new Exception(exp.Message));			
			}
			return dtTmp;
		}
		
		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Get DataTable For GetDataTableByWhere
		/// </summary>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="strSelectField">Select Field</param>
		/// <param name="strWhere">Search Where</param>
		/// <param name="strOrderBy">Order By</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>DataTable</returns>
		public DataTable GetDataTableByWhere(IDbConnection CnObject,string strSelectField,string strWhere,string strOrderBy,IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
		    cllReturnInfo.RtnRecordCount = -1;
			try 
			{					
			
				StringBuilder strSql=new StringBuilder();
				strSql.Append(" Select " + strSelectField + " From WORKFLOWMASTER");
                
				// An empty condition or order string leaves out its clause, so ("*", "", "")
				// returns every row in database order.
				if (strWhere.Length>0)
				{
					strSql.Append(" Where " );
				    strSql.Append(strWhere);
				}

				if (strOrderBy.Length>0)
				{
					strSql.Append(" Order By " );
					strSql.Append(strOrderBy);
				}
				
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(),TxObject) ;
				
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			    cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;				
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
				
				throw (new Exception(exp.Message));		
			}
			return dtTmp;
		}
		
		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Get DataTable For GetDataTableByWhere
		/// </summary>
		/// <param name="strSelectField">Select Field</param>
		/// <param name="strWhere">Search Where</param>
		/// <param name="strOrderBy">Order By</param>
		/// <returns>DataTable</returns>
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
					dtTmp =  GetDataTableByWhere(CnObject,strSelectField,strWhere,strOrderBy,null) ;
				    DBHelper.CloseConnection(CnObject);
				}
				
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			    cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;				
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;				
				throw (new Exception(exp.Message));		
			}
			return dtTmp;
		}
		#endregion 

		#region Get List

		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// List WorkflowMaster for One
		/// </summary>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="strSelectField">Select Field</param>
		/// <param name="strWhere">Search Where</param>
		/// <param name="strOrderBy">Order By</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>Entity</returns>
		public IList<DORLAVEX.Model.WorkflowMaster> GetListByWhere(IDbConnection CnObject,string strSelectField,string strWhere,string strOrderBy,IDbTransaction TxObject)
		{
			IList <DORLAVEX.Model.WorkflowMaster> lstReturn = new List<DORLAVEX.Model.WorkflowMaster>();

			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
		    cllReturnInfo.RtnRecordCount = -1;
	
			try 
			{					
				DataTable dtTmp = new DataTable();
			
				StringBuilder strSql=new StringBuilder();
				strSql.Append(" Select " + strSelectField + " From WORKFLOWMASTER");
                
				if (strWhere.Length>0)
				{
					strSql.Append(" Where " );
				    strSql.Append(strWhere);
				}

				if (strOrderBy.Length>0)
				{
					strSql.Append(" Order By " );
					strSql.Append(strOrderBy);
				}
				
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(),TxObject) ;

				// Each row gets a new model and its own OriginalClass snapshot, so every item in
				// the list can later be passed to Update or Delete on its own.
				for (int intRow = 0; intRow < dtTmp.Rows.Count; intRow++)
				{
					DORLAVEX.Model.WorkflowMaster objReturn = new DORLAVEX.Model.WorkflowMaster();
				    DataTableToProperty(dtTmp,intRow,objReturn,true);
					lstReturn.Add(objReturn);
				}

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			    cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;
				
				throw (new Exception(exp.Message));			
			}
			
			return lstReturn;
		}

		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// List WorkflowMaster for One
		/// </summary>
		/// <param name="strSelectField">Select Field</param>
		/// <param name="strWhere">Search Where</param>
		/// <param name="strOrderBy">Order By</param>
		/// <returns>Entity</returns>
		public IList<DORLAVEX.Model.WorkflowMaster> GetListByWhere(string strSelectField,string strWhere,string strOrderBy)
		{
			IList <DORLAVEX.Model.WorkflowMaster> lstReturn = new List<DORLAVEX.Model.WorkflowMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
		    cllReturnInfo.RtnRecordCount = -1;
			try 
			{					
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					lstReturn =  GetListByWhere(CnObject,strSelectField,strWhere,strOrderBy,null);
				    DBHelper.CloseConnection(CnObject);
				}
				
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			    cllReturnInfo.RtnRecordCount = lstReturn.Count;
			} 
			catch (Exception exp) 
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = exp.Message;					
				throw (new Exception(exp.Message));			
			}
			return lstReturn;
		}
		
		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Get Value for ValueNext
		/// </summary>
		/// <param name="strWorkflowID">WorkflowID</param>
		/// <returns>value</returns>
		public string ValueNext(string strWorkflowID,string strAndWhere)
		{	
		    StringBuilder strSql = new StringBuilder();
			DataTable dtTmp = new DataTable();
			// A key made only of spaces counts as blank, so a whitespace-only key returns the
			// largest key.
			if (strWorkflowID.Trim().Length>0)
			{
                strSql.Append(" Select  Min  ( WORKFLOWID )  as WORKFLOWID");
				strSql.Append(" From WORKFLOWMASTER");
				// "Next" is the smallest key greater than the current one, following the
				// database's own string comparison.
				strSql.Append(" Where WORKFLOWID > " + DBHelper.FormatString(strWorkflowID).ToString());
			}
			else 
			{
                strSql.Append(" Select  Max  ( WORKFLOWID )  as WORKFLOWID");
				strSql.Append(" From WORKFLOWMASTER");
				// "1=1" gives strAndWhere a WHERE clause to attach to in this branch too.
				strSql.Append(" Where 1=1");
			}
			
			// This read uses a separate connection built from the connection string, outside any
			// caller's transaction.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strSql.ToString() + strAndWhere) ;
			if (dtTmp.Rows.Count == 0)
			{
				return strWorkflowID;
			}
			else 
			{
				// MIN or MAX over no matching rows yields NULL, and this returns the input key
				// unchanged. At the last record the caller therefore stays where it is.
				return dtTmp.Rows[0]["WORKFLOWID"] == System.DBNull.Value ? strWorkflowID : Convert.ToString(dtTmp.Rows[0]["WORKFLOWID"]);
			}
		}

		/// <summary>
		/// Create in 2015/4/21 06:06:03
		/// Get Value for ValueForward
		/// </summary>
		/// <param name="strWorkflowID">WorkflowID</param>
		/// <returns>value</returns>
		public string ValueForward(string strWorkflowID,string strAndWhere)
		{	
		    StringBuilder strSql = new StringBuilder();
			DataTable dtTmp = new DataTable();
			if (strWorkflowID.Trim().Length>0)
			{
                strSql.Append(" Select  Max  ( WORKFLOWID )  as WORKFLOWID");
				strSql.Append(" From WORKFLOWMASTER");
				// "Previous" is the largest key less than the current one, following the
				// database's string comparison.
				strSql.Append(" Where WORKFLOWID < " + DBHelper.FormatString(strWorkflowID).ToString());
			}
			else 
			{
                strSql.Append(" Select  Min  ( WORKFLOWID )  as WORKFLOWID");
				strSql.Append(" From WORKFLOWMASTER");
				strSql.Append(" Where 1=1");
			}
			
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strSql.ToString() + strAndWhere) ;
			if (dtTmp.Rows.Count == 0)
			{
				return strWorkflowID;
			}
			else 
			{
				// A NULL aggregate, meaning no key before the current one, returns the input key,
				// so the caller stays at the first record.
				return dtTmp.Rows[0]["WORKFLOWID"] == System.DBNull.Value ? strWorkflowID : Convert.ToString(dtTmp.Rows[0]["WORKFLOWID"]);
			}
		}
	   	#endregion 

		#region Dispose and Close
		/// <summary>
		/// Function:Dispose
		/// </summary>
		/// <param name="disposing">bool</param>
		/// <returns>void</returns>
		protected virtual void Dispose (bool disposing) 
		{
			if (!disposedValue) 
			{
				if (disposing) 
				{
				}
			}
			this.disposedValue = true;
		}

        /// <summary>
        /// Shared status for the read methods: GetDataTableByKey, GetDataTableByWhere and
        /// GetListByWhere. The write methods declare a local variable with the same name, which
        /// hides this field, so they never change it. Callers of the read methods inspect this
        /// field after the call.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

		/// <summary>
		/// Set by Dispose(bool). Nothing else in the class reads it.
		/// </summary>
		private bool disposedValue = false;

		/// <summary>
		/// Calls Dispose(true) and tells the runtime not to run a finalizer for this instance,
		/// following the standard IDisposable pattern.
		/// </summary>
		public void Dispose() 
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion 
	}
}
