/*
 * Maps rows of the PROJECTMASTER table to ProjectMaster objects and writes those objects back,
 * using DBHelper for every connection, parameter and command. Each operation comes as a pair. One
 * overload takes an open IDbConnection and an optional IDbTransaction so a caller can group
 * several statements. The other overload opens a connection from Common.GetConnectionString,
 * delegates to the first, and closes it. Writes report through a ReturnInfo that captures any
 * exception as a success flag and a message, while reads throw on failure and leave their status
 * in the shared cllReturnInfo field. DataTableToProperty fills an object together with an
 * OriginalClass snapshot of the row's original values; Delete and Update find their row through
 * that snapshot's ProjectID, and the Save methods route each object or row to Delete, Update or
 * Insert by its row status.
 */
using System;
using System.Data;
using DORLAVEX.Model;
using System.Collections.Generic;
using System.Text;
namespace DORLAVEX.DAL
{
	/// <summary>
	/// Holds no database connection between calls; its only instance state is cllReturnInfo and the
	/// disposal flag. One instance can therefore serve many calls, but the read status it exposes
	/// reflects only the latest read.
	/// </summary>
	public class ProjectMaster_Entity : IDisposable
	{ 
        #region Return Information
        /// <summary>
        /// Status of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call,
        /// since those return data rather than a ReturnInfo. The write methods build their own
        /// ReturnInfo and never touch this field. Reads running at the same time on one instance
        /// overwrite each other's status.
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();
        #endregion private object
 
		#region Function Insert
		/// <summary>
		/// 人事プロジェクト情報を登録
		/// </summary>
		/// <param name="CnObject">接続文字列</param>		
		/// <param name="objProjectMaster">objProjectMaster</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns> 執行結果を返す</returns>
		public ReturnInfo Insert(IDbConnection CnObject,ProjectMaster objProjectMaster,IDbTransaction TxObject)
		{
			// Starts from success with an empty message and a count of -1. The count stays -1
			// unless the command actually runs, so a failure can also be recognised from the
			// count.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
			
            returnValue.RtnRecordCount = -1;
            
			// Parameters are collected after the SQL text is built; each name must match an @
			// placeholder in the statement exactly, with one parameter per column.
			List<IDataParameter> Params = new List<IDataParameter>();

			try
			{
				StringBuilder tmpSql = new StringBuilder();
                
				#region Sql Insert Statement
				// The column list and the value list are written in the same order, so the Nth
				// column receives the Nth placeholder. Adding a column means adding it to both
				// lists and adding a matching parameter below.
				tmpSql.Append(" Insert Into PROJECTMASTER" );
				tmpSql.Append(" ( " );
				tmpSql.Append("PROJECTID , " );
				tmpSql.Append("PROJECTNO , " );
				tmpSql.Append("STARTDATE , " );
				tmpSql.Append("ENDDATE , " );
				tmpSql.Append("CLOSEFLAG , " );
				tmpSql.Append("CANDIDATEID , " );
				tmpSql.Append("VOTEID , " );
				tmpSql.Append("CREATEBY , " );
				tmpSql.Append("CREATEDATE , " );
				tmpSql.Append("UPDATEDBY , " );
				tmpSql.Append("UPDATEDDATE" );
				tmpSql.Append(" ) " );
				tmpSql.Append(" Values " );
				tmpSql.Append(" ( " );
				tmpSql.Append("@PROJECTID , " );
				tmpSql.Append("@PROJECTNO , " );
				tmpSql.Append("@STARTDATE , " );
				tmpSql.Append("@ENDDATE , " );
				tmpSql.Append("@CLOSEFLAG , " );
				tmpSql.Append("@CANDIDATEID , " );
				tmpSql.Append("@VOTEID , " );
				tmpSql.Append("@CREATEBY , " );
				tmpSql.Append("@CREATEDATE , " );
				tmpSql.Append("@UPDATEDBY , " );
				tmpSql.Append("@UPDATEDDATE , " );
				// Strips the separator left after the last placeholder. The text ends in
				// '@UPDATEDDATE , ', whose last three characters equal ' , ', so they are removed
				// and ' ) ' then closes the list. The check compares only the final three
				// characters, so the last Append must keep that exact spacing.
				if (tmpSql.ToString().Substring(tmpSql.Length - " , ".Length," , ".Length)== " , ")
				{
					tmpSql.Remove(tmpSql.Length - " , ".Length," , ".Length);
				}				
				tmpSql.Append(" ) " );
				#endregion

                // Values are taken straight from the properties; the object's change flags and
                // null flags are not consulted here, unlike in Update, so all eleven columns are
                // always sent.
                Params.Add(DBHelper.GetDataParameter(CnObject,"@PROJECTID",DbType.String,objProjectMaster.ProjectID,false));
                Params.Add(DBHelper.GetDataParameter(CnObject,"@PROJECTNO",DbType.String,objProjectMaster.ProjectNo,false));
                Params.Add(DBHelper.GetDataParameter(CnObject,"@STARTDATE",DbType.DateTime,objProjectMaster.StartDate,false));
                Params.Add(DBHelper.GetDataParameter(CnObject,"@ENDDATE",DbType.DateTime,objProjectMaster.EndDate,false));
                Params.Add(DBHelper.GetDataParameter(CnObject,"@CLOSEFLAG",DbType.Boolean,objProjectMaster.CloseFlag,false));
                Params.Add(DBHelper.GetDataParameter(CnObject,"@CANDIDATEID",DbType.String,objProjectMaster.CandidateID,false));
                Params.Add(DBHelper.GetDataParameter(CnObject,"@VOTEID",DbType.String,objProjectMaster.VoteID,false));
                Params.Add(DBHelper.GetDataParameter(CnObject,"@CREATEBY",DbType.String,objProjectMaster.CreateBy,false));
                Params.Add(DBHelper.GetDataParameter(CnObject,"@CREATEDATE",DbType.DateTime,objProjectMaster.CreateDate,false));
                Params.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY",DbType.String,objProjectMaster.UpdatedBy,false));
                Params.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE",DbType.DateTime,objProjectMaster.UpdatedDate,false));


				// Whatever count the helper returns becomes RtnRecordCount. Any exception thrown
				// while creating parameters or running the command lands in the catch below
				// instead of propagating to the caller.
				returnValue.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,tmpSql.ToString(),Params,TxObject);	
                returnValue.RtnExecuteSuccess = true;
			}
			catch (Exception e)
			{
				// On failure the count keeps -1 and the exception text becomes the message.
				// Nothing is thrown, so callers must check RtnExecuteSuccess themselves.
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo = e.Message;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 人事項目登録
		/// </summary>
		/// <param name="objProjectMaster">objProjectMaster</param>
		/// <returns> 執行結果を返す</returns>
		public ReturnInfo Insert(ProjectMaster objProjectMaster)
		{
			// Same defaults as the connection overload. They matter only if opening the connection
			// throws, because a successful delegation replaces this object with the one the inner
			// call returns.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
			
            returnValue.RtnRecordCount = -1;
            
			try
			{
				// Opens a fresh connection for this call and passes a null transaction, so the
				// insert is not grouped with any other statement. The using block disposes the
				// connection even when an exception skips CloseConnection.
				using(IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner Insert traps its own exceptions, so the catch below sees only
					// failures from reading the connection string or from opening or closing the
					// connection.
					returnValue = this.Insert(cnObject,objProjectMaster,null);
					DBHelper.CloseConnection(cnObject);
				}
			}
			catch (Exception e)
			{
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo = e.Message;
			}
			return returnValue;
		}
		#endregion Function Insert
		
		#region Function Delete
		
		/// <summary>
		/// 人事項目を削除
		/// </summary>
		/// <param name="CnObject">接続文字列</param>		
		/// <param name="objProjectMaster">objProjectMaster</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns>実行結果を返す</returns>
		public ReturnInfo Delete(IDbConnection CnObject,ProjectMaster objProjectMaster,IDbTransaction TxObject)
		{
			// Deletes the single row identified by the ProjectID held in OriginalClass, not by the
			// current ProjectID. An object whose key was edited after loading still removes the
			// row it was loaded from.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
            
			returnValue.RtnRecordCount = -1;
            
            List<IDataParameter> Params = new List<IDataParameter>();
            
			try
			{
                StringBuilder tmpSql = new StringBuilder();
                
				#region Sql Delete Statement
				tmpSql.Append(" Delete From PROJECTMASTER" );
				tmpSql.Append(" Where " );
			    tmpSql.Append("PROJECTID =  @OriginalClassPROJECTID" );				
				#endregion

                // OriginalClass is filled by DataTableToProperty. If an object arrives without
                // one, this access throws, and the catch turns that into a failed ReturnInfo
                // rather than an exception.
                Params.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassPROJECTID", DbType.String, objProjectMaster.OriginalClass.ProjectID));

				// A key that matches nothing is not treated as an error here: success stays true,
				// and only RtnRecordCount shows how many rows the helper reports as affected.
				returnValue.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,tmpSql.ToString(),Params,TxObject);
                returnValue.RtnExecuteSuccess = true;
			}
			catch(Exception e)
			{
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo = e.Message;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 人事項目を削除
		/// </summary>
		/// <param name="objProjectMaster">objProjectMaster</param>
		/// <returns>実行結果を返す</returns>
		public ReturnInfo Delete(ProjectMaster objProjectMaster)
		{
			// Wrapper defaults; they are replaced by the inner result whenever the connection
			// opens.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
            
			returnValue.RtnRecordCount = -1;

			try
			{
				// Runs the keyed delete on its own connection with no transaction; only connection
				// errors reach the catch below.
				using(IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					returnValue = this.Delete(cnObject,objProjectMaster,null);
					DBHelper.CloseConnection(cnObject);
				}
			}
			catch (Exception e)
			{
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo  = e.Message;
			}
			return returnValue;
		}
        
        
		/// <summary>
		/// 按指定条件删除人事项目
		/// </summary>
		/// <param name="CnObject">接続文字列</param>		
		/// <param name="strWhere">削除条件</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns>実行結果</returns>
		public ReturnInfo DeleteByWhere(IDbConnection CnObject,string strWhere,IDbTransaction TxObject)
		{
			// strWhere is appended after ' Where ' as raw SQL text with no parameters, so it must
			// be a complete condition in the database's own syntax. For example, 'CLOSEFLAG = 1'
			// gives ' Delete From PROJECTMASTER Where CLOSEFLAG = 1'.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
            
			returnValue.RtnRecordCount = -1;

			try
			{
				StringBuilder tmpSql = new StringBuilder();
				tmpSql.Append(" Delete From PROJECTMASTER");
				
				// An empty condition omits the Where clause entirely, and the statement then
				// removes every row in the table. A null condition throws on Length, and that is
				// reported as a failed ReturnInfo.
				if (strWhere.Length > 0)
				{
					tmpSql.Append(" Where ");
					tmpSql.Append(strWhere);
				}				

				// Uses the helper overload that takes no parameter list, since the condition text
				// carries its own values.
				returnValue.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,tmpSql.ToString(),TxObject);
                returnValue.RtnExecuteSuccess = true;
			}
			catch(Exception e)
			{
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo = e.Message;
			}
			return returnValue;
		}
		
		/// <summary>
		/// 按指定条件删除人事项目
		/// </summary>
		/// <param name="strWhere">削除条件</param>
		/// <returns>実行結果</returns>
		public ReturnInfo DeleteByWhere(string strWhere)
		{
			// Defaults stand only if opening the connection fails.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
            
			returnValue.RtnRecordCount = -1;

			try
			{
				// Opens a connection, runs the conditional delete with no transaction, and closes
				// the connection; the empty-condition rule above applies unchanged.
				using(IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					returnValue = this.DeleteByWhere(cnObject ,strWhere ,null);
					DBHelper.CloseConnection(cnObject);
				}
			}
			catch (Exception e)
			{
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo = e.Message;
			}
			return returnValue;		
		}
		#endregion Function Delete

		#region Function Update
		
		/// <summary>
		/// 人事項目を更新
		/// </summary>
		/// <param name="CnObject">接続文字列</param>		
		/// <param name="objProjectMaster">objProjectMaster</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns> 執行結果を返す</returns>
		public ReturnInfo Update(IDbConnection CnObject,ProjectMaster objProjectMaster,IDbTransaction TxObject)
		{
			// Builds a SET clause from only those columns whose mbln..._Changed flag is true on
			// the object, and finds the row by OriginalClass.ProjectID.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
            
			returnValue.RtnRecordCount = -1;            

            // Records whether any SET item was written. Without at least one item the text would
            // read 'Set  Where', so such a statement is never sent.
            Boolean blnColChanged = false;
            
			List<IDataParameter> Params = new List<IDataParameter>();

			try
			{
                StringBuilder tmpSql = new StringBuilder();
                
				#region Sql Update Statement
				tmpSql.Append(" Update PROJECTMASTER");
				tmpSql.Append(" Set " );
				
				// The key column itself may appear in the SET list because the Where clause
				// matches the original key; a ProjectID is renamed this way.
				if (objProjectMaster.mblnProjectID_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("PROJECTID =  @PROJECTID , " );
				}
				
				if (objProjectMaster.mblnProjectNo_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("PROJECTNO =  @PROJECTNO , " );
				}
				
				if (objProjectMaster.mblnStartDate_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("STARTDATE =  @STARTDATE , " );
				}
				
				if (objProjectMaster.mblnEndDate_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("ENDDATE =  @ENDDATE , " );
				}
				
				if (objProjectMaster.mblnCloseFlag_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("CLOSEFLAG =  @CLOSEFLAG , " );
				}
				
				if (objProjectMaster.mblnCandidateID_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("CANDIDATEID =  @CANDIDATEID , " );
				}
				
				if (objProjectMaster.mblnVoteID_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("VOTEID =  @VOTEID , " );
				}
				
				if (objProjectMaster.mblnCreateBy_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("CREATEBY =  @CREATEBY , " );
				}
				
				if (objProjectMaster.mblnCreateDate_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("CREATEDATE =  @CREATEDATE , " );
				}
				
				if (objProjectMaster.mblnUpdatedBy_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("UPDATEDBY =  @UPDATEDBY , " );
				}
				
				if (objProjectMaster.mblnUpdatedDate_Changed)
				{
				    blnColChanged = true;
					tmpSql.Append("UPDATEDDATE =  @UPDATEDDATE , " );
				}
				

				// Example: with only EndDate and CloseFlag changed, the text ends 'CLOSEFLAG =
				// @CLOSEFLAG , '. The trailing ' , ' is cut, giving ' Update PROJECTMASTER Set
				// ENDDATE =  @ENDDATE , CLOSEFLAG =  @CLOSEFLAG Where PROJECTID =
				// @OriginalClassPROJECTID'. With nothing changed the text ends ' Set ', whose last
				// three characters differ, so nothing is removed.
				if (tmpSql.ToString().Substring(tmpSql.Length - " , ".Length," , ".Length)== " , ")
				{
					tmpSql.Remove(tmpSql.Length - " , ".Length," , ".Length);
				}
			
				tmpSql.Append(" Where " );
			    tmpSql.Append("PROJECTID =  @OriginalClassPROJECTID" );
				#endregion

                // Parameters are added under the same flags as the SET items, so every placeholder
                // has exactly one parameter and no unused parameters are sent. The two sets of
                // flag checks must stay in step whenever a column is added.
                if (objProjectMaster.mblnProjectID_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@PROJECTID",DbType.String,objProjectMaster.ProjectID));
                }
                if (objProjectMaster.mblnProjectNo_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@PROJECTNO",DbType.String,objProjectMaster.ProjectNo));
                }
                if (objProjectMaster.mblnStartDate_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@STARTDATE",DbType.DateTime,objProjectMaster.StartDate));
                }
                if (objProjectMaster.mblnEndDate_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@ENDDATE",DbType.DateTime,objProjectMaster.EndDate));
                }
                if (objProjectMaster.mblnCloseFlag_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@CLOSEFLAG",DbType.Boolean,objProjectMaster.CloseFlag));
                }
                if (objProjectMaster.mblnCandidateID_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@CANDIDATEID",DbType.String,objProjectMaster.CandidateID));
                }
                if (objProjectMaster.mblnVoteID_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@VOTEID",DbType.String,objProjectMaster.VoteID));
                }
                if (objProjectMaster.mblnCreateBy_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@CREATEBY",DbType.String,objProjectMaster.CreateBy));
                }
                if (objProjectMaster.mblnCreateDate_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@CREATEDATE",DbType.DateTime,objProjectMaster.CreateDate));
                }
                if (objProjectMaster.mblnUpdatedBy_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY",DbType.String,objProjectMaster.UpdatedBy));
                }
                if (objProjectMaster.mblnUpdatedDate_Changed)
                {
                    Params.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE",DbType.DateTime,objProjectMaster.UpdatedDate));
                }

                // The key parameter is added unconditionally, even when no column changed; in that
                // case the list is simply not sent.
                Params.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassPROJECTID",DbType.String,objProjectMaster.OriginalClass.ProjectID));

                // An object with no changed columns counts as a successful update of zero rows,
                // and the database is not contacted.
                if (blnColChanged)
                {
                    returnValue.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, tmpSql.ToString(), Params, TxObject);
                }
                else
                {
                    returnValue.RtnRecordCount = 0;
                }
				
				returnValue.RtnExecuteSuccess = true;
			}
			catch(Exception e)
			{
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo = e.Message;
			}
			return returnValue;
		}
				
		/// <summary>
		/// 人事項目を更新
		/// </summary>
		/// <param name="objProjectMaster">objProjectMaster</param>
		/// <returns> 執行結果を返す</returns>
		public ReturnInfo Update(ProjectMaster objProjectMaster)
		{
			// Wrapper defaults, kept only if the connection cannot be opened.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
            
			returnValue.RtnRecordCount = -1;
            
			try
			{
				// Opens a connection and runs the partial update with no transaction; the update
				// method's own ReturnInfo is returned.
				using(IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					returnValue = this.Update(cnObject,objProjectMaster,null);
					DBHelper.CloseConnection(cnObject);
				}
			}
			catch (Exception e)
			{
				returnValue.RtnExecuteSuccess = false;				
				returnValue.RtnLastOperateInfo = e.Message;
			}
			return returnValue;
		}
		#endregion Function Update
		
        #region Data Table Convert To Object Property
        /// <summary>
        /// DataTableオブジェクトのデータを対応するオブジェクト'ProjectMaster'の属性に値を出力し、ExpressionEngine.BusinessObjectをDataBindingの対象にさせる 
        /// </summary>
        /// <param name="dtTmp">DataTableオブジェクト</param>
        /// <param name="intRow">数据行行号</param>
        /// <param name="objProjectMaster">人事项目对象</param>
		/// <param name="blnView">オブジェクト'ProjectMaster'を初期化する</param>
        public void DataTableToProperty(DataTable dtTmp,int intRow,ProjectMaster objProjectMaster,bool blnView)
        {
            // Replaces any previous OriginalClass with a new snapshot object marked Unchanged,
            // which receives the row's Original version below. The object itself receives the
            // Current version, or the Original version for deleted rows.
            objProjectMaster.OriginalClass = new ProjectMaster();
            objProjectMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;

            // Both init flags are raised before any property is assigned and both are cleared at
            // the end of this method. During the load, the object's own flag carries blnView and
            // the snapshot's flag is always true.
            objProjectMaster.mblnObjectInit_Flag = blnView;
            objProjectMaster.OriginalClass.mblnObjectInit_Flag = true;
            
            // Translates DataRowState into ObjectRowStatus, which Save and SaveList later use to
            // choose Delete, Update or Insert. A Detached row matches no case and leaves
            // RtnRowStatus as it was.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objProjectMaster.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objProjectMaster.RtnRowStatus = ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objProjectMaster.RtnRowStatus = ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objProjectMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;
                default:
                    break;
            }
            
			// A column absent from the table is skipped, leaving that property and its null flag
			// untouched. This lets a partial select such as 'PROJECTID, ENDDATE' fill just those
			// two properties.
			if (dtTmp.Columns.Contains("PROJECTID"))
			{
				// A database null is stored as DBHelper.StringEmpty with mblnProjectID_isNull set,
				// so the flag still separates a missing value from a real one.
				if (dtTmp.Rows[intRow]["PROJECTID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnProjectID_isNull = true;
					objProjectMaster.ProjectID = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnProjectID_isNull = false;
					objProjectMaster.ProjectID = Convert.ToString(dtTmp.Rows[intRow]["PROJECTID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    // Reached only for rows that are not Added. An Added row has no Original
                    // version in ADO.NET and asking for one throws, so for a New object
                    // OriginalClass keeps only its defaults.
                    if (dtTmp.Rows[intRow]["PROJECTID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnProjectID_isNull = true;
                        objProjectMaster.OriginalClass.ProjectID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnProjectID_isNull = false;
                        objProjectMaster.OriginalClass.ProjectID = Convert.ToString(dtTmp.Rows[intRow]["PROJECTID", DataRowVersion.Original]);
                    }				
				
                }
			}
			
			if (dtTmp.Columns.Contains("PROJECTNO"))
			{
				if (dtTmp.Rows[intRow]["PROJECTNO",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnProjectNo_isNull = true;
					objProjectMaster.ProjectNo = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnProjectNo_isNull = false;
					objProjectMaster.ProjectNo = Convert.ToString(dtTmp.Rows[intRow]["PROJECTNO",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["PROJECTNO", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnProjectNo_isNull = true;
                        objProjectMaster.OriginalClass.ProjectNo = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnProjectNo_isNull = false;
                        objProjectMaster.OriginalClass.ProjectNo = Convert.ToString(dtTmp.Rows[intRow]["PROJECTNO", DataRowVersion.Original]);
                    }				
				
                }
			}
			
			if (dtTmp.Columns.Contains("STARTDATE"))
			{
				// Null dates become DBHelper.DateEmpty with the isNull flag set, in the same way
				// string columns become StringEmpty.
				if (dtTmp.Rows[intRow]["STARTDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnStartDate_isNull = true;
					objProjectMaster.StartDate = DBHelper.DateEmpty;
				}
				else
				{
					objProjectMaster.mblnStartDate_isNull = false;
					objProjectMaster.StartDate = Convert.ToDateTime(dtTmp.Rows[intRow]["STARTDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["STARTDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnStartDate_isNull = true;
                        objProjectMaster.OriginalClass.StartDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnStartDate_isNull = false;
                        objProjectMaster.OriginalClass.StartDate = Convert.ToDateTime(dtTmp.Rows[intRow]["STARTDATE", DataRowVersion.Original]);
                    }				
				
                }
			}
			
			if (dtTmp.Columns.Contains("ENDDATE"))
			{
				if (dtTmp.Rows[intRow]["ENDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnEndDate_isNull = true;
					objProjectMaster.EndDate = DBHelper.DateEmpty;
				}
				else
				{
					objProjectMaster.mblnEndDate_isNull = false;
					objProjectMaster.EndDate = Convert.ToDateTime(dtTmp.Rows[intRow]["ENDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ENDDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnEndDate_isNull = true;
                        objProjectMaster.OriginalClass.EndDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnEndDate_isNull = false;
                        objProjectMaster.OriginalClass.EndDate = Convert.ToDateTime(dtTmp.Rows[intRow]["ENDDATE", DataRowVersion.Original]);
                    }				
				
                }
			}
			
			if (dtTmp.Columns.Contains("CLOSEFLAG"))
			{
				// A null CloseFlag becomes false with mblnCloseFlag_isNull set, so a stored false
				// and a missing value differ only by that flag.
				if (dtTmp.Rows[intRow]["CLOSEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnCloseFlag_isNull = true;
					objProjectMaster.CloseFlag = false;
				}
				else
				{
					objProjectMaster.mblnCloseFlag_isNull = false;
					// If the column arrives as a number, Convert.ToBoolean maps 0 to false and any
					// other value to true.
					objProjectMaster.CloseFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["CLOSEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CLOSEFLAG", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnCloseFlag_isNull = true;
                        objProjectMaster.OriginalClass.CloseFlag = false;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnCloseFlag_isNull = false;
                        objProjectMaster.OriginalClass.CloseFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["CLOSEFLAG", DataRowVersion.Original]);
                    }				
				
                }
			}
			
			if (dtTmp.Columns.Contains("CANDIDATEID"))
			{
				if (dtTmp.Rows[intRow]["CANDIDATEID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnCandidateID_isNull = true;
					objProjectMaster.CandidateID = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnCandidateID_isNull = false;
					objProjectMaster.CandidateID = Convert.ToString(dtTmp.Rows[intRow]["CANDIDATEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CANDIDATEID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnCandidateID_isNull = true;
                        objProjectMaster.OriginalClass.CandidateID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnCandidateID_isNull = false;
                        objProjectMaster.OriginalClass.CandidateID = Convert.ToString(dtTmp.Rows[intRow]["CANDIDATEID", DataRowVersion.Original]);
                    }				
				
                }
			}
			
			// VOTEID follows the same pattern as the other string columns: the current or
			// deleted-row value goes to the object, and for rows that are not Added the Original
			// value goes to the snapshot.
			if (dtTmp.Columns.Contains("VOTEID"))
			{
				if (dtTmp.Rows[intRow]["VOTEID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnVoteID_isNull = true;
					objProjectMaster.VoteID = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnVoteID_isNull = false;
					objProjectMaster.VoteID = Convert.ToString(dtTmp.Rows[intRow]["VOTEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["VOTEID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnVoteID_isNull = true;
                        objProjectMaster.OriginalClass.VoteID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnVoteID_isNull = false;
                        objProjectMaster.OriginalClass.VoteID = Convert.ToString(dtTmp.Rows[intRow]["VOTEID", DataRowVersion.Original]);
                    }				
				
                }
			}
			
			if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnCreateBy_isNull = true;
					objProjectMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnCreateBy_isNull = false;
					objProjectMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objProjectMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objProjectMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }				
				
                }
			}
			
			if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnCreateDate_isNull = true;
					objProjectMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objProjectMaster.mblnCreateDate_isNull = false;
					objProjectMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objProjectMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objProjectMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }				
				
                }
			}
			
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnUpdatedBy_isNull = true;
					objProjectMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnUpdatedBy_isNull = false;
					objProjectMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objProjectMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objProjectMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }				
				
                }
			}
			
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnUpdatedDate_isNull = true;
					objProjectMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objProjectMaster.mblnUpdatedDate_isNull = false;
					objProjectMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				
             
                //Original
                if (objProjectMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objProjectMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objProjectMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objProjectMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objProjectMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }				
				
                }
			}
			
            // Clearing both flags last ends the load state; anything that reads a property earlier
            // than this is still inside it.
            objProjectMaster.mblnObjectInit_Flag = false;
            objProjectMaster.OriginalClass.mblnObjectInit_Flag = false;

        }
        /// <summary>
        /// Deleted rows no longer expose a Current version in ADO.NET, and reading one throws. For
        /// those rows the Original values are read instead, while every other state reads Current.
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
        /// DataTableオブジェクトのデータを対応するオブジェクト'ProjectMaster'の属性に値を出力し、DataBindingをサポートしないデータ処理に用いる 
        /// </summary>
        /// <param name="dtTmp">DataTableオブジェクト、固定形式</param>
        /// <param name="intRow">数据行行号</param>
        /// <param name="objProjectMaster">人事项目对象</param>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, ProjectMaster objProjectMaster)
        {
            #region DataSetからオブジェクト属性に値を出力する
            
			// Fills only current values and null flags. Unlike DataTableToProperty, it leaves
			// OriginalClass, RtnRowStatus and the init flags alone, so Delete and Update, which
			// read OriginalClass.ProjectID, depend on whatever snapshot the object already holds.
			if (dtTmp.Columns.Contains("PROJECTID"))
			{
				// Uses the same version rule as DataTableToProperty, so a Deleted row still yields
				// its Original values here instead of throwing.
				if (dtTmp.Rows[intRow]["PROJECTID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnProjectID_isNull = true;
					objProjectMaster.ProjectID = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnProjectID_isNull = false;
					objProjectMaster.ProjectID = Convert.ToString(dtTmp.Rows[intRow]["PROJECTID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
			if (dtTmp.Columns.Contains("PROJECTNO"))
			{
				if (dtTmp.Rows[intRow]["PROJECTNO",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnProjectNo_isNull = true;
					objProjectMaster.ProjectNo = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnProjectNo_isNull = false;
					objProjectMaster.ProjectNo = Convert.ToString(dtTmp.Rows[intRow]["PROJECTNO",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
			if (dtTmp.Columns.Contains("STARTDATE"))
			{
				if (dtTmp.Rows[intRow]["STARTDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnStartDate_isNull = true;
					objProjectMaster.StartDate = DBHelper.DateEmpty;
				}
				else
				{
					objProjectMaster.mblnStartDate_isNull = false;
					objProjectMaster.StartDate = Convert.ToDateTime(dtTmp.Rows[intRow]["STARTDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
			if (dtTmp.Columns.Contains("ENDDATE"))
			{
				if (dtTmp.Rows[intRow]["ENDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnEndDate_isNull = true;
					objProjectMaster.EndDate = DBHelper.DateEmpty;
				}
				else
				{
					objProjectMaster.mblnEndDate_isNull = false;
					objProjectMaster.EndDate = Convert.ToDateTime(dtTmp.Rows[intRow]["ENDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
			if (dtTmp.Columns.Contains("CLOSEFLAG"))
			{
				// As in DataTableToProperty, null maps to false with the isNull flag set.
				if (dtTmp.Rows[intRow]["CLOSEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnCloseFlag_isNull = true;
					objProjectMaster.CloseFlag = false;
				}
				else
				{
					objProjectMaster.mblnCloseFlag_isNull = false;
					objProjectMaster.CloseFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["CLOSEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
			if (dtTmp.Columns.Contains("CANDIDATEID"))
			{
				if (dtTmp.Rows[intRow]["CANDIDATEID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnCandidateID_isNull = true;
					objProjectMaster.CandidateID = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnCandidateID_isNull = false;
					objProjectMaster.CandidateID = Convert.ToString(dtTmp.Rows[intRow]["CANDIDATEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
			if (dtTmp.Columns.Contains("VOTEID"))
			{
				if (dtTmp.Rows[intRow]["VOTEID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnVoteID_isNull = true;
					objProjectMaster.VoteID = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnVoteID_isNull = false;
					objProjectMaster.VoteID = Convert.ToString(dtTmp.Rows[intRow]["VOTEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
			if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnCreateBy_isNull = true;
					objProjectMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnCreateBy_isNull = false;
					objProjectMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
			if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnCreateDate_isNull = true;
					objProjectMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objProjectMaster.mblnCreateDate_isNull = false;
					objProjectMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnUpdatedBy_isNull = true;
					objProjectMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objProjectMaster.mblnUpdatedBy_isNull = false;
					objProjectMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
			// Columns missing from the table are skipped here too, so a reused object keeps its
			// earlier values for them.
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objProjectMaster.mblnUpdatedDate_isNull = true;
					objProjectMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objProjectMaster.mblnUpdatedDate_isNull = false;
					objProjectMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
            #endregion
        }
        #endregion
        
        #region Function Save
		/// <summary>
		/// 人事項目を更新		
		/// </summary>
		/// <param name="CnObject">接続文字列</param>						
		/// <param name="objProjectMaster">objProjectMaster</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns>実行結果を返す</returns>
		public ReturnInfo Save(IDbConnection CnObject,ProjectMaster objProjectMaster,IDbTransaction TxObject)
		{
			// sbMessage is never appended to, so a failure message from this method is a line
			// break followed by the exception text.
			StringBuilder sbMessage = new StringBuilder();
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
			
            returnValue.RtnRecordCount = -1;

			try
			{
                // Chooses the statement from RtnRowStatus. Unchanged, or any other status, matches
                // no branch, and the defaults are returned (success true, count -1) without
                // anything being run.
                if (objProjectMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    //Delete
                    returnValue = this.Delete(CnObject,objProjectMaster,TxObject);
                }
                else if (objProjectMaster.RtnRowStatus == ObjectRowStatus.Modified)
                {
                    //Update
                    returnValue = this.Update(CnObject, objProjectMaster, TxObject);
                }
                else if (objProjectMaster.RtnRowStatus == ObjectRowStatus.New)
                {
                    //Insert
                    returnValue = this.Insert(CnObject, objProjectMaster, TxObject);
                }
			}
			catch(Exception e)
			{
				// The called methods catch their own exceptions, so this catch is reached only by
				// something thrown outside them, such as a null objProjectMaster.
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo =sbMessage.ToString() + "\r\n" + e.Message;
			}
			return returnValue;
		}

		/// <summary>
		/// 人事項目を更新
		/// </summary>
		/// <param name="objProjectMaster">objProjectMaster</param>
		/// <returns>実行結果を返す</returns>
		public ReturnInfo Save(ProjectMaster objProjectMaster)
		{
			// Default result for an object whose status matches no branch, as in the connection
			// overload.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
			
            returnValue.RtnRecordCount = -1;

			try
			{
				// Repeats the status dispatch of the connection overload on a fresh connection
				// with no transaction, instead of calling that overload.
				using(IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
                    if (objProjectMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        //Delete
                        returnValue = this.Delete(cnObject,objProjectMaster,null);
                    }
                    else if (objProjectMaster.RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        //Update
                        returnValue = this.Update(cnObject, objProjectMaster, null);
                    }
                    else if (objProjectMaster.RtnRowStatus == ObjectRowStatus.New)
                    {
                        //Insert
                        returnValue = this.Insert(cnObject, objProjectMaster, null);
                    }					
					// The connection is closed after whichever statement ran; the using block also
					// disposes it if an exception escapes.
					DBHelper.CloseConnection(cnObject);
				}
			}
			catch(Exception e)
			{
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo = e.Message;
				return returnValue;
			}
			return returnValue;
		}

		/// <summary>
		/// 人事項目を更新(DataTable処理バッチ)
		/// </summary>
		/// <param name="CnObject">接続文字列</param>				
		/// <param name="dtSave">DataTable対象データを保存する</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns>実行結果を返す</returns>
		public ReturnInfo SaveDataTable(IDbConnection CnObject,DataTable dtSave,IDbTransaction TxObject)
		{
			// Writes every pending row of dtSave in three passes over the whole table: Deleted
			// rows first, then Modified rows, then Added rows. Each row is turned into a fresh
			// ProjectMaster first.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
			
            // RtnRecordCount starts at 0 here rather than -1. On full success it is replaced by
            // iCounter, the number of statements run rather than the number of rows they affected;
            // for example, 2 deleted, 1 modified and 3 added rows give 6.
            returnValue.RtnRecordCount = 0;
            int iCounter = 0;

			try
			{
				#region 先にDeleteに必要なデータセットを処理する

				iCounter = 0;
                
				// All deletes run before any insert, so within one batch a key removed by a
				// Deleted row is already gone when an Added row with the same key is inserted.
				for (int i = 0;i<dtSave.Rows.Count;i++)
				{
					switch (dtSave.Rows[i].RowState)
					{
						case DataRowState.Deleted:
							ProjectMaster objProjectMaster = new ProjectMaster();

							// blnView is false. Because the row state is Deleted,
							// DataTableToProperty reads the Original version, which Delete needs
							// through OriginalClass.ProjectID.
							DataTableToProperty(dtSave,i,objProjectMaster,false);

							returnValue = Delete(CnObject,objProjectMaster,TxObject);
							objProjectMaster = null;
							// The first failure returns at once with that statement's ReturnInfo,
							// including its count, so later rows are not attempted and iCounter is
							// lost. What happens to statements already run is left to whoever owns
							// TxObject.
							if (!returnValue.RtnExecuteSuccess)
							{
								return returnValue;
							}
							iCounter += 1;
							break;
					}
				}

				#endregion 先にDeleteに必要なデータセットを処理する		
		
				#region Updateに必要なデータセットを処理する
                
				for (int i = 0;i<dtSave.Rows.Count;i++)
				{
					switch (dtSave.Rows[i].RowState)
					{
						case DataRowState.Modified:
							ProjectMaster objProjectMaster = new ProjectMaster();
                            
							// RtnRowStatus becomes Modified from the row state, so Save routes to
							// Update, which sends only columns whose mbln..._Changed flag is true
							// once this load has finished.
							DataTableToProperty(dtSave, i, objProjectMaster, false);
                            
							// Goes through Save rather than calling Update directly; the result is
							// the same because the status was just set to Modified.
							returnValue = Save(CnObject,objProjectMaster,TxObject);
							if (!returnValue.RtnExecuteSuccess)
							{
								return returnValue;
							}
							iCounter += 1;
							break;
					}
				}

				#endregion 処理Updateに必要なデータセット
		
				#region Insertに必要なデータセットを処理する
                
				for (int i = 0;i<dtSave.Rows.Count;i++)
				{
					switch (dtSave.Rows[i].RowState)
					{
					    case DataRowState.Added:
							ProjectMaster objProjectMaster = new ProjectMaster();
                            
							// RtnRowStatus becomes New, so the Original block in
							// DataTableToProperty is skipped, and Save calls Insert, which writes
							// all eleven columns from the current values.
							DataTableToProperty(dtSave, i, objProjectMaster, false);
                            
							returnValue = Save(CnObject,objProjectMaster,TxObject);
							if (!returnValue.RtnExecuteSuccess)
							{
								return returnValue;
							}
							iCounter += 1;
							break;
					}
				}

				#endregion 処理Insertに必要なデータセット

				// Nothing here calls AcceptChanges, so every processed row keeps its Deleted,
				// Modified or Added state in dtSave after the call returns.
				returnValue.RtnRecordCount = iCounter;

				return returnValue;
			}
			catch(Exception e)
			{
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo = e.Message;
				return returnValue;
			}
		}

        /// <summary>
        /// 保存対象DataTableのデータを保存する
        /// </summary>		
        /// <param name="dtSave">保存データのDataTable、フォーマットが一致に求められる</param>
        /// <returns></returns>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            // RtnRecordCount starts at 0, matching the inner batch method.
            ReturnInfo returnValue = new ReturnInfo();
            returnValue.RtnExecuteSuccess = true;
            returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
            returnValue.RtnRecordCount = 0;
            
            try
            {
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
                    // The whole table is written inside one transaction on one connection. The
                    // batch's success flag is passed with that transaction to
                    // DBHelper.CloseTransaction, so how the transaction ends follows the outcome
                    // the inner method reports.
                    IDbTransaction txObject = DBHelper.OpenTransaction(cnObject);
                    returnValue = this.SaveDataTable(cnObject,dtSave,txObject);
                    DBHelper.CloseTransaction(txObject,returnValue.RtnExecuteSuccess);
                    DBHelper.CloseConnection(cnObject);
                    // Returns from inside the using block, so the connection is disposed on this
                    // path as well as when an exception escapes.
                    return returnValue;
				}				
            }
            catch(Exception e)
            {
                returnValue.RtnExecuteSuccess = false;
                returnValue.RtnLastOperateInfo = e.Message;
                return returnValue;
            }
        }

		/// <summary>
		/// 人事項目を更新
		/// </summary>
		/// <param name="CnObject">接続文字列</param>		
		/// <param name="lstData">ProjectMasterセット</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns>実行結果を返す</returns>
		public ReturnInfo SaveList(IDbConnection CnObject,IList<ProjectMaster> lstData,IDbTransaction TxObject)
		{
			// Uses the same three passes as SaveDataTable, but driven by each object's
			// RtnRowStatus instead of a row state, and calls Delete, Update and Insert directly.
			// Objects with any other status are skipped and not counted.
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
			
            returnValue.RtnRecordCount = 0;
            int iCounter = 0;
            
			try
			{
				
				#region 先にDeleteに必要なデータセットを処理する

				iCounter = 0;
                
				for (int i = 0;i<lstData.Count;i++)
				{
					if (lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
					{
						// Delete finds the row through OriginalClass.ProjectID, so list items need
						// a snapshot, like the ones GetListByWhere returns.
						returnValue = Delete(CnObject,lstData[i],TxObject);
						if (!returnValue.RtnExecuteSuccess)
						{
							return returnValue;
						}
						iCounter += 1;
					}
				}
				
				#endregion 先にDeleteに必要なデータセットを処理する		
		
				#region Updateに必要なデータセットを処理する
                
				for (int i = 0;i<lstData.Count;i++)
				{
					if (lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
					{
						// A Modified object with no change flags set still succeeds, runs no SQL,
						// and is counted here.
						returnValue = Update(CnObject,lstData[i],TxObject);
						if (!returnValue.RtnExecuteSuccess)
						{
							return returnValue;
						}
						iCounter += 1;
					}
				}

				#endregion 処理Updateに必要なデータセット
		
				#region Insertに必要なデータセットを処理する
                
				for (int i = 0;i<lstData.Count;i++)
				{
					if (lstData[i].RtnRowStatus == ObjectRowStatus.New)
					{
						// New objects are inserted last, after this call's deletes and updates
						// have run.
						returnValue = Insert(CnObject,lstData[i],TxObject);
						if (!returnValue.RtnExecuteSuccess)
						{
							return returnValue;
						}
						iCounter += 1;
					}
				}
				
				#endregion 処理Insertに必要なデータセット

				// The count of statements run across the three passes; it is not set when the
				// method returns early after a failure.
				returnValue.RtnRecordCount = iCounter;
				return returnValue;
			}
			catch(Exception e)
			{
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo = e.Message;
				return returnValue;
			}
		}
		
		/// <summary>
		/// 人事項目を更新
		/// </summary>
		/// <param name="lstData">ProjectMasterセット</param>
		/// <returns>実行結果を返す</returns>
		public ReturnInfo SaveList(IList<ProjectMaster> lstData)
		{
			ReturnInfo returnValue = new ReturnInfo();
			returnValue.RtnExecuteSuccess = true;
			returnValue.RtnLastOperateInfo = DBHelper.StringEmpty;
			
            // Starts at 0 like the inner method; it is replaced by the inner result once the
            // connection opens.
            returnValue.RtnRecordCount = 0;
            
			try
			{
				using(IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
                    // The whole list is written in one transaction; the inner success flag goes to
                    // CloseTransaction with it, and then the connection is closed.
                    IDbTransaction txObject = DBHelper.OpenTransaction(cnObject);
                    returnValue = this.SaveList(cnObject,lstData,txObject);
                    DBHelper.CloseTransaction(txObject,returnValue.RtnExecuteSuccess);
					DBHelper.CloseConnection(cnObject);
				}
				return returnValue;
			}
			catch(Exception e)
			{
				returnValue.RtnExecuteSuccess = false;
				returnValue.RtnLastOperateInfo = e.Message;
				return returnValue;
			}
		}
		#endregion Function Save
		
		#region Function View

		/// <summary>
		/// 人事項目情報表示
		/// </summary>
		/// <param name="CnObject">接続文字列</param>				
		/// <param name="strProjectID">項目ID</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns></returns>
		public ProjectMaster View(IDbConnection CnObject ,string strProjectID,IDbTransaction TxObject)
		{
            // Starts with a new object marked New with the success flags set. If no row matches,
            // it comes back in that state with default property values, which lets a caller tell a
            // missing key from a found one.
            DataTable dtTmp = new DataTable();
			ProjectMaster objProjectMaster = new ProjectMaster();
			objProjectMaster.RtnExecuteSuccess = true;
			objProjectMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objProjectMaster.RtnRowStatus = ObjectRowStatus.New;
			
			try
			{
				StringBuilder tmpSql = new StringBuilder();
				tmpSql.Append(" Select " );
				tmpSql.Append(" ProjectID,ProjectNo,StartDate,EndDate,CloseFlag,CandidateID,VoteID,CreateBy,CreateDate,UpdatedBy,UpdatedDate " );
				tmpSql.Append(" From PROJECTMASTER" );
				tmpSql.Append(" Where " );
                // The key is turned into SQL text by DBHelper.FormatString and concatenated into
                // the statement rather than passed as a parameter.
                tmpSql.Append("PROJECTID =  " + DBHelper.FormatString(strProjectID) + "");
				
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject,tmpSql.ToString(),TxObject);
				
				// A result with no columns is treated as a read failure and raised with the
				// statement text appended; a result with columns but zero rows is a normal miss.
				if (dtTmp.Columns.Count == 0)
				{
					throw new Exception(tmpSql.ToString() + "\r\nRead Data Error");
				}
				
				if (dtTmp.Rows.Count > 0)
				{
					// Only the first row is mapped, with blnView true. The object's RtnRowStatus
					// then follows that row's state, replacing New.
					DataTableToProperty(dtTmp,0,objProjectMaster,true);
				}
			}
			catch(Exception e)
			{
				objProjectMaster.RtnExecuteSuccess = false;
				objProjectMaster.RtnLastOperateInfo = e.Message;

                // Rethrows as a plain Exception carrying only the message, so callers do not
                // receive the original exception type or stack trace.
                throw new Exception(e.Message);
			}
			return objProjectMaster;
		}

		/// <summary>
		/// 人事項目情報表示
		/// </summary>
		/// <param name="strProjectID">項目ID</param>
		/// <returns></returns>
		public ProjectMaster View(string strProjectID)
		{
			// Same starting state as the connection overload; it is replaced by that overload's
			// result when the read succeeds.
			ProjectMaster objProjectMaster = new ProjectMaster();
			objProjectMaster.RtnExecuteSuccess = true;
			objProjectMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objProjectMaster.RtnRowStatus = ObjectRowStatus.New;
			try
			{
				using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// A miss returns the New-status object described above, not null.
					objProjectMaster = this.View(cnObject,strProjectID,null);
					DBHelper.CloseConnection(cnObject);
				}
			}
			catch(Exception e)
			{
				objProjectMaster.RtnExecuteSuccess = false;
				objProjectMaster.RtnLastOperateInfo = e.Message;
                // Failures from the read or from opening the connection reach the caller as a
                // plain Exception with only the message.
                throw new Exception(e.Message);
			}
			return objProjectMaster;
		}
		#endregion Function View
		
		#region Function GetDataTableByKey
		
		/// <summary>
		/// 按照主键方式获取人事项目信息
		/// </summary>
		/// <param name="CnObject">接続文字列</param>				
		/// <param name="strProjectID">項目ID</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns></returns>
		public DataTable GetDataTableByKey(IDbConnection CnObject,string strProjectID,IDbTransaction TxObject)
		{
			// Returns the rows matching the key as a DataTable and records success and row count
			// in cllReturnInfo. A miss gives an empty table with a count of 0, while a failure
			// marks the field and then throws.
			DataTable dtReturn = new DataTable();
			
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
           
            cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder tmpSql = new StringBuilder();
				tmpSql.Append(" Select " );
				tmpSql.Append(" ProjectID,ProjectNo,StartDate,EndDate,CloseFlag,CandidateID,VoteID,CreateBy,CreateDate,UpdatedBy,UpdatedDate " );
				tmpSql.Append(" From PROJECTMASTER" );
				tmpSql.Append(" Where " );
                // The key goes through DBHelper.FormatString and is concatenated into the SQL, as
                // in View.
                tmpSql.Append("PROJECTID =  " + DBHelper.FormatString(strProjectID) + "");

				dtReturn = DBHelper.GetTableByIDBConnection(CnObject,tmpSql.ToString(),TxObject);
				
                cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                
				// The row count, not -1, is stored once the query succeeds.
				cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;
			}
			catch(Exception e)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = e.Message;
				dtReturn = new DataTable();

                throw new Exception(e.Message);
			}
			return dtReturn;
			
		}
		
		/// <summary>
		/// 按照主键方式获取人事项目信息
		/// </summary>
		/// <param name="strProjectID">項目ID</param>
		/// <returns></returns>
		public DataTable GetDataTableByKey(string strProjectID)
		{
			DataTable dtReturn = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;

            cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// The inner call sets cllReturnInfo itself; the assignments after it set the same
				// values again.
				IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString());

				dtReturn = this.GetDataTableByKey(cnObject,strProjectID,null);
				DBHelper.CloseConnection(cnObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                
                cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;
			}
			catch(Exception e)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                
                throw new Exception(e.Message);
			}
			return dtReturn;
		}
		#endregion Function GetDataTableByKey

		#region Function GetDataTableByWhere
        
		/// <summary>
		/// 按照Where条件方式获取对应人事项目信息
		/// </summary>
		/// <param name="CnObject">接続文字列</param>		
		/// <param name="strSelectField">抽出フィールド条件</param>
		/// <param name="strWhere">Where条件</param>
		/// <param name="strOrderBy">Order By条件</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns>DataTable 对象</returns>
		public DataTable GetDataTableByWhere(IDbConnection CnObject,string strSelectField,string strWhere,string strOrderBy,IDbTransaction TxObject)
		{
			// strSelectField, strWhere and strOrderBy are all inserted as raw SQL text. For
			// example, ('PROJECTID, ENDDATE', 'CLOSEFLAG = 0', 'ENDDATE') yields ' Select
			// PROJECTID, ENDDATE From PROJECTMASTER Where CLOSEFLAG = 0 Order By ENDDATE'.
			DataTable dtReturn = new DataTable();
			
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            
            cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder tmpSql = new StringBuilder();
				tmpSql.Append(" Select " + strSelectField + " From PROJECTMASTER");
				
				// An empty string omits its clause. A null string throws on Length, which reaches
				// the caller as an exception after cllReturnInfo is marked failed.
				if (strWhere.Length > 0)
				{
					tmpSql.Append(" Where ");
					tmpSql.Append(strWhere);
				}				

				if (strOrderBy.Length > 0)
				{
					tmpSql.Append(" Order By ");
					tmpSql.Append(strOrderBy);
				}

				dtReturn = DBHelper.GetTableByIDBConnection(CnObject,tmpSql.ToString(),TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
               
				cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;
			}
			catch(Exception e)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = e.Message;

                throw new Exception(e.Message);
			}
			return dtReturn;
		}

		/// <summary>
		/// 按照Where条件方式获取对应人事项目信息
		/// </summary>
		/// <param name="strSelectField">抽出フィールド条件</param>
		/// <param name="strWhere">Where条件</param>
		/// <param name="strOrderBy">Order By条件</param>
		/// <returns>DataTable 对象</returns>
		public DataTable GetDataTableByWhere(string strSelectField,string strWhere,string strOrderBy)
		{
            DataTable dtReturn = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            
            cllReturnInfo.RtnRecordCount = -1;
            
			try
			{
				// Opens a connection, runs the query with no transaction, and closes the
				// connection; the result table is returned as it is.
				using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					dtReturn = this.GetDataTableByWhere(cnObject,strSelectField,strWhere,strOrderBy,null);
					DBHelper.CloseConnection(cnObject);
				}

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                
                cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;
			}
			catch(Exception e)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                
                throw new Exception(e.Message);
			}
			return dtReturn;
		}
		/// <summary>
		/// 按照Where条件方式将对应人事项目情報列表
		/// </summary>
		/// <param name="CnObject">接続文字列</param>		
		/// <param name="strSelectField">抽出フィールド条件</param>
		/// <param name="strWhere">Where条件</param>
		/// <param name="strOrderBy">Order By条件</param>
		/// <param name="TxObject">トランザクション</param>
		/// <returns>泛型 对象列表</returns>
		public IList<ProjectMaster> GetListByWhere(IDbConnection CnObject,string strSelectField,string strWhere,string strOrderBy,IDbTransaction TxObject)
		{
			// Builds the query exactly as GetDataTableByWhere does, but turns each row into a
			// ProjectMaster through DataTableToProperty. Every item therefore gets an RtnRowStatus
			// from its row state and an OriginalClass snapshot, ready for SaveList.
			IList<ProjectMaster> lstReturn = new List<ProjectMaster>();
 			
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            
            cllReturnInfo.RtnRecordCount = -1;
            
			try
			{
                DataTable dt = new DataTable();
				StringBuilder tmpSql = new StringBuilder();
				tmpSql.Append(" Select " + strSelectField + " From PROJECTMASTER");
				if (strWhere.Length > 0)
				{
					tmpSql.Append(" Where ");
					tmpSql.Append(strWhere);
				}				

				if (strOrderBy.Length > 0)
				{
					tmpSql.Append(" Order By ");
					tmpSql.Append(strOrderBy);
				}
				
				dt = DBHelper.GetTableByIDBConnection(CnObject,tmpSql.ToString(),TxObject);
                
				for (int i = 0;i < dt.Rows.Count;i++)
				{
					ProjectMaster objClass = new ProjectMaster();
					// Columns left out of strSelectField leave the matching properties at their
					// defaults. A select list without PROJECTID leaves OriginalClass.ProjectID
					// unfilled, and Delete and Update rely on that value.
					DataTableToProperty(dt,i,objClass,true);
                    lstReturn.Add(objClass);
				}

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                
                // Records the number of rows read, which equals the number of objects in the list.
                cllReturnInfo.RtnRecordCount = dt.Rows.Count;
			}
			catch(Exception e)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                
                throw new Exception(e.Message);
			}
			return lstReturn;
		}

		/// <summary>
		/// 按照Where条件方式将对应人事项目情報列表
		/// </summary>
		/// <param name="strSelectField">抽出フィールド条件</param>
		/// <param name="strWhere">Where条件</param>
		/// <param name="strOrderBy">Order By条件</param>
		/// <returns>泛型</returns>
		public IList<ProjectMaster> GetListByWhere(string strSelectField,string strWhere,string strOrderBy)
		{
			IList<ProjectMaster> lstReturn = new List<ProjectMaster>();
            
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            
            cllReturnInfo.RtnRecordCount = -1;
            
			try
			{
                // Uses the same query rules as the connection overload, on a connection opened and
                // closed here.
                using (IDbConnection cnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
				    lstReturn = this.GetListByWhere(cnObject,strSelectField,strWhere,strOrderBy,null);
                    DBHelper.CloseConnection(cnObject);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                
                cllReturnInfo.RtnRecordCount = lstReturn.Count;
				return lstReturn;
			}
			catch(Exception e)
			{
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                
                throw new Exception(e.Message);
			}
		}
		#endregion
        
		#region	Fuction ValueNext
		/// <summary>
		/// 对指定的人事项目主键进行下一个记录主键值查询处理
		/// </summary>
		/// <param name="strProjectID">人事项目主键值</param>
		/// <param name="strAndWhere">追加Where条件(以AND开始)</param>
		/// <returns>下一个项目ID</returns>
		public string ValueNext(string strProjectID,string strAndWhere)
		{
			// Finds the key that follows strProjectID in PROJECTID order, for record-by-record
			// navigation; a blank key asks for the last key instead.
			StringBuilder strSql = new StringBuilder();
			DataTable dt = new DataTable();
            
			// A key made only of spaces counts as blank because of Trim.
			if (strProjectID.Trim().Length > 0)
			{
				strSql.Append(" Select " );
				strSql.Append(" Min "+ " ( " + "PROJECTID"+ " ) "+ " as PROJECTID" );
				strSql.Append(" From PROJECTMASTER" );
				// The minimum of all keys greater than the given one is the next key in the
				// database's string ordering. Example: with keys A01, A02 and A05,
				// ValueNext('A02', '') gives 'A05'.
				strSql.Append(" Where PROJECTID > " + DBHelper.FormatString(strProjectID) + "" );
			}
			else
			{
				strSql.Append(" Select " );
				strSql.Append(" Max "+ " ( " + "PROJECTID"+ " ) "+ " as PROJECTID" );
				strSql.Append(" From PROJECTMASTER" );
				// '1 = 1' gives the query a Where clause, so strAndWhere, appended directly after
				// it, can always begin with AND.
				strSql.Append(" Where 1 = 1" );
			}
			
			// Runs on its own connection built from the connection string, outside any caller
			// transaction.
			dt = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strSql.ToString() + strAndWhere);
			if (dt.Rows.Count == 0)
			{
			    return strProjectID;
			}
			else
			{
			    // An aggregate over no matching rows yields one row holding null, so at the end of
			    // the range the input key comes back unchanged; ValueNext('A05', '') returns
			    // 'A05'.
			    return (dt.Rows[0]["PROJECTID"]==System.DBNull.Value) ? strProjectID:Convert.ToString(dt.Rows[0]["PROJECTID"]);
			}
		}

		/// <summary>
		/// 对指定的人事项目主键进行上一个记录主键值查询处理
		/// </summary>
		/// <param name="strProjectID">人事项目主键值</param>
		/// <param name="strAndWhere">追加Where条件(以AND开始)</param>
		/// <returns>上一个项目ID</returns>
		public string ValueForward(string strProjectID,string strAndWhere)
		{
			// Mirror of ValueNext: the maximum of all keys below the given one is the previous
			// key, and a blank key asks for the first key through Min. With keys A01, A02 and A05,
			// ValueForward('A02', '') gives 'A01'.
			StringBuilder strSql = new StringBuilder();
			DataTable dt = new DataTable();

			if (strProjectID.Trim().Length > 0)
			{
				strSql.Append(" Select " );
				strSql.Append(" Max "+ " ( " + "PROJECTID"+ " ) "+ " as PROJECTID" );
				strSql.Append(" From PROJECTMASTER" );
				strSql.Append(" Where PROJECTID < " + DBHelper.FormatString(strProjectID) + "" );
			}
			else
			{
				strSql.Append(" Select " );
				strSql.Append(" Min "+ " ( " + "PROJECTID"+ " ) "+ " as PROJECTID" );
				strSql.Append(" From PROJECTMASTER" );
				strSql.Append(" Where 1 = 1" );
			}
			// strAndWhere is appended after the Where clause here too, so it must begin with AND.
			dt = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strSql.ToString() + strAndWhere);
			if (dt.Rows.Count == 0)
			{
			    return strProjectID;
			}
			else
			{
			    // ValueForward('A01', '') finds no smaller key, gets a null aggregate, and returns
			    // 'A01'.
			    return (dt.Rows[0]["PROJECTID"]==System.DBNull.Value) ? strProjectID:Convert.ToString(dt.Rows[0]["PROJECTID"]);
			}
		}	
        #endregion

        #region IDisposable メンバ
        /// <summary>
        /// The class owns no disposable resources. The convenience overloads open and close their
        /// own connections, and the connection overloads use the caller's, so Dispose only records
        /// that it ran.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// Calling it again changes nothing beyond setting the flag once more.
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
            // The class declares no finalizer, so suppressing finalization has no visible effect.
            GC.SuppressFinalize(this);
        }
        #endregion
	}
}
