/*
 * Moves data between the EMPLOYEERELATION table and Model.EmployeeRelation objects, where each row
 * is identified by the pair EMPLOYEEID and RELATIONEMPLOYEEID. Each write operation has two
 * overloads: one runs on a caller's connection and transaction, and the other opens its own
 * connection from Common.GetConnectionString and delegates to the first. Insert, Update and Delete
 * build parameterized SQL, and Save picks one of them from the object's RtnRowStatus.
 * SaveDataTable and SaveList apply deletions, then modifications, then additions, and stop at the
 * first failure. Reads go through DataTableToProperty, which also fills an OriginalClass snapshot
 * that Update and Delete use as their row key.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;

namespace DORLAVEX.DAL
{
    /// <summary>
    /// Implements IDisposable but holds no connection or other resource of its own, because every
    /// method that needs a connection opens and closes it inside the call.
    /// </summary>
    public class EmployeeRelation_Entity: IDisposable 
    {
        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="objEmployeeRelation"></param>
        /// <param name="TxObject"></param>
        public Model.ReturnInfo Insert(IDbConnection CnObject, Model.EmployeeRelation objEmployeeRelation, IDbTransaction TxObject)
        {
            // The result starts as success with an empty message and a record count of -1. If an
            // exception is thrown before the command runs, the count stays at -1, so -1 means that
            // no row count was produced.
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Collects one parameter for each placeholder in the SQL text. The name of each
            // parameter must match its placeholder exactly, or the provider cannot bind the value.
            System.Collections.Generic.List< IDataParameter> lstParameters = new List<IDataParameter>();
            try
            {
                StringBuilder strCmd = new StringBuilder();

                // All five columns are inserted on every call, whatever the model's change flags
                // say. A field read earlier as database NULL is inserted as its substitute value,
                // such as an empty string, a false flag or DBHelper.DateEmpty, because the isNull
                // flags are not consulted here.
                strCmd.Append(" Insert Into EMPLOYEERELATION");
                strCmd.Append(" ( ");
                
                strCmd.Append("EMPLOYEEID , ");
                strCmd.Append("RELATIONEMPLOYEEID , ");
                strCmd.Append("MANAGERFLAG , ");
                strCmd.Append("UPDATEDBY , ");
                strCmd.Append("UPDATEDDATE");
                strCmd.Append(" ) ");
                strCmd.Append(" Values ");
                strCmd.Append(" ( ");
                
                strCmd.Append("@EMPLOYEEID , ");
                strCmd.Append("@RELATIONEMPLOYEEID , ");
                strCmd.Append("@MANAGERFLAG , ");
                strCmd.Append("@UPDATEDBY , ");
                // The last value placeholder is appended with the same trailing separator as the
                // others, and the check below removes it. For example, the text ending
                // "@UPDATEDDATE , " becomes "@UPDATEDDATE" before the closing bracket is added.
                strCmd.Append("@UPDATEDDATE , ");

                // Compares the final three characters with " , " and removes them only on a match.
                // This keeps the SQL valid if the placeholder list is edited and the last entry no
                // longer carries a separator.
                if (strCmd.ToString().Substring(strCmd.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strCmd.Remove(strCmd.Length - " , ".Length, " , ".Length);
                }

                strCmd.Append(" ) ");

                // ManagerFlag is bound as DbType.Boolean and UpdatedDate as DbType.DateTime, and
                // the other three values are bound as strings.
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", DbType.String, objEmployeeRelation.EmployeeID, false));
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@RELATIONEMPLOYEEID", DbType.String, objEmployeeRelation.RelationEmployeeID, false));
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@MANAGERFLAG", DbType.Boolean, objEmployeeRelation.ManagerFlag, false));
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objEmployeeRelation.UpdatedBy, false));
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objEmployeeRelation.UpdatedDate, false));
                
                // TxObject may be null, as it is when the self-connecting overload calls this
                // method; the statement then runs on the connection without an explicit
                // transaction. The returned affected-row count becomes RtnRecordCount.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strCmd.ToString(), lstParameters, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objErr)
            {
                // The exception is not rethrown. Callers must check RtnExecuteSuccess and read the
                // error text from RtnLastOperateInfo.
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objErr.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="objEmployeeRelation"></param>
        public Model.ReturnInfo Insert(Model.EmployeeRelation objEmployeeRelation)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // The using block disposes the connection even if something inside throws.
                // CloseConnection is also called explicitly on the normal path.
                using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Passing null as the transaction means the insert is not grouped with any
                    // other statement. The inner Insert catches its own errors, so this method's
                    // catch block mostly sees failures from opening the connection or reading the
                    // connection string.
                    objReturnInfo = Insert(CnObject, objEmployeeRelation, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo  = objErr.Message;
            }
            return objReturnInfo;
        }



        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="objEmployeeRelation"></param>
        /// <param name="TxObject"></param>
        public Model.ReturnInfo Delete(IDbConnection CnObject, Model.EmployeeRelation objEmployeeRelation, IDbTransaction TxObject)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            System.Collections.Generic.List<IDataParameter> lstParameters = new List<IDataParameter>();
            try
            {
            StringBuilder strCmd = new StringBuilder();

                // The row is found by the key values held in OriginalClass, not by the current
                // EmployeeID and RelationEmployeeID. An object whose key fields were edited after
                // loading therefore still deletes the row as it was stored.
                strCmd.Append(" Delete From EMPLOYEERELATION");
                strCmd.Append(" Where ");
                
                strCmd.Append("EMPLOYEEID =  @OriginalClassEMPLOYEEID");
                strCmd.Append(" And ");
                strCmd.Append("RELATIONEMPLOYEEID =  @OriginalClassRELATIONEMPLOYEEID");
                
                 // OriginalClass must already be set, as DataTableToProperty does. If it is null,
                 // this dereference throws, and the catch block reports the failure in the result.
                 lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassEMPLOYEEID", DbType.String, objEmployeeRelation.OriginalClass.EmployeeID));
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassRELATIONEMPLOYEEID", DbType.String, objEmployeeRelation.OriginalClass.RelationEmployeeID));
                // A count of 0 means that no row matched the original key. The result still
                // reports success in that case.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strCmd.ToString(), lstParameters, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;

            }
            catch (Exception objErr)
            {
            		objReturnInfo.RtnExecuteSuccess = false;
            		objReturnInfo.RtnLastOperateInfo = objErr.Message;	
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <param name="objEmployeeRelation"></param>
        public Model.ReturnInfo Delete(Model.EmployeeRelation objEmployeeRelation)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // Opens a dedicated connection for the single delete and runs it with no
                // transaction.
                using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objReturnInfo = Delete(CnObject, objEmployeeRelation, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objErr.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// DeleteByWhere
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="strWhere"></param>
        /// <param name="TxObject"></param>
        public Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
            StringBuilder strCmd = new StringBuilder();

                strCmd.Append(" Delete From EMPLOYEERELATION");
                // An empty strWhere adds no Where clause, so every row in EMPLOYEERELATION is
                // deleted. A null strWhere throws here, and the failure is reported through the
                // catch block.
                if (strWhere.Length > 0)
                {
                    strCmd.Append(" Where ");
                    // The condition is placed into the statement as raw SQL text, with no
                    // parameters, so its column names and literals must already be in valid SQL
                    // form.
                    strCmd.Append(strWhere);
                }
                // Uses the RunCommandByIDBConnection overload that takes no parameter list,
                // because the whole condition is already part of the command text.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strCmd.ToString(), TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objErr)
            {
            		objReturnInfo.RtnExecuteSuccess = false;
            		objReturnInfo.RtnLastOperateInfo = objErr.Message;	
            }
            return objReturnInfo;
        }

        /// <summary>
        /// DeleteByWhere
        /// </summary>
        /// <param name="strWhere"></param>
        public Model.ReturnInfo DeleteByWhere(string strWhere)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs the delete on its own connection with a null transaction. The result of
                    // the inner call replaces the default result built above.
                    objReturnInfo=DeleteByWhere(CnObject,strWhere,null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objErr.Message;
            }
            return objReturnInfo;
        }


        /// <summary>
        /// Update
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="objEmployeeRelation"></param>
        /// <param name="TxObject"></param>
        public Model.ReturnInfo Update(IDbConnection CnObject, Model.EmployeeRelation objEmployeeRelation, IDbTransaction TxObject)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            // Records whether at least one column was placed in the Set list. If none was, the
            // statement is not sent, because the text would have an empty Set clause.
            bool blnFlag=false;
            System.Collections.Generic.List<IDataParameter> lstParameters = new List<IDataParameter>();
            try
            {
                StringBuilder strCmd = new StringBuilder();

                strCmd.Append( " Update EMPLOYEERELATION");
                strCmd.Append( " Set ");
                
                // Only columns whose mblnXxx_Changed flag is set on the model are written.
                // Unchanged columns keep their stored values, and other sessions' edits to those
                // columns are not overwritten.
                if(objEmployeeRelation.mblnEmployeeID_Changed)
                {
                    blnFlag=true;
                    strCmd.Append("EMPLOYEEID =  @EMPLOYEEID , ");
                }
                if(objEmployeeRelation.mblnRelationEmployeeID_Changed)
                {
                    blnFlag=true;
                    strCmd.Append("RELATIONEMPLOYEEID =  @RELATIONEMPLOYEEID , ");
                }
                if(objEmployeeRelation.mblnManagerFlag_Changed)
                {
                    blnFlag=true;
                    strCmd.Append("MANAGERFLAG =  @MANAGERFLAG , ");
                }
                if(objEmployeeRelation.mblnUpdatedBy_Changed)
                {
                    blnFlag=true;
                    strCmd.Append("UPDATEDBY =  @UPDATEDBY , ");
                }
                if(objEmployeeRelation.mblnUpdatedDate_Changed)
                {
                    blnFlag=true;
                    strCmd.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }

                // Removes the separator left by the last changed column. For example, if only
                // ManagerFlag changed, the text "Set MANAGERFLAG =  @MANAGERFLAG , " becomes "Set
                // MANAGERFLAG =  @MANAGERFLAG". If nothing changed, the text ends in " Set ", the
                // check fails and nothing is removed.
                if (strCmd.ToString().Substring(strCmd.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strCmd.Remove(strCmd.Length - " , ".Length, " , ".Length);
                }

                strCmd.Append( " Where ");
                // The key comes from OriginalClass, so the key columns themselves can be updated.
                // For example, if EmployeeID changed from "A" to "B", the statement sets
                // EMPLOYEEID to "B" on the row where EMPLOYEEID is "A".
                strCmd.Append("EMPLOYEEID =  @OriginalClassEMPLOYEEID");
                strCmd.Append(" And ");
                strCmd.Append("RELATIONEMPLOYEEID =  @OriginalClassRELATIONEMPLOYEEID");
                
                // Parameters are added under the same flags that chose the Set columns, so each
                // placeholder in the text has exactly one value bound to it.
                if(objEmployeeRelation.mblnEmployeeID_Changed)
                {
                    lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", DbType.String, objEmployeeRelation.EmployeeID));
                }
                if(objEmployeeRelation.mblnRelationEmployeeID_Changed)
                {
                    lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@RELATIONEMPLOYEEID", DbType.String, objEmployeeRelation.RelationEmployeeID));
                }
                if(objEmployeeRelation.mblnManagerFlag_Changed)
                {
                    lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@MANAGERFLAG", DbType.Boolean, objEmployeeRelation.ManagerFlag));
                }
                if(objEmployeeRelation.mblnUpdatedBy_Changed)
                {
                    lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objEmployeeRelation.UpdatedBy));
                }
                if(objEmployeeRelation.mblnUpdatedDate_Changed)
                {
                    lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objEmployeeRelation.UpdatedDate));
                }
                // The two original-key parameters are added on every call, because the Where
                // clause uses them whatever columns changed.
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassEMPLOYEEID", DbType.String, objEmployeeRelation.OriginalClass.EmployeeID));
                lstParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassRELATIONEMPLOYEEID", DbType.String, objEmployeeRelation.OriginalClass.RelationEmployeeID));

                // When no column changed, the method reports success with a count of 0 and does
                // not contact the database.
                if (blnFlag)
                {
                    objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strCmd.ToString(), lstParameters, TxObject);
                }
                else
                {
                    objReturnInfo.RtnRecordCount = 0;
                }
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objErr.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="objEmployeeRelation"></param>
        public Model.ReturnInfo Update(Model.EmployeeRelation objEmployeeRelation)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Runs the update on a dedicated connection without a transaction and returns
                    // the inner result unchanged.
                    objReturnInfo = Update(CnObject, objEmployeeRelation, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objErr.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Copies row intRow of dtTmp into objEmployeeRelation and sets its RtnRowStatus from the
        /// DataRowState. It also builds a new OriginalClass holding the row's Original-version
        /// values, which Update and Delete later use as the key. blnView is stored in
        /// mblnObjectInit_Flag while the fields are set, OriginalClass is filled with that flag
        /// true, and both flags are reset to false at the end.
        /// </summary>
        public void DataTableToProperty(DataTable dtTmp, int intRow, Model.EmployeeRelation objEmployeeRelation, bool blnView)
        {
            // A new snapshot is created on each call, so no stale original values from an earlier
            // load remain on the object.
            objEmployeeRelation.OriginalClass = new Model.EmployeeRelation();
            objEmployeeRelation.OriginalClass.RtnRowStatus = Model.ObjectRowStatus.Unchanged;

            objEmployeeRelation.mblnObjectInit_Flag = blnView;
            objEmployeeRelation.OriginalClass.mblnObjectInit_Flag = true;

            // Maps each DataRowState to the model status that Save and SaveList use to choose
            // Delete, Update or Insert. A Detached row leaves RtnRowStatus at whatever value the
            // object already had.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objEmployeeRelation.RtnRowStatus = Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objEmployeeRelation.RtnRowStatus = Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objEmployeeRelation.RtnRowStatus = Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objEmployeeRelation.RtnRowStatus = Model.ObjectRowStatus.Unchanged;
                    break;
                case DataRowState.Detached:
                    break;
            }
            // Each column is copied only if the table has it. A query that selects a subset of
            // columns, as GetListByWhere allows, therefore leaves the other properties at their
            // defaults.
            if (dtTmp.Columns.Contains("EMPLOYEEID"))
            {
                // GeVersion chooses the Original version for deleted rows, because a deleted
                // DataRow has no Current version and reading Current from it throws.
                if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // The isNull flag records the database NULL separately, so callers can tell a
                    // NULL from a real empty string even though both are stored as
                    // DBHelper.StringEmpty.
                    objEmployeeRelation.mblnEmployeeID_isNull = true;
                    objEmployeeRelation.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objEmployeeRelation.mblnEmployeeID_isNull = false;
                    objEmployeeRelation.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // An added row has no Original version, and reading it would throw. OriginalClass
                // fields are therefore left unfilled for rows marked New, which go to Insert and
                // do not need a key snapshot.
                if (objEmployeeRelation.RtnRowStatus!=Model.ObjectRowStatus.New)
                {
                    // For an Unchanged row the Original and Current values are equal. For a
                    // Modified row they differ, and this value is the one the database still
                    // holds.
                    if (dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objEmployeeRelation.OriginalClass.mblnEmployeeID_isNull = true;
                        objEmployeeRelation.OriginalClass.EmployeeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objEmployeeRelation.OriginalClass.mblnEmployeeID_isNull = false;
                        objEmployeeRelation.OriginalClass.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("RELATIONEMPLOYEEID"))
            {
                if (dtTmp.Rows[intRow]["RELATIONEMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objEmployeeRelation.mblnRelationEmployeeID_isNull = true;
                    objEmployeeRelation.RelationEmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objEmployeeRelation.mblnRelationEmployeeID_isNull = false;
                    objEmployeeRelation.RelationEmployeeID = Convert.ToString(dtTmp.Rows[intRow]["RELATIONEMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objEmployeeRelation.RtnRowStatus!=Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["RELATIONEMPLOYEEID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objEmployeeRelation.OriginalClass.mblnRelationEmployeeID_isNull = true;
                        objEmployeeRelation.OriginalClass.RelationEmployeeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objEmployeeRelation.OriginalClass.mblnRelationEmployeeID_isNull = false;
                        objEmployeeRelation.OriginalClass.RelationEmployeeID = Convert.ToString(dtTmp.Rows[intRow]["RELATIONEMPLOYEEID", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("MANAGERFLAG"))
            {
                if (dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // A NULL MANAGERFLAG becomes false, and only mblnManagerFlag_isNull tells it
                    // apart from a stored false.
                    objEmployeeRelation.mblnManagerFlag_isNull = true;
                    objEmployeeRelation.ManagerFlag = false;
                }
                else
                {
                    objEmployeeRelation.mblnManagerFlag_isNull = false;
                    // Convert.ToBoolean accepts a bool or a convertible numeric value from the
                    // provider. For numbers, 0 becomes false and any other value becomes true.
                    objEmployeeRelation.ManagerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objEmployeeRelation.RtnRowStatus!=Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["MANAGERFLAG", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objEmployeeRelation.OriginalClass.mblnManagerFlag_isNull = true;
                        objEmployeeRelation.OriginalClass.ManagerFlag = false;
                    }
                    else
                    {
                        objEmployeeRelation.OriginalClass.mblnManagerFlag_isNull = false;
                        objEmployeeRelation.OriginalClass.ManagerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["MANAGERFLAG", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objEmployeeRelation.mblnUpdatedBy_isNull = true;
                    objEmployeeRelation.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objEmployeeRelation.mblnUpdatedBy_isNull = false;
                    objEmployeeRelation.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objEmployeeRelation.RtnRowStatus!=Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objEmployeeRelation.OriginalClass.mblnUpdatedBy_isNull = true;
                        objEmployeeRelation.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objEmployeeRelation.OriginalClass.mblnUpdatedBy_isNull = false;
                        objEmployeeRelation.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // A NULL date is replaced by DBHelper.DateEmpty, and the isNull flag marks
                    // that the value was substituted.
                    objEmployeeRelation.mblnUpdatedDate_isNull = true;
                    objEmployeeRelation.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objEmployeeRelation.mblnUpdatedDate_isNull = false;
                    objEmployeeRelation.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if (objEmployeeRelation.RtnRowStatus!=Model.ObjectRowStatus.New)
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objEmployeeRelation.OriginalClass.mblnUpdatedDate_isNull = true;
                        objEmployeeRelation.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objEmployeeRelation.OriginalClass.mblnUpdatedDate_isNull = false;
                        objEmployeeRelation.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }
            // Both init flags are cleared, so later property assignments by the caller are treated
            // as ordinary edits again.
            objEmployeeRelation.mblnObjectInit_Flag = false;
            objEmployeeRelation.OriginalClass.mblnObjectInit_Flag = false;
        }

        /// <summary>
        /// Returns Original for deleted rows and Current for all other row states. This lets one
        /// indexer expression read any row that still has data.
        /// </summary>
        private DataRowVersion  GeVersion(DataRowState drsValue)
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
        /// Copies only the current field values and null flags from the row. It does not touch
        /// RtnRowStatus, OriginalClass or the init flags, so it suits refreshing values on an
        /// object whose tracking state must stay as it is.
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, Model.EmployeeRelation objEmployeeRelation)
        {
            if (dtTmp.Columns.Contains("EMPLOYEEID"))
            {
                // Uses GeVersion for the same reason DataTableToProperty does: a deleted row has
                // only its Original version.
                if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objEmployeeRelation.mblnEmployeeID_isNull = true;
                    objEmployeeRelation.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objEmployeeRelation.mblnEmployeeID_isNull = false;
                    objEmployeeRelation.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("RELATIONEMPLOYEEID"))
            {
                if (dtTmp.Rows[intRow]["RELATIONEMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objEmployeeRelation.mblnRelationEmployeeID_isNull = true;
                    objEmployeeRelation.RelationEmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objEmployeeRelation.mblnRelationEmployeeID_isNull = false;
                    objEmployeeRelation.RelationEmployeeID = Convert.ToString(dtTmp.Rows[intRow]["RELATIONEMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("MANAGERFLAG"))
            {
                if (dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objEmployeeRelation.mblnManagerFlag_isNull = true;
                    objEmployeeRelation.ManagerFlag = false;
                }
                else
                {
                    objEmployeeRelation.mblnManagerFlag_isNull = false;
                    objEmployeeRelation.ManagerFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["MANAGERFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objEmployeeRelation.mblnUpdatedBy_isNull = true;
                    objEmployeeRelation.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objEmployeeRelation.mblnUpdatedBy_isNull = false;
                    objEmployeeRelation.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objEmployeeRelation.mblnUpdatedDate_isNull = true;
                    objEmployeeRelation.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objEmployeeRelation.mblnUpdatedDate_isNull = false;
                    objEmployeeRelation.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="objEmployeeRelation"></param>
        /// <param name="TxObject"></param>
        public Model.ReturnInfo Save(IDbConnection CnObject, Model.EmployeeRelation objEmployeeRelation, IDbTransaction TxObject)
        {
            StringBuilder sbMessage = new StringBuilder();
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // Status chooses the statement: Deleted goes to Delete, Modified to Update and New
                // to Insert. Any other status, such as Unchanged, runs nothing and returns the
                // default result of success with a count of -1.
                if (objEmployeeRelation.RtnRowStatus == Model.ObjectRowStatus.Deleted)
                {
                    // All three statements use the caller's connection and TxObject, so Save can
                    // be one step in a larger transaction.
                    objReturnInfo = Delete(CnObject, objEmployeeRelation, TxObject);
                }
                else if (objEmployeeRelation.RtnRowStatus == Model.ObjectRowStatus.Modified)
                {
                    objReturnInfo = Update(CnObject, objEmployeeRelation, TxObject);
                }
                else if (objEmployeeRelation.RtnRowStatus == Model.ObjectRowStatus.New)
                {
                    objReturnInfo = Insert(CnObject, objEmployeeRelation, TxObject);
                }
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + objErr.Message;
            }
            return objReturnInfo;
        }

        /// <summary>
        /// Save
        /// </summary>
        /// <param name="objEmployeeRelation"></param>
        public Model.ReturnInfo Save(Model.EmployeeRelation objEmployeeRelation)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // Applies the same status dispatch as the other Save overload on a new
                    // connection, with each statement run outside any transaction.
                    if (objEmployeeRelation.RtnRowStatus == Model.ObjectRowStatus.Deleted)
                    {
                        objReturnInfo = Delete(CnObject, objEmployeeRelation, null);
                    }
                    else if (objEmployeeRelation.RtnRowStatus == Model.ObjectRowStatus.Modified)
                    {
                        objReturnInfo = Update(CnObject, objEmployeeRelation, null);
                    }
                    else if (objEmployeeRelation.RtnRowStatus == Model.ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(CnObject, objEmployeeRelation, null);
                    }
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objErr.Message;
                return objReturnInfo;
            }
            return objReturnInfo;
        }       

        /// <summary>
        /// SaveDataTable
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="dtSave"></param>
        /// <param name="TxObject"></param>
        public Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
        {
            // The count starts at 0 here, unlike the single-row methods. It ends as the number of
            // rows processed, not the number of rows the database reports as affected.
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            int  intTotalCount = 0;
            try
            {
                int intRow = 0;    
                Model.EmployeeRelation objInstance;
                // The first pass handles deleted rows only. Deleting before inserting means that
                // an added row reusing a key held by a deleted row does not meet the old row still
                // in the table.
                for (intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    if (dtSave.Rows[intRow].RowState == DataRowState.Deleted)
                    {
                        objInstance = new Model.EmployeeRelation();
                        // DataTableToProperty reads the Original version of a deleted row, so the
                        // instance carries the stored key that Delete needs in OriginalClass.
                        DataTableToProperty(dtSave, intRow, objInstance, false);
                        objReturnInfo = Delete(CnObject, objInstance, TxObject);
                        objInstance = null;
                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            // Stops at the first failure and returns that call's result, whose
                            // count belongs to the failing statement. Statements already run
                            // remain inside TxObject, so the caller's transaction handling decides
                            // what happens to them.
                            return objReturnInfo;
                        }
                        intTotalCount++;
                    }
                }

                for (intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    // The second pass covers modified rows. Their status becomes Modified during
                    // conversion, so Save sends them to Update.
                    if (dtSave.Rows[intRow].RowState == DataRowState.Modified)
                    {
                        objInstance = new Model.EmployeeRelation();
                        DataTableToProperty(dtSave, intRow, objInstance, false);
                        // Update writes only columns whose change flags are set on the instance,
                        // and finds the row by the Original-version key copied into OriginalClass.
                        objReturnInfo = Save(CnObject, objInstance, TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intTotalCount++;
                    }
                }

                for (intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    // The final pass covers added rows. Their status becomes New, so Save sends
                    // them to Insert, and no OriginalClass key is read for them.
                    if (dtSave.Rows[intRow].RowState == DataRowState.Added)
                    {
                        objInstance = new Model.EmployeeRelation();
						DataTableToProperty(dtSave, intRow, objInstance, false);
                        objReturnInfo = Save(CnObject, objInstance, TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intTotalCount++;
                    }
                }
                // For example, a table with 2 deleted, 1 modified and 3 added rows reports 6, even
                // if the update matched no row. The table's row states are not changed here.
                objReturnInfo.RtnRecordCount = intTotalCount;
                return objReturnInfo;
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objErr.Message;
                return objReturnInfo;
            }
        }

        /// <summary>
        /// SaveDataTable
        /// </summary>
        /// <param name="dtSave"></param>
        public Model.ReturnInfo SaveDataTable(DataTable dtSave)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // One transaction covers every row, so the whole table is saved as a unit.
                    System.Data.IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    objReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    // The success flag of the batch is passed to CloseTransaction, which decides
                    // how the transaction ends. The connection is closed after that.
                    DBHelper.CloseTransaction(TxObject, objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                    return objReturnInfo;
                }
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objErr.Message;
                return objReturnInfo;
            }
        }

        /// <summary>
        /// SaveList
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="lstData"></param>
        /// <param name="TxObject"></param>
        public Model.ReturnInfo SaveList(IDbConnection CnObject, System.Collections.Generic.IList<Model.EmployeeRelation> lstData, IDbTransaction TxObject)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            int  intTotalCount = 0;
            try
            {
                int intRow = 0;    

                // Uses the same three-pass order as SaveDataTable, but reads each item's
                // RtnRowStatus directly instead of converting DataRows. Items with any other
                // status, such as Unchanged, are skipped and not counted.
                for (intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == Model.ObjectRowStatus.Deleted)
                    {
                        // Deleted items need OriginalClass set, because Delete takes its key from
                        // there.
                        objReturnInfo = Delete(CnObject, lstData[intRow],TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intTotalCount++;
                    }
                }

                for (intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == Model.ObjectRowStatus.Modified)
                    {
                        // Modified items are updated with only their changed columns, matched by
                        // the key in OriginalClass.
                        objReturnInfo = Update(CnObject, lstData[intRow],TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intTotalCount++;
                    }
                }

                for (intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == Model.ObjectRowStatus.New)
                    {
                        objReturnInfo = Insert(CnObject, lstData[intRow],TxObject);
                        if (!objReturnInfo.RtnExecuteSuccess)
                        {
                            return objReturnInfo;
                        }
                        intTotalCount++;
                    }
                }
                // The count is the number of items acted on across all three passes. The items'
                // RtnRowStatus values are not reset after saving.
                objReturnInfo.RtnRecordCount = intTotalCount;
                return objReturnInfo;
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objErr.Message;
                return objReturnInfo;
            }
        }

        /// <summary>
        /// SaveList
        /// </summary>
        /// <param name="lstData"></param>
        public Model.ReturnInfo SaveList(System.Collections.Generic.IList<Model.EmployeeRelation>  lstData)
        {
            Model.ReturnInfo objReturnInfo = new Model.ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            objReturnInfo.RtnRecordCount = 0;
            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // All list items are saved in one transaction on a new connection, and
                    // CloseTransaction receives the batch's success flag.
                    System.Data.IDbTransaction TxObject=DBHelper.OpenTransaction(CnObject);
                    objReturnInfo = SaveList(CnObject, lstData,TxObject);
                    DBHelper.CloseTransaction(TxObject,objReturnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                }
                return objReturnInfo;
            }
            catch (Exception objErr)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = objErr.Message;
                return objReturnInfo;
            }
        }      

        /// <summary>
        /// View
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="strEmployeeID"></param>
        /// <param name="strRelationEmployeeID"></param>
        /// <param name="TxObject"></param>
        public Model.EmployeeRelation View(IDbConnection CnObject, string strEmployeeID,string strRelationEmployeeID, IDbTransaction TxObject)
        {
            DataTable objDataTable = new DataTable();
            Model.EmployeeRelation objEmployeeRelation=new Model.EmployeeRelation();
            objEmployeeRelation.RtnExecuteSuccess = true;
            objEmployeeRelation.RtnLastOperateInfo = DBHelper.StringEmpty;
            // The returned object starts marked New. If no row matches, the caller gets an object
            // with only these defaults, and passing it to Save would run an Insert.
            objEmployeeRelation.RtnRowStatus = Model.ObjectRowStatus.New;
            try
            {
                StringBuilder strCmd = new StringBuilder();
                strCmd.Append(" Select " + " EmployeeID,RelationEmployeeID,ManagerFlag,UpdatedBy,UpdatedDate "+ " From EMPLOYEERELATION");
                strCmd.Append(" Where ");
                
                // The key values are put into the SQL text through DBHelper.FormatString instead
                // of being bound as parameters.
                strCmd.Append("EMPLOYEEID =  " + DBHelper.FormatString(strEmployeeID).ToString());
                strCmd.Append(" And ");
                strCmd.Append("RELATIONEMPLOYEEID =  " + DBHelper.FormatString(strRelationEmployeeID).ToString());
                
                objDataTable = DBHelper.GetTableByIDBConnection(CnObject, strCmd.ToString(),TxObject);
                // A result table with no columns is treated as a failed read. The error message
                // includes the full SQL text so the failing query can be seen.
                if (objDataTable.Columns.Count == 0)
                {
                    throw new Exception(strCmd.ToString() + "\r\nRead Data Error");
                }
                if (objDataTable.Rows.Count > 0)
                {
                    // Only the first row is converted. blnView true is passed, so the object is
                    // filled with its init flag set, and then the flag is cleared.
                    DataTableToProperty(objDataTable, 0, objEmployeeRelation, true);
                }              
            }
            catch (Exception objErr)
            {
                objEmployeeRelation.RtnExecuteSuccess = false;
                objEmployeeRelation.RtnLastOperateInfo = objErr.Message;
                // Unlike the write methods, a failure here is rethrown as a plain Exception that
                // carries only the message, so the original exception type is not passed on.
                throw new Exception(objErr.Message);
            }
            return objEmployeeRelation;
        }

        /// <summary>
        /// View
        /// </summary>
        /// <param name="strEmployeeID"></param>
        /// <param name="strRelationEmployeeID"></param>
        public Model.EmployeeRelation View(string strEmployeeID,string strRelationEmployeeID)
        {
            Model.EmployeeRelation objEmployeeRelation=new Model.EmployeeRelation();
            objEmployeeRelation.RtnExecuteSuccess = true;
            objEmployeeRelation.RtnLastOperateInfo = DBHelper.StringEmpty;
            objEmployeeRelation.RtnRowStatus = Model.ObjectRowStatus.New;
            try
            {
                using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner View returns a new object that replaces this one. The defaults set
                    // above matter only if the connection cannot be opened.
                    objEmployeeRelation = View(CnObject, strEmployeeID,strRelationEmployeeID, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception objErr)
            {
                objEmployeeRelation.RtnExecuteSuccess = false;
                objEmployeeRelation.RtnLastOperateInfo = objErr.Message;
                throw new Exception(objErr.Message);
            }
            return objEmployeeRelation;
        }      

        /// <summary>
        /// GetDataTableByKey
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="strEmployeeID"></param>
        /// <param name="strRelationEmployeeID"></param>
        /// <param name="TxObject"></param>
        public DataTable GetDataTableByKey(IDbConnection CnObject,string strEmployeeID,string strRelationEmployeeID, IDbTransaction TxObject)
        {
            DataTable objRs = new DataTable();
            // Resets the shared cllReturnInfo at the start, so after the call it describes this
            // query alone.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strCmd = new StringBuilder();
                strCmd.Append(" Select " + " EmployeeID,RelationEmployeeID,ManagerFlag,UpdatedBy,UpdatedDate " + " From EMPLOYEERELATION");
                strCmd.Append(" Where ");
                
                // Uses the same literal-based key filter as View and returns the raw DataTable
                // without converting it to a model.
                strCmd.Append("EMPLOYEEID =  " + DBHelper.FormatString(strEmployeeID).ToString());
                strCmd.Append(" And ");
                strCmd.Append("RELATIONEMPLOYEEID =  " + DBHelper.FormatString(strRelationEmployeeID).ToString());
                
                objRs = DBHelper.GetTableByIDBConnection(CnObject, strCmd.ToString(),TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                // The row count of the returned table is stored in cllReturnInfo for callers that
                // want it without counting the rows themselves.
                cllReturnInfo.RtnRecordCount = objRs.Rows.Count;
            }
            catch (Exception objErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objErr.Message;
                objRs = new DataTable();
                throw new Exception(objErr.Message);
            }
            return objRs;
        }

        /// <summary>
        /// GetDataTableByKey
        /// </summary>
        /// <param name="strEmployeeID"></param>
        /// <param name="strRelationEmployeeID"></param>
        public DataTable GetDataTableByKey(string strEmployeeID,string strRelationEmployeeID)
        {
            DataTable objRs = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Opens the connection directly, without a using block, and closes it through
                // CloseConnection after the query. The inner call's cllReturnInfo values are then
                // written again by this method.
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                objRs = GetDataTableByKey(CnObject, strEmployeeID,strRelationEmployeeID, null);
                DBHelper.CloseConnection(CnObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = objRs.Rows.Count;
            }
            catch (Exception objErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objErr.Message;
                throw new Exception(objErr.Message);
            }
            return objRs;
        }       

        /// <summary>
        /// GetDataTableByWhere
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="strWhere"></param>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            DataTable objRs = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                StringBuilder strCmd = new StringBuilder();
                // strSelectField is placed in the SQL text as given. It can be "*" or a list of
                // columns, and only those columns reach the table.
                strCmd.Append(" Select " + strSelectField +" From EMPLOYEERELATION");
                // Empty strWhere and strOrderBy strings leave out their clauses, and null strings
                // throw. For example, ("EmployeeID", "MANAGERFLAG = 1", "EmployeeID") gives "
                // Select EmployeeID From EMPLOYEERELATION Where MANAGERFLAG = 1 Order By
                // EmployeeID".
                if (strWhere.Length > 0)
                {
                    strCmd.Append(" Where ");
                    strCmd.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strCmd.Append(" Order By ");
                    strCmd.Append(strOrderBy);
                }
                objRs = DBHelper.GetTableByIDBConnection(CnObject, strCmd.ToString(), TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = objRs.Rows.Count;
            }
            catch (Exception objErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objErr.Message;
                throw new Exception(objErr.Message);
            }
            return objRs;
        }

        /// <summary>
        /// GetDataTableByWhere
        /// </summary>
        /// <param name="strWhere"></param>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable objRs = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                // Runs the query on a dedicated connection inside a using block, with no
                // transaction, and then records the row count in cllReturnInfo.
                using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objRs = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject); 
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = objRs.Rows.Count;
            }
            catch (Exception objErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objErr.Message;
                throw new Exception(objErr.Message);
            }
            return objRs;
        }

        /// <summary>
        /// GetListByWhere
        /// </summary>
        /// <param name="CnObject"></param>
        /// <param name="strWhere"></param>
        public System.Collections.Generic.IList<Model.EmployeeRelation> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            System.Collections.Generic.IList<Model.EmployeeRelation> lstModel = new List<Model.EmployeeRelation>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                DataTable objRs = new DataTable();
                StringBuilder strCmd = new StringBuilder();
                // Builds the same statement as GetDataTableByWhere, with raw field, filter and
                // ordering text, but turns the rows into model objects.
                strCmd.Append(" Select " + strSelectField +" From EMPLOYEERELATION");
                if (strWhere.Length > 0)
                {
                    strCmd.Append(" Where ");
                    strCmd.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strCmd.Append(" Order By ");
                    strCmd.Append(strOrderBy);
                }
                objRs = DBHelper.GetTableByIDBConnection(CnObject, strCmd.ToString(), TxObject);
                // Each row becomes a new object through DataTableToProperty with blnView true. Its
                // RtnRowStatus follows the row's state, and any column left out by strSelectField
                // stays at the model default.
                for (int intTemp=0;intTemp<objRs.Rows.Count;intTemp++)
                {
                    Model.EmployeeRelation objEmployeeRelation=new Model.EmployeeRelation();
                    DataTableToProperty(objRs,intTemp,objEmployeeRelation,true);
                    lstModel.Add(objEmployeeRelation);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = objRs.Rows.Count;
            }
            catch (Exception objErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objErr.Message;
                throw new Exception(objErr.Message);
            }
            return lstModel;
        }

        /// <summary>
        /// GetListByWhere
        /// </summary>
        /// <param name="strWhere"></param>
        public System.Collections.Generic.IList<Model.EmployeeRelation> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            System.Collections.Generic.IList<Model.EmployeeRelation> lstModel = new List<Model.EmployeeRelation>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
            try
            {
                using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner call fills cllReturnInfo, and this method then writes it again
                    // using the number of items in the list.
                    lstModel = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = lstModel.Count;
            }
            catch (Exception objErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = objErr.Message;
                throw new Exception(objErr.Message);
            }
            return lstModel;
        }

        /// <summary>
        /// Steps forward through RELATIONEMPLOYEEID values for one EMPLOYEEID. With a non-blank
        /// current value, it returns the smallest value greater than that value. With a blank
        /// value, it returns the largest one. If nothing qualifies, it returns
        /// strRelationEmployeeID unchanged.
        /// </summary>
        public string ValueNext(string strEmployeeID, string  strRelationEmployeeID, string strAndWhere)
        {
            StringBuilder  strCmd = new StringBuilder();
            DataTable dtbTemp = new DataTable();

            // A value made only of spaces counts as blank because of Trim. A null value throws
            // here.
            if (strRelationEmployeeID.Trim().Length > 0)
            {
                strCmd.Append(" Select " + " Min " +  " ( RELATIONEMPLOYEEID ) " + " as RELATIONEMPLOYEEID");
                strCmd.Append(" From EMPLOYEERELATION");
                strCmd.Append(" Where RELATIONEMPLOYEEID > " + DBHelper.FormatString(strRelationEmployeeID).ToString());
                // The query already has a Where clause, so strAndWhere is appended after it.
                // strAndWhere must be empty or begin with " And ", because the employee filter is
                // added after it.
                strAndWhere = strAndWhere + " And EMPLOYEEID = " + DBHelper.FormatString(strEmployeeID).ToString();
            }
            else
            {
                strCmd.Append(" Select " + " Max " + " ( RELATIONEMPLOYEEID ) " + " as RELATIONEMPLOYEEID");
                strCmd.Append(" From EMPLOYEERELATION");
                // Here the employee filter starts the Where clause and strAndWhere follows it. For
                // example, ("E1", "", " And MANAGERFLAG = 1") selects the largest
                // RELATIONEMPLOYEEID among E1's rows that have the flag set.
                strAndWhere = " Where EMPLOYEEID = " + DBHelper.FormatString(strEmployeeID).ToString() + strAndWhere;
            }
            // Runs through GetTableByConnectString with the application connection string, outside
            // any caller's connection or transaction.
            dtbTemp = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strCmd.ToString()+ strAndWhere);

            if (dtbTemp.Rows.Count == 0) return strRelationEmployeeID;
            // MIN or MAX returns NULL when no row qualifies, and the method then returns the input
            // value. A caller at the last value in the sequence therefore gets that same value
            // back.
            return (dtbTemp.Rows[0]["RELATIONEMPLOYEEID"] == System.DBNull.Value ? strRelationEmployeeID : Convert.ToString(dtbTemp.Rows[0]["RELATIONEMPLOYEEID"]));
        }

        /// <summary>
        /// Mirrors ValueNext in the other direction. With a non-blank current value, it returns the
        /// largest RELATIONEMPLOYEEID less than that value for the employee. With a blank value, it
        /// returns the smallest one. If nothing qualifies, it returns the input.
        /// </summary>
        public string ValueForward(string strEmployeeID, string  strRelationEmployeeID, string strAndWhere)
        {
            StringBuilder  strCmd = new StringBuilder();
            DataTable dtbTemp = new DataTable();
            if (strRelationEmployeeID.Trim().Length > 0)
            {
                strCmd.Append(" Select " + " Max " + " ( RELATIONEMPLOYEEID ) " +" as RELATIONEMPLOYEEID");
                strCmd.Append(" From EMPLOYEERELATION");
                // The comparison uses the database's ordering for the column's type, so string
                // keys step in collation order, not numeric order.
                strCmd.Append(" Where RELATIONEMPLOYEEID < " + DBHelper.FormatString(strRelationEmployeeID).ToString());
                strAndWhere = strAndWhere + " And EMPLOYEEID = " + DBHelper.FormatString(strEmployeeID).ToString();
            }
            else
            {
                strCmd.Append(" Select " + " Min " +  " ( RELATIONEMPLOYEEID ) " +" as RELATIONEMPLOYEEID");
                strCmd.Append(" From EMPLOYEERELATION");
                // As in ValueNext, strAndWhere must be empty or begin with " And ", because it
                // follows the employee condition directly.
                strAndWhere = " Where EMPLOYEEID = " + DBHelper.FormatString(strEmployeeID).ToString() + strAndWhere;
            }
            dtbTemp = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strCmd.ToString()+ strAndWhere); 

            if (dtbTemp.Rows.Count == 0) return strRelationEmployeeID;
            // The same NULL rule as ValueNext applies, so the first value in the sequence returns
            // itself.
            return (dtbTemp.Rows[0]["RELATIONEMPLOYEEID"] == System.DBNull.Value ? strRelationEmployeeID : Convert.ToString(dtbTemp.Rows[0]["RELATIONEMPLOYEEID"]));
        }

        /// <summary>
        /// Shared by GetDataTableByKey, GetDataTableByWhere and GetListByWhere, and overwritten at
        /// the start and end of each of those calls. Read it on the same instance right after the
        /// call it should describe.
        /// </summary>
        public Model.ReturnInfo cllReturnInfo=new Model.ReturnInfo();

        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// Follows the standard dispose pattern. disposedValue is set after the first call, so
        /// repeated Dispose calls skip the disposing branch.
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

        // 添加此代码以正确实现可处置模式。
        public void Dispose()
        {
            // 请勿更改此代码。请将清理代码放入以上 Dispose(bool disposing) 中。
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }

}
