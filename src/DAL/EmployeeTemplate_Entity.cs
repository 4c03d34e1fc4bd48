/*
 * Maps rows of the EMPLOYEETEMPLATE table, keyed by the pair EMPLOYEEID and TEMPLATEID, to and
 * from EmployeeTemplate objects by building insert, update, delete and select SQL. Most operations
 * come in pairs: one takes the caller's connection and transaction, and the other opens a
 * connection from Common.GetConnectionString, calls the first with a null transaction, then closes
 * it. The write methods catch exceptions and report them through a ReturnInfo. View,
 * GetDataTableByKey, GetDataTableByWhere and GetListByWhere record failures on the returned object
 * or on the shared cllReturnInfo field, then throw a new exception. DataTableToProperty turns a
 * DataRow into an object plus an OriginalClass snapshot, whose key values form the WHERE clause of
 * Update and Delete. The Save family chooses a command from RtnRowStatus, and its batch versions
 * run all deletes, then all updates, then all inserts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{

/// <summary>
///数据实体对象类:EmployeeTemplate_Entity(员工弹性沟通录入结果明细)
/// </summary>

public class EmployeeTemplate_Entity :IDisposable
	{

		/// <summary>
		/// Shared status written only by the read methods GetDataTableByKey, GetDataTableByWhere
		/// and GetListByWhere, because those return data rather than a ReturnInfo. The write
		/// methods declare local ReturnInfo variables that hide this field, so it reflects only the
		/// most recent read call on this instance.
		/// </summary>
		public ReturnInfo cllReturnInfo =new ReturnInfo();
		/// <summary>
		/// Flag set to true by every Dispose(bool) call; the guarded block inside that method is
		/// entered only while it is still false.
		/// </summary>
		private bool disposedValue = false;  

	#region  Insert
	/// <summary>
    /// Insert
    /// </summary>
    /// <param name="objEmployeeTemplate">类EmployeeTemplate</param>
    /// <returns>ReturnInfo</returns>
    public ReturnInfo Insert(IDbConnection CnObject, EmployeeTemplate objEmployeeTemplate, IDbTransaction TxObject)
    {
		// Default result: success true, an empty message and a record count of -1. If an exception
		// stops the method before the command runs, the -1 stays in the returned result.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

		// Parameters are added in the same order as their placeholders appear in the SQL text.
		// Some ADO.NET providers bind parameters by position rather than by name, so this order
		// must be kept if columns are added.
		List<IDataParameter> lstInputParameter = new List<IDataParameter>();
        try
        {
            // Builds " Insert Into EMPLOYEETEMPLATE ( EMPLOYEEID , TEMPLATEID , UPDATEDBY ,
            // UPDATEDDATE )  Values ( @EMPLOYEEID , @TEMPLATEID , @UPDATEDBY , @UPDATEDDATE ) ".
            // Every column is always written, unlike Update, which writes only the columns flagged
            // as changed.
            StringBuilder strInsert =new StringBuilder();
            strInsert.Append(" Insert Into EMPLOYEETEMPLATE");
            strInsert.Append(" ( ");
			strInsert.Append("EMPLOYEEID" + " , " );
			strInsert.Append("TEMPLATEID" + " , " );
			strInsert.Append("UPDATEDBY" + " , " );
			// The last column name gets no separator, so the column list closes without any
			// trimming.
			strInsert.Append("UPDATEDDATE" + "" );
            strInsert.Append(" ) ");
            strInsert.Append(" Values ");
            strInsert.Append(" ( ");
			strInsert.Append("@EMPLOYEEID , " );
			strInsert.Append("@TEMPLATEID , " );
			strInsert.Append("@UPDATEDBY , " );
			// Each placeholder, including the last, is followed by " , ", so the check below has a
			// separator to strip.
			strInsert.Append("@UPDATEDDATE , " );
			// Removes one trailing " , " (three characters) from the Values list. For example,
			// "... @UPDATEDDATE , " becomes "... @UPDATEDDATE" before the closing parenthesis. The
			// fixed text is always longer than three characters, so Substring stays in range.
			if (strInsert.ToString().Substring(strInsert.Length - " , ".Length, " , ".Length) == " , ")
			{
			    strInsert.Remove(strInsert.Length - " , ".Length, " , ".Length);
			}
            strInsert.Append(" ) ");
            // Every insert parameter gets a trailing false argument; Update and Delete call the
            // overload without it.
            lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", System.Data.DbType.String, objEmployeeTemplate.EmployeeID,false));
            lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@TEMPLATEID", System.Data.DbType.String, objEmployeeTemplate.TemplateID,false));
            lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objEmployeeTemplate.UpdatedBy,false));
            // UpdatedDate is bound as DbType.DateTime, while the other three values are bound as
            // strings.
            lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objEmployeeTemplate.UpdatedDate,false));

            // Passes the caller's transaction, which is null when called from the one-argument
            // overload, so the insert runs inside it. RtnRecordCount receives whatever count the
            // helper returns.
            cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strInsert.ToString(), lstInputParameter ,TxObject);
            cllReturnInfo.RtnExecuteSuccess = true;

            // On success the method returns from inside the try block. Only the catch path reaches
            // the final return.
            return cllReturnInfo;

        }

        catch(Exception Err)
        {  
            // The exception is not rethrown. The caller must test RtnExecuteSuccess and read the
            // message from RtnLastOperateInfo.
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
        }
        
        return cllReturnInfo;
    }
	
	
	/// <summary>
    /// Insert
    /// </summary>
    /// <param name="objEmployeeTemplate">类EmployeeTemplate</param>
    /// <returns>ReturnInfo</returns>
    public ReturnInfo Insert(EmployeeTemplate objEmployeeTemplate)
    {
		// Connection-owning overload: it starts from the same defaults, which are replaced by the
		// inner call's result, or kept and marked failed if opening the connection throws.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;


        try
        {
            // The using block disposes the connection even when Insert or CloseConnection throws.
            // An exception from OpenConnection itself lands in the catch below.
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
                // The inner Insert catches its own errors, so a failed insert arrives here as a
                // returned result rather than through this catch.
                cllReturnInfo = Insert(CnObject, objEmployeeTemplate,null);

                DBHelper.CloseConnection(CnObject);
            }
            
        }

        catch(Exception Err)
        {  
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
        }
        
        return cllReturnInfo;
    }
	
#endregion 'Insert
	#region  'Delete

    /// <summary>
    /// Delete
    /// </summary>
    /// <param name="objEmployeeTemplate">类EmployeeTemplate</param>
    /// <returns>ReturnInfo</returns>
    public ReturnInfo Delete(IDbConnection CnObject,EmployeeTemplate objEmployeeTemplate, IDbTransaction TxObject)
    {
		// Same starting state as Insert: success true, an empty message and a count of -1 until
		// the command runs.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;
		
		List<IDataParameter> lstInputParameter = new List<IDataParameter>();

		

        try
        {
            // Builds " Delete From EMPLOYEETEMPLATE Where EMPLOYEEID =  @OriginalClassEMPLOYEEID
            // And TEMPLATEID =  @OriginalClassTEMPLATEID", matching the composite key on both
            // columns.
            StringBuilder strDelete = new StringBuilder();

            strDelete.Append(" Delete From EMPLOYEETEMPLATE");
            strDelete.Append(" Where ");
            strDelete.Append("EMPLOYEEID" + " =  @OriginalClassEMPLOYEEID");
            strDelete.Append(" And ");
            strDelete.Append("TEMPLATEID" + " =  @OriginalClassTEMPLATEID");
            // The key values come from OriginalClass, not from the current properties, so a row
            // whose key was edited in memory is still found by its stored key. If OriginalClass is
            // null, the resulting exception is caught below and returned as a failure.
            lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassEMPLOYEEID", System.Data.DbType.String, objEmployeeTemplate.OriginalClass.EmployeeID));
            lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassTEMPLATEID", System.Data.DbType.String, objEmployeeTemplate.OriginalClass.TemplateID));
            // RtnExecuteSuccess is set to true whatever count comes back, so a zero count still
            // reports success.
            cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strDelete.ToString(), lstInputParameter, TxObject);
            cllReturnInfo.RtnExecuteSuccess = true;

            return cllReturnInfo;

        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
        }
        return cllReturnInfo;
    }
	
	
	
	/// <summary>
    /// Delete
    /// </summary>
    /// <param name="objEmployeeTemplate">类EmployeeTemplate</param>
    /// <returns>ReturnInfo</returns>
    public ReturnInfo Delete(  EmployeeTemplate objEmployeeTemplate)
    {
		// Connection-owning variant of Delete; it runs without a transaction and returns the inner
		// result, or the caught error if opening or closing the connection fails.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

        try
        {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
                // Delete catches its own exceptions, so errors from the command come back inside
                // the returned result.
                cllReturnInfo = Delete(CnObject , objEmployeeTemplate,null);


                DBHelper.CloseConnection(CnObject);
            }
            
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
        }
        return cllReturnInfo;
    }

    /// <summary>
    /// Delete
    /// </summary>
    /// <param name="strWhere"></param><returns>ReturnInfo</returns>
    public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
    {
		// Deletes by a free-form condition instead of by key. It starts with the same default
		// result as the other write methods.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

        try
        {
            StringBuilder strDelete = new StringBuilder();

            // strWhere is appended verbatim after " Where ", so it must be a complete SQL
            // condition such as "EMPLOYEEID = ..." without the keyword. An empty string leaves "
            // Delete From EMPLOYEETEMPLATE" with no filter, which applies to every row in the
            // table. A null string throws at .Length, and the catch below reports that as a
            // failure.
            strDelete.Append(" Delete From EMPLOYEETEMPLATE");
            if (strWhere.Length > 0)
            {
                strDelete.Append(" Where ");
                strDelete.Append(strWhere);
            }
            // This helper overload takes no parameter list, because the condition is written
            // inline in the text.
            cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strDelete.ToString(),TxObject);
            cllReturnInfo.RtnExecuteSuccess = true;

            return cllReturnInfo;

        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
        }
        return cllReturnInfo;
    }


    /// <summary>
    /// Delete
    /// </summary>
    /// <param name="strWhere"></param>
    public ReturnInfo DeleteByWhere(string strWhere)
    {
		// Opens its own connection, runs DeleteByWhere with no transaction and returns the inner
		// result. The same empty-condition rule applies.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

        try
        {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
                cllReturnInfo = DeleteByWhere(CnObject,  strWhere,null);

                DBHelper.CloseConnection(CnObject);
            }
            
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
        }
        return cllReturnInfo;
    }

    #endregion 'Delete
	#region  'Update

    /// <summary>
    /// Update
    /// </summary>
    /// <param name="objEmployeeTemplate">类EmployeeTemplate</param>
    /// <returns>ReturnInfo</returns>
    public ReturnInfo Update(IDbConnection CnObject,EmployeeTemplate objEmployeeTemplate, IDbTransaction TxObject)
    {
		 // blnChanged records whether at least one column was added to the SET list. It decides
		 // below whether the command runs at all.
		 ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;
        bool blnChanged=false;
		List<IDataParameter> lstInputParameter = new List<IDataParameter>();
        try
        {
            // Builds " Update EMPLOYEETEMPLATE Set " followed by one "COLUMN =  @COLUMN , " entry
            // for each property whose mbln..._Changed flag is true on the object.
            StringBuilder strUpdate = new StringBuilder();

            strUpdate.Append(" Update EMPLOYEETEMPLATE");
            strUpdate.Append(" Set ");
            // For example, if only UpdatedBy and UpdatedDate changed, the text becomes " Update
            // EMPLOYEETEMPLATE Set UPDATEDBY =  @UPDATEDBY , UPDATEDDATE =  @UPDATEDDATE , "
            // before the trailing separator is trimmed.
            if (objEmployeeTemplate.mblnEmployeeID_Changed)
            {
				blnChanged=true;
                strUpdate.Append("EMPLOYEEID" + " =  @EMPLOYEEID , ");
            }
			
            if (objEmployeeTemplate.mblnTemplateID_Changed)
            {
				blnChanged=true;
                strUpdate.Append("TEMPLATEID" + " =  @TEMPLATEID , ");
            }
			
            if (objEmployeeTemplate.mblnUpdatedBy_Changed)
            {
				blnChanged=true;
                strUpdate.Append("UPDATEDBY" + " =  @UPDATEDBY , ");
            }
			
            if (objEmployeeTemplate.mblnUpdatedDate_Changed)
            {
				blnChanged=true;
                strUpdate.Append("UPDATEDDATE" + " =  @UPDATEDDATE , ");
            }
			

			// Trims the final " , " so the SET list ends at its last assignment. When nothing
			// changed, the text ends in " Set " and nothing is trimmed. That text is never
			// executed, because blnChanged stays false.
			if (strUpdate.ToString().Substring(strUpdate.Length - " , ".Length, " , ".Length) == " , ")
			{
			    strUpdate.Remove(strUpdate.Length - " , ".Length, " , ".Length);
			}
            // The WHERE clause uses the OriginalClass key values. Changing EmployeeID or
            // TemplateID therefore rewrites the key of the row found by its old key.
            strUpdate.Append(" Where ");
            strUpdate.Append("EMPLOYEEID" + " =  @OriginalClassEMPLOYEEID");
            strUpdate.Append(" And ");
            strUpdate.Append("TEMPLATEID" + " =  @OriginalClassTEMPLATEID");

            // Value parameters are added under the same flags and in the same column order as the
            // SET entries, and the two original-key parameters come last. This matches the
            // placeholder order in the finished text.
            if (objEmployeeTemplate.mblnEmployeeID_Changed)
            {
                lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEEID", System.Data.DbType.String, objEmployeeTemplate.EmployeeID));
            }
			
            if (objEmployeeTemplate.mblnTemplateID_Changed)
            {
                lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@TEMPLATEID", System.Data.DbType.String, objEmployeeTemplate.TemplateID));
            }
			
            if (objEmployeeTemplate.mblnUpdatedBy_Changed)
            {
                lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objEmployeeTemplate.UpdatedBy));
            }
			
            if (objEmployeeTemplate.mblnUpdatedDate_Changed)
            {
                lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objEmployeeTemplate.UpdatedDate));
            }
			
            lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassEMPLOYEEID", System.Data.DbType.String, objEmployeeTemplate.OriginalClass.EmployeeID));
            lstInputParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassTEMPLATEID", System.Data.DbType.String, objEmployeeTemplate.OriginalClass.TemplateID));
			
        // When no column is flagged, the command is skipped and the result is success with
        // RtnRecordCount 0. A Modified object with no flagged changes is therefore a no-op.
        if(blnChanged)
        {
            cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strUpdate.ToString(), lstInputParameter , TxObject);
        }
        else
        {
            cllReturnInfo.RtnRecordCount =0;
        }
        cllReturnInfo.RtnExecuteSuccess = true;

        return cllReturnInfo;

        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
        }
        return cllReturnInfo;
    }
	
	/// <summary>
    /// Update
    /// </summary>
    /// <param name="objEmployeeTemplate">类EmployeeTemplate</param>
    /// <returns>ReturnInfo</returns>
    public ReturnInfo Update(EmployeeTemplate objEmployeeTemplate)
    {
		// Wraps Update in a connection opened for this call alone, with no transaction. The inner
		// result replaces the defaults unless opening or closing the connection throws.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

        try
        {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
                cllReturnInfo = Update(CnObject , objEmployeeTemplate,null);

                DBHelper.CloseConnection(CnObject);
            }
            
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
        }
        return cllReturnInfo;
    }
    #endregion 'Update
	#region  'DataTableToProperty

    /// <summary>
    /// DataTableToProperty
    /// </summary>
    /// <param name="dtTmp"></param>
    /// <param name="intRow"></param>
    /// <param name="objEmployeeTemplate"></param>
    /// <param name="blnView"></param>
    public void DataTableToProperty(DataTable dtTmp, int intRow, EmployeeTemplate objEmployeeTemplate, bool blnView)
    {
        // Replaces any earlier snapshot with a fresh OriginalClass marked Unchanged. Update and
        // Delete later read the original key values from this snapshot.
        objEmployeeTemplate.OriginalClass = new EmployeeTemplate();
        objEmployeeTemplate.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;
        // The object's init flag is set to blnView and the snapshot's to true while the properties
        // are assigned; both are cleared at the end. View and GetListByWhere pass true, and
        // SaveDataTable passes false.
        objEmployeeTemplate.mblnObjectInit_Flag = blnView;
        objEmployeeTemplate.OriginalClass.mblnObjectInit_Flag = true;

        // Maps DataRowState to ObjectRowStatus. A Detached row matches no case and leaves the
        // object's RtnRowStatus as it was.
        switch (dtTmp.Rows[intRow].RowState)
        {
            case System.Data.DataRowState.Deleted:
                objEmployeeTemplate.RtnRowStatus = ObjectRowStatus.Deleted;
                break;
            case System.Data.DataRowState.Added:
                objEmployeeTemplate.RtnRowStatus = ObjectRowStatus.New;
                break;
            case System.Data.DataRowState.Modified:
                objEmployeeTemplate.RtnRowStatus = ObjectRowStatus.Modified;
                break;
            case System.Data.DataRowState.Unchanged:
                objEmployeeTemplate.RtnRowStatus = ObjectRowStatus.Unchanged;
                break;
        }

        // Each column is copied only if the table contains it. A narrow select list from
        // GetListByWhere leaves the other properties, and their snapshot values, at their
        // defaults.
        if (dtTmp.Columns.Contains("EMPLOYEEID"))
        {
            // GeVersion picks the Original version for a Deleted row, because the Current version
            // of a deleted DataRow cannot be read; every other state uses Current.
            if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
            {
                // A DBNull becomes DBHelper.StringEmpty with the _isNull flag set, so a database
                // null can still be told apart from a real value.
                objEmployeeTemplate.mblnEmployeeID_isNull = true;
                objEmployeeTemplate.EmployeeID = DBHelper.StringEmpty;
            }
            else
            {
                objEmployeeTemplate.mblnEmployeeID_isNull = false;
                objEmployeeTemplate.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
            }
			
            // Original values are read only when the row is not Added, because an Added DataRow
            // has no Original version. For New objects the snapshot keeps its default values.
            if (objEmployeeTemplate.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["EMPLOYEEID", System.Data.DataRowVersion.Original] == DBNull.Value)
                {
                    objEmployeeTemplate.OriginalClass.mblnEmployeeID_isNull = true;
                    objEmployeeTemplate.OriginalClass.EmployeeID = DBHelper.StringEmpty;
                }
                else
                {
                    objEmployeeTemplate.OriginalClass.mblnEmployeeID_isNull = false;
                    objEmployeeTemplate.OriginalClass.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", System.Data.DataRowVersion.Original]);
                }
            }
        }
		
        // Same current-value and original-value handling as EMPLOYEEID. Both key columns are
        // needed in the table for the snapshot to identify the row later.
        if (dtTmp.Columns.Contains("TEMPLATEID"))
        {
            if (dtTmp.Rows[intRow]["TEMPLATEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
            {
                objEmployeeTemplate.mblnTemplateID_isNull = true;
                objEmployeeTemplate.TemplateID = DBHelper.StringEmpty;
            }
            else
            {
                objEmployeeTemplate.mblnTemplateID_isNull = false;
                objEmployeeTemplate.TemplateID = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
            }
			
            if (objEmployeeTemplate.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["TEMPLATEID", System.Data.DataRowVersion.Original] == DBNull.Value)
                {
                    objEmployeeTemplate.OriginalClass.mblnTemplateID_isNull = true;
                    objEmployeeTemplate.OriginalClass.TemplateID = DBHelper.StringEmpty;
                }
                else
                {
                    objEmployeeTemplate.OriginalClass.mblnTemplateID_isNull = false;
                    objEmployeeTemplate.OriginalClass.TemplateID = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATEID", System.Data.DataRowVersion.Original]);
                }
            }
        }
		
        // UPDATEDBY follows the same pattern. It is not part of the key, so its snapshot value
        // plays no part in the WHERE clauses.
        if (dtTmp.Columns.Contains("UPDATEDBY"))
        {
            if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
            {
                objEmployeeTemplate.mblnUpdatedBy_isNull = true;
                objEmployeeTemplate.UpdatedBy = DBHelper.StringEmpty;
            }
            else
            {
                objEmployeeTemplate.mblnUpdatedBy_isNull = false;
                objEmployeeTemplate.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
            }
			
            if (objEmployeeTemplate.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original] == DBNull.Value)
                {
                    objEmployeeTemplate.OriginalClass.mblnUpdatedBy_isNull = true;
                    objEmployeeTemplate.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objEmployeeTemplate.OriginalClass.mblnUpdatedBy_isNull = false;
                    objEmployeeTemplate.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original]);
                }
            }
        }
		
        // Date column: DBNull maps to DBHelper.DateEmpty, and other values are converted with
        // Convert.ToDateTime, which throws if the cell does not hold a date-compatible value.
        if (dtTmp.Columns.Contains("UPDATEDDATE"))
        {
            if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
            {
                objEmployeeTemplate.mblnUpdatedDate_isNull = true;
                objEmployeeTemplate.UpdatedDate = DBHelper.DateEmpty;
            }
            else
            {
                objEmployeeTemplate.mblnUpdatedDate_isNull = false;
                objEmployeeTemplate.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
            }
			
            if (objEmployeeTemplate.RtnRowStatus != ObjectRowStatus.New)
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original] == DBNull.Value)
                {
                    objEmployeeTemplate.OriginalClass.mblnUpdatedDate_isNull = true;
                    objEmployeeTemplate.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objEmployeeTemplate.OriginalClass.mblnUpdatedDate_isNull = false;
                    objEmployeeTemplate.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original]);
                }
            }
        }
        // Both init flags end as false, whatever blnView was, once every present column has been
        // copied.
        objEmployeeTemplate.mblnObjectInit_Flag = false;
        objEmployeeTemplate.OriginalClass.mblnObjectInit_Flag = false;
    }
	
    /// <summary>
    /// Returns DataRowVersion.Original for a Deleted row and DataRowVersion.Current for any other
    /// state. For example, reading a deleted row's EMPLOYEEID returns the value it held before
    /// deletion.
    /// </summary>
    private DataRowVersion GeVersion(DataRowState drsValue)
    {
        if (drsValue == System.Data.DataRowState.Deleted)
        {
            return System.Data.DataRowVersion.Original;
        }
        else
        {
            return System.Data.DataRowVersion.Current;
        }
    }
	
	
	/// <summary>
    /// DataTableToProperty
    /// </summary>
    /// <param name="dtTmp"></param>
    /// <param name="intRow"></param>
    /// <param name="objEmployeeTemplate"></param>
    public void DataTableToPropertyValue(DataTable dtTmp, int intRow, EmployeeTemplate objEmployeeTemplate)
    {

        // Copies only current values and null flags into the object's properties. Unlike
        // DataTableToProperty, it does not touch RtnRowStatus, OriginalClass or the init flags.
        if (dtTmp.Columns.Contains("EMPLOYEEID"))
        {
            // Uses the same version choice, so a Deleted row still yields its Original values
            // here.
            if (dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
            {
                objEmployeeTemplate.mblnEmployeeID_isNull = true;
                objEmployeeTemplate.EmployeeID = DBHelper.StringEmpty;
            }
            else
            {
                objEmployeeTemplate.mblnEmployeeID_isNull = false;
                objEmployeeTemplate.EmployeeID = Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
            }
        }
        if (dtTmp.Columns.Contains("TEMPLATEID"))
        {
            if (dtTmp.Rows[intRow]["TEMPLATEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
            {
                objEmployeeTemplate.mblnTemplateID_isNull = true;
                objEmployeeTemplate.TemplateID = DBHelper.StringEmpty;
            }
            else
            {
                objEmployeeTemplate.mblnTemplateID_isNull = false;
                objEmployeeTemplate.TemplateID = Convert.ToString(dtTmp.Rows[intRow]["TEMPLATEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
            }
        }
        if (dtTmp.Columns.Contains("UPDATEDBY"))
        {
            if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
            {
                objEmployeeTemplate.mblnUpdatedBy_isNull = true;
                objEmployeeTemplate.UpdatedBy = DBHelper.StringEmpty;
            }
            else
            {
                objEmployeeTemplate.mblnUpdatedBy_isNull = false;
                objEmployeeTemplate.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
            }
        }
        // Date handling matches DataTableToProperty: DBNull becomes DBHelper.DateEmpty with the
        // null flag set.
        if (dtTmp.Columns.Contains("UPDATEDDATE"))
        {
            if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
            {
                objEmployeeTemplate.mblnUpdatedDate_isNull = true;
                objEmployeeTemplate.UpdatedDate = DBHelper.DateEmpty;
            }
            else
            {
                objEmployeeTemplate.mblnUpdatedDate_isNull = false;
                objEmployeeTemplate.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
            }
        }
    }

    #endregion 'DataTableToProperty 
	#region  Save()

    /// <summary>
    /// Save
    /// </summary>
    /// <param name="objEmployeeTemplate">类EmployeeTemplate</param><returns></returns>
    public ReturnInfo Save(IDbConnection CnObject,EmployeeTemplate objEmployeeTemplate, IDbTransaction TxObject)
    {
        StringBuilder sbMessage = new StringBuilder();
		// Save's result starts at the defaults and is replaced by the result of whichever command
		// runs.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

        try
        {
			// Chooses the command from RtnRowStatus. Unchanged, or any other status, runs nothing
			// and returns success with count -1.
			if (objEmployeeTemplate.RtnRowStatus == ObjectRowStatus.Deleted)
			{
                // Each branch returns the called method's own ReturnInfo, which already holds any
                // error. The catch here is reached only by exceptions outside those calls, for
                // example a null objEmployeeTemplate when RtnRowStatus is read.
                cllReturnInfo = Delete(CnObject,objEmployeeTemplate, TxObject);
			}
			else if (objEmployeeTemplate.RtnRowStatus == ObjectRowStatus.Modified)
			{
                cllReturnInfo = Update(CnObject,objEmployeeTemplate, TxObject);
			}
			else if (objEmployeeTemplate.RtnRowStatus == ObjectRowStatus.New)
			{
                cllReturnInfo = Insert(CnObject,objEmployeeTemplate, TxObject);
			}
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            // The stored message is sbMessage's text, a line break, then the exception message.
            cllReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + Err.Message;
        }

        return cllReturnInfo;
    }
	
	
	/// <summary>
    /// Save
    /// </summary>
    /// <param name="objEmployeeTemplate">类EmployeeTemplate</param>
    public ReturnInfo Save(EmployeeTemplate objEmployeeTemplate)
    {
		// Connection-owning Save with no transaction. It uses the same choice by RtnRowStatus, so
		// an Unchanged object opens and closes a connection without running a command.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

        try
        {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
                if (objEmployeeTemplate.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    cllReturnInfo=Delete(CnObject , objEmployeeTemplate,null);
                }
                else if (objEmployeeTemplate.RtnRowStatus == ObjectRowStatus.Modified)
                {
                    cllReturnInfo=Update(CnObject , objEmployeeTemplate,null);
                }
                else if (objEmployeeTemplate.RtnRowStatus == ObjectRowStatus.New)
                {
                    cllReturnInfo=Insert(CnObject , objEmployeeTemplate,null);
                }

                DBHelper.CloseConnection(CnObject);
            }
        }
        catch (Exception Err)
        {
            // Returns right away with the exception's message. Errors from Delete, Update or
            // Insert themselves arrive through cllReturnInfo, not through here.
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
            return cllReturnInfo;
        }

        return cllReturnInfo;
    }

    /// <summary>
    /// SaveDataTable
    /// </summary>
    /// <param name="dtSave">类EmployeeTemplate</param>
    public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
    {
		// The count starts at 0 rather than -1, because it accumulates the number of rows
		// processed.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = 0;
		
        int intCount = 0;

        try
        {
			int i =0 ;
			EmployeeTemplate objEmployeeTemplate;
			// The first pass handles only Deleted rows. Running all deletes, then updates, then
			// inserts means that when a modified or added row takes a composite key another row is
			// giving up, the old row is already gone when the new key is written.
			for(i =0 ;i<dtSave.Rows.Count; i++)
			{
				switch (dtSave.Rows[i].RowState)
				{
					case DataRowState.Deleted:
						// Each deleted row gets a new object filled by DataTableToProperty.
						// Through GeVersion and the Original snapshot, the key comes from the
						// row's stored values.
						objEmployeeTemplate = new   EmployeeTemplate();
        				DataTableToProperty(dtSave,i,objEmployeeTemplate,false);
						// Deletes call Delete directly, while the later passes go through Save,
						// which picks Update for Modified and Insert for New from the status
						// DataTableToProperty set.
						cllReturnInfo = Delete(CnObject ,objEmployeeTemplate,TxObject);
						objEmployeeTemplate=null;
						// The first failure returns the failing row's result straight away. Rows
						// already written stay as they are unless the caller ends TxObject
						// otherwise.
						if(! cllReturnInfo.RtnExecuteSuccess)
						{
							return cllReturnInfo;
						}
						// intCount counts commands that reported success, not affected rows. For
						// example, 2 deleted, 1 modified and 3 added rows give RtnRecordCount 6
						// even if an update matched no row.
						intCount = intCount +1;
						break;
				}
			}
			
			i =0 ;
			// Second pass: Modified rows only, after every delete has run.
			for(i =0 ;i<dtSave.Rows.Count; i++)
			{
				switch (dtSave.Rows[i].RowState)
				{
					case DataRowState.Modified:
						objEmployeeTemplate = new   EmployeeTemplate();
        				DataTableToProperty(dtSave,i,objEmployeeTemplate,false);
						cllReturnInfo =Save(CnObject ,objEmployeeTemplate,TxObject);
						if(! cllReturnInfo.RtnExecuteSuccess)
						{
							return cllReturnInfo;
						}
						intCount = intCount +1;
						break;
				}
			}
			
			i =0 ;
			// Third pass: Added rows only. Unchanged and Detached rows are skipped by all three
			// passes, and an empty table returns success with count 0.
			for(i =0 ;i<dtSave.Rows.Count; i++)
			{
				switch (dtSave.Rows[i].RowState)
				{
					case DataRowState.Added:
						objEmployeeTemplate = new   EmployeeTemplate();
        				DataTableToProperty(dtSave,i,objEmployeeTemplate,false);
						cllReturnInfo =Save(CnObject ,objEmployeeTemplate,TxObject);
						if(! cllReturnInfo.RtnExecuteSuccess)
						{
							return cllReturnInfo;
						}
						intCount = intCount +1;
						break;
				}
			}

            // The returned object is the last command's result with its count replaced by the
            // number of rows processed. This method never calls AcceptChanges, so dtSave keeps its
            // row states after saving.
            cllReturnInfo.RtnRecordCount = intCount;
        
            return cllReturnInfo;

        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
            return cllReturnInfo;
        }
    }

    /// <summary>
    /// SaveDataTable
    /// </summary>
    /// <param name="dtSave">类EmployeeTemplate</param>
    public ReturnInfo SaveDataTable(DataTable dtSave)
    {
		// Runs the whole table inside one transaction on a connection opened for this call.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = 0;

        try
        {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
                // Opens one transaction on the new connection so that every row's command runs
                // within it.
                IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
				cllReturnInfo = SaveDataTable(CnObject ,dtSave,TxObject);
				
				// Passes the batch's success flag to DBHelper.CloseTransaction, which decides how
				// the transaction ends. After a failure midway, that flag is false.
				DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
				DBHelper.CloseConnection(CnObject);
                return cllReturnInfo;
            }
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
            return cllReturnInfo;
        }
    }


    /// <summary>
    /// SaveList
    /// </summary>
    /// <param name="CnObject"></param>
    /// <param name="lstData"></param>
    /// <returns></returns>
    public ReturnInfo SaveList(IDbConnection CnObject, IList<EmployeeTemplate> lstData, IDbTransaction TxObject)
    {
		// Same three-pass order as SaveDataTable, but driven by each object's RtnRowStatus.
		// Deleted and Modified objects need OriginalClass set, because their WHERE clauses read
		// the original keys.
		ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = 0;

        int intCount = 0;

        try
        {
			int i =0 ;
			for(i =0 ;i<lstData.Count; i++)
			{
				// First pass: only objects marked Deleted.
				if (lstData[ i].RtnRowStatus == ObjectRowStatus.Deleted)
				{
					// The object is passed as it stands. Its RtnRowStatus is not changed
					// afterwards, so saving the same list again repeats the commands.
					cllReturnInfo = Delete(CnObject ,lstData[i],TxObject);
					if(! cllReturnInfo.RtnExecuteSuccess)
					{
						return cllReturnInfo;
					}
					intCount = intCount +1;
				}
			}
			
			i =0 ;
			for(i =0 ;i<lstData.Count; i++)
			{
				// Second pass: Modified objects go to Update, which writes only the flagged
				// columns and counts as success even when no column is flagged.
				if (lstData[ i].RtnRowStatus == ObjectRowStatus.Modified)
				{
					cllReturnInfo =Update(CnObject , lstData[i],TxObject);
					if(! cllReturnInfo.RtnExecuteSuccess)
					{
						return cllReturnInfo;
					}
					intCount = intCount +1;
				}
			}
			
			i =0 ;
			for(i =0 ;i<lstData.Count; i++)
			{
				// Third pass: New objects are inserted with all four columns.
				if (lstData[ i].RtnRowStatus == ObjectRowStatus.New)
				{
					cllReturnInfo =Insert(CnObject , lstData[i],TxObject);
					if(! cllReturnInfo.RtnExecuteSuccess)
					{
						return cllReturnInfo;
					}
					intCount = intCount +1;
				}
			}

            // The count is the number of objects processed, e.g. 1 deleted plus 2 new gives 3. An
            // empty list returns success with count 0.
            cllReturnInfo.RtnRecordCount = intCount;
        
            return cllReturnInfo;

        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
            return cllReturnInfo;
        }
    }
	
	/// <summary>
    /// SaveList
    /// </summary>
    /// <param name="lstData"></param>
    /// <returns></returns>
    public ReturnInfo SaveList(IList<EmployeeTemplate> lstData)
    {
        ReturnInfo cllReturnInfo = new ReturnInfo();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = 0;

        try
        {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
                // One transaction covers the whole list. Its outcome follows the success flag
                // handed to CloseTransaction below.
                IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
                cllReturnInfo = SaveList(CnObject ,lstData ,TxObject);
				DBHelper.CloseTransaction(TxObject,cllReturnInfo.RtnExecuteSuccess );
				DBHelper.CloseConnection(CnObject);
            }
            // The result returned is whatever SaveList produced, including the failing item's
            // message if a command failed.
            return cllReturnInfo;
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
            return cllReturnInfo;
        }
    }

    #endregion 'Save()
	#region  View()

    /// <summary>
    /// View
    /// </summary>
    /// <returns></returns>
    public EmployeeTemplate View(IDbConnection CnObject,string strEmployeeID, string strTemplateID, IDbTransaction TxObject)
    {
        // The returned object starts as New with success true. If no row matches, it stays New
        // with empty properties, so callers can test RtnRowStatus to see whether the key was
        // found.
        DataTable dt = new DataTable();
        EmployeeTemplate objEmployeeTemplate = new EmployeeTemplate();
        objEmployeeTemplate.RtnExecuteSuccess = true;
        objEmployeeTemplate.RtnLastOperateInfo = DBHelper.StringEmpty;
        objEmployeeTemplate.RtnRowStatus = ObjectRowStatus.New;

        try
        {
            StringBuilder strView = new StringBuilder();
			
            // Key values are placed into the SQL text through DBHelper.FormatString rather than
            // bound as parameters, as Insert, Update and Delete do.
            strView.Append(" Select  EmployeeID,TemplateID,UpdatedBy,UpdatedDate  From EMPLOYEETEMPLATE");
			
            strView.Append(" Where " );
            strView.Append("EMPLOYEEID" + " =  " + DBHelper.FormatString( strEmployeeID));
            strView.Append(" And " );
            strView.Append("TEMPLATEID" + " =  " + DBHelper.FormatString( strTemplateID));

            dt = DBHelper.GetTableByIDBConnection(CnObject ,strView.ToString(),TxObject);
            // A result with no columns counts as a failed read and is thrown, with the SQL text in
            // the message. A result with columns but no rows is a normal not-found case.
            if (dt.Columns.Count == 0)
            {
                throw (new Exception(strView.ToString() +"\r\nRead Data Error"));
            }
            if (dt.Rows.Count > 0)
            {
                // Only the first row is read, with blnView true. The status then comes from that
                // row's DataRowState, and OriginalClass holds the loaded key.
                DataTableToProperty(dt , 0, objEmployeeTemplate, true);
            }
        }
        catch (Exception Err)
        {
            objEmployeeTemplate.RtnExecuteSuccess = false;
            objEmployeeTemplate.RtnLastOperateInfo = Err.Message;
			// The error is recorded on the object, but the object is not returned. A new Exception
			// carrying only the message is thrown, so callers must catch Exception rather than the
			// original type.
			throw (new Exception(Err.Message));
		}
        return objEmployeeTemplate;
    }
	
	
	/// <summary>
    /// View
    /// </summary>
    /// <returns></returns>
    public EmployeeTemplate View(string strEmployeeID, string strTemplateID)
    {
        // Connection-owning View. On success the object built by the inner View replaces this one,
        // and any exception is rethrown as a new Exception with the same message.
        EmployeeTemplate objEmployeeTemplate = new EmployeeTemplate();
        objEmployeeTemplate.RtnExecuteSuccess = true;
        objEmployeeTemplate.RtnLastOperateInfo = DBHelper.StringEmpty;
        objEmployeeTemplate.RtnRowStatus = ObjectRowStatus.New;
        try
        {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
                objEmployeeTemplate = View(CnObject,strEmployeeID, strTemplateID,null);
                DBHelper.CloseConnection(CnObject);
            }
            
        }
        catch (Exception Err)
        {
            objEmployeeTemplate.RtnExecuteSuccess = false;
            objEmployeeTemplate.RtnLastOperateInfo = Err.Message;
			throw (new Exception(Err.Message));
		}
        return objEmployeeTemplate;
    }

    #endregion 'View()
	#region 'GetDataTableByKey
    /// <summary>
    /// GetDataTableByKey
    /// </summary>
    /// <returns></returns>
    public DataTable GetDataTableByKey(IDbConnection CnObject, string strEmployeeID, string strTemplateID, IDbTransaction TxObject)
    {
        // Status goes to the shared cllReturnInfo field, because the return value is the table
        // itself. The count is -1 until the query returns.
        DataTable dt = new DataTable();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

		
        try
        {
            StringBuilder strSelect = new StringBuilder();
			
            strSelect.Append(" Select  EmployeeID,TemplateID,UpdatedBy,UpdatedDate  From EMPLOYEETEMPLATE");

            strSelect.Append(" Where ");
            // Builds " Select  EmployeeID,TemplateID,UpdatedBy,UpdatedDate  From EMPLOYEETEMPLATE
            // Where EMPLOYEEID =  ... And TEMPLATEID =  ...", with each value formatted by
            // DBHelper.FormatString.
            strSelect.Append("EMPLOYEEID" + " =  " + DBHelper.FormatString( strEmployeeID));
            strSelect.Append(" And ");
            strSelect.Append("TEMPLATEID" + " =  " + DBHelper.FormatString( strTemplateID));
            dt = DBHelper.GetTableByIDBConnection(CnObject, strSelect.ToString(),TxObject);
            
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // RtnRecordCount receives the number of rows matching the key pair.
            cllReturnInfo.RtnRecordCount = dt.Rows.Count;
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
            dt = new DataTable();
			// After recording the failure on the shared field, a new Exception with only the
			// message is thrown, so the empty table assigned above is never returned.
			throw (new Exception(Err.Message));
		}
        return dt;
    }
	
	
	
	/// <summary>
    /// GetDataTableByKey
    /// </summary>
    /// <returns></returns>
    public DataTable GetDataTableByKey(string strEmployeeID, string strTemplateID)
    {
        DataTable dt = new DataTable();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

        try
        {
            // Opens a connection, queries it with no transaction and closes it. The shared status
            // is then set again from the returned table.
            IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
            dt = GetDataTableByKey(CnObject  ,strEmployeeID, strTemplateID ,null);
			DBHelper.CloseConnection(CnObject);
            
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = dt.Rows.Count;
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
			throw (new Exception(Err.Message));
		}
        return dt;
    }


#endregion 'GetDataTableByKey
	#region 'GetDataTableByWhere

    /// <summary>
    /// GetDataTableByWhere
    /// </summary>
    /// <param name="strSelectField"></param>
    /// <param name="strWhere"></param>
    /// <param name="strOrderBy"></param>
    /// <returns></returns>
    public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
    {
        // Status goes to the shared field, as in GetDataTableByKey.
        DataTable dt = new DataTable();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

        try
        {
            StringBuilder strSelect = new StringBuilder();

            // strSelectField, strWhere and strOrderBy are spliced into the text as given. For
            // example, ("EmployeeID,TemplateID", "EMPLOYEEID = 'E1'", "TEMPLATEID") gives " Select
            // EmployeeID,TemplateID From EMPLOYEETEMPLATE Where EMPLOYEEID = 'E1' Order By
            // TEMPLATEID".
            strSelect.Append(" Select " + strSelectField + " From EMPLOYEETEMPLATE");
            // An empty strWhere or strOrderBy drops that clause. A null one throws at .Length and
            // is rethrown from the catch below.
            if (strWhere.Length > 0)
            {
                strSelect.Append(" Where ");
                strSelect.Append(strWhere);
            }
            if (strOrderBy.Length > 0)
            {
                strSelect.Append(" Order By ");
                strSelect.Append(strOrderBy);
            }
             dt = DBHelper.GetTableByIDBConnection(CnObject, strSelect.ToString(),TxObject);
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = dt.Rows.Count;
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
			throw (new Exception(Err.Message));
		}
        return dt;
    }
	
	
	/// <summary>
    /// GetDataTableByWhere
    /// </summary>
    /// <param name="strSelectField"></param>
    /// <param name="strWhere"></param>
    /// <param name="strOrderBy"></param>
    /// <returns></returns>
    public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
    {
        // Runs GetDataTableByWhere on a connection opened for this call alone, with no
        // transaction. The shared status is then refreshed from the returned table's row count.
        DataTable dt = new DataTable();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
        cllReturnInfo.RtnRecordCount = -1;

        try
        {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
                dt = GetDataTableByWhere(CnObject ,strSelectField,strWhere, strOrderBy,null);
                DBHelper.CloseConnection(CnObject);
            }
            
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = dt.Rows.Count;
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
			throw (new Exception(Err.Message));
		}
        return dt;
    }

#endregion 'GetDataTableByWhere
	#region 'GetListByWhere

    /// <summary>
    /// GetListByWhere
    /// </summary>
    /// <param name="CnObject"></param>
    /// <param name="strSelectField"></param>
    /// <param name="strWhere"></param>
    /// <param name="strOrderBy"></param>
    /// <returns></returns>
    public IList<EmployeeTemplate> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
    {
        // Builds the SELECT the same way as GetDataTableByWhere, then turns each row into an
        // EmployeeTemplate. The status goes to the shared cllReturnInfo field.
        IList<EmployeeTemplate> lstEmployeeTemplate = new List<EmployeeTemplate>();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
		cllReturnInfo.RtnRecordCount = -1;

        try
        {
            DataTable dtView = new DataTable();
            StringBuilder strSelect = new StringBuilder();

            strSelect.Append(" Select " + strSelectField + " From EMPLOYEETEMPLATE");
            if (strWhere.Length > 0)
            {
                strSelect.Append(" Where ");
                strSelect.Append(strWhere);
            }

            if (strOrderBy.Length > 0)
            {
                strSelect.Append(" Order By ");
                strSelect.Append(strOrderBy);
            }
            
            dtView = DBHelper.GetTableByIDBConnection(CnObject, strSelect.ToString(),TxObject);
            // Each row is loaded with blnView true and carries its own OriginalClass snapshot, so
            // the list can be edited and passed to SaveList. EMPLOYEEID and TEMPLATEID must be in
            // strSelectField for a later Update or Delete to match the row.
            for (int Row = 0; Row < dtView.Rows.Count; Row++)
            {
                EmployeeTemplate objEmployeeTemplate = new EmployeeTemplate();
                DataTableToProperty(dtView, Row, objEmployeeTemplate, true);
                lstEmployeeTemplate.Add(objEmployeeTemplate);
            }

            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // The count equals the number of objects built, which is the same as the number of
            // rows returned.
            cllReturnInfo.RtnRecordCount = dtView.Rows.Count;
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
			throw (new Exception(Err.Message));
		}
        return lstEmployeeTemplate;
    }
	
	
	/// <summary>
    /// GetListByWhere
    /// </summary>
    /// <param name="strSelectField"></param>
    /// <param name="strWhere"></param>
    /// <param name="strOrderBy"></param>
    /// <returns></returns>
    public IList<EmployeeTemplate> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
    {
        // Same query on a connection opened for this call alone. The shared count is set again
        // from the returned list's length.
        IList<EmployeeTemplate> lstEmployeeTemplate = new List<EmployeeTemplate>();
        cllReturnInfo.RtnExecuteSuccess = true;
        cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
		cllReturnInfo.RtnRecordCount = -1;

        try
        {
            using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
            {
                lstEmployeeTemplate = GetListByWhere(CnObject,strSelectField, strWhere, strOrderBy,null);
                DBHelper.CloseConnection(CnObject);
            }
            
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = lstEmployeeTemplate.Count;
        }
        catch (Exception Err)
        {
            cllReturnInfo.RtnExecuteSuccess = false;
            cllReturnInfo.RtnLastOperateInfo = Err.Message;
			throw (new Exception(Err.Message));
		}
        return lstEmployeeTemplate;
    }

#endregion 'GetListByWhere
	#region ValueNext

    /// <summary>
    /// ValueNext
    /// </summary>
    /// <returns></returns>
    public string ValueNext(string strEmployeeID, string strTemplateID, string strAndWhere)
    {
        StringBuilder strSelect = new StringBuilder();
        DataTable dt = new DataTable();
        // With a non-empty template ID, selects the smallest TEMPLATEID above it for the same
        // employee. With an empty ID, selects the largest TEMPLATEID for that employee.
        if (strTemplateID.Trim().Length > 0)
        {
            strSelect.Append(" Select  Min  ( TEMPLATEID )  as TEMPLATEID" );
            strSelect.Append(" From EMPLOYEETEMPLATE");
            strSelect.Append(" Where TEMPLATEID" +" > "+ DBHelper.FormatString( strTemplateID));

            // strAndWhere goes before the employee filter in this branch and after it in the
            // other. In both cases it must be empty or start with a connector such as " And ".
            strAndWhere = strAndWhere + " And EMPLOYEEID" + " = " + DBHelper.FormatString(strEmployeeID);
        }
        else
        {
            strSelect.Append(" Select  Max  ( TEMPLATEID )  as TEMPLATEID" );
            strSelect.Append(" From EMPLOYEETEMPLATE");
            strAndWhere = " Where EMPLOYEEID" + " = " + DBHelper.FormatString(strEmployeeID) + strAndWhere;
        }
        // Runs through GetTableByConnectString with the configured connection string, outside any
        // caller connection or transaction.
        dt = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strSelect.ToString() + strAndWhere);
        // When the aggregate yields no row or DBNull, the input ID is returned unchanged. With
        // templates T1, T2 and T3 for employee E1: "T1" gives "T2", "T3" stays "T3", and an empty
        // ID gives "T3".
        if (dt.Rows.Count == 0)
        {

            return strTemplateID;
        }
        else
        {
            return dt.Rows[0]["TEMPLATEID"]==DBNull.Value ?strTemplateID :Convert.ToString(dt.Rows[0]["TEMPLATEID"]);
        }
    }

    #endregion 'ValueNext
	#region ValueForward
    /// <summary>
    /// ValueForward
    /// </summary>
    /// <returns></returns>
    public string ValueForward(string strEmployeeID, string strTemplateID, string strAndWhere)
    {
        StringBuilder strSelect = new StringBuilder();
        DataTable dt = new DataTable();
        if (strTemplateID.Trim().Length > 0)
        {
            // Mirror of ValueNext: with a non-empty ID it takes the largest TEMPLATEID below it
            // for the employee. With an empty ID it takes the smallest.
            strSelect.Append(" Select  Max  ( TEMPLATEID )  as TEMPLATEID" );
            strSelect.Append(" From EMPLOYEETEMPLATE");
            strSelect.Append(" Where TEMPLATEID" + " < " + DBHelper.FormatString(strTemplateID));

            // The same connector rule for strAndWhere applies as in ValueNext. It is spliced
            // either before or after the employee condition.
            strAndWhere = strAndWhere + " And EMPLOYEEID" + " = " + DBHelper.FormatString(strEmployeeID);

        }
        else
        {
            strSelect.Append(" Select  Min  ( TEMPLATEID )  as TEMPLATEID" );
            strSelect.Append(" From EMPLOYEETEMPLATE");
            strAndWhere = " Where EMPLOYEEID" + " = " + DBHelper.FormatString(strEmployeeID) + strAndWhere;

        }
        // Query runs on a connection string of its own, outside any caller transaction.
        dt = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strSelect.ToString() + strAndWhere);
        if (dt.Rows.Count == 0)
        {

            return strTemplateID;
        }
        else
        {
            // With templates T1, T2 and T3 for employee E1: "T2" gives "T1", "T1" stays "T1"
            // because Max over no rows is DBNull, and an empty ID gives "T1".
            return dt.Rows[0]["TEMPLATEID"]==DBNull.Value ?strTemplateID :Convert.ToString(dt.Rows[0]["TEMPLATEID"]);
        }
    }
    #endregion 'Value
    #region IDisposable 成员



    /// <summary>
    /// Dispose(bool) from the standard dispose pattern. disposedValue guards the disposing branch
    /// and is set to true on every call.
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
    /// Calls Dispose(true) and suppresses finalization. The instance keeps no connection field,
    /// because each method opens and closes its own connection or uses the caller's.
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
    #endregion
}
}
