/*
 * Maps rows of the NETOPERATORMASTER table to NetOperatorMaster objects and back, using DBHelper
 * for all database access. Most operations come in two forms. One runs on a connection and
 * optional transaction supplied by the caller. The other opens its own connection from
 * Common.GetConnectionString() and delegates to the first. Writes build SQL text with named
 * parameters and report failures through a ReturnInfo instead of throwing, while the key and
 * condition reads throw and record their status in the cllReturnInfo field. Batch saves process
 * deletes, then updates, then inserts. DataTableToProperty fills each object and its OriginalClass
 * snapshot, whose key locates the row for Delete and Update.
 */
#region NetOperatorMaster_Entity
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

using System.Xml.XPath;
using DORLAVEX.Model;
namespace DORLAVEX.DAL
{
    /// <summary>
    /// Holds no connection of its own: every method either receives an IDbConnection or opens one
    /// for the single call, so one instance can serve many operations in a row. The only state kept
    /// between calls is cllReturnInfo, which the DataTable and list queries overwrite each time
    /// they run.
    /// </summary>
    public class NetOperatorMaster_Entity : IDisposable
    {
        #region Insert(IDbConnection CnObject, NetOperatorMaster objNetOperatorMaster, IDbTransaction TxObject)

        /***********************************************************************
        # Function        : Insert
        # Description    : Insert one record in the Database.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) CnObject- IDbConnection
        #                  2) objNetOperatorMaster - NetOperatorMaster
        #                  3) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo Insert(IDbConnection CnObject, NetOperatorMaster objNetOperatorMaster, IDbTransaction TxObject)
        {
            // Every write starts from the same ReturnInfo: success true, message
            // DBHelper.StringEmpty and RtnRecordCount -1. The -1 remains only when no command
            // completed, because a thrown exception leaves it untouched while a completed command
            // replaces it with DBHelper's result.
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            // Collects one parameter per placeholder in the statement; the list is handed to
            // DBHelper together with the SQL text.
            List<IDataParameter> lstIDataParameters = new List<IDataParameter>();

            try
            {
                StringBuilder strSql = new StringBuilder();

                // All ten columns are always inserted, whatever the change flags say. The
                // mblnX_isNull flags are not consulted, so a column that was read as NULL goes
                // back as its placeholder value (DBHelper.StringEmpty, false or
                // DBHelper.DateEmpty) and not as a database NULL.
                strSql.Append(" Insert Into NETOPERATORMASTER");
                strSql.Append(" ( ");
                strSql.Append("NETOPERATORID , "); 
                strSql.Append("COUNTRYID , "); 
                strSql.Append("NETOPERATORENNAME , "); 
                strSql.Append("NETOPERATORCHNAME , "); 
                strSql.Append("LIKEVALUES , "); 
                strSql.Append("ACTIVEFLAG , "); 
                strSql.Append("CREATEBY , "); 
                strSql.Append("CREATEDATE , "); 
                strSql.Append("UPDATEDBY , "); 
                strSql.Append("UPDATEDDATE");
                strSql.Append(" ) ");

                strSql.Append(" Values ");

                strSql.Append(" ( ");
                strSql.Append("@NETOPERATORID , "); 
                strSql.Append("@COUNTRYID , "); 
                strSql.Append("@NETOPERATORENNAME , "); 
                strSql.Append("@NETOPERATORCHNAME , "); 
                strSql.Append("@LIKEVALUES , "); 
                strSql.Append("@ACTIVEFLAG , "); 
                strSql.Append("@CREATEBY , "); 
                strSql.Append("@CREATEDATE , "); 
                strSql.Append("@UPDATEDBY , "); 
                strSql.Append("@UPDATEDDATE , ");

                // Each placeholder is appended with a trailing " , " so that every line has the
                // same shape; this check strips the last separator. Example: text ending in
                // "@UPDATEDDATE , " becomes "@UPDATEDDATE" before " ) " closes the Values list.
                if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
                }

                strSql.Append(" ) ");

                // Each parameter is created against CnObject and paired by name with a placeholder
                // above. Adding a column therefore means adding it in three places: the column
                // list, the Values list and here, keeping the names identical.
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORID", DbType.String, objNetOperatorMaster.NetOperatorID,false));
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", DbType.String, objNetOperatorMaster.CountryID,false));
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORENNAME", DbType.String, objNetOperatorMaster.NetOperatorEnName,false));
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORCHNAME", DbType.String, objNetOperatorMaster.NetOperatorChName,false));
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@LIKEVALUES", DbType.String, objNetOperatorMaster.LikeValues,false));
                // ActiveFlag is the only Boolean parameter and the two dates are the only DateTime
                // parameters; every other value is sent as DbType.String.
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objNetOperatorMaster.ActiveFlag,false));
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objNetOperatorMaster.CreateBy,false));
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objNetOperatorMaster.CreateDate,false));
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objNetOperatorMaster.UpdatedBy,false));
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objNetOperatorMaster.UpdatedDate,false));

                // RtnRecordCount takes whatever RunCommandByIDBConnection returns for the
                // statement. TxObject is passed through unchanged, and the convenience overloads
                // pass null.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), lstIDataParameters, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception ex)
            {
                // Any failure, including a null objNetOperatorMaster, becomes RtnExecuteSuccess
                // false carrying the exception message; nothing is thrown to the caller.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }

            return objReturnInfo;
        }
        #endregion

        #region Insert(NetOperatorMaster objNetOperatorMaster)
        /***********************************************************************
        # Function        : Insert
        # Description    : Insert one record in the Database.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) objNetOperatorMaster - NetOperatorMaster
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo Insert(NetOperatorMaster objNetOperatorMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // The using block disposes the connection even if the inner call throws. The inner
                // Insert already catches its own errors, so this catch only sees failures in
                // opening or closing the connection. If opening fails, RtnRecordCount stays -1; if
                // closing fails, the inner result is kept but marked as failed.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Insert(CnObject, objNetOperatorMaster, null);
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

        #region Delete(IDbConnection CnObject, NetOperatorMaster objNetOperatorMaster, IDbTransaction TxObject)

        /***********************************************************************
        # Function        : Delete
        # Description    : Delete one record in the Database.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) CnObject- IDbConnection
        #                  2) objNetOperatorMaster - NetOperatorMaster
        #                  3) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo Delete(IDbConnection CnObject, NetOperatorMaster objNetOperatorMaster, IDbTransaction TxObject)
        {

            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            List<IDataParameter> lstIDataParameters = new List<IDataParameter>();

            // Delete needs only the original key parameter; no other property of the object is
            // sent.
            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append(" Delete From NETOPERATORMASTER");

                strSql.Append(" Where ");
                // The row is located by OriginalClass.NetOperatorID, not by the current
                // NetOperatorID, so an object whose key was edited still deletes the row it was
                // read from. DataTableToProperty fills OriginalClass for every row that is not
                // new; if OriginalClass is null, the dereference below throws and the catch
                // reports failure.
                strSql.Append("NETOPERATORID =  @OriginalClassNETOPERATORID");

                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassNETOPERATORID", DbType.String, objNetOperatorMaster.OriginalClass.NetOperatorID));

                // A count of 0 still reports success, so a caller that needs the row to have
                // existed must check RtnRecordCount rather than RtnExecuteSuccess.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), lstIDataParameters, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }

            return objReturnInfo;
        }
        #endregion

        #region Delete(NetOperatorMaster objNetOperatorMaster)
        /***********************************************************************
        # Function        : Delete
        # Description    : Delete one record in the Database.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) objNetOperatorMaster - NetOperatorMaster
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo Delete(NetOperatorMaster objNetOperatorMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // Opens a connection just for this delete and passes no transaction, so the delete
                // stands on its own.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Delete(CnObject, objNetOperatorMaster, null);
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

        #region DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)

        /***********************************************************************
        # Function        : DeleteByWhere
        # Description    : Delete the records matching the condition in the Database.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) CnObject- IDbConnection
        #                  2) string strWhere : Where clause for condition
        #                  3) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strSql = new StringBuilder();


                // strWhere is appended as literal SQL text with no parameters, so it must be a
                // complete condition such as "COUNTRYID = 'X1'", without the Where keyword.
                strSql.Append(" Delete From NETOPERATORMASTER");

                // An empty strWhere drops the Where clause, so the delete covers every row of the
                // table. A null strWhere throws at Length and is reported as a failure by the
                // catch.
                if (strWhere.Length > 0)
                {
                    strSql.Append(" Where ");
                    strSql.Append(strWhere);
                }

                // This overload of RunCommandByIDBConnection takes no parameter list, since the
                // condition is already part of the text.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), TxObject);
                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }

            return objReturnInfo;
        }
        #endregion

        #region DeleteByWhere(string strWhere)
        /***********************************************************************
        # Function        : DeleteByWhere
        # Description    : Delete the records matching the condition in the Database.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) string strWhere : Where clause for condition
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo DeleteByWhere(string strWhere)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // Opens its own connection with no transaction; the same rules for an empty
                // strWhere apply as in the connection overload.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = DeleteByWhere(CnObject, strWhere, null);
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

        #region Update(IDbConnection CnObject, NetOperatorMaster objNetOperatorMaster, IDbTransaction TxObject)

        /***********************************************************************
        # Function        : Update
        # Description    : Update one record in the Database.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) CnObject- IDbConnection
        #                  2) objNetOperatorMaster - NetOperatorMaster
        #                  3) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo Update(IDbConnection CnObject, NetOperatorMaster objNetOperatorMaster, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Records whether at least one column was marked changed; below, it decides whether
            // any statement is sent at all.
            bool blnUpdateFlag = false;

            List<IDataParameter> lstIDataParameters = new List<IDataParameter>();

            try
            {
                StringBuilder strSql = new StringBuilder();

                strSql.Append(" Update NETOPERATORMASTER");

                strSql.Append(" Set ");
                // Only columns whose mblnX_Changed flag is set are written, so untouched columns
                // keep their database values. Example: with only CountryID and ActiveFlag changed,
                // the text becomes " Update NETOPERATORMASTER Set COUNTRYID =  @COUNTRYID ,
                // ACTIVEFLAG =  @ACTIVEFLAG" once the final separator is trimmed.
                if (objNetOperatorMaster.mblnNetOperatorID_Changed)
                {
                    blnUpdateFlag = true;
                    // NETOPERATORID itself can be changed here, because the Where clause below
                    // matches the original key rather than the new one.
                    strSql.Append("NETOPERATORID =  @NETOPERATORID , ");
                }
                if (objNetOperatorMaster.mblnCountryID_Changed)
                {
                    blnUpdateFlag = true;
                    strSql.Append("COUNTRYID =  @COUNTRYID , ");
                }
                if (objNetOperatorMaster.mblnNetOperatorEnName_Changed)
                {
                    blnUpdateFlag = true;
                    strSql.Append("NETOPERATORENNAME =  @NETOPERATORENNAME , ");
                }
                if (objNetOperatorMaster.mblnNetOperatorChName_Changed)
                {
                    blnUpdateFlag = true;
                    strSql.Append("NETOPERATORCHNAME =  @NETOPERATORCHNAME , ");
                }
                if (objNetOperatorMaster.mblnLikeValues_Changed)
                {
                    blnUpdateFlag = true;
                    strSql.Append("LIKEVALUES =  @LIKEVALUES , ");
                }
                if (objNetOperatorMaster.mblnActiveFlag_Changed)
                {
                    blnUpdateFlag = true;
                    strSql.Append("ACTIVEFLAG =  @ACTIVEFLAG , ");
                }
                if (objNetOperatorMaster.mblnCreateBy_Changed)
                {
                    blnUpdateFlag = true;
                    strSql.Append("CREATEBY =  @CREATEBY , ");
                }
                if (objNetOperatorMaster.mblnCreateDate_Changed)
                {
                    blnUpdateFlag = true;
                    strSql.Append("CREATEDATE =  @CREATEDATE , ");
                }
                if (objNetOperatorMaster.mblnUpdatedBy_Changed)
                {
                    blnUpdateFlag = true;
                    strSql.Append("UPDATEDBY =  @UPDATEDBY , ");
                }
                if (objNetOperatorMaster.mblnUpdatedDate_Changed)
                {
                    blnUpdateFlag = true;
                    strSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }

                // When no flag is set, the text ends in "Set ", so this check fails and nothing is
                // removed; that incomplete statement is never run, because blnUpdateFlag stays
                // false.
                if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
                }

                strSql.Append(" Where ");
                // Like Delete, Update finds its row through OriginalClass, so the object needs a
                // filled snapshot.
                strSql.Append("NETOPERATORID =  @OriginalClassNETOPERATORID");

                // Parameters are added under exactly the same flag tests as the Set items, so each
                // placeholder has one parameter. A new column needs both a Set branch and a
                // parameter line guarded by the same flag.
                if (objNetOperatorMaster.mblnNetOperatorID_Changed) lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORID", DbType.String, objNetOperatorMaster.NetOperatorID));
                if (objNetOperatorMaster.mblnCountryID_Changed) lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", DbType.String, objNetOperatorMaster.CountryID));
                if (objNetOperatorMaster.mblnNetOperatorEnName_Changed) lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORENNAME", DbType.String, objNetOperatorMaster.NetOperatorEnName));
                if (objNetOperatorMaster.mblnNetOperatorChName_Changed) lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@NETOPERATORCHNAME", DbType.String, objNetOperatorMaster.NetOperatorChName));
                if (objNetOperatorMaster.mblnLikeValues_Changed) lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@LIKEVALUES", DbType.String, objNetOperatorMaster.LikeValues));
                if (objNetOperatorMaster.mblnActiveFlag_Changed) lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objNetOperatorMaster.ActiveFlag));
                if (objNetOperatorMaster.mblnCreateBy_Changed) lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objNetOperatorMaster.CreateBy));
                if (objNetOperatorMaster.mblnCreateDate_Changed) lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objNetOperatorMaster.CreateDate));
                if (objNetOperatorMaster.mblnUpdatedBy_Changed) lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objNetOperatorMaster.UpdatedBy));
                if (objNetOperatorMaster.mblnUpdatedDate_Changed) lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objNetOperatorMaster.UpdatedDate));

                // The original key parameter is added in every case, even when no column changed.
                lstIDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassNETOPERATORID", DbType.String, objNetOperatorMaster.OriginalClass.NetOperatorID));

                // With no changed columns the database is not contacted at all.
                if (blnUpdateFlag)
                {
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), lstIDataParameters, TxObject);
                }
                else
                {
                    // A no-op update reports success with RtnRecordCount 0, the same shape as an
                    // update whose key matched no row.
                    objReturnInfo.RtnRecordCount = 0;
                }
                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
            }

            return objReturnInfo;
        }
        #endregion

        #region Update(NetOperatorMaster objNetOperatorMaster)

        /***********************************************************************
        # Function        : Update
        # Description    : Update one record in the Database.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) objNetOperatorMaster - NetOperatorMaster
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo Update(NetOperatorMaster objNetOperatorMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // Opens a connection just for this update and passes no transaction.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Update(CnObject, objNetOperatorMaster, null);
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

        #region DataTableToProperty(DataTable dtTmp,int intRow,NetOperatorMaster objNetOperatorMaster,bool blnView)

        /***********************************************************************
        # Function        : DataTableToProperty
        # Description    : Copy the value from datatable to property of class.
        # Return Value   : Void
        # Arguments      : 1) DataTable dtTmp : DataTable.
        #                  2) int intRow : Row Index 
        #                  3) NetOperatorMaster objNetOperatorMaster : Class to be fill the value.
        #                  4) bool blnView : Is can you view details in the class.
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public void DataTableToProperty(DataTable dtTmp, int intRow, NetOperatorMaster objNetOperatorMaster, bool blnView)
        {
            //讀後原始數據後回填到 Class 內部

            objNetOperatorMaster.OriginalClass = new NetOperatorMaster();
            // The snapshot's fields are filled below only for rows that are not new, so for an
            // Added row it keeps the defaults of a fresh NetOperatorMaster, including its
            // NetOperatorID.
            objNetOperatorMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged; //Must set.
            // mblnObjectInit_Flag is set to blnView on the target and to true on the snapshot only
            // while the properties are assigned; both are cleared at the end. SaveDataTable passes
            // false, and View and GetListByWhere pass true.
            objNetOperatorMaster.mblnObjectInit_Flag = blnView;
            objNetOperatorMaster.OriginalClass.mblnObjectInit_Flag = true;

            // This switch must run before the column blocks, because each block reads RtnRowStatus
            // to decide whether an original version can be read. A row state with no case here
            // leaves RtnRowStatus as it was.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objNetOperatorMaster.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;

                case DataRowState.Added:
                    objNetOperatorMaster.RtnRowStatus = ObjectRowStatus.New;
                    break;

                case DataRowState.Modified:
                    objNetOperatorMaster.RtnRowStatus = ObjectRowStatus.Modified;
                    break;

                case DataRowState.Unchanged:
                    objNetOperatorMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;
            }


            // Each column is copied only if the table contains it, so a query that selected fewer
            // columns leaves the missing properties and their null flags unchanged. Example: a
            // select of only NETOPERATORID and COUNTRYID fills those two and skips the other eight
            // blocks.
            if (dtTmp.Columns.Contains("NETOPERATORID"))
            {
                // ADO.NET throws when the Current version of a deleted row is read, which is why
                // every current-value read goes through GeVersion. A NULL is stored as the isNull
                // flag plus DBHelper.StringEmpty, so only mblnNetOperatorID_isNull tells NULL
                // apart from a stored value equal to DBHelper.StringEmpty.
                if (dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnNetOperatorID_isNull = true;
                    objNetOperatorMaster.NetOperatorID = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnNetOperatorID_isNull = false;
                    objNetOperatorMaster.NetOperatorID = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                //Original class.
                if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    // Added rows have no Original version, and reading one throws, so this block
                    // is skipped for New. For a Modified row whose NETOPERATORID went from "K1" to
                    // "K2", the object ends with "K2" and OriginalClass with "K1", which Update
                    // and Delete use to find the row.
                    if (dtTmp.Rows[intRow]["NETOPERATORID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objNetOperatorMaster.OriginalClass.mblnNetOperatorID_isNull = true;
                        objNetOperatorMaster.OriginalClass.NetOperatorID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objNetOperatorMaster.OriginalClass.mblnNetOperatorID_isNull = false;
                        objNetOperatorMaster.OriginalClass.NetOperatorID = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", DataRowVersion.Original]);
                    }
                }
            }

            // The same current-then-original pattern repeats for each column below; only the
            // conversion call and the NULL placeholder change with the column's type.
            if (dtTmp.Columns.Contains("COUNTRYID"))
            {
                if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnCountryID_isNull = true;
                    objNetOperatorMaster.CountryID = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnCountryID_isNull = false;
                    objNetOperatorMaster.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                //Original class.
                if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["COUNTRYID", DataRowVersion.Original] == DBNull.Value)
                    {
                        objNetOperatorMaster.OriginalClass.mblnCountryID_isNull = true;
                        objNetOperatorMaster.OriginalClass.CountryID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objNetOperatorMaster.OriginalClass.mblnCountryID_isNull = false;
                        objNetOperatorMaster.OriginalClass.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", DataRowVersion.Original]);
                    }
                }
            }

            // String columns are read with Convert.ToString, so a non-string database value is
            // turned into its text form rather than rejected.
            if (dtTmp.Columns.Contains("NETOPERATORENNAME"))
            {
                if (dtTmp.Rows[intRow]["NETOPERATORENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnNetOperatorEnName_isNull = true;
                    objNetOperatorMaster.NetOperatorEnName = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnNetOperatorEnName_isNull = false;
                    objNetOperatorMaster.NetOperatorEnName = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                //Original class.
                if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["NETOPERATORENNAME", DataRowVersion.Original] == DBNull.Value)
                    {
                        objNetOperatorMaster.OriginalClass.mblnNetOperatorEnName_isNull = true;
                        objNetOperatorMaster.OriginalClass.NetOperatorEnName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objNetOperatorMaster.OriginalClass.mblnNetOperatorEnName_isNull = false;
                        objNetOperatorMaster.OriginalClass.NetOperatorEnName = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORENNAME", DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("NETOPERATORCHNAME"))
            {
                if (dtTmp.Rows[intRow]["NETOPERATORCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnNetOperatorChName_isNull = true;
                    objNetOperatorMaster.NetOperatorChName = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnNetOperatorChName_isNull = false;
                    objNetOperatorMaster.NetOperatorChName = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                //Original class.
                if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["NETOPERATORCHNAME", DataRowVersion.Original] == DBNull.Value)
                    {
                        objNetOperatorMaster.OriginalClass.mblnNetOperatorChName_isNull = true;
                        objNetOperatorMaster.OriginalClass.NetOperatorChName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objNetOperatorMaster.OriginalClass.mblnNetOperatorChName_isNull = false;
                        objNetOperatorMaster.OriginalClass.NetOperatorChName = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORCHNAME", DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("LIKEVALUES"))
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnLikeValues_isNull = true;
                    objNetOperatorMaster.LikeValues = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnLikeValues_isNull = false;
                    objNetOperatorMaster.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                //Original class.
                if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["LIKEVALUES", DataRowVersion.Original] == DBNull.Value)
                    {
                        objNetOperatorMaster.OriginalClass.mblnLikeValues_isNull = true;
                        objNetOperatorMaster.OriginalClass.LikeValues = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objNetOperatorMaster.OriginalClass.mblnLikeValues_isNull = false;
                        objNetOperatorMaster.OriginalClass.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", DataRowVersion.Original]);
                    }
                }
            }

            // Boolean columns use false as the NULL placeholder. Convert.ToBoolean accepts a bool,
            // a number (nonzero is true) or the text "True" or "False"; other text throws
            // FormatException, which this method does not catch.
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnActiveFlag_isNull = true;
                    objNetOperatorMaster.ActiveFlag = false;
                }
                else
                {
                    objNetOperatorMaster.mblnActiveFlag_isNull = false;
                    objNetOperatorMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                //Original class.
                if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original] == DBNull.Value)
                    {
                        objNetOperatorMaster.OriginalClass.mblnActiveFlag_isNull = true;
                        objNetOperatorMaster.OriginalClass.ActiveFlag = false;
                    }
                    else
                    {
                        objNetOperatorMaster.OriginalClass.mblnActiveFlag_isNull = false;
                        objNetOperatorMaster.OriginalClass.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnCreateBy_isNull = true;
                    objNetOperatorMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnCreateBy_isNull = false;
                    objNetOperatorMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                //Original class.
                if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objNetOperatorMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objNetOperatorMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objNetOperatorMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objNetOperatorMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }
                }
            }

            // Date columns use DBHelper.DateEmpty as the NULL placeholder. When the stored value
            // is text, Convert.ToDateTime parses it with the current culture.
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnCreateDate_isNull = true;
                    objNetOperatorMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnCreateDate_isNull = false;
                    objNetOperatorMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                //Original class.
                if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objNetOperatorMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objNetOperatorMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objNetOperatorMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objNetOperatorMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnUpdatedBy_isNull = true;
                    objNetOperatorMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnUpdatedBy_isNull = false;
                    objNetOperatorMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                //Original class.
                if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == DBNull.Value)
                    {
                        objNetOperatorMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objNetOperatorMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objNetOperatorMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objNetOperatorMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnUpdatedDate_isNull = true;
                    objNetOperatorMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnUpdatedDate_isNull = false;
                    objNetOperatorMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                //Original class.
                if (objNetOperatorMaster.RtnRowStatus != ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
                    {
                        objNetOperatorMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objNetOperatorMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objNetOperatorMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objNetOperatorMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }


            // Clearing both flags ends the fill, so any later assignment to the object or its
            // snapshot happens with mblnObjectInit_Flag false.
            objNetOperatorMaster.mblnObjectInit_Flag = false;
            objNetOperatorMaster.OriginalClass.mblnObjectInit_Flag = false;
        }

        /// <summary>
        /// Deleted rows are read from the original version, all others from the current one.
        /// </summary>
        /// <param name="drsValue">DataRowState</param>
        private DataRowVersion GeVersion(DataRowState drsValue)
        {
            // Added, Modified and Unchanged rows all have a Current version, so only the Deleted
            // state needs to be redirected.
            return drsValue == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current; 
        }

        #endregion

        #region DataTableToPropertyValue(DataTable dtTmp,int intRow,NetOperatorMaster objNetOperatorMaster)

        /***********************************************************************
        # Function        : DataTableToPropertyValue
        # Description    : Copy the value from datatable's 1 row to property of class.
        # Return Value   : Void
        # Arguments      : 1) DataTable dtTmp : DataTable.
        #                  2) int intRow : Row Index 
        #                  3) NetOperatorMaster objNetOperatorMaster : Class to be fill the value.
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, NetOperatorMaster objNetOperatorMaster)
        {
         

            // Copies only current values and null flags, using the same column checks and
            // placeholders as DataTableToProperty. It leaves RtnRowStatus, OriginalClass and
            // mblnObjectInit_Flag untouched, so an object filled only this way has no original key
            // for Update or Delete unless one was set elsewhere.
            if (dtTmp.Columns.Contains("NETOPERATORID"))
            {
                if (dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnNetOperatorID_isNull = true;
                    objNetOperatorMaster.NetOperatorID = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnNetOperatorID_isNull = false;
                    objNetOperatorMaster.NetOperatorID = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("COUNTRYID"))
            {
                if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnCountryID_isNull = true;
                    objNetOperatorMaster.CountryID = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnCountryID_isNull = false;
                    objNetOperatorMaster.CountryID = Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("NETOPERATORENNAME"))
            {
                if (dtTmp.Rows[intRow]["NETOPERATORENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnNetOperatorEnName_isNull = true;
                    objNetOperatorMaster.NetOperatorEnName = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnNetOperatorEnName_isNull = false;
                    objNetOperatorMaster.NetOperatorEnName = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("NETOPERATORCHNAME"))
            {
                if (dtTmp.Rows[intRow]["NETOPERATORCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnNetOperatorChName_isNull = true;
                    objNetOperatorMaster.NetOperatorChName = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnNetOperatorChName_isNull = false;
                    objNetOperatorMaster.NetOperatorChName = Convert.ToString(dtTmp.Rows[intRow]["NETOPERATORCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("LIKEVALUES"))
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnLikeValues_isNull = true;
                    objNetOperatorMaster.LikeValues = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnLikeValues_isNull = false;
                    objNetOperatorMaster.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            // For a deleted row, GeVersion makes these reads return the values as of the last
            // AcceptChanges, because no Current version exists.
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnActiveFlag_isNull = true;
                    objNetOperatorMaster.ActiveFlag = false;
                }
                else
                {
                    objNetOperatorMaster.mblnActiveFlag_isNull = false;
                    objNetOperatorMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnCreateBy_isNull = true;
                    objNetOperatorMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnCreateBy_isNull = false;
                    objNetOperatorMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnCreateDate_isNull = true;
                    objNetOperatorMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnCreateDate_isNull = false;
                    objNetOperatorMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnUpdatedBy_isNull = true;
                    objNetOperatorMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnUpdatedBy_isNull = false;
                    objNetOperatorMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }

            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
                {
                    objNetOperatorMaster.mblnUpdatedDate_isNull = true;
                    objNetOperatorMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objNetOperatorMaster.mblnUpdatedDate_isNull = false;
                    objNetOperatorMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }
        #endregion

        #region Save(IDbConnection CnObject, NetOperatorMaster objNetOperatorMaster, IDbTransaction TxObject)

        /***********************************************************************
        # Function        : Save
        # Description    : Save one class.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) CnObject- IDbConnection
        #                  2) objNetOperatorMaster - NetOperatorMaster
        #                  3) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo Save(IDbConnection CnObject, NetOperatorMaster objNetOperatorMaster, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // The operation is chosen from RtnRowStatus alone. Unchanged, or any status
                // without a case, returns the initial ReturnInfo with success true and
                // RtnRecordCount -1, so that pair means no SQL was sent.
                switch (objNetOperatorMaster.RtnRowStatus)
                {
                    case ObjectRowStatus.Deleted:

                        objReturnInfo = Delete(CnObject, objNetOperatorMaster, TxObject);
                        break;

                    case ObjectRowStatus.Modified:

                        objReturnInfo = Update(CnObject, objNetOperatorMaster, TxObject);
                        break;

                    case ObjectRowStatus.New:

                        objReturnInfo = Insert(CnObject, objNetOperatorMaster, TxObject);
                        break;

                }
            }
            catch (Exception ex)
            {
                // Delete, Update and Insert catch their own errors, so this catch is reached
                // mainly when objNetOperatorMaster is null. sbMessage is empty here, so the
                // message is Common.C.CRLF followed by the exception text.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + Common.C.CRLF + ex.Message;
            }

            return objReturnInfo;
        }
        #endregion

        #region Save(NetOperatorMaster objNetOperatorMaster)

        /***********************************************************************
        # Function        : Save
        # Description    : Save one class.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) objNetOperatorMaster - NetOperatorMaster
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo Save(NetOperatorMaster objNetOperatorMaster)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;

            try
            {
                // Uses the same dispatch as the connection overload, on a connection opened here
                // with no transaction. An object whose status matches no case still opens and
                // closes a connection without sending SQL.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    switch (objNetOperatorMaster.RtnRowStatus)
                    {
                        case ObjectRowStatus.Deleted:

                            objReturnInfo = Delete(CnObject, objNetOperatorMaster, null);
                            break;

                        case ObjectRowStatus.Modified:

                            objReturnInfo = Update(CnObject, objNetOperatorMaster, null);
                            break;

                        case ObjectRowStatus.New:

                            objReturnInfo = Insert(CnObject, objNetOperatorMaster, null);
                            break;

                    }
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }

            return objReturnInfo;
        }
        #endregion

        #region SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)

        /***********************************************************************
        # Function        : SaveDataTable
        # Description    : Save one DataTable.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) CnObject- IDbConnection
        #                  2) dtSave - DataTable
        #                  3) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Starts at 0 rather than -1, because on success this field is replaced by the number
            // of rows processed.
            objReturnInfo.RtnRecordCount = 0;

            // Counts the rows sent, one per deleted, modified or added row, not the rows the
            // database reports as affected. Example: 2 deleted, 1 modified, 3 added and 4
            // unchanged rows give 6.
            int intCountTmp = 0;

            try
            {
                // Three passes over the same rows enforce the order delete, update, insert.
                // Because deletes run first, an added row that reuses the key of a deleted row is
                // inserted only after the old row is gone.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    //Delete.
                    switch (dtSave.Rows[i].RowState)
                    {
                        case DataRowState.Deleted:

                            NetOperatorMaster objNetOperatorMasterDData = new NetOperatorMaster();
                            // DataTableToProperty reads the deleted row's Original version, which
                            // fills OriginalClass.NetOperatorID, the key Delete matches on.
                            DataTableToProperty(dtSave, i, objNetOperatorMasterDData, false);
                            objReturnInfo = Delete(CnObject, objNetOperatorMasterDData, TxObject);
                            objNetOperatorMasterDData = null;
                            // The first failure returns at once with that call's ReturnInfo, so
                            // its RtnRecordCount is the failing command's value, not intCountTmp.
                            // Rows processed before it have already been sent on the same
                            // connection and transaction.
                            if (objReturnInfo.RtnExecuteSuccess == false)
                            {
                                return objReturnInfo;
                            }
                            intCountTmp = intCountTmp + 1;
                            break;
                    }
                }

                //Update.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case DataRowState.Modified:

                            NetOperatorMaster objNetOperatorMasterUData = new NetOperatorMaster();
                            DataTableToProperty(dtSave, i, objNetOperatorMasterUData, false);
                            // Goes through Save, which dispatches on the RtnRowStatus that
                            // DataTableToProperty set from the row state, so a Modified row
                            // reaches Update.
                            objReturnInfo = Save(CnObject, objNetOperatorMasterUData, TxObject);
                            if (objReturnInfo.RtnExecuteSuccess == false)
                            {
                                return objReturnInfo;
                            }
                            intCountTmp = intCountTmp + 1;
                            break;
                    }
                }

                //New.
                for (int i = 0; i < dtSave.Rows.Count; i++)
                {
                    switch (dtSave.Rows[i].RowState)
                    {
                        case DataRowState.Added:

                            NetOperatorMaster objNetOperatorMasterIData = new NetOperatorMaster();
                            DataTableToProperty(dtSave, i, objNetOperatorMasterIData, false);
                            // An Added row was mapped to New, so Save calls Insert, which never
                            // reads the snapshot that stays empty for new rows.
                            objReturnInfo = Save(CnObject, objNetOperatorMasterIData, TxObject);
                            if (objReturnInfo.RtnExecuteSuccess == false)
                            {
                                return objReturnInfo;
                            }

                            intCountTmp = intCountTmp + 1;
                            break;
                    }
                }
                // Reached only when every pass succeeded; the last call's ReturnInfo is reused
                // with its count overwritten. The method does not call AcceptChanges, so the row
                // states in dtSave are the same after the save as before it.
                objReturnInfo.RtnRecordCount = intCountTmp;
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                // Catches exceptions raised outside the write helpers, for example a Convert
                // failure inside DataTableToProperty, and reports them as a failure with the
                // message.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }

        }
        #endregion

        #region SaveDataTable(DataTable dtSave)

        /***********************************************************************
        # Function        : SaveDataTable
        # Description    : Save one DataTable.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) dtSave - DataTable
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The whole table is saved in one transaction opened here. CloseTransaction
                    // receives RtnExecuteSuccess, which is false whenever any row failed, because
                    // the inner SaveDataTable stops at the first failure.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    objReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                    // Returning inside the using block still disposes the connection before the
                    // result reaches the caller.
                    return objReturnInfo;
                }
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }

        #endregion

        #region SaveList(IDbConnection CnObject, IList<NetOperatorMaster> lstData, IDbTransaction TxObject)

        /***********************************************************************
        # Function        : SaveList
        # Description    : Save List.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) CnObject- IDbConnection
        #                  2) lstData - IList<NetOperatorMaster>
        #                  3) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo SaveList(IDbConnection CnObject, IList<NetOperatorMaster> lstData, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // Works like SaveDataTable, but reads RtnRowStatus from each object instead of a row
            // state and calls Delete, Update and Insert directly. Objects with any other status
            // are neither sent nor counted, and no object's RtnRowStatus is changed here.
            objReturnInfo.RtnRecordCount = 0;

            int intCountTmp = 0;

            try
            {
                //Delete.
                for (int i = 0; i < lstData.Count; i++)
                {
                    // Deletes run before updates and inserts, so an object inserted with the key
                    // of a deleted object is written after the delete. Each deleted object must
                    // carry a filled OriginalClass, since Delete matches on it.
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(CnObject, lstData[i], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intCountTmp = intCountTmp + 1;
                    }
                }

                //Update.
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        // Writes only the columns flagged as changed on the object, locating the
                        // row by its OriginalClass key.
                        objReturnInfo = Update(CnObject, lstData[i], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intCountTmp = intCountTmp + 1;
                    }
                }

                //New.
                for (int i = 0; i < lstData.Count; i++)
                {
                    if (lstData[i].RtnRowStatus == ObjectRowStatus.New)
                    {
                        // Inserts all ten properties of the object, whatever its change flags say.
                        objReturnInfo = Insert(CnObject, lstData[i], TxObject);
                        if (objReturnInfo.RtnExecuteSuccess == false)
                        {
                            return objReturnInfo;
                        }
                        intCountTmp = intCountTmp + 1;
                    }
                }
                // The count covers only objects whose status was Deleted, Modified or New.
                objReturnInfo.RtnRecordCount = intCountTmp;
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                // A null lstData or a null element fails at the status check and ends up here as a
                // failure carrying the exception message.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }

        }
        #endregion

        #region SaveList(IList<NetOperatorMaster> lstData)

        /***********************************************************************
        # Function        : SaveList
        # Description    : Save List.
        # Return Value   : DORLAVEX.Model.ReturnInfo
        # Arguments      : 1) lstData - IList<NetOperatorMaster>
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public ReturnInfo SaveList(IList<NetOperatorMaster> lstData)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The whole list is saved in one transaction, and CloseTransaction is told
                    // whether every object succeeded.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    objReturnInfo = SaveList(CnObject, lstData, TxObject);
                    DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                }

                return objReturnInfo;

            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }
        #endregion

        #region View(IDbConnection CnObject,string strNetOperatorID, IDbTransaction TxObject)

        /***********************************************************************
        # Function        :View
        # Description    :Get the detail for use.
        # Return Value   : DORLAVEX.Model.NetOperatorMaster
        # Arguments      : 1) IDbConnection CnObject - IDbConnection
        #                :2)string strNetOperatorID
        #                           3) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public NetOperatorMaster View(IDbConnection CnObject, string strNetOperatorID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();
            NetOperatorMaster objNetOperatorMaster = new NetOperatorMaster();
            objNetOperatorMaster.RtnExecuteSuccess = true;
            objNetOperatorMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            // The object is marked New in advance, so when no row matches it comes back with New
            // status and default values; passing it to Save would then insert rather than update.
            objNetOperatorMaster.RtnRowStatus = ObjectRowStatus.New;

            try
            {
                StringBuilder strSqlStringBuilder = new StringBuilder();

                strSqlStringBuilder.Append(" Select  NetOperatorID,CountryID,NetOperatorEnName,NetOperatorChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From NETOPERATORMASTER");
                strSqlStringBuilder.Append(" Where ");
                // The key is placed into the SQL text through DBHelper.FormatString rather than as
                // a parameter, so its quoting is whatever that helper produces.
                strSqlStringBuilder.Append("NETOPERATORID =  " + DBHelper.FormatString(strNetOperatorID));

                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSqlStringBuilder.ToString(), TxObject);

                // A result with no columns is treated as a read error and raised with the SQL text
                // attached; a result with columns but no rows is an ordinary not-found.
                if (dtTmp.Columns.Count == 0)
                {
                    throw (new Exception(strSqlStringBuilder.ToString() + Common.C.CRLF + "Read Data Error"));
                }

                if (dtTmp.Rows.Count > 0)
                {
                    // Only row 0 is used. DataTableToProperty then takes RtnRowStatus from that
                    // row's state, replacing the New set above.
                    DataTableToProperty(dtTmp, 0, objNetOperatorMaster, true);
                }

            }
            catch (Exception ex)
            {
                // The failure fields are set on the local object, but the method then throws a new
                // Exception carrying only the message, so the caller gets the exception and not
                // the object.
                objNetOperatorMaster.RtnExecuteSuccess = false;
                objNetOperatorMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return objNetOperatorMaster;

        }
        #endregion

        #region View(string strNetOperatorID)

        /***********************************************************************
        # Function        :View
        # Description    :Get the detail for use.
        # Return Value   : DORLAVEX.Model.NetOperatorMaster
        # Arguments      : string strNetOperatorID 
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public NetOperatorMaster View(string strNetOperatorID)
        {
            NetOperatorMaster objNetOperatorMaster = new NetOperatorMaster();
            objNetOperatorMaster.RtnExecuteSuccess = true;
            objNetOperatorMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objNetOperatorMaster.RtnRowStatus = ObjectRowStatus.New;

            try
            {
                // Opens a connection with no transaction. An exception from the inner View passes
                // through this catch and is thrown again with its message alone.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objNetOperatorMaster = View(CnObject, strNetOperatorID, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ex)
            {
                objNetOperatorMaster.RtnExecuteSuccess = false;
                objNetOperatorMaster.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return objNetOperatorMaster;
        }
        #endregion

        #region GetDataTableByKey(IDbConnection CnObject,string strNetOperatorID, IDbTransaction TxObject)

        /***********************************************************************
        # Function        :GetDataTableByKey
        # Description    :Get one item in the database by key.
        # Return Value   : DataTable
        # Arguments      : 1) IDbConnection CnObject - IDbConnection
        #                :2)string strNetOperatorID
        #                           3) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strNetOperatorID, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();

            // cllReturnInfo is reset before the query. On success RtnRecordCount holds the number
            // of rows returned; on failure the flags are set before the exception is thrown, so a
            // caller that catches it can still read them from this instance.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strSqlStringBuilder = new StringBuilder();

                strSqlStringBuilder.Append(" Select  NetOperatorID,CountryID,NetOperatorEnName,NetOperatorChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From NETOPERATORMASTER");
                strSqlStringBuilder.Append(" Where ");
                strSqlStringBuilder.Append("NETOPERATORID =  " + DBHelper.FormatString(strNetOperatorID));

                // Uses the same key-based select text as View, but returns the raw DataTable
                // instead of mapping it to an object.
                dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSqlStringBuilder.ToString(), TxObject);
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
        #endregion

        #region GetDataTableByKey(string strNetOperatorID)

        /***********************************************************************
        # Function        :GetDataTableByKey
        # Description    :Get the detail for use.
        # Return Value   : DataTable
        # Arguments      : string strNetOperatorID 
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public DataTable GetDataTableByKey(string strNetOperatorID)
        {
            DataTable dtTmp = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Opens a connection and passes no transaction. The inner call already sets
                // cllReturnInfo, and this method sets the same values again after closing.
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtTmp = GetDataTableByKey(CnObject, strNetOperatorID, null);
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
        #endregion

        #region GetDataTableByWhere(IDbConnection CnObject,string strSelectField,string strWhere,string strOrderBy,IDbTransaction TxObject)

        /***********************************************************************
        # Function        :GetDataTableByWhere
        # Description    :Get DataTable by condition.
        # Return Value   : DataTable
        # Arguments      : 1) IDbConnection CnObject - IDbConnection
        #                  2) string strSelectField:Select fields.
        #                  3) string strWhere:Where params.
        #                  4) string strOrderBy:Sort Expression.
        #                  5) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable dtTmp = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strSql = new StringBuilder();

                // strSelectField, strWhere and strOrderBy are joined as literal SQL. Example:
                // ("NETOPERATORID,COUNTRYID", "ACTIVEFLAG = 1", "NETOPERATORID") gives " Select
                // NETOPERATORID,COUNTRYID From NETOPERATORMASTER Where ACTIVEFLAG = 1 Order By
                // NETOPERATORID".
                strSql.Append(" Select " + strSelectField + " From NETOPERATORMASTER");
                // Empty strings drop their clause, so an empty strWhere returns every row and an
                // empty strOrderBy leaves row order to the database. A null for either throws;
                // cllReturnInfo is marked as failed and the message is thrown again.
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
                throw new Exception(ex.Message);
            }

            return dtTmp;
            }
        #endregion

        #region GetDataTableByWhere(string strSelectField, string strWhere,string strOrderBy)

        /***********************************************************************
        # Function        :GetDataTableByWhere
        # Description    :Get DataTable by condition.
        # Return Value   : DataTable
        # Arguments      : string strSelectField, string strWhere, string strOrderBy - Sort Expression
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtTmp = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // Runs the query on a connection opened here, with no transaction.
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
        #endregion

        #region GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)

        /***********************************************************************
        # Function        :GetListByWhere
        # Description    :Get List by condition.
        # Return Value   : IList<DORLAVEX.Model.NetOperatorMaster>
        # Arguments      : 1) IDbConnection CnObject - IDbConnection
        #                  2) string strSelectField:Select fields.
        #                  3) string strWhere:Where params.
        #                  4) string strOrderBy:Sort Expression.
        #                  5) TxObject - IDbTransaction
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public IList<NetOperatorMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            IList<NetOperatorMaster> lstNetOperatorMaster = new List<NetOperatorMaster>();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                DataTable dtTmp = new DataTable();

                StringBuilder strSql = new StringBuilder();

                // Builds the statement exactly as GetDataTableByWhere does; each result row is
                // then turned into an object.
                strSql.Append(" Select " + strSelectField + " From NETOPERATORMASTER");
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


                // Columns left out of strSelectField are skipped by DataTableToProperty, so those
                // properties keep the defaults of a new NetOperatorMaster. Leaving out
                // NETOPERATORID also leaves OriginalClass without a key for Update or Delete.
                for (int i = 0; i < dtTmp.Rows.Count; i++)
                {
                    NetOperatorMaster objNetOperatorMaster = new NetOperatorMaster();
                    DataTableToProperty(dtTmp, i, objNetOperatorMaster, true);
                    lstNetOperatorMaster.Add(objNetOperatorMaster);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The row count equals the number of objects built, since each row produces
                // exactly one object.
                cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return lstNetOperatorMaster;
        }
        #endregion

        #region GetListByWhere(string strSelectField, string strWhere,string strOrderBy)

        /***********************************************************************
        # Function        :GetListByWhere
        # Description    :Get List by condition.
        # Return Value   : IList<DORLAVEX.Model.NetOperatorMaster>
        # Arguments      : string strSelectField, string strWhere, string strOrderBy - Sort Expression
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public IList<NetOperatorMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<NetOperatorMaster> lstNetOperatorMaster = new List<NetOperatorMaster>();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // Opens a connection with no transaction and records the list's length as the
                // count.
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstNetOperatorMaster = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = lstNetOperatorMaster.Count;

            }
            catch (Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new Exception(ex.Message);
            }

            return lstNetOperatorMaster;
        }
        #endregion

        #region ValueNext(string strNetOperatorID, string strAndWhere)

        /***********************************************************************
        # Function        :ValueNext
        # Description    :Get next value for use.
        # Return Value   : string strID
        # Arguments      : string strNetOperatorID
        #                      2) string strAndWhere:Where params.
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public string ValueNext(string strNetOperatorID, string strAndWhere)
        {
            StringBuilder strSqlStringBuilder = new StringBuilder();
            DataTable dtTmp = new DataTable();

            // Finds the next key in NETOPERATORID order. A non-blank key asks for the smallest key
            // above it, while a blank or whitespace-only key asks for the largest key, the last
            // record. A null strNetOperatorID throws at Trim, and this method does not catch it.
            if (strNetOperatorID.Trim().Length > 0)
            {
                strSqlStringBuilder.Append(" Select  Min" + "  ( NETOPERATORID )" + "  as NETOPERATORID");
                strSqlStringBuilder.Append(" From NETOPERATORMASTER");
                strSqlStringBuilder.Append(" Where NETOPERATORID > " + DBHelper.FormatString(strNetOperatorID));
            }
            else
            {
                strSqlStringBuilder.Append(" Select  Max" + "  ( NETOPERATORID )" + "  as NETOPERATORID");
                // "Where 1 = 1" gives both branches a Where clause, so strAndWhere can always be
                // appended as text that starts with And, for example " And ACTIVEFLAG = 1"; an
                // empty strAndWhere adds nothing.
                strSqlStringBuilder.Append(" From NETOPERATORMASTER Where 1 = 1");
            }

            // Runs on a connection that DBHelper builds from the connection string, so it does not
            // take part in any transaction of the caller. The ordering follows the database's
            // comparison of NETOPERATORID values.
            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSqlStringBuilder.ToString() + strAndWhere);

            if (dtTmp.Rows.Count == 0)
            {
                return strNetOperatorID;
            }
            else
            {
                // An aggregate over no matching rows returns one row holding NULL, which maps back
                // to the input key. Example with keys A, B and C: "B" gives "C", "C" gives "C"
                // because no key is larger, and a blank key gives "C".
                return dtTmp.Rows[0]["NETOPERATORID"] == DBNull.Value ? strNetOperatorID : Convert.ToString(dtTmp.Rows[0]["NETOPERATORID"]);
            } 

        }
        #endregion

        #region ValueForward(string strNetOperatorID, string strAndWhere)

        /***********************************************************************
        # Function        :ValueForward
        # Description    :Get Forward value for use.
        # Return Value   : string strID
        # Arguments      : string strNetOperatorID
        #                      2) string strAndWhere:Where params.
        # Develop Date    : 2015/12/28
        # Modify Person   : 
        # Modify Date     : 
        # Modify Description     : 

        ***********************************************************************/
        public string ValueForward(string strNetOperatorID, string strAndWhere)
        {
            StringBuilder strSqlStringBuilder = new StringBuilder();
            DataTable dtTmp = new DataTable();

            // Mirror of ValueNext: a non-blank key asks for the largest key below it, and a blank
            // key asks for the smallest key, the first record.
            if (strNetOperatorID.Trim().Length > 0)
            {
                strSqlStringBuilder.Append(" Select  Max" + "  ( NETOPERATORID )" + "  as NETOPERATORID");
                strSqlStringBuilder.Append(" From NETOPERATORMASTER");
                strSqlStringBuilder.Append(" Where NETOPERATORID < " + DBHelper.FormatString(strNetOperatorID));
            }
            else
            {
                strSqlStringBuilder.Append(" Select  Min" + "  ( NETOPERATORID )" + "  as NETOPERATORID");
                strSqlStringBuilder.Append(" From NETOPERATORMASTER Where 1 = 1");
            }

            dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSqlStringBuilder.ToString() + strAndWhere);

            if (dtTmp.Rows.Count == 0)
            {
                return strNetOperatorID;
            }
            else
            {
                // Example with keys A, B and C: "B" gives "A", "A" gives "A" because no key is
                // smaller, and a blank key gives "A". With an empty table, the input is returned
                // unchanged.
                return dtTmp.Rows[0]["NETOPERATORID"] == DBNull.Value ? strNetOperatorID : Convert.ToString(dtTmp.Rows[0]["NETOPERATORID"]);
            } 

        }
        #endregion

        protected virtual void Dispose(bool disposing)
        {
            // The disposing branch does nothing, so disposal only sets disposedValue. No other
            // method reads that flag, so the instance keeps working after Dispose.
            if (!this.disposedValue)
            {
                if (disposing)
                {
                }
            }
            this.disposedValue = true;
        }

        #region IDisposable Support
        // Do not change or add Overrides of Dispose.
        public void Dispose()
        {
            // Follows the usual IDisposable pattern: managed cleanup runs through Dispose(true),
            // and then finalization is suppressed.
            Dispose(true);
            // Suppress the finalization call.
            GC.SuppressFinalize(this);
        }
        #endregion


        /// <summary>
        /// Public and kept per instance. Only the GetDataTableByKey, GetDataTableByWhere and
        /// GetListByWhere overloads write it, so it describes the latest of those calls on this
        /// instance; calls that overlap on one instance overwrite each other's values.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
        /// <summary>
        /// Written by Dispose(bool), which is also the only place that reads it.
        /// </summary>
        private bool disposedValue = false;
    }

}
#endregion
