/*
 * Maps rows of the TRANSPORTCOMPANYMASTER table to TransportCompanyMaster objects and back,
 * building SQL text by hand and running it through DBHelper. Almost every operation comes in two
 * forms: one takes the caller's connection and optional transaction, and the other opens its own
 * connection from Common.GetConnectionString and delegates to the first. Write methods report
 * their outcome in a returned ReturnInfo instead of throwing, while read methods record the
 * outcome on the shared cllReturnInfo field and rethrow failures. Save and the batch methods
 * choose Delete, Update or Insert from a row status that DataTableToProperty derives from
 * DataRowState. Update and Delete find the row by the key stored in OriginalClass, and Update
 * writes only the columns whose changed flags are set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// Besides the disposal flag, the only state is cllReturnInfo, which each read method
	/// overwrites. A caller that wants a read's outcome must inspect it before the next read on the
	/// same instance.
	/// </summary>
	public class TransportCompanyMaster_Entity : IDisposable
	{

        #region  Function
        /// <summary>
        /// Inserts all six columns of the object as one new row, with every value bound as a named
        /// parameter. The caller owns both the connection and the transaction, and TxObject is
        /// passed straight through, including when it is null. Errors from building or running the
        /// command are caught and returned as RtnExecuteSuccess false with the exception message,
        /// so this method does not throw.
        /// </summary>
        public ReturnInfo Insert(IDbConnection CnObject, TransportCompanyMaster objTransportCompanyMaster, IDbTransaction TxObject)
		{
            ReturnInfo rtnInfo = new ReturnInfo();

            // Defaults are success, an empty message and a record count of -1. The -1 survives
            // only when the command fails, because a successful run overwrites it with the
            // helper's result.
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            // The parameter list is filled after the text is built, and only the names matter,
            // since each one must match a placeholder in the text.
            List<IDataParameter> Parameters = new List<IDataParameter>();

            try
            {
                // The column list and the values list must name the same six columns in the same
                // order, because INSERT pairs columns with values by position.
                StringBuilder strCommandText = new StringBuilder();
                strCommandText.Append(" Insert Into TRANSPORTCOMPANYMASTER");
                    strCommandText.Append(" ( ");
                     strCommandText.Append("TRANSPORTCOMPANYID , ");
                     strCommandText.Append("TRANSPORTCOMPANYNAME , ");
                     strCommandText.Append("CREATEBY , ");
                     strCommandText.Append("CREATEDATE , ");
                     strCommandText.Append("UPDATEDBY , ");
                     strCommandText.Append("UPDATEDDATE");
                    strCommandText.Append(" ) ");
                    strCommandText.Append(" Values ");
                    strCommandText.Append(" ( ");
                     strCommandText.Append("@TRANSPORTCOMPANYID , ");
                     strCommandText.Append("@TRANSPORTCOMPANYNAME , ");
                     strCommandText.Append("@CREATEBY , ");
                     strCommandText.Append("@CREATEDATE , ");
                     strCommandText.Append("@UPDATEDBY , ");
                     strCommandText.Append("@UPDATEDDATE , ");
                // The values list is written with a separator after every placeholder, including
                // the last one. This check removes the final three-character ' , ' before ' ) ' is
                // appended. For example, '... @UPDATEDDATE , ' becomes '... @UPDATEDDATE', and the
                // statement then closes as '... @UPDATEDDATE ) '.
                if (strCommandText.ToString().Substring(strCommandText.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strCommandText.Remove(strCommandText.Length - " , ".Length, " , ".Length);
                }
                    strCommandText.Append(" ) ");

                // Each name here must equal a placeholder above. The two date columns go as
                // DbType.DateTime and the other four as DbType.String.
                Parameters.Add(DBHelper.GetDataParameter(CnObject, "@TRANSPORTCOMPANYID", DbType.String, objTransportCompanyMaster.TransportCompanyID, false));
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@TRANSPORTCOMPANYNAME", DbType.String, objTransportCompanyMaster.TransportCompanyName, false));
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objTransportCompanyMaster.CreateBy, false));
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objTransportCompanyMaster.CreateDate, false));
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objTransportCompanyMaster.UpdatedBy, false));
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objTransportCompanyMaster.UpdatedDate, false));

                // Whatever integer the helper returns is stored as RtnRecordCount, and success is
                // set without looking at that number.
                rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strCommandText.ToString(), Parameters, TxObject);
                rtnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ExecptionErr)
            {
                // Reached for any exception. RtnRecordCount is left at -1, so a caller can tell
                // that no count was obtained.
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
            }

            return rtnInfo;
            #endregion
        }

        /// <summary>
        /// Opens a connection, inserts with no transaction and closes the connection again. The
        /// using block disposes the connection even if the inner call throws.
        /// </summary>
        public ReturnInfo Insert(TransportCompanyMaster objTransportCompanyMaster)
        {
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The inner Insert catches its own errors, so its result replaces the defaults
                    // whether it failed or not. The catch below only sees errors from opening or
                    // closing the connection.
                    rtnInfo = Insert(CnObject, objTransportCompanyMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
            }

            return rtnInfo;
        }

		/// <summary>
		/// Deletes the row whose key equals OriginalClass.TransportCompanyID, not the current
		/// TransportCompanyID. A row whose key was edited in memory is therefore still found by the
		/// key it was loaded with. OriginalClass must already be filled, which DataTableToProperty
		/// does for rows that are not new.
		/// </summary>
		public ReturnInfo Delete(IDbConnection CnObject, TransportCompanyMaster objTransportCompanyMaster, IDbTransaction TxObject)
		{
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            List<IDataParameter> Parameters = new List<IDataParameter>();

            try
            {
                StringBuilder strCommandText = new StringBuilder();
                // The WHERE clause compares only the key column, so each call targets at most the
                // rows that share that key.
                strCommandText.Append(" Delete From TRANSPORTCOMPANYMASTER");
                strCommandText.Append(" Where ");
                     strCommandText.Append("TRANSPORTCOMPANYID =  @OriginalClassTRANSPORTCOMPANYID");

                // The original key is bound as a parameter rather than written into the text.
                Parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassTRANSPORTCOMPANYID", DbType.String, objTransportCompanyMaster.OriginalClass.TransportCompanyID));

                // Success is set no matter what count comes back. A key that matches no row is
                // still reported as a successful delete, and only the count shows it.
                rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strCommandText.ToString(), Parameters, TxObject);
                rtnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
            }

            return rtnInfo;
        }

        /// <summary>
        /// Opens its own connection and deletes outside any transaction. Errors from the inner call
        /// come back in its ReturnInfo, and the catch handles only connection errors.
        /// </summary>
        public ReturnInfo Delete(TransportCompanyMaster objTransportCompanyMaster)
        {
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    rtnInfo = Delete(CnObject, objTransportCompanyMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
            }

            return rtnInfo;
        }

		/// <summary>
		/// Deletes every row matching strWhere, which is appended word for word after ' Where '. An
		/// empty strWhere sends a DELETE with no WHERE clause, which removes every row of the
		/// table. A null strWhere fails when its Length is read, and that error is caught and
		/// returned as a failure.
		/// </summary>
		public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
		{
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strCommandText = new StringBuilder();
                    strCommandText.Append(" Delete From TRANSPORTCOMPANYMASTER");
                    // The check on the length is the only thing that decides whether a WHERE
                    // clause is written at all.
                    if (strWhere.Length > 0)
                    {
                        strCommandText.Append(" Where ");
                        strCommandText.Append(strWhere);
                    }

                // This helper overload takes no parameter list, so any value strWhere compares
                // against must already be written into its text.
                rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strCommandText.ToString(), TxObject);
                rtnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
            }

            return rtnInfo;
        }

        /// <summary>
        /// Opens a connection and runs DeleteByWhere on it with no transaction. The same warning
        /// applies: an empty strWhere clears the table.
        /// </summary>
        public ReturnInfo DeleteByWhere(string strWhere) 
        {
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    rtnInfo = DeleteByWhere(CnObject, strWhere, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
            }

            return rtnInfo;
        }

		public ReturnInfo Update(IDbConnection CnObject, TransportCompanyMaster objTransportCompanyMaster, IDbTransaction TxObject)
		{
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            // blnExist records whether at least one SET item was written. It later decides whether
            // the command runs at all.
            Boolean blnExist = false;
            List<IDataParameter> Parameters = new List<IDataParameter>();

            try
            {
                StringBuilder strCommandText = new StringBuilder();
                strCommandText.Append(" Update TRANSPORTCOMPANYMASTER");
                strCommandText.Append(" Set ");
// Each flag check in this block has a twin in the parameter block below. Both must test the same
// flag, so every placeholder in the SET list gets exactly one bound parameter.
if ( objTransportCompanyMaster.mblnTransportCompanyID_Changed )
     {
     blnExist = true;
     // The key column itself may be set here, because the WHERE clause uses the separately bound
     // original key. A key can thus move from A to B in one statement.
     strCommandText.Append("TRANSPORTCOMPANYID =  @TRANSPORTCOMPANYID , ");
    }
if ( objTransportCompanyMaster.mblnTransportCompanyName_Changed )
     {
     blnExist = true;
     strCommandText.Append("TRANSPORTCOMPANYNAME =  @TRANSPORTCOMPANYNAME , ");
    }
if ( objTransportCompanyMaster.mblnCreateBy_Changed )
     {
     blnExist = true;
     strCommandText.Append("CREATEBY =  @CREATEBY , ");
    }
if ( objTransportCompanyMaster.mblnCreateDate_Changed )
     {
     blnExist = true;
     strCommandText.Append("CREATEDATE =  @CREATEDATE , ");
    }
if ( objTransportCompanyMaster.mblnUpdatedBy_Changed )
     {
     blnExist = true;
     strCommandText.Append("UPDATEDBY =  @UPDATEDBY , ");
    }
if ( objTransportCompanyMaster.mblnUpdatedDate_Changed )
     {
     blnExist = true;
     strCommandText.Append("UPDATEDDATE =  @UPDATEDDATE , ");
    }
                // Removes the trailing ' , ' after the last SET item. When no flag is set, the
                // text ends in ' Set ' instead, which does not match, so nothing is removed. That
                // text never runs, because blnExist stays false.
                if (strCommandText.ToString().Substring(strCommandText.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strCommandText.Remove(strCommandText.Length - " , ".Length, " , ".Length);
                }
                // The WHERE clause is appended whether or not any SET item exists. The decision to
                // run is made afterwards from blnExist.
                strCommandText.Append(" Where ");
                     strCommandText.Append("TRANSPORTCOMPANYID =  @OriginalClassTRANSPORTCOMPANYID");

// Parameters are added in the same order and under the same flags as the SET items, followed by
// the original key.
if ( objTransportCompanyMaster.mblnTransportCompanyID_Changed )
{
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@TRANSPORTCOMPANYID", DbType.String, objTransportCompanyMaster.TransportCompanyID));
}
if ( objTransportCompanyMaster.mblnTransportCompanyName_Changed )
{
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@TRANSPORTCOMPANYNAME", DbType.String, objTransportCompanyMaster.TransportCompanyName));
}
if ( objTransportCompanyMaster.mblnCreateBy_Changed )
{
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objTransportCompanyMaster.CreateBy));
}
if ( objTransportCompanyMaster.mblnCreateDate_Changed )
{
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objTransportCompanyMaster.CreateDate));
}
if ( objTransportCompanyMaster.mblnUpdatedBy_Changed )
{
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objTransportCompanyMaster.UpdatedBy));
}
if ( objTransportCompanyMaster.mblnUpdatedDate_Changed )
{
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objTransportCompanyMaster.UpdatedDate));
}
// The original key is always bound, even when no column changed and the command will be skipped.
Parameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassTRANSPORTCOMPANYID", DbType.String, objTransportCompanyMaster.OriginalClass.TransportCompanyID));

                // With no changed column the SET list would be empty, so the statement is not
                // sent. The result is success with a record count of 0, which is distinct from the
                // -1 left by a failure.
                if (blnExist)
                {
                    rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strCommandText.ToString(), Parameters, TxObject);
                }
                else
                {
                    rtnInfo.RtnRecordCount = 0;
                }
                rtnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
            }

            return rtnInfo;
        }

        /// <summary>
        /// Opens its own connection and runs Update with no transaction, returning the inner
        /// ReturnInfo.
        /// </summary>
        public ReturnInfo Update(TransportCompanyMaster objTransportCompanyMaster)
        {
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    rtnInfo = Update(CnObject, objTransportCompanyMaster, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
            }

            return rtnInfo;
        }

		/// <summary>
		/// Copies row intRow of dtTmp into the object and builds a fresh OriginalClass from the
		/// row's original values, so later Update and Delete calls can find the row by its loaded
		/// key. Only columns present in the table are copied, so a narrower select leaves the other
		/// properties as they were. A DBNull value becomes StringEmpty or DateEmpty, and the
		/// matching _isNull flag is set.
		/// </summary>
		public void DataTableToProperty(DataTable dtTmp, int intRow, TransportCompanyMaster objTransportCompanyMaster, bool blnView)
		{
            // Any earlier OriginalClass is replaced on each call, and the new one is marked
            // Unchanged.
            objTransportCompanyMaster.OriginalClass = new TransportCompanyMaster();
            objTransportCompanyMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;

            // The init flag is set to blnView on the object and to true on OriginalClass while the
            // values are copied. Both flags are cleared at the end, so they are raised only for
            // the duration of this method. View and GetListByWhere pass true, while SaveDataTable
            // passes false.
            objTransportCompanyMaster.mblnObjectInit_Flag = blnView;
            objTransportCompanyMaster.OriginalClass.mblnObjectInit_Flag = true;

            // Deleted, Added, Modified and Unchanged map to Deleted, New, Modified and Unchanged.
            // A Detached row matches no case and leaves RtnRowStatus as it was.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                    objTransportCompanyMaster.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objTransportCompanyMaster.RtnRowStatus = ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objTransportCompanyMaster.RtnRowStatus = ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objTransportCompanyMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;
            }

            // Current values are read through GeVersion, which switches to the Original version
            // for deleted rows, because ADO.NET throws when the Current version of a deleted row
            // is read.
            if (dtTmp.Columns.Contains("TRANSPORTCOMPANYID")) 
            {
                if (dtTmp.Rows[intRow]["TRANSPORTCOMPANYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnTransportCompanyID_isNull = true;
                    objTransportCompanyMaster.TransportCompanyID = DBHelper.StringEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnTransportCompanyID_isNull = false;
                    objTransportCompanyMaster.TransportCompanyID = Convert.ToString(dtTmp.Rows[intRow]["TRANSPORTCOMPANYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                // An added row has no Original version in ADO.NET, so OriginalClass is filled only
                // for rows whose status is not New. For a new row, OriginalClass keeps the values
                // of a freshly constructed object.
                if (objTransportCompanyMaster.RtnRowStatus != ObjectRowStatus.New) 
                {
                    if (dtTmp.Rows[intRow]["TRANSPORTCOMPANYID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTransportCompanyMaster.OriginalClass.mblnTransportCompanyID_isNull = true;
                        objTransportCompanyMaster.OriginalClass.TransportCompanyID = DBHelper.StringEmpty; 
                    }
                    else
                    {
                        objTransportCompanyMaster.OriginalClass.mblnTransportCompanyID_isNull = false;
                        objTransportCompanyMaster.OriginalClass.TransportCompanyID = Convert.ToString(dtTmp.Rows[intRow]["TRANSPORTCOMPANYID", DataRowVersion.Original]);
                    }
                }
            }
            // Same pattern as the key column: the current value goes to the object, and the
            // original value goes to OriginalClass unless the row is new.
            if (dtTmp.Columns.Contains("TRANSPORTCOMPANYNAME")) 
            {
                if (dtTmp.Rows[intRow]["TRANSPORTCOMPANYNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnTransportCompanyName_isNull = true;
                    objTransportCompanyMaster.TransportCompanyName = DBHelper.StringEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnTransportCompanyName_isNull = false;
                    objTransportCompanyMaster.TransportCompanyName = Convert.ToString(dtTmp.Rows[intRow]["TRANSPORTCOMPANYNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objTransportCompanyMaster.RtnRowStatus != ObjectRowStatus.New) 
                {
                    if (dtTmp.Rows[intRow]["TRANSPORTCOMPANYNAME", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTransportCompanyMaster.OriginalClass.mblnTransportCompanyName_isNull = true;
                        objTransportCompanyMaster.OriginalClass.TransportCompanyName = DBHelper.StringEmpty; 
                    }
                    else
                    {
                        objTransportCompanyMaster.OriginalClass.mblnTransportCompanyName_isNull = false;
                        objTransportCompanyMaster.OriginalClass.TransportCompanyName = Convert.ToString(dtTmp.Rows[intRow]["TRANSPORTCOMPANYNAME", DataRowVersion.Original]);
                    }
                }
            }
            // Same current-then-original pattern for the creator column, with DBNull read as
            // StringEmpty.
            if (dtTmp.Columns.Contains("CREATEBY")) 
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnCreateBy_isNull = true;
                    objTransportCompanyMaster.CreateBy = DBHelper.StringEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnCreateBy_isNull = false;
                    objTransportCompanyMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objTransportCompanyMaster.RtnRowStatus != ObjectRowStatus.New) 
                {
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTransportCompanyMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objTransportCompanyMaster.OriginalClass.CreateBy = DBHelper.StringEmpty; 
                    }
                    else
                    {
                        objTransportCompanyMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objTransportCompanyMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }
                }
            }
            // Date columns follow the same pattern, but they convert with Convert.ToDateTime and
            // substitute DBHelper.DateEmpty for DBNull.
            if (dtTmp.Columns.Contains("CREATEDATE")) 
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnCreateDate_isNull = true;
                    objTransportCompanyMaster.CreateDate = DBHelper.DateEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnCreateDate_isNull = false;
                    objTransportCompanyMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objTransportCompanyMaster.RtnRowStatus != ObjectRowStatus.New) 
                {
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTransportCompanyMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objTransportCompanyMaster.OriginalClass.CreateDate = DBHelper.DateEmpty; 
                    }
                    else
                    {
                        objTransportCompanyMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objTransportCompanyMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }
            }
            // Same pattern for the updater column.
            if (dtTmp.Columns.Contains("UPDATEDBY")) 
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnUpdatedBy_isNull = true;
                    objTransportCompanyMaster.UpdatedBy = DBHelper.StringEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnUpdatedBy_isNull = false;
                    objTransportCompanyMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objTransportCompanyMaster.RtnRowStatus != ObjectRowStatus.New) 
                {
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTransportCompanyMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objTransportCompanyMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty; 
                    }
                    else
                    {
                        objTransportCompanyMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objTransportCompanyMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
            // Same date pattern for the last-update column.
            if (dtTmp.Columns.Contains("UPDATEDDATE")) 
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnUpdatedDate_isNull = true;
                    objTransportCompanyMaster.UpdatedDate = DBHelper.DateEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnUpdatedDate_isNull = false;
                    objTransportCompanyMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }

                if (objTransportCompanyMaster.RtnRowStatus != ObjectRowStatus.New) 
                {
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objTransportCompanyMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objTransportCompanyMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty; 
                    }
                    else
                    {
                        objTransportCompanyMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objTransportCompanyMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }

            // Both init flags are cleared only after every column has been copied.
            objTransportCompanyMaster.mblnObjectInit_Flag = false;
            objTransportCompanyMaster.OriginalClass.mblnObjectInit_Flag = false;
		} 

		#region gte data version
		/// <summary>
		/// gte data version
		/// </summary>
		private DataRowVersion GeVersion(DataRowState drsValue)
		{
			// A deleted row exposes only its Original version, so reading Current from it throws,
			// while every other state reads Current. For example, a row with key A that was
			// deleted after loading returns Original here, so A is read back for the DELETE.
			if(drsValue == DataRowState.Deleted)
			{
				return DataRowVersion.Original;
			}
			else
			{
				return DataRowVersion.Current;
			}
			#endregion
        }

        /// <summary>
        /// Copies the same columns with the same null handling as DataTableToProperty, but leaves
        /// OriginalClass, RtnRowStatus and the init flags alone. This refreshes an object's values
        /// without resetting its tracking state or its loaded key.
        /// </summary>
        public void DataTableToPropertyValue(DataTable dtTmp, int intRow, TransportCompanyMaster objTransportCompanyMaster)
		{
            if (dtTmp.Columns.Contains("TRANSPORTCOMPANYID")) 
            {
                if (dtTmp.Rows[intRow]["TRANSPORTCOMPANYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnTransportCompanyID_isNull = true;
                    objTransportCompanyMaster.TransportCompanyID = DBHelper.StringEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnTransportCompanyID_isNull = false;
                    objTransportCompanyMaster.TransportCompanyID = Convert.ToString(dtTmp.Rows[intRow]["TRANSPORTCOMPANYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("TRANSPORTCOMPANYNAME")) 
            {
                if (dtTmp.Rows[intRow]["TRANSPORTCOMPANYNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnTransportCompanyName_isNull = true;
                    objTransportCompanyMaster.TransportCompanyName = DBHelper.StringEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnTransportCompanyName_isNull = false;
                    objTransportCompanyMaster.TransportCompanyName = Convert.ToString(dtTmp.Rows[intRow]["TRANSPORTCOMPANYNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEBY")) 
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnCreateBy_isNull = true;
                    objTransportCompanyMaster.CreateBy = DBHelper.StringEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnCreateBy_isNull = false;
                    objTransportCompanyMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("CREATEDATE")) 
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnCreateDate_isNull = true;
                    objTransportCompanyMaster.CreateDate = DBHelper.DateEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnCreateDate_isNull = false;
                    objTransportCompanyMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDBY")) 
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnUpdatedBy_isNull = true;
                    objTransportCompanyMaster.UpdatedBy = DBHelper.StringEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnUpdatedBy_isNull = false;
                    objTransportCompanyMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("UPDATEDDATE")) 
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objTransportCompanyMaster.mblnUpdatedDate_isNull = true;
                    objTransportCompanyMaster.UpdatedDate = DBHelper.DateEmpty; 
                }
                else
                {
                    objTransportCompanyMaster.mblnUpdatedDate_isNull = false;
                    objTransportCompanyMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
		}

		/// <summary>
		/// Dispatches on RtnRowStatus: Deleted goes to Delete, Modified to Update and New to
		/// Insert, all on the caller's connection and transaction. Any other status, such as
		/// Unchanged, runs nothing and returns the default success with a record count of -1.
		/// </summary>
		public ReturnInfo Save(IDbConnection CnObject, TransportCompanyMaster objTransportCompanyMaster, IDbTransaction TxObject)
		{
			StringBuilder sbMessage=new StringBuilder();
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;
            #region update parameters
            try
            {
                // The called methods catch their own errors, so their failure comes back as the
                // returned ReturnInfo rather than reaching the catch below.
                if (objTransportCompanyMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    rtnInfo = Delete(CnObject, objTransportCompanyMaster, TxObject);
                }
                else if (objTransportCompanyMaster.RtnRowStatus == ObjectRowStatus.Modified)
                {
                    rtnInfo = Update(CnObject, objTransportCompanyMaster, TxObject);
                }
                else if (objTransportCompanyMaster.RtnRowStatus == ObjectRowStatus.New)
                {
                    rtnInfo = Insert(CnObject, objTransportCompanyMaster, TxObject);
                }
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                // sbMessage gets no text in this method, so the message here is a line break
                // followed by the exception text.
                rtnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ExecptionErr.Message;
            } 

            return rtnInfo;
        }

        /// <summary>
        /// Repeats the same three-way dispatch on a fresh connection with no transaction, then
        /// closes the connection. An Unchanged object returns success with -1 without touching the
        /// database.
        /// </summary>
        public ReturnInfo Save(TransportCompanyMaster objTransportCompanyMaster)
        {
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The status is read inside the using block, so a connection is opened even
                    // when no branch runs.
                    if (objTransportCompanyMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        rtnInfo = Delete(CnObject, objTransportCompanyMaster, null);
                    }
                    else if (objTransportCompanyMaster.RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        rtnInfo = Update(CnObject, objTransportCompanyMaster, null);
                    }
                    else if (objTransportCompanyMaster.RtnRowStatus == ObjectRowStatus.New)
                    {
                        rtnInfo = Insert(CnObject, objTransportCompanyMaster, null);
                    }
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                return rtnInfo;
            }

            return rtnInfo;
        }

		/// <summary>
		/// Writes all pending changes in dtSave in three passes over its rows: deletions first,
		/// then modifications, then additions. An added row can therefore take a key that a deleted
		/// row in the same batch held. The first failure returns at once with that failure's
		/// ReturnInfo, and earlier writes in the batch stand unless the caller's transaction is
		/// rolled back. On success RtnRecordCount is the number of rows written; for example, 2
		/// deleted, 1 modified and 3 added rows give 6.
		/// </summary>
		public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		{
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // The count starts at 0 rather than -1, so an empty or unchanged table reports success
            // with 0.
            rtnInfo.RtnRecordCount = 0;
            // intCnt counts rows, not the per-statement counts returned by the helper.
            int intCnt = 0;
            try
            {
                //Delete
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    // Deleted rows stay in Rows until AcceptChanges is called, which is why this
                    // pass can still find them. This method never calls AcceptChanges, so the row
                    // states in dtSave are the same afterwards.
                    switch (dtSave.Rows[intRow].RowState)
                    {
                        case DataRowState.Deleted:
                            {
                                // Each row gets a fresh object, loaded with blnView false. Its
                                // OriginalClass carries the original key that the DELETE matches
                                // on.
                                TransportCompanyMaster objTransportCompanyMaster = new TransportCompanyMaster();
                                DataTableToProperty(dtSave, intRow, objTransportCompanyMaster, false);
                                rtnInfo = Delete(CnObject, objTransportCompanyMaster, TxObject);
                                objTransportCompanyMaster = null;
                                if (rtnInfo.RtnExecuteSuccess == false)
                                {
                                    // Returning here skips the later passes entirely, so no
                                    // modification or addition is attempted after a failed delete.
                                    return rtnInfo;
                                } 
                                intCnt = intCnt + 1;
                            }
                            break;
                        // Rows in other states are left to the pass for their state. Unchanged and
                        // Detached rows are never written.
                        default:
                            continue;
                    }
                }
                //Update
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    switch (dtSave.Rows[intRow].RowState)
                    {
                        case DataRowState.Modified:
                            {
                                TransportCompanyMaster objTransportCompanyMaster = new TransportCompanyMaster();
                                DataTableToProperty(dtSave, intRow, objTransportCompanyMaster, false);
                                // DataTableToProperty set the status to Modified, so Save routes
                                // this row to Update. Which columns get written depends on the
                                // changed flags of the loaded object.
                                rtnInfo = Save(CnObject, objTransportCompanyMaster, TxObject);
                                if (rtnInfo.RtnExecuteSuccess == false)
                                {
                                    return rtnInfo;
                                } 
                                intCnt = intCnt + 1;
                            }
                            break;
                        default:
                            continue;
                    }
                }
                //Insert
                for (int intRow = 0; intRow < dtSave.Rows.Count; intRow++)
                {
                    switch (dtSave.Rows[intRow].RowState)
                    {
                        case DataRowState.Added:
                            {
                                TransportCompanyMaster objTransportCompanyMaster = new TransportCompanyMaster();
                                DataTableToProperty(dtSave, intRow, objTransportCompanyMaster, false);
                                // Added rows are mapped to New, so Save routes them to Insert,
                                // which writes all six columns.
                                rtnInfo = Save(CnObject, objTransportCompanyMaster, TxObject);
                                if (rtnInfo.RtnExecuteSuccess == false)
                                {
                                    return rtnInfo;
                                } 
                                intCnt = intCnt + 1;
                            }
                            break;
                        default:
                            continue;
                    }
                }

                // Overwrites the count left by the last statement with the number of rows written
                // in all three passes.
                rtnInfo.RtnRecordCount = intCnt;
                return rtnInfo;
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                return rtnInfo;
            } 
        }

        /// <summary>
        /// Runs the whole batch on a new connection inside one transaction. The batch's success
        /// flag is handed to DBHelper.CloseTransaction together with the transaction.
        /// </summary>
        public ReturnInfo SaveDataTable(DataTable dtSave)
        {
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    // The transaction must be opened before the batch runs and closed before the
                    // connection is closed, in that order.
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    rtnInfo = SaveDataTable(CnObject, dtSave, TxObject);
                    DBHelper.CloseTransaction(TxObject, rtnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                    #endregion
                    return rtnInfo;
                }
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                return rtnInfo;
            }
        }

		/// <summary>
		/// Uses the same three-pass order as SaveDataTable, but works over objects whose
		/// RtnRowStatus the caller has already set, and calls Delete, Update and Insert directly.
		/// Objects with any other status are skipped. On success the count is the number of objects
		/// written, and the first failure returns immediately.
		/// </summary>
		public ReturnInfo SaveList(IDbConnection CnObject, IList<TransportCompanyMaster> lstData, IDbTransaction TxObject)
		{
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = 0;

            int intCnt = 0;
            try
            {
                //Delete
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        rtnInfo = Delete(CnObject, lstData[intRow], TxObject);
                        if (rtnInfo.RtnExecuteSuccess == false)
                        {
                            return rtnInfo;
                        } 
                        intCnt = intCnt + 1;
                    }
                }
                //Update
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        // Update depends on each object's changed flags and its OriginalClass, so
                        // an object built by hand needs both set for this to write anything.
                        rtnInfo = Update(CnObject, lstData[intRow], TxObject);
                        if (rtnInfo.RtnExecuteSuccess == false)
                        {
                            return rtnInfo;
                        } 
                        intCnt = intCnt + 1;
                    }
                }
                //Insert
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == ObjectRowStatus.New)
                    {
                        rtnInfo = Insert(CnObject, lstData[intRow], TxObject);
                        if (rtnInfo.RtnExecuteSuccess == false)
                        {
                            return rtnInfo;
                        } 
                        intCnt = intCnt + 1;
                    }
                }

                // Replaces the last statement's count with the number of objects written.
                rtnInfo.RtnRecordCount = intCnt;
                return rtnInfo;
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                return rtnInfo;
            } 
        }

        /// <summary>
        /// Opens a connection and a transaction, runs SaveList inside them, and passes the
        /// resulting success flag to DBHelper.CloseTransaction before closing the connection.
        /// </summary>
        public ReturnInfo SaveList(IList<TransportCompanyMaster> lstData)
        {
            ReturnInfo rtnInfo = new ReturnInfo();

            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = 0;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                    rtnInfo = SaveList(CnObject, lstData, TxObject);
                    DBHelper.CloseTransaction(TxObject, rtnInfo.RtnExecuteSuccess);
                    DBHelper.CloseConnection(CnObject);
                }
                return rtnInfo;
            }
            catch (Exception ExecptionErr)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                return rtnInfo;
            }
        }

		/// <summary>
		/// Reads one row by key and returns it as an object. When no row matches, the returned
		/// object keeps RtnRowStatus New and RtnExecuteSuccess true, while a found row takes its
		/// status from its state in the returned table. Unlike the write methods, this one throws
		/// on failure.
		/// </summary>
		public TransportCompanyMaster View(IDbConnection CnObject, String strTransportCompanyID, IDbTransaction TxObject)
		{
			DataTable dtbTmp = new DataTable();
            TransportCompanyMaster objTransportCompanyMaster = new TransportCompanyMaster();

            objTransportCompanyMaster.RtnExecuteSuccess = true;
            objTransportCompanyMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            // New is the marker left on the object when the key is not found.
            objTransportCompanyMaster.RtnRowStatus = ObjectRowStatus.New;

            try
            {
                StringBuilder strCommandText = new StringBuilder();
                strCommandText.Append(" Select  TransportCompanyID,TransportCompanyName,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From TRANSPORTCOMPANYMASTER");
                strCommandText.Append(" Where ");
                // The key is written into the command text through DBHelper.FormatString instead
                // of being bound as a parameter.
                strCommandText.Append("TRANSPORTCOMPANYID =  " + DBHelper.FormatString( strTransportCompanyID ).ToString());

                dtbTmp = DBHelper.GetTableByIDBConnection(CnObject, strCommandText.ToString(), TxObject);

                // A table with no columns is treated as a failed read and raised with the command
                // text attached. A table with columns but no rows means the key was not found,
                // which is not an error.
                if (dtbTmp.Columns.Count == 0)
                {
                    throw new Exception(strCommandText.ToString() + "\r\nRead Data Error");
                }

                if (dtbTmp.Rows.Count > 0)
                {
                    // Only the first returned row is used, loaded with blnView true.
                    DataTableToProperty(dtbTmp, 0, objTransportCompanyMaster, true);
                }
            }
            catch (Exception ExecptionErr)
            {
                objTransportCompanyMaster.RtnExecuteSuccess = false;
                objTransportCompanyMaster.RtnLastOperateInfo = ExecptionErr.Message;
                // The new Exception carries only the message of the one caught, not its type.
                throw new Exception(ExecptionErr.Message);
            }
			return objTransportCompanyMaster;
		}

        /// <summary>
        /// Opens a connection, returns the object from the inner View and closes the connection. On
        /// failure it rethrows an Exception that carries only the message.
        /// </summary>
        public TransportCompanyMaster View(String strTransportCompanyID)
        {
            TransportCompanyMaster objTransportCompanyMaster = new TransportCompanyMaster();

            objTransportCompanyMaster.RtnExecuteSuccess = true;
            objTransportCompanyMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objTransportCompanyMaster.RtnRowStatus = ObjectRowStatus.New;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    objTransportCompanyMaster = View(CnObject, strTransportCompanyID, null);
                    DBHelper.CloseConnection(CnObject);
                }
            }
            catch (Exception ExecptionErr)
            {
                objTransportCompanyMaster.RtnExecuteSuccess = false;
                objTransportCompanyMaster.RtnLastOperateInfo = ExecptionErr.Message;
                throw new Exception(ExecptionErr.Message);
            }
            return objTransportCompanyMaster;
        }

        /// <summary>
        /// Returns the raw DataTable for one key, with the same column list as View. It records
        /// success and the row count on cllReturnInfo, or records the error there and rethrows it.
        /// </summary>
        public DataTable GetDataTableByKey(IDbConnection CnObject, String strTransportCompanyID, IDbTransaction TxObject)
        {
            DataTable dtbTmp = new DataTable();

            // RtnRecordCount is reset to -1 at the start, so it shows the row count only once the
            // read completes.
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strCommandText = new StringBuilder();
                strCommandText.Append(" Select  TransportCompanyID,TransportCompanyName,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From TRANSPORTCOMPANYMASTER");
                strCommandText.Append(" Where ");
                strCommandText.Append("TRANSPORTCOMPANYID =  " + DBHelper.FormatString( strTransportCompanyID ).ToString());

                dtbTmp = DBHelper.GetTableByIDBConnection(CnObject, strCommandText.ToString(), TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtbTmp.Rows.Count;
            }
            catch (Exception ExecptionErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                dtbTmp = new DataTable();
                throw new Exception(ExecptionErr.Message);
            }
            return dtbTmp;
        }

        /// <summary>
        /// Opens its own connection with no transaction, reads by key and then sets cllReturnInfo
        /// again from the returned table's row count.
        /// </summary>
        public DataTable GetDataTableByKey(String strTransportCompanyID)
        {
            DataTable dtbTmp = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
                dtbTmp = GetDataTableByKey(CnObject, strTransportCompanyID, null);
                DBHelper.CloseConnection(CnObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtbTmp.Rows.Count;
            }
            catch (Exception ExecptionErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                throw new Exception(ExecptionErr.Message);
            }
            return dtbTmp;
        }

        /// <summary>
        /// Builds a SELECT from text supplied by the caller. strSelectField goes straight into the
        /// column list, and strWhere and strOrderBy are appended only when they are not empty. For
        /// example, ('TransportCompanyID', '', 'TransportCompanyName') gives ' Select
        /// TransportCompanyID From TRANSPORTCOMPANYMASTER Order By TransportCompanyName'. A null
        /// strWhere or strOrderBy fails when its Length is read, and that error is rethrown.
        /// </summary>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
            DataTable dtbTmp = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                StringBuilder strCommandText = new StringBuilder();
                strCommandText.Append(" Select " + strSelectField + " From TRANSPORTCOMPANYMASTER");
                if (strWhere.Length > 0)
                {
                    strCommandText.Append(" Where ");
                    strCommandText.Append(strWhere);
                }

                if (strOrderBy.Length > 0)
                {
                    strCommandText.Append(" Order By ");
                    strCommandText.Append(strOrderBy);
                }

                // The table is returned exactly as the helper produced it, with no conversion to
                // objects.
                dtbTmp = DBHelper.GetTableByIDBConnection(CnObject, strCommandText.ToString(), TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtbTmp.Rows.Count;
            }
            catch (Exception ExecptionErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                throw new Exception(ExecptionErr.Message);
            }
            return dtbTmp;
		}

        /// <summary>
        /// Opens its own connection, runs the filtered select with no transaction and records the
        /// row count on cllReturnInfo.
        /// </summary>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            DataTable dtbTmp = new DataTable();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    dtbTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtbTmp.Rows.Count;
            }
            catch (Exception ExecptionErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                throw new Exception(ExecptionErr.Message);
            }
            return dtbTmp;
        }

        /// <summary>
        /// List
        /// </summary>
		public IList<TransportCompanyMaster> GetListByWhere(IDbConnection CnObject,string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
            // Builds the same SELECT as GetDataTableByWhere and turns each returned row into a
            // TransportCompanyMaster through DataTableToProperty with blnView true. Each object
            // gets its own OriginalClass, ready for a later Update or Delete. Columns left out of
            // strSelectField keep the values of a new object.
            IList<TransportCompanyMaster> lstTransportCompanyMaster = new List<TransportCompanyMaster>();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                DataTable dtbTmp = new DataTable();

                StringBuilder strCommandText = new StringBuilder();
                strCommandText.Append(" Select " + strSelectField + " From TRANSPORTCOMPANYMASTER");
                if (strWhere.Length > 0)
                {
                    strCommandText.Append(" Where ");
                    strCommandText.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strCommandText.Append(" Order By ");
                    strCommandText.Append(strOrderBy);
                }
                dtbTmp = DBHelper.GetTableByIDBConnection(CnObject, strCommandText.ToString(), TxObject);

                // Objects are added in row order, so any Order By in strOrderBy carries over into
                // the list.
                for (int intRow = 0; intRow < dtbTmp.Rows.Count; intRow++)
                {
                    TransportCompanyMaster objTransportCompanyMaster = new TransportCompanyMaster();
                    DataTableToProperty(dtbTmp, intRow, objTransportCompanyMaster, true);
                    lstTransportCompanyMaster.Add(objTransportCompanyMaster);
                }

                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = dtbTmp.Rows.Count;
            }
            catch (Exception ExecptionErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                throw new Exception(ExecptionErr.Message);
            }
            return lstTransportCompanyMaster;
        }

        /// <summary>
        /// Opens its own connection, builds the list with no transaction and records the list's
        /// count on cllReturnInfo.
        /// </summary>
        public IList<TransportCompanyMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
        {
            IList<TransportCompanyMaster> lstTransportCompanyMaster = new List<TransportCompanyMaster>();

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
                {
                    lstTransportCompanyMaster = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
                    DBHelper.CloseConnection(CnObject);
                }
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = lstTransportCompanyMaster.Count;
            }
            catch (Exception ExecptionErr)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ExecptionErr.Message;
                throw new Exception(ExecptionErr.Message);
            }
            return lstTransportCompanyMaster;
        }

        #region ValueNext
        /// <summary>
        /// ValueNext
        /// </summary>
        /// <remarks></remarks>
        /// <history>
        /// </history>
        public String ValueNext(String strTransportCompanyID, string strAndWhere)
        {
            // Returns the key that follows strTransportCompanyID in the database's ordering of the
            // key column, found as the MIN of all larger keys. A blank key returns the largest key
            // instead. strAndWhere is appended right after the WHERE clause, so it must be empty
            // or start with a connector such as ' And'. For example, with keys A, B and C, input B
            // gives C, while input C finds no larger key, gets NULL and returns C unchanged.
            StringBuilder strCommandText = new StringBuilder();
            DataTable dtbTmp = new DataTable();

            // A null key throws here from Trim before any query runs.
            if (strTransportCompanyID.Trim().Length > 0)
            {
                strCommandText.Append(" Select  Min  ( TRANSPORTCOMPANYID )  as TRANSPORTCOMPANYID");
                strCommandText.Append(" From TRANSPORTCOMPANYMASTER");
                strCommandText.Append(" Where TRANSPORTCOMPANYID > " + DBHelper.FormatString( strTransportCompanyID ).ToString());
            }
            else
            {
                strCommandText.Append(" Select  Max  ( TRANSPORTCOMPANYID )  as TRANSPORTCOMPANYID");
                strCommandText.Append(" From TRANSPORTCOMPANYMASTER");
                // 'Where 1 = 1' gives strAndWhere a WHERE clause to extend even when no key is
                // compared.
                strCommandText.Append(" Where 1 = 1");
            }
            // Reads through a connection string instead of a caller's connection, so the query
            // runs outside any transaction.
            dtbTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strCommandText.ToString() + strAndWhere);
            // An aggregate query without GROUP BY returns one row even when nothing matches,
            // holding NULL. Both the empty table and the DBNull case return the input key
            // unchanged.
            if (dtbTmp.Rows.Count == 0)
            {
                return strTransportCompanyID;
            }
            else
            {
                 return dtbTmp.Rows[0]["TRANSPORTCOMPANYID"] == System.DBNull.Value ? strTransportCompanyID : Convert.ToString(dtbTmp.Rows[0]["TRANSPORTCOMPANYID"]);
            }

        }
        #endregion

        #region ValueForward
        /// <summary>
        /// ValueFroward
        /// </summary>
        /// <remarks></remarks>
        /// <history>
        /// </history>
        public String ValueForward(String strTransportCompanyID, string strAndWhere)
        {
            // Mirror of ValueNext that steps backward: it takes the MAX of the keys smaller than
            // the given one, and a blank key returns the smallest key. For example, with keys A, B
            // and C, input B gives A, while input A finds nothing and returns A.
            StringBuilder strCommandText = new StringBuilder();
            DataTable dtbTmp = new DataTable();

            // As in ValueNext, a null key throws from Trim, and an all-space key counts as blank.
            if (strTransportCompanyID.Trim().Length > 0)
            {
                strCommandText.Append(" Select  Max  ( TRANSPORTCOMPANYID )  as TRANSPORTCOMPANYID");
                strCommandText.Append(" From TRANSPORTCOMPANYMASTER");
                strCommandText.Append(" Where TRANSPORTCOMPANYID < " + DBHelper.FormatString( strTransportCompanyID ).ToString());
            }
            else
            {
                strCommandText.Append(" Select  Min  ( TRANSPORTCOMPANYID )  as TRANSPORTCOMPANYID");
                strCommandText.Append(" From TRANSPORTCOMPANYMASTER");
                strCommandText.Append(" Where 1 = 1");
            }
            // strAndWhere is concatenated after the WHERE clause exactly as in ValueNext, with the
            // same rule about its leading connector.
            dtbTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strCommandText.ToString() + strAndWhere);
            if (dtbTmp.Rows.Count == 0)
            {
                return strTransportCompanyID;
            }
            else
            {
                 // Converts the single aggregate value to a string, or falls back to the input key
                 // when that value is NULL.
                 return dtbTmp.Rows[0]["TRANSPORTCOMPANYID"] == System.DBNull.Value ? strTransportCompanyID : Convert.ToString(dtbTmp.Rows[0]["TRANSPORTCOMPANYID"]);
            }
            } 
		#endregion

        #region IDisposable Support
        /// <summary>
        /// Holds the outcome of the most recent GetDataTableByKey, GetDataTableByWhere or
        /// GetListByWhere call, in either overload. View, ValueNext, ValueForward and the write
        /// methods leave it untouched and use their own results instead.
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();
        private bool disposedValue = false;

        /// <summary>
        /// The class owns no connection or other resource, so disposing only sets disposedValue,
        /// and calling it twice changes nothing.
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
        /// Lets an instance be used in a using block. It runs the disposing path and suppresses
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
