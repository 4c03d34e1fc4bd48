/*
 * Maps rows of the SYSTEMPLATEMASTER table to SysTemplateMaster objects and back, building SQL
 * text and passing it to DBHelper to run. Most operations come in pairs: one overload takes the
 * caller's connection and transaction, and the other opens its own connection from
 * Common.GetConnectionString and calls the first. Write methods catch their own exceptions and
 * report through a returned ReturnInfo. View and the GetDataTable and GetList methods rethrow
 * errors, and the table and list readers also record status in the public cllReturnInfo field.
 * Updates and deletes find rows by the key held in the object's OriginalClass, which
 * DataTableToProperty fills from the DataRow's original version. The batch savers apply deletes
 * first, then modifications, then additions.
 */
using System;
using System.Data;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
    /// <summary>
    // 功能摘要：實體類別[SysTemplateMaster]，連接資料表SYSTEMPLATEMASTER
    /// </summary>  
    public class SysTemplateMaster_Entity:IDisposable
    {
        #region Insert

        // Insert
        public ReturnInfo Insert(IDbConnection CnObject,SysTemplateMaster objSysTemplateMaster,IDbTransaction TxObject)
        {                 
            // Every write method starts from the same defaults: success true, an empty message,
            // and a record count of -1 that survives only if no count comes back. The local
            // cllReturnInfo hides the public field of the same name, so write methods never touch
            // that field.
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            // Parameters are gathered apart from the SQL text, and each name must match an @
            // placeholder appended below, or the command cannot bind it.
            var lstPars = new System.Collections.Generic.List<IDataParameter>();
            try
            {	
                System.Text.StringBuilder strInsert=new System.Text.StringBuilder();
                strInsert.Append(" Insert Into SYSTEMPLATEMASTER");
                strInsert.Append(" ( ");
                    strInsert.Append("TEMPLATEID , ");
                    strInsert.Append("TEMPLATENO , ");
                    strInsert.Append("TEMPLATENAME , ");
                    strInsert.Append("TEMPLATELEVEL , ");
                    strInsert.Append("ACTIVEFLAG , ");
                    strInsert.Append("UPDATEDBY , ");
                    strInsert.Append("UPDATEDDATE");
                strInsert.Append(" ) ");
                strInsert.Append(" Values ");
                strInsert.Append(" ( ");
                    strInsert.Append("@TEMPLATEID , ");
                    strInsert.Append("@TEMPLATENO , ");
                    strInsert.Append("@TEMPLATENAME , ");
                    strInsert.Append("@TEMPLATELEVEL , ");
                    strInsert.Append("@ACTIVEFLAG , ");
                    strInsert.Append("@UPDATEDBY , ");
                    strInsert.Append("@UPDATEDDATE , ");
                // Each placeholder is appended with a trailing " , ", so the last three characters
                // are cut before the closing parenthesis. Traced: the builder ends in
                // "@UPDATEDDATE , ", the check finds " , " there, Remove drops it, and the next
                // append makes the text end in "@UPDATEDDATE ) ".
                if(strInsert.ToString().Substring(strInsert.Length-" , ".Length," , ".Length)==" , ")
                {
                    strInsert.Remove(strInsert.Length-" , ".Length," , ".Length);
                }
                strInsert.Append(" ) ");
				
                //Insert資料參數
                lstPars.Add(DBHelper.GetDataParameter(CnObject,"@TEMPLATEID",DbType.String,objSysTemplateMaster.TemplateID,false)); 				            
                // All seven columns are written on insert. Neither the change flags that Update
                // reads nor the isNull flags are consulted, so properties left at their defaults
                // are stored as they stand.
                lstPars.Add(DBHelper.GetDataParameter(CnObject,"@TEMPLATENO",DbType.String,objSysTemplateMaster.TemplateNo,false)); 				            
                lstPars.Add(DBHelper.GetDataParameter(CnObject,"@TEMPLATENAME",DbType.String,objSysTemplateMaster.TemplateName,false)); 				            
                lstPars.Add(DBHelper.GetDataParameter(CnObject,"@TEMPLATELEVEL",DbType.Int32,objSysTemplateMaster.TemplateLevel,false)); 				            
                lstPars.Add(DBHelper.GetDataParameter(CnObject,"@ACTIVEFLAG",DbType.Boolean,objSysTemplateMaster.ActiveFlag,false)); 				            
                lstPars.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY",DbType.String,objSysTemplateMaster.UpdatedBy,false)); 				            
                lstPars.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE",DbType.DateTime,objSysTemplateMaster.UpdatedDate,false)); 
                // The command runs on the caller's connection, inside TxObject when one is given.
                // Any exception, including one the database raises for a duplicate key, lands in
                // the catch below and is reported rather than thrown.
                cllReturnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject,strInsert.ToString(),lstPars,TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                // Only the exception message is kept. Nothing is thrown, so callers must check
                // RtnExecuteSuccess to learn that the insert failed.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
            }
            return cllReturnInfo;
        }

		///<summary>
        /// Insert 表 SysTemplateMaster 的資料，但不使用交易模式。
        ///</summary>
        public ReturnInfo Insert(SysTemplateMaster objSysTemplateMaster)
        {                 
            // These defaults are seen only if opening or closing the connection fails. Otherwise
            // the ReturnInfo from the three-argument Insert replaces this object entirely.
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {	
                // The using block disposes the connection even if something inside throws. The
                // explicit CloseConnection runs only on the normal path.
                using(IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // A null transaction means this insert stands alone and is not grouped with
                    // any other statement.
                    cllReturnInfo=Insert(CnObject,objSysTemplateMaster, null);
                    DBHelper.CloseConnection(CnObject);		
                }
            }
            catch (Exception e)
            {
                // Reached only when the connection handling throws, because the inner Insert
                // reports its own errors through its return value.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
            }	
			return cllReturnInfo;
        }
		#endregion Insert
		#region Delete

        // Delete
        public ReturnInfo Delete(IDbConnection CnObject,SysTemplateMaster objSysTemplateMaster,IDbTransaction TxObject)
        {
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            var lstPars = new System.Collections.Generic.List<IDataParameter>();
            try
            {	
                System.Text.StringBuilder strDelete=new System.Text.StringBuilder();
                strDelete.Append(" Delete From SYSTEMPLATEMASTER");
                strDelete.Append(" Where ");
                    // The row is matched on OriginalClass.TemplateID, the key as it was loaded,
                    // not on the current TemplateID. If OriginalClass was never set, building the
                    // parameter throws a NullReferenceException, and the catch reports that as a
                    // failure.
                    strDelete.Append("TEMPLATEID = "+" @OriginalClassTEMPLATEID");		
 
                //Delete條件式參數
                lstPars.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassTEMPLATEID", DbType.String, objSysTemplateMaster.OriginalClass.TemplateID));     
				
                // RtnRecordCount takes whatever DBHelper returns for the command. Success is set
                // even when that count is 0.
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strDelete.ToString(),lstPars,TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
            }
            return cllReturnInfo;
        }

		///<summary>
        /// Delete 表 SysTemplateMaster 的資料，但不使用交易模式。
        ///</summary>
        public ReturnInfo Delete(SysTemplateMaster objSysTemplateMaster)
        {
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {	
                // This wraps Delete the same way the non-transactional Insert does: it opens its
                // own connection, passes a null transaction, and returns the inner ReturnInfo as
                // it is.
                using(IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo=Delete(CnObject,objSysTemplateMaster, null);
                    DBHelper.CloseConnection(CnObject);	
                }
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
            }
			return cllReturnInfo;
        }

		///<summary>
        /// 根據傳入條件進行刪除，刪除表 SysTemplateMaster 中滿足條件的資料
        ///</summary>
        public ReturnInfo DeleteByWhere(IDbConnection CnObject,string strWhere,IDbTransaction TxObject)
        {
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Text.StringBuilder strDelete=new System.Text.StringBuilder();
                strDelete.Append(" Delete From SYSTEMPLATEMASTER");
                // strWhere is appended verbatim after Where, so it must be complete condition
                // text. An empty string skips the Where clause, and the statement then deletes
                // every row in SYSTEMPLATEMASTER. A null string throws on Length, and that is
                // reported as a failure.
                if(strWhere.Length>0)
                {
                strDelete.Append(" Where ");
                strDelete.Append(strWhere);
                }
                // This RunCommandByIDBConnection overload takes no parameter list, so any values
                // in the condition must already be written into strWhere.
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strDelete.ToString(),TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
            }
            return cllReturnInfo;
        }

		///<summary>
        /// 利用傳入條件刪除表 SysTemplateMaster 的資料，但不使用交易模式。
        ///</summary>
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {	
                using(IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // strWhere is passed on unchanged, so the empty-string rule of the
                    // transactional overload applies here too.
                    cllReturnInfo=DeleteByWhere(CnObject,strWhere, null);
                    DBHelper.CloseConnection(CnObject);	
                }
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
            }	
			return cllReturnInfo;
        }
		
		#endregion Delete
		#region Update
		// Update 
		public ReturnInfo Update(IDbConnection CnObject,SysTemplateMaster objSysTemplateMaster,IDbTransaction TxObject)
        {
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            // blnDoFlag records whether any column was marked changed, and it decides below
            // whether a statement is sent at all.
            bool blnDoFlag=false;
            var lstPars = new System.Collections.Generic.List<IDataParameter>();
            try
            {	
                System.Text.StringBuilder strUpdate=new System.Text.StringBuilder();
                strUpdate.Append(" Update SYSTEMPLATEMASTER");
                strUpdate.Append(" Set ");
                // A column joins the Set list only when its mblnX_Changed flag on the object is
                // true. Traced with only TemplateName and ActiveFlag flagged: the text becomes "
                // Update SYSTEMPLATEMASTER Set TEMPLATENAME =  @TEMPLATENAME , ACTIVEFLAG =
                // @ACTIVEFLAG , " before trimming.
                if(objSysTemplateMaster.mblnTemplateID_Changed)
                {
                    blnDoFlag=true;
                    strUpdate.Append("TEMPLATEID = "+" @TEMPLATEID , ");
                }
                if(objSysTemplateMaster.mblnTemplateNo_Changed)
                {
                    blnDoFlag=true;
                    strUpdate.Append("TEMPLATENO = "+" @TEMPLATENO , ");
                }
                if(objSysTemplateMaster.mblnTemplateName_Changed)
                {
                    blnDoFlag=true;
                    strUpdate.Append("TEMPLATENAME = "+" @TEMPLATENAME , ");
                }
                if(objSysTemplateMaster.mblnTemplateLevel_Changed)
                {
                    blnDoFlag=true;
                    strUpdate.Append("TEMPLATELEVEL = "+" @TEMPLATELEVEL , ");
                }
                if(objSysTemplateMaster.mblnActiveFlag_Changed)
                {
                    blnDoFlag=true;
                    strUpdate.Append("ACTIVEFLAG = "+" @ACTIVEFLAG , ");
                }
                if(objSysTemplateMaster.mblnUpdatedBy_Changed)
                {
                    blnDoFlag=true;
                    strUpdate.Append("UPDATEDBY = "+" @UPDATEDBY , ");
                }
                if(objSysTemplateMaster.mblnUpdatedDate_Changed)
                {
                    blnDoFlag=true;
                    strUpdate.Append("UPDATEDDATE = "+" @UPDATEDDATE , ");
                }
                // Removes the separator after the last Set item. With no flags set, the text ends
                // in "Set ", so the check fails and nothing is removed, and that incomplete
                // statement is never sent because blnDoFlag stays false.
                if(strUpdate.ToString().Substring(strUpdate.Length-" , ".Length," , ".Length)==" , ")
                {
                    strUpdate.Remove(strUpdate.Length-" , ".Length," , ".Length);
                }
                strUpdate.Append(" Where ");
                    // The Where uses the original key, so a changed TemplateID is applied to the
                    // row found by its old value. For example, with original "T1" and TemplateID
                    // now "T2" and flagged, @TEMPLATEID is "T2" and @OriginalClassTEMPLATEID is
                    // "T1".
                    strUpdate.Append("TEMPLATEID = "+" @OriginalClassTEMPLATEID");
                
                //Update資料參數
                if(objSysTemplateMaster.mblnTemplateID_Changed)
                {
                    // Parameters are added under the same conditions and in the same order as the
                    // Set items. The list therefore holds exactly the placeholders in the text,
                    // followed by the key.
                    lstPars.Add(DBHelper.GetDataParameter(CnObject,"@TEMPLATEID",DbType.String,objSysTemplateMaster.TemplateID)); 
                }						               
                if(objSysTemplateMaster.mblnTemplateNo_Changed)
                {
                    lstPars.Add(DBHelper.GetDataParameter(CnObject,"@TEMPLATENO",DbType.String,objSysTemplateMaster.TemplateNo)); 
                }						               
                if(objSysTemplateMaster.mblnTemplateName_Changed)
                {
                    lstPars.Add(DBHelper.GetDataParameter(CnObject,"@TEMPLATENAME",DbType.String,objSysTemplateMaster.TemplateName)); 
                }						               
                if(objSysTemplateMaster.mblnTemplateLevel_Changed)
                {
                    lstPars.Add(DBHelper.GetDataParameter(CnObject,"@TEMPLATELEVEL",DbType.Int32,objSysTemplateMaster.TemplateLevel)); 
                }						               
                if(objSysTemplateMaster.mblnActiveFlag_Changed)
                {
                    lstPars.Add(DBHelper.GetDataParameter(CnObject,"@ACTIVEFLAG",DbType.Boolean,objSysTemplateMaster.ActiveFlag)); 
                }						               
                if(objSysTemplateMaster.mblnUpdatedBy_Changed)
                {
                    lstPars.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY",DbType.String,objSysTemplateMaster.UpdatedBy)); 
                }						               
                if(objSysTemplateMaster.mblnUpdatedDate_Changed)
                {
                    lstPars.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE",DbType.DateTime,objSysTemplateMaster.UpdatedDate)); 
                }						      
                //Update條件式參數
                lstPars.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassTEMPLATEID", DbType.String, objSysTemplateMaster.OriginalClass.TemplateID));     
				
                // The key parameter is built even when nothing changed, so OriginalClass must be
                // set in every case. With blnDoFlag false, no command is sent and RtnRecordCount
                // becomes 0 instead of -1, so 0 with success true can mean nothing was sent.
                if(blnDoFlag)
                {
                    cllReturnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject,strUpdate.ToString(),lstPars,TxObject);
                }else
                {
                    cllReturnInfo.RtnRecordCount=0;
                }
                cllReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
            }
            return cllReturnInfo;
        }

		///<summary>
        /// Update 表 SysTemplateMaster 的資料，但不使用交易模式。
        ///</summary>
        public ReturnInfo Update(SysTemplateMaster objSysTemplateMaster)
        {			
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {	
                // This opens its own connection and runs the update without a transaction. Only a
                // failure in the connection handling reaches the catch below.
                using(IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    cllReturnInfo=Update(CnObject,objSysTemplateMaster, null);
                    DBHelper.CloseConnection(CnObject);		
                }
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
            }
			return cllReturnInfo;
        }
		#endregion Update
		#region DataTableToProperty
		///<summary>
        /// 將 DataTable 的 ROW 轉換為實體, True:表示為檢視、False:表示為修改。
        ///</summary>
        public void DataTableToProperty(DataTable dtTmp,int intRow,SysTemplateMaster objSysTemplateMaster,bool blnView)
        {			
            // Every call gives the object a fresh OriginalClass, so an object reused for another
            // row keeps no key or values from the earlier row's originals.
            objSysTemplateMaster.OriginalClass=new SysTemplateMaster();			
            objSysTemplateMaster.OriginalClass.RtnRowStatus=ObjectRowStatus.Unchanged;
            // mblnObjectInit_Flag holds blnView while the values below are assigned, and it is
            // cleared for both objects at the end. OriginalClass has it true throughout the copy.
            objSysTemplateMaster.mblnObjectInit_Flag = blnView;
            objSysTemplateMaster.OriginalClass.mblnObjectInit_Flag = true;
			
            // The DataRow state sets the object's RtnRowStatus, which Save and SaveList later use
            // to choose Delete, Update or Insert. A Detached row leaves RtnRowStatus at whatever
            // the object already held.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objSysTemplateMaster.RtnRowStatus=ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objSysTemplateMaster.RtnRowStatus=ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objSysTemplateMaster.RtnRowStatus=ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objSysTemplateMaster.RtnRowStatus=ObjectRowStatus.Unchanged;
                    break;
                case DataRowState.Detached:
                    break;
            }

            // A column is copied only if the table has it. After a partial select, the other
            // properties keep their earlier values on the object, and on OriginalClass they keep
            // the values of a newly constructed SysTemplateMaster.
            if(dtTmp.Columns.Contains("TEMPLATEID"))
            {
                // GeVersion picks the Original version for a Deleted row, whose Current version
                // cannot be read. A database null sets the isNull flag and stores
                // DBHelper.StringEmpty, so the property never receives DBNull.
                if (dtTmp.Rows[intRow]["TEMPLATEID",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnTemplateID_isNull = true;
                    objSysTemplateMaster.TemplateID = DBHelper.StringEmpty;
                }
                else
                {
                    objSysTemplateMaster.mblnTemplateID_isNull = false;
                    objSysTemplateMaster.TemplateID = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATEID", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }

                // An Added DataRow has no Original version, and reading one throws, so
                // OriginalClass is filled only for rows not marked New. For a New row,
                // OriginalClass keeps its constructed values.
                if(objSysTemplateMaster.RtnRowStatus!=ObjectRowStatus.New)
                {
                    // For a Modified row this is the value as loaded. After an edit of TemplateID
                    // from "T1" to "T2", the object holds "T2" and OriginalClass holds "T1", which
                    // is the key Update and Delete match.
                    if (dtTmp.Rows[intRow]["TEMPLATEID",DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysTemplateMaster.OriginalClass.mblnTemplateID_isNull = true;
                        objSysTemplateMaster.OriginalClass.TemplateID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysTemplateMaster.OriginalClass.mblnTemplateID_isNull = false;
                        objSysTemplateMaster.OriginalClass.TemplateID = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATEID",DataRowVersion.Original]); 
                    }
                }
            }
            if(dtTmp.Columns.Contains("TEMPLATENO"))
            {
                if (dtTmp.Rows[intRow]["TEMPLATENO",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnTemplateNo_isNull = true;
                    objSysTemplateMaster.TemplateNo = DBHelper.StringEmpty;
                }
                else
                {
                    objSysTemplateMaster.mblnTemplateNo_isNull = false;
                    objSysTemplateMaster.TemplateNo = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATENO", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }

                if(objSysTemplateMaster.RtnRowStatus!=ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["TEMPLATENO",DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysTemplateMaster.OriginalClass.mblnTemplateNo_isNull = true;
                        objSysTemplateMaster.OriginalClass.TemplateNo = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysTemplateMaster.OriginalClass.mblnTemplateNo_isNull = false;
                        objSysTemplateMaster.OriginalClass.TemplateNo = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATENO",DataRowVersion.Original]); 
                    }
                }
            }
            if(dtTmp.Columns.Contains("TEMPLATENAME"))
            {
                if (dtTmp.Rows[intRow]["TEMPLATENAME",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnTemplateName_isNull = true;
                    objSysTemplateMaster.TemplateName = DBHelper.StringEmpty;
                }
                else
                {
                    objSysTemplateMaster.mblnTemplateName_isNull = false;
                    objSysTemplateMaster.TemplateName = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATENAME", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }

                if(objSysTemplateMaster.RtnRowStatus!=ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["TEMPLATENAME",DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysTemplateMaster.OriginalClass.mblnTemplateName_isNull = true;
                        objSysTemplateMaster.OriginalClass.TemplateName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysTemplateMaster.OriginalClass.mblnTemplateName_isNull = false;
                        objSysTemplateMaster.OriginalClass.TemplateName = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATENAME",DataRowVersion.Original]); 
                    }
                }
            }
            if(dtTmp.Columns.Contains("TEMPLATELEVEL"))
            {
                if (dtTmp.Rows[intRow]["TEMPLATELEVEL",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnTemplateLevel_isNull = true;
                    // A null level becomes 0 with the isNull flag set, so 0 alone cannot tell a
                    // stored zero from a null. Check mblnTemplateLevel_isNull to tell them apart.
                    objSysTemplateMaster.TemplateLevel = 0;
                }
                else
                {
                    objSysTemplateMaster.mblnTemplateLevel_isNull = false;
                    objSysTemplateMaster.TemplateLevel = Convert.ToInt32(dtTmp.Rows[intRow]["TEMPLATELEVEL", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }

                if(objSysTemplateMaster.RtnRowStatus!=ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["TEMPLATELEVEL",DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysTemplateMaster.OriginalClass.mblnTemplateLevel_isNull = true;
                        objSysTemplateMaster.OriginalClass.TemplateLevel = 0;
                    }
                    else
                    {
                        objSysTemplateMaster.OriginalClass.mblnTemplateLevel_isNull = false;
                        objSysTemplateMaster.OriginalClass.TemplateLevel = Convert.ToInt32(dtTmp.Rows[intRow]["TEMPLATELEVEL",DataRowVersion.Original]); 
                    }
                }
            }
            if(dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnActiveFlag_isNull = true;
                    // A null flag reads as false, just like a stored false. Only
                    // mblnActiveFlag_isNull tells the two apart.
                    objSysTemplateMaster.ActiveFlag = false;
                }
                else
                {
                    objSysTemplateMaster.mblnActiveFlag_isNull = false;
                    objSysTemplateMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }

                if(objSysTemplateMaster.RtnRowStatus!=ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ACTIVEFLAG",DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysTemplateMaster.OriginalClass.mblnActiveFlag_isNull = true;
                        objSysTemplateMaster.OriginalClass.ActiveFlag = false;
                    }
                    else
                    {
                        objSysTemplateMaster.OriginalClass.mblnActiveFlag_isNull = false;
                        objSysTemplateMaster.OriginalClass.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG",DataRowVersion.Original]); 
                    }
                }
            }
            if(dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnUpdatedBy_isNull = true;
                    objSysTemplateMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSysTemplateMaster.mblnUpdatedBy_isNull = false;
                    objSysTemplateMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }

                if(objSysTemplateMaster.RtnRowStatus!=ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysTemplateMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objSysTemplateMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objSysTemplateMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objSysTemplateMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original]); 
                    }
                }
            }
            if(dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnUpdatedDate_isNull = true;
                    // A null date becomes DBHelper.DateEmpty and is marked through
                    // mblnUpdatedDate_isNull.
                    objSysTemplateMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSysTemplateMaster.mblnUpdatedDate_isNull = false;
                    objSysTemplateMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }

                if(objSysTemplateMaster.RtnRowStatus!=ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original] == DBNull.Value)
                    {
                        objSysTemplateMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objSysTemplateMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objSysTemplateMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objSysTemplateMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original]); 
                    }
                }
            }			
            // Both flags are cleared only after every column has been assigned, which marks the
            // end of loading for the object and its OriginalClass.
            objSysTemplateMaster.mblnObjectInit_Flag = false;
            objSysTemplateMaster.OriginalClass.mblnObjectInit_Flag = false;
        }

        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            // Only Deleted rows are read through their Original version. Every other state reads
            // Current, which is where Added and Modified rows hold their values.
            if(drsValue==DataRowState.Deleted)
            {
                return DataRowVersion.Original;
            }
            else
            {
                return DataRowVersion.Current;
            }
        }
        ///<summary>
        /// 將 DataTable 的 ROW 轉換為實體中的值
        ///</summary>
		public void DataTableToPropertyValue(DataTable dtTmp,int intRow,SysTemplateMaster objSysTemplateMaster)
        {     			      
            // Uses the same version rule and null defaults as DataTableToProperty, but leaves
            // OriginalClass, RtnRowStatus and mblnObjectInit_Flag as they were. Any original key
            // the object already carried is therefore kept for Update or Delete.
            if(dtTmp.Columns.Contains("TEMPLATEID"))
            {
                if (dtTmp.Rows[intRow]["TEMPLATEID",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnTemplateID_isNull = true;
                    objSysTemplateMaster.TemplateID = DBHelper.StringEmpty;
                }
                else
                {
                    objSysTemplateMaster.mblnTemplateID_isNull = false;
                    objSysTemplateMaster.TemplateID = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATEID", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }
            }
            if(dtTmp.Columns.Contains("TEMPLATENO"))
            {
                if (dtTmp.Rows[intRow]["TEMPLATENO",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnTemplateNo_isNull = true;
                    objSysTemplateMaster.TemplateNo = DBHelper.StringEmpty;
                }
                else
                {
                    objSysTemplateMaster.mblnTemplateNo_isNull = false;
                    objSysTemplateMaster.TemplateNo = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATENO", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }
            }
            if(dtTmp.Columns.Contains("TEMPLATENAME"))
            {
                if (dtTmp.Rows[intRow]["TEMPLATENAME",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnTemplateName_isNull = true;
                    objSysTemplateMaster.TemplateName = DBHelper.StringEmpty;
                }
                else
                {
                    objSysTemplateMaster.mblnTemplateName_isNull = false;
                    objSysTemplateMaster.TemplateName = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATENAME", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }
            }
            if(dtTmp.Columns.Contains("TEMPLATELEVEL"))
            {
                if (dtTmp.Rows[intRow]["TEMPLATELEVEL",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnTemplateLevel_isNull = true;
                    objSysTemplateMaster.TemplateLevel = 0;
                }
                else
                {
                    objSysTemplateMaster.mblnTemplateLevel_isNull = false;
                    objSysTemplateMaster.TemplateLevel = Convert.ToInt32(dtTmp.Rows[intRow]["TEMPLATELEVEL", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }
            }
            if(dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnActiveFlag_isNull = true;
                    objSysTemplateMaster.ActiveFlag = false;
                }
                else
                {
                    objSysTemplateMaster.mblnActiveFlag_isNull = false;
                    objSysTemplateMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }
            }
            if(dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnUpdatedBy_isNull = true;
                    objSysTemplateMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objSysTemplateMaster.mblnUpdatedBy_isNull = false;
                    objSysTemplateMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }
            }
            if(dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objSysTemplateMaster.mblnUpdatedDate_isNull = true;
                    objSysTemplateMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objSysTemplateMaster.mblnUpdatedDate_isNull = false;
                    objSysTemplateMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]); 
                }
            }
		}
		
	    #endregion DataTableToProperty
		#region Save
		// Save 
        public ReturnInfo Save(IDbConnection CnObject,SysTemplateMaster objSysTemplateMaster,IDbTransaction TxObject)
        {
            System.Text.StringBuilder sbMessage = new System.Text.StringBuilder();			
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Dispatches on RtnRowStatus. Unchanged, or any other status, sends no command and
                // returns the initial ReturnInfo with success true and RtnRecordCount -1. The
                // called methods catch their own errors, so their failures come back as a
                // ReturnInfo.
                if(objSysTemplateMaster.RtnRowStatus==ObjectRowStatus.Deleted)
                {
                    cllReturnInfo=Delete(CnObject,objSysTemplateMaster,TxObject);
                }else if(objSysTemplateMaster.RtnRowStatus==ObjectRowStatus.Modified)
                {
                    cllReturnInfo=Update(CnObject,objSysTemplateMaster,TxObject);
                }else if(objSysTemplateMaster.RtnRowStatus==ObjectRowStatus.New)
                {
                    cllReturnInfo=Insert(CnObject,objSysTemplateMaster,TxObject);
                }
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString()+"\r\n"+ e.Message;
            }
            return cllReturnInfo;
        }

		///<summary>
        /// Save 表 SysTemplateMaster 的資料，但不使用交易模式。
        ///</summary>
		public ReturnInfo Save(SysTemplateMaster objSysTemplateMaster)
        { 
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {	
                using(IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // This is the same dispatch as the transactional Save, run on a connection
                    // opened here, and each statement runs without a transaction.
                    if(objSysTemplateMaster.RtnRowStatus==ObjectRowStatus.Deleted)
                    {
                        cllReturnInfo=Delete(CnObject,objSysTemplateMaster, null);
                    }else if(objSysTemplateMaster.RtnRowStatus==ObjectRowStatus.Modified)
                    {
                        cllReturnInfo=Update(CnObject,objSysTemplateMaster, null);
                    }else if(objSysTemplateMaster.RtnRowStatus==ObjectRowStatus.New)
                    {
                        cllReturnInfo=Insert(CnObject,objSysTemplateMaster, null);
                    }
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                return cllReturnInfo;
            }
            return cllReturnInfo;
        }
		
		///<summary>
        ///將 DataTable 中變更的資料儲存至表 SysTemplateMaster。
        ///</summary>
		public ReturnInfo SaveDataTable(IDbConnection CnObject,DataTable dtSave,IDbTransaction TxObject)
		{
            ReturnInfo cllReturnInfo=new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            // The count starts at 0 because it becomes the number of rows handled, not a database
            // result.
            cllReturnInfo.RtnRecordCount = 0;
			int intRowcount=0;
			try
			{				
				// Makes three passes over the same rows: deletes, then modifications, then
				// additions. If TemplateID is unique, this order lets an added row take a key that
				// a deleted row, or a modification moving a key away, has just given up.
				for(int i=0;i<dtSave.Rows.Count;i++)
				{
					switch (dtSave.Rows[i].RowState)
					{
						case DataRowState.Deleted:	
							SysTemplateMaster SysTemplateMaster_Deleted=new SysTemplateMaster();
							// A deleted DataRow exposes only its Original version, so both the
							// object and OriginalClass receive the loaded values, and Delete
							// matches on that loaded key.
							DataTableToProperty(dtSave,i,SysTemplateMaster_Deleted,false);
							cllReturnInfo=Delete(CnObject,SysTemplateMaster_Deleted,TxObject);
                            SysTemplateMaster_Deleted=null;
                            
                            // The first failure ends the whole batch and returns that call's
                            // ReturnInfo, whose RtnRecordCount is its own and not the number of
                            // rows done so far. Statements already run remain inside TxObject.
                            if(!cllReturnInfo.RtnExecuteSuccess)
							{
							    return cllReturnInfo;
							}
							intRowcount++;
							break;						
					}
				}

				for(int i=0;i<dtSave.Rows.Count;i++)
				{
					switch (dtSave.Rows[i].RowState)
					{
						case DataRowState.Modified:	
							SysTemplateMaster SysTemplateMaster_Modified=new SysTemplateMaster();
							DataTableToProperty(dtSave,i,SysTemplateMaster_Modified,false);
							// Modified rows go through Save, which chooses Update because
							// DataTableToProperty set RtnRowStatus to Modified from the row state.
							cllReturnInfo=Save(CnObject,SysTemplateMaster_Modified,TxObject);
							if(!cllReturnInfo.RtnExecuteSuccess)
							{
							    return cllReturnInfo;
							}
							intRowcount++;
							break;						
					}
				}

				for(int i=0;i<dtSave.Rows.Count;i++)
				{
					switch (dtSave.Rows[i].RowState)
					{
						case DataRowState.Added:	
							SysTemplateMaster SysTemplateMaster_Added=new SysTemplateMaster();
							DataTableToProperty(dtSave,i,SysTemplateMaster_Added,false);
							// Added rows reach Insert the same way, through Save with RtnRowStatus
							// New.
							cllReturnInfo=Save(CnObject,SysTemplateMaster_Added,TxObject);
							if(!cllReturnInfo.RtnExecuteSuccess)
							{
							    return cllReturnInfo;
							}
							intRowcount++;
							break;						
					}
				}

				// Counts rows handled, not rows affected: 2 deleted, 1 modified and 3 added rows
				// give 6, and a table with no changes returns success with 0. The row states in
				// dtSave are not altered here.
				cllReturnInfo.RtnRecordCount = intRowcount;
				return cllReturnInfo;
			}
			catch (Exception e)
			{	
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = e.Message;
				return cllReturnInfo;	
			}
		}

		///<summary>
        /// 將 DataTable 中變更的資料儲存至表 SysTemplateMaster，使用交易模式。
        ///</summary>
        public ReturnInfo SaveDataTable(DataTable dtSave)
		{ 
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = 0;
			try
			{
				using(IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{	
                    // One connection and one transaction cover all three passes.
                    // DBHelper.CloseTransaction receives the batch's success flag, so a single
                    // failing row decides how the whole batch is closed.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    cllReturnInfo=SaveDataTable(CnObject,dtSave,TxObject);
                    DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
                    return cllReturnInfo;
				}
			}
			catch (Exception e)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = e.Message;
				return cllReturnInfo;	
			}
		}

		///<summary>
        ///Save through List
        ///</summary>
		public ReturnInfo SaveList(IDbConnection CnObject,System.Collections.Generic.IList<SysTemplateMaster> lstData,IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = 0;
			int intRowcount=0;
			try
			{				
				// Works like the transactional SaveDataTable, but reads each object's RtnRowStatus
				// instead of a DataRow state and calls Delete, Update and Insert directly. Objects
				// with any other status are skipped and not counted.
				for(int i=0;i<lstData.Count;i++)
				{
					if(lstData[i].RtnRowStatus==ObjectRowStatus.Deleted)
					{
						cllReturnInfo=Delete(CnObject,lstData[i],TxObject);
						// As in SaveDataTable, the first failing object stops the batch and its
						// ReturnInfo is returned.
						if(!cllReturnInfo.RtnExecuteSuccess)
						{
                            return cllReturnInfo;
						}
                        intRowcount++;
					}
				}

				for(int i=0;i<lstData.Count;i++)
				{
					if(lstData[i].RtnRowStatus==ObjectRowStatus.Modified)
					{
						cllReturnInfo=Update(CnObject,lstData[i],TxObject);
						if(!cllReturnInfo.RtnExecuteSuccess)
						{
                            return cllReturnInfo;
						}
                        intRowcount++;
					}
				}

				for(int i=0;i<lstData.Count;i++)
				{
					if(lstData[i].RtnRowStatus==ObjectRowStatus.New)
					{
						cllReturnInfo=Insert(CnObject,lstData[i],TxObject);
						if(!cllReturnInfo.RtnExecuteSuccess)
						{
                            return cllReturnInfo;
						}
                        intRowcount++;
					}
				}
                // For example, five objects marked Deleted, Unchanged, Modified, New and New give
                // RtnRecordCount 4.
                cllReturnInfo.RtnRecordCount = intRowcount;
				return cllReturnInfo;
			}
			catch (Exception e)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = e.Message;
				return cllReturnInfo;	
			}
		}

		///<summary>
        ///Save through List
        ///</summary>
        public ReturnInfo SaveList(System.Collections.Generic.IList<SysTemplateMaster> lstData)
		{
            ReturnInfo cllReturnInfo=new ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = 0;
			try
			{
				using(IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{	
                    // The whole list runs in one transaction, which is closed according to the
                    // RtnExecuteSuccess that the inner SaveList returns.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    cllReturnInfo=SaveList(CnObject,lstData,TxObject);
                    DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);            
                }
                return cllReturnInfo;
			}
			catch (Exception e)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = e.Message;
				return cllReturnInfo;	
			}
		}
		#endregion Save
		#region View
        ///<summary>
        /// 檢視表 SysTemplateMaster 的資料
        ///</summary>		
		public SysTemplateMaster View(IDbConnection CnObject,string strTemplateID,IDbTransaction TxObject)
        {
            DataTable dtTmp=new DataTable();
            SysTemplateMaster objSysTemplateMaster=new SysTemplateMaster();
            objSysTemplateMaster.RtnExecuteSuccess = true;
            objSysTemplateMaster.RtnLastOperateInfo = DBHelper.StringEmpty;			
            // The result starts as New and stays New when no row matches, so New tells the caller
            // the key was not found. Passing such an object to Save would insert it.
            objSysTemplateMaster.RtnRowStatus=ObjectRowStatus.New;
            try
            {
                System.Text.StringBuilder strView=new System.Text.StringBuilder();
                strView.Append(" Select  TemplateID,TemplateNo,TemplateName,TemplateLevel,ActiveFlag,UpdatedBy,UpdatedDate " +" From SYSTEMPLATEMASTER");
                strView.Append(" Where ");
                // The key goes through DBHelper.FormatString and is written into the SQL text
                // rather than sent as a parameter.
                strView.Append("TEMPLATEID = " + " " + DBHelper.FormatString(strTemplateID));
                dtTmp=DBHelper.GetTableByIDBConnection(CnObject,strView.ToString(),TxObject);
                // A result with no columns counts as a read failure and is turned into an
                // exception whose message carries the SQL text.
                if(dtTmp.Columns.Count==0)
                {
                    throw new Exception (strView.ToString()+"\r\nRead Data Error");
                }
                if(dtTmp.Rows.Count>0)
                {
				    // Only the first row is mapped, with blnView true passed as the load mode.
				    DataTableToProperty(dtTmp,0,objSysTemplateMaster,true);				
                }
            }
            catch (Exception e)
            {
                objSysTemplateMaster.RtnExecuteSuccess = false;
                objSysTemplateMaster.RtnLastOperateInfo = e.Message;
                // The status is written to the local object, but a new Exception carrying only the
                // message is thrown, so the caller gets no object, and neither the original
                // exception type nor its stack trace.
                throw new Exception (e.Message);
            }
            return objSysTemplateMaster;
        }

		///<summary>
        /// 檢視表 SysTemplateMaster 的資料
        ///</summary>		
		public SysTemplateMaster View(string strTemplateID)
        {
            SysTemplateMaster objSysTemplateMaster=new SysTemplateMaster();
            objSysTemplateMaster.RtnExecuteSuccess = true;
            objSysTemplateMaster.RtnLastOperateInfo = DBHelper.StringEmpty;			
            objSysTemplateMaster.RtnRowStatus=ObjectRowStatus.New;
            try
            {	
                using(IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Rethrows like the inner View, so the values set on the local object in the
                    // catch below are never returned.
                    objSysTemplateMaster=View(CnObject,strTemplateID, null);	
                    DBHelper.CloseConnection(CnObject);		
                }
            }
            catch (Exception e)
            {
                objSysTemplateMaster.RtnExecuteSuccess = false;
                objSysTemplateMaster.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return objSysTemplateMaster;
        }
		
		///<summary>
        ///利用主鍵檢視表 SysTemplateMaster 的資料
        ///</summary>	
        public DataTable GetDataTableByKey(IDbConnection CnObject,string strTemplateID,IDbTransaction TxObject)
        {
            DataTable dtTmp=new DataTable();    
            // GetDataTableByKey, GetDataTableByWhere and GetListByWhere report through the public
            // cllReturnInfo field, so it reflects only the latest such call on this instance.
            // RtnRecordCount becomes the row count, which is 0 or 1 for a key lookup if TEMPLATEID
            // is unique.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Text.StringBuilder strView=new System.Text.StringBuilder();
                strView.Append(" Select  TemplateID,TemplateNo,TemplateName,TemplateLevel,ActiveFlag,UpdatedBy,UpdatedDate " +" From SYSTEMPLATEMASTER");
                strView.Append(" Where ");
                // As in View, the key is formatted by DBHelper.FormatString and embedded in the
                // query text.
                strView.Append("TEMPLATEID = " + " " + DBHelper.FormatString(strTemplateID));
                dtTmp=DBHelper.GetTableByIDBConnection(CnObject,strView.ToString(),TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                dtTmp = new DataTable();
                throw new Exception(e.Message);
            }
            return dtTmp;
        }

		///<summary>
        ///利用主鍵檢視表 SysTemplateMaster 的資料
        ///</summary>	
        public DataTable GetDataTableByKey(string strTemplateID)
        {
            DataTable dtTmp=new DataTable();    
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString());
				dtTmp=GetDataTableByKey(CnObject,strTemplateID, null);
				DBHelper.CloseConnection(CnObject);
                // The inner GetDataTableByKey has already set cllReturnInfo; these lines set the
                // same values again after the connection is closed.
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return dtTmp;
        }

		///<summary>
        ///利用傳入條件檢視表 SysTemplateMaster 的資料
        ///</summary>	
        public DataTable GetDataTableByWhere(IDbConnection CnObject,string strSelectField,string strWhere,string strOrderBy,IDbTransaction TxObject)
        {
            DataTable dtTmp=new DataTable();            
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                System.Text.StringBuilder strView=new System.Text.StringBuilder();
                // strSelectField, strWhere and strOrderBy are inserted verbatim. For example,
                // ("TemplateID,TemplateName", "ActiveFlag = 1", "TemplateNo") builds " Select
                // TemplateID,TemplateName From SYSTEMPLATEMASTER Where ActiveFlag = 1 Order By
                // TemplateNo". Empty strings drop their clause, and a null one throws on Length.
                strView.Append(" Select " + strSelectField + " From SYSTEMPLATEMASTER");
                if(strWhere.Length>0)
                {
                strView.Append(" Where ");
                strView.Append(strWhere);
                }
                if(strOrderBy.Length>0)
                {
                strView.Append(" Order By ");
                strView.Append(strOrderBy);
                }
                // Errors from the query or from a null argument are recorded in cllReturnInfo and
                // then rethrown by the catch below.
                dtTmp=DBHelper.GetTableByIDBConnection(CnObject,strView.ToString(),TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return dtTmp;
        }

		///<summary>
        ///利用傳入條件檢視表 SysTemplateMaster 的資料
        ///</summary>	
        public DataTable GetDataTableByWhere(string strSelectField,string strWhere,string strOrderBy)
        {
            DataTable dtTmp=new DataTable();            
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {	
                using(IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // A null transaction is passed, so the read runs on its own connection,
                    // outside any batch.
                    dtTmp=GetDataTableByWhere(CnObject,strSelectField,strWhere,strOrderBy, null);	
                    DBHelper.CloseConnection(CnObject);		
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return dtTmp;
        }

        ///<summary>
        ///利用傳入條件檢視表 SysTemplateMaster 的資料(Through List)
        ///</summary>	
        public System.Collections.Generic.IList<SysTemplateMaster> GetListByWhere(IDbConnection CnObject,string strSelectField,string strWhere,string strOrderBy,IDbTransaction TxObject)
        {
            System.Collections.Generic.IList<SysTemplateMaster> lstData=new System.Collections.Generic.List<SysTemplateMaster>();            
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                DataTable dtTmp=new DataTable();
                System.Text.StringBuilder strView=new System.Text.StringBuilder();
                // Builds the same query as GetDataTableByWhere. If strSelectField leaves out
                // TEMPLATEID, each object's OriginalClass.TemplateID keeps its constructed value,
                // and Update or Delete would then match on that.
                strView.Append(" Select " + strSelectField + " From SYSTEMPLATEMASTER");
                if(strWhere.Length>0)
                {
                strView.Append(" Where ");
                strView.Append(strWhere);
                }
                if(strOrderBy.Length>0)
                {
                strView.Append(" Order By ");
                strView.Append(strOrderBy);
                }
                dtTmp=DBHelper.GetTableByIDBConnection(CnObject,strView.ToString(),TxObject);
				for(int i=0;i<dtTmp.Rows.Count;i++)
				{
                    SysTemplateMaster objSysTemplateMaster=new SysTemplateMaster();
				    // Each row gets its own object with a fresh OriginalClass, loaded with blnView
				    // true just as View does.
				    DataTableToProperty(dtTmp,i,objSysTemplateMaster,true);
                    lstData.Add(objSysTemplateMaster);
				}
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
                // RtnRecordCount equals the number of objects in the returned list.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;				
                throw new Exception(e.Message);
            }
            return lstData;
        }

		///<summary>
        ///利用傳入條件檢視表 SysTemplateMaster 的資料(Through List)
        ///</summary>	
        public System.Collections.Generic.IList<SysTemplateMaster> GetListByWhere(string strSelectField,string strWhere,string strOrderBy)
        {
            System.Collections.Generic.IList<SysTemplateMaster> lstData=new System.Collections.Generic.List<SysTemplateMaster>();            
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
            cllReturnInfo.RtnRecordCount = -1;
            try
            {	
                using(IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The list comes from the transactional overload with a null transaction, on a
                    // connection scoped to this call.
                    lstData=GetListByWhere(CnObject,strSelectField,strWhere,strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);		                    
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;			
                cllReturnInfo.RtnRecordCount = lstData.Count;
            }
            catch (Exception e)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = e.Message;
                throw new Exception(e.Message);
            }
            return lstData;
        }
		#endregion View
		#region Value
        ///<summary>
        ///利用傳入條件取得 SysTemplateMaster 的下一個值
        ///</summary>	
		public string ValueNext(string strTemplateID,string strAndWhere)
        {
            System.Text.StringBuilder strTmp=new System.Text.StringBuilder();
            DataTable dtTmp=new DataTable();
            // A non-blank key asks for the smallest TEMPLATEID above it, the next key in the
            // database's order. A blank or whitespace key asks for the largest key. A null key
            // throws on Trim, and this method has no catch.
            if(strTemplateID.Trim().Length>0)
            {
                strTmp.Append(" Select  Min  ( TEMPLATEID )  as TEMPLATEID" );
                strTmp.Append(" From SYSTEMPLATEMASTER");
                strTmp.Append(" Where TEMPLATEID > " + DBHelper.FormatString(strTemplateID));
            }else
            {
                strTmp.Append(" Select  Max  ( TEMPLATEID )  as TEMPLATEID" );
                strTmp.Append(" From SYSTEMPLATEMASTER");
                // Where 1 = 1 gives both branches a Where clause, so strAndWhere is appended
                // directly and must start with And, for example " And ACTIVEFLAG = 1".
                strTmp.Append(" Where 1 = 1");
            }
            // Runs on its own connection string, outside any caller's transaction.
            dtTmp=DBHelper.GetTableByConnectString(Common.GetConnectionString(),strTmp.ToString() + strAndWhere);
            // An aggregate yields NULL when nothing qualifies, and the input key then comes back
            // unchanged. With keys A01, A02 and A05: ValueNext("A02", "") gives "A05",
            // ValueNext("A05", "") gives "A05", and ValueNext("", "") gives "A05".
            if(dtTmp.Rows.Count==0)
            {
                return strTemplateID;
            }else
            {
                return (dtTmp.Rows[0]["TEMPLATEID"] == DBNull.Value ? strTemplateID : Convert.ToString (dtTmp.Rows[0]["TEMPLATEID"]));
            }
        }

		///<summary>
        ///利用傳入條件取得 SysTemplateMaster 的前一個值
        ///</summary>	
		public string ValueForward(string strTemplateID,string strAndWhere)
        {
            System.Text.StringBuilder strTmp=new System.Text.StringBuilder();
            DataTable dtTmp=new DataTable();
            // Mirrors ValueNext: it returns the largest key below the given one, or the smallest
            // key when the input is blank. With keys A01, A02 and A05: ValueForward("A05", "")
            // gives "A02", ValueForward("A01", "") gives "A01", and ValueForward("", "") gives
            // "A01".
            if(strTemplateID.Trim().Length>0)
            {
                strTmp.Append(" Select  Max  ( TEMPLATEID )  as TEMPLATEID" );
                strTmp.Append(" From SYSTEMPLATEMASTER");
                strTmp.Append(" Where TEMPLATEID < " + DBHelper.FormatString(strTemplateID));
            }else
            {
                strTmp.Append(" Select  Min  ( TEMPLATEID )  as TEMPLATEID" );
                strTmp.Append(" From SYSTEMPLATEMASTER");
                // strAndWhere follows the same rule as in ValueNext and must start with And.
                strTmp.Append(" Where 1 = 1");
            }
            dtTmp=DBHelper.GetTableByConnectString(Common.GetConnectionString(),strTmp.ToString() + strAndWhere);
            if(dtTmp.Rows.Count==0)
            {
                return strTemplateID;
            }else
            {
                // A NULL aggregate, meaning there is no earlier key, returns the input unchanged.
                return (dtTmp.Rows[0]["TEMPLATEID"] == DBNull.Value ? strTemplateID : Convert.ToString (dtTmp.Rows[0]["TEMPLATEID"]));
            }
        }
        #endregion Value	

		#region IDisposable Support
		///<summary>
        /// 定義 Entity 需要提供哪些屬性
        ///</summary>	
        public ReturnInfo cllReturnInfo=new ReturnInfo();
        private bool disposedValue=false; // 偵測多餘的呼叫
		// 初始化
		public SysTemplateMaster_Entity()
		{
		}

        // 設定此程式碼，正確的執行處置項目。
		protected virtual void Dispose(bool disposing)
        {
            // Nothing held by this class is released in either branch; disposedValue only records
            // that Dispose ran.
            if(!(this.disposedValue))
            {
                if(disposing)
                {
                    // 處置 Managed State (Managed 物件)
                }
            }
            this.disposedValue = true;
        }
        // 加入此程式碼的目的在正確的實作可處置的模式。
		public void Dispose()
		{
            // 不需更改此程式碼，請將清除的程式碼置於上述 Dispose(bool disposing) 中。
            Dispose(true);
            // This class declares no finalizer, so SuppressFinalize matters only for a derived
            // class that adds one.
            GC.SuppressFinalize(this);
        }
		#endregion
	}

}
