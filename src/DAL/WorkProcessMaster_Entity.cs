/*
 * Maps rows of the WORKPROCESSMASTER table to WorkProcessMaster objects and back, building SQL
 * text with a StringBuilder and running it through DBHelper. Most operations come in two
 * overloads. One opens its own connection from Common.GetConnectionString, calls the other with a
 * null transaction, then closes the connection. The other works on a caller's connection and
 * optional transaction. Reads go through DataTableToProperty, which fills both the object and its
 * OriginalClass snapshot, and Update and Delete find the row by OriginalClass.WorkProcessID. Save,
 * SaveDataTable and SaveList dispatch on row status, the batch methods running deletes, then
 * updates, then inserts. Write methods return failures in a ReturnInfo, while read methods let
 * exceptions escape.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;

using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// Keeps no connection between calls: each method works through a connection it is given or one
	/// obtained from Common.GetConnectionString. The only instance state is the shared
	/// cllReturnInfo status field and the dispose flag.
	/// </summary>
	public class WorkProcessMaster_Entity : IDisposable
	{
		/// <summary>
		/// Status of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call,
		/// which also throw on failure. The write methods declare a local of the same name that
		/// hides this field, so they neither read nor change it. A caller wanting the outcome of an
		/// Insert, Update or Save must use that method's return value. Each read call resets and
		/// then overwrites the field, so it reflects only the last read made on this instance.
		/// </summary>
		public ReturnInfo cllReturnInfo = new ReturnInfo();

		#region "Insert"

		/// <summary>
		/// Writes all 28 columns from objWorkProcessMaster as one parameterised INSERT on the
		/// caller's connection and transaction, whatever the object's _Changed flags say.
		/// RtnRecordCount receives the value returned by DBHelper.RunCommandByIDBConnection. Any
		/// exception, whether from building parameters, a null objWorkProcessMaster or the
		/// database, is caught and returned with RtnExecuteSuccess false and the exception message.
		/// </summary>
		public ReturnInfo Insert(IDbConnection CnObject, WorkProcessMaster objWorkProcessMaster, IDbTransaction TxObject)
		{
			// Starts from success with a count of -1. The count stays -1 on the failure path, so a
			// failed call never reports a row count.
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			List<IDataParameter> SqlPara;
			SqlPara = new List<IDataParameter>();

			try
			{
				// The column list and the Values list are appended in the same order. A new column
				// must be added to both lists and given a matching parameter below, or the numbers
				// of columns and values will differ.
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Insert Into WORKPROCESSMASTER");
				strSql.Append(" ( ");
				strSql.Append("WORKPROCESSID , ");
				strSql.Append("WORKPROCESSNO , ");
				strSql.Append("URGENTFLAG , ");
				strSql.Append("PARTNERID , ");
				strSql.Append("WORKFLOWID , ");
				strSql.Append("WORKCONTENT , ");
				strSql.Append("STARTEMPLOYEEID , ");
				strSql.Append("EMPLOYEESALESID , ");
				strSql.Append("STARTFLAG , ");
				strSql.Append("EFFECTIVEDATEFLAG , ");
				strSql.Append("STARTDATETIME , ");
				strSql.Append("CURRENTSTEPINDEX , ");
				strSql.Append("CURRENTSEQGUID , ");
				strSql.Append("CURRENTDEPARTMENTID , ");
				strSql.Append("CURRENTWORKDETAILNAME , ");
				strSql.Append("CURRENTPROCESSFLAG , ");
				strSql.Append("CURRENTMANAGERFLAG , ");
				strSql.Append("WORKMINUTE , ");
				strSql.Append("STEPCOUNT , ");
				strSql.Append("FINISHFLAG , ");
				strSql.Append("FINISHDATETIME , ");
				strSql.Append("EFFECTIVEDATE , ");
				strSql.Append("WORKPROCESSLOCKBY , ");
				strSql.Append("WORKPROCESSLOCKDATETIME , ");
				strSql.Append("CREATEBY , ");
				strSql.Append("CREATEDATE , ");
				strSql.Append("UPDATEDBY , ");
				strSql.Append("UPDATEDDATE");
				strSql.Append(" ) ");
				strSql.Append(" Values ");
				strSql.Append(" ( ");
				// Each placeholder name must equal the name passed to DBHelper.GetDataParameter
				// below; for example, @WORKCONTENT is bound to objWorkProcessMaster.WorkContent.
				strSql.Append("@WORKPROCESSID , ");
				strSql.Append("@WORKPROCESSNO , ");
				strSql.Append("@URGENTFLAG , ");
				strSql.Append("@PARTNERID , ");
				strSql.Append("@WORKFLOWID , ");
				strSql.Append("@WORKCONTENT , ");
				strSql.Append("@STARTEMPLOYEEID , ");
				strSql.Append("@EMPLOYEESALESID , ");
				strSql.Append("@STARTFLAG , ");
				strSql.Append("@EFFECTIVEDATEFLAG , ");
				strSql.Append("@STARTDATETIME , ");
				strSql.Append("@CURRENTSTEPINDEX , ");
				strSql.Append("@CURRENTSEQGUID , ");
				strSql.Append("@CURRENTDEPARTMENTID , ");
				strSql.Append("@CURRENTWORKDETAILNAME , ");
				strSql.Append("@CURRENTPROCESSFLAG , ");
				strSql.Append("@CURRENTMANAGERFLAG , ");
				strSql.Append("@WORKMINUTE , ");
				strSql.Append("@STEPCOUNT , ");
				strSql.Append("@FINISHFLAG , ");
				strSql.Append("@FINISHDATETIME , ");
				strSql.Append("@EFFECTIVEDATE , ");
				strSql.Append("@WORKPROCESSLOCKBY , ");
				strSql.Append("@WORKPROCESSLOCKDATETIME , ");
				strSql.Append("@CREATEBY , ");
				strSql.Append("@CREATEDATE , ");
				strSql.Append("@UPDATEDBY , ");
				strSql.Append("@UPDATEDDATE , ");
				// Strips the ' , ' left after the last placeholder by comparing the last three
				// characters of the built text with the separator. Here the text ends in
				// '@UPDATEDDATE , ', so removing three characters and appending ' ) ' closes the
				// list as '@UPDATEDDATE  ) '.
				if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
				{
					strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
				}
				strSql.Append(" ) ");

        // Parameters are added in column order, each typed from the model. URGENTFLAG,
        // CURRENTSTEPINDEX, CURRENTPROCESSFLAG, WORKMINUTE and STEPCOUNT go as Int32, the four
        // flag columns as Boolean, the six date columns as DateTime and the rest as String. Insert
        // passes the five-argument GetDataParameter overload with false; Update uses the
        // four-argument one.
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSID", DbType.String, objWorkProcessMaster.WorkProcessID, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSNO", DbType.String, objWorkProcessMaster.WorkProcessNo, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@URGENTFLAG", DbType.Int32, objWorkProcessMaster.UrgentFlag, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERID", DbType.String, objWorkProcessMaster.PartnerID, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKFLOWID", DbType.String, objWorkProcessMaster.WorkflowID, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKCONTENT", DbType.String, objWorkProcessMaster.WorkContent, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@STARTEMPLOYEEID", DbType.String, objWorkProcessMaster.StartEmployeeID, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEESALESID", DbType.String, objWorkProcessMaster.EmployeeSalesID, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@STARTFLAG", DbType.Boolean, objWorkProcessMaster.StartFlag, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@EFFECTIVEDATEFLAG", DbType.Boolean, objWorkProcessMaster.EffectiveDateFlag, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@STARTDATETIME", DbType.DateTime, objWorkProcessMaster.StartDateTime, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTSTEPINDEX", DbType.Int32, objWorkProcessMaster.CurrentStepIndex, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTSEQGUID", DbType.String, objWorkProcessMaster.CurrentSeqGuid, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTDEPARTMENTID", DbType.String, objWorkProcessMaster.CurrentDepartmentID, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTWORKDETAILNAME", DbType.String, objWorkProcessMaster.CurrentWorkDetailName, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTPROCESSFLAG", DbType.Int32, objWorkProcessMaster.CurrentProcessFlag, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTMANAGERFLAG", DbType.Boolean, objWorkProcessMaster.CurrentManagerFlag, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKMINUTE", DbType.Int32, objWorkProcessMaster.WorkMinute, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@STEPCOUNT", DbType.Int32, objWorkProcessMaster.StepCount, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@FINISHFLAG", DbType.Boolean, objWorkProcessMaster.FinishFlag, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@FINISHDATETIME", DbType.DateTime, objWorkProcessMaster.FinishDateTime, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@EFFECTIVEDATE", DbType.DateTime, objWorkProcessMaster.EffectiveDate, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSLOCKBY", DbType.String, objWorkProcessMaster.WorkProcessLockBy, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSLOCKDATETIME", DbType.DateTime, objWorkProcessMaster.WorkProcessLockDateTime, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objWorkProcessMaster.CreateBy, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objWorkProcessMaster.CreateDate, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objWorkProcessMaster.UpdatedBy, false));
        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objWorkProcessMaster.UpdatedDate, false));

        // TxObject is passed straight through to DBHelper, so this connection overload does no
        // transaction handling of its own.
        cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), SqlPara, TxObject);
        cllReturnInfo.RtnExecuteSuccess = true;
        return cllReturnInfo;
      }
      catch (System.Exception ex)
      {
        // Reached for any exception raised after the ReturnInfo was created. RtnRecordCount keeps
        // its initial -1 and the message is handed back instead of being rethrown.
        cllReturnInfo.RtnExecuteSuccess = false;
        cllReturnInfo.RtnLastOperateInfo = ex.Message;

        return cllReturnInfo;
      }
    }

		/// <summary>
		/// Opens a connection, delegates to the connection overload with no transaction, then
		/// closes the connection. The inner call's ReturnInfo replaces the local one, so a failed
		/// insert keeps its own message. This catch only sees failures to open or close the
		/// connection.
		/// </summary>
		public ReturnInfo Insert(WorkProcessMaster objWorkProcessMaster)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// The using block disposes the connection even when an exception skips the
				// explicit CloseConnection call.
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = Insert(CnObject, objWorkProcessMaster, null);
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

		#region "Delete"
		/// <summary>
		/// Opens a connection and runs the connection overload of Delete without a transaction. It
		/// returns that call's result, or a failure carrying the exception message if the
		/// connection cannot be opened.
		/// </summary>
		public ReturnInfo Delete(WorkProcessMaster objWorkProcessMaster)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The object must already carry OriginalClass, because the inner Delete reads
					// the key from it.
					cllReturnInfo = Delete(CnObject, objWorkProcessMaster, null);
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


		/// <summary>
		/// Deletes the row whose WORKPROCESSID equals OriginalClass.WorkProcessID, not the current
		/// WorkProcessID, so an object whose key was edited after loading still removes the row it
		/// was read from. OriginalClass must be set, as DataTableToProperty does. If it is null,
		/// the dereference throws, is caught and comes back as a failure with RtnRecordCount -1.
		/// </summary>
		public ReturnInfo Delete(IDbConnection CnObject, WorkProcessMaster objWorkProcessMaster, IDbTransaction TxObject)
		{
      ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

      List<IDataParameter> SqlPara = new List<IDataParameter>();

			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Delete From WORKPROCESSMASTER");
				strSql.Append(" Where ");
				// Update uses the same parameter name. There it must differ from @WORKPROCESSID,
				// because the old and new keys both appear in one statement.
				strSql.Append("WORKPROCESSID =  @OriginalClassWORKPROCESSID");

        SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassWORKPROCESSID", DbType.String, objWorkProcessMaster.OriginalClass.WorkProcessID));

        // The key is bound as a parameter here, whereas View and GetDataTableByKey put the key
        // into the SQL text through DBHelper.FormatString.
        cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), SqlPara, TxObject);
        cllReturnInfo.RtnExecuteSuccess = true;
        return cllReturnInfo;
      }
      catch (System.Exception ex)
      {
        cllReturnInfo.RtnExecuteSuccess = false;
        cllReturnInfo.RtnLastOperateInfo = ex.Message;

        return cllReturnInfo;
      }
    }
		#endregion

		#region "DeleteByWhere"
		/// <summary>
		/// Wrapper around the connection overload that passes the same strWhere text through, so an
		/// empty condition has the same table-wide effect described there.
		/// </summary>
		public ReturnInfo DeleteByWhere(string strWhere)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Runs with a null transaction, so each call stands alone; to group it with
					// other writes, use the connection overload with a transaction.
					cllReturnInfo = DeleteByWhere(CnObject, strWhere, null);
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

		/// <summary>
		/// Deletes every row matching strWhere, which is appended verbatim after ' Where ' with no
		/// parameters. For example, PARTNERID = 'P1' gives ' Delete From WORKPROCESSMASTER Where
		/// PARTNERID = 'P1''. An empty strWhere omits the Where clause and deletes every row in the
		/// table. A null strWhere throws on Length, is caught and is returned as a failure.
		/// </summary>
		public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Delete From WORKPROCESSMASTER");
				// This is a length test, not a trim: a strWhere of only spaces still appends '
				// Where ' followed by those spaces.
				if (strWhere.Length > 0)
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}

        // This DBHelper overload takes no parameter list, because the condition arrives as
        // finished SQL text.
        cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), TxObject);
        cllReturnInfo.RtnExecuteSuccess = true;
        return cllReturnInfo;
      }
      catch (System.Exception ex)
      {
        cllReturnInfo.RtnExecuteSuccess = false;
        cllReturnInfo.RtnLastOperateInfo = ex.Message;

        return cllReturnInfo;
      }
    }
		#endregion

		#region "Update"
		/// <summary>
		/// Opens a connection, runs the connection overload of Update without a transaction, then
		/// closes the connection. Only a failure to open or close the connection is caught here.
		/// </summary>
		public ReturnInfo Update(WorkProcessMaster objWorkProcessMaster)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = Update(CnObject, objWorkProcessMaster, null);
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


    public ReturnInfo Update(IDbConnection CnObject, WorkProcessMaster objWorkProcessMaster, IDbTransaction TxObject)
		{
      ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			// Set as soon as any assignment is added to the Set list. It later decides whether the
			// statement is sent at all.
			bool blnHaveFields ;
			blnHaveFields = false;

      List<IDataParameter> SqlPara = new List<IDataParameter>();

			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Update WORKPROCESSMASTER");
				strSql.Append(" Set ");
				// The SET-list checks here and the parameter checks below test the same flags in
				// the same order; a column added to one must be added to the other. The key itself
				// can change: the new value goes in @WORKPROCESSID and the old one in
				// @OriginalClassWORKPROCESSID, so the row is found by its old key and given the
				// new one.
				if (objWorkProcessMaster.mblnWorkProcessID_Changed)
				{
					blnHaveFields = true;
					strSql.Append("WORKPROCESSID =  @WORKPROCESSID , ");
				}
				if (objWorkProcessMaster.mblnWorkProcessNo_Changed)
				{
					blnHaveFields = true;
					strSql.Append("WORKPROCESSNO =  @WORKPROCESSNO , ");
				}
				if (objWorkProcessMaster.mblnUrgentFlag_Changed)
				{
					blnHaveFields = true;
					strSql.Append("URGENTFLAG =  @URGENTFLAG , ");
				}
				if (objWorkProcessMaster.mblnPartnerID_Changed)
				{
					blnHaveFields = true;
					strSql.Append("PARTNERID =  @PARTNERID , ");
				}
				if (objWorkProcessMaster.mblnWorkflowID_Changed)
				{
					blnHaveFields = true;
					strSql.Append("WORKFLOWID =  @WORKFLOWID , ");
				}
				if (objWorkProcessMaster.mblnWorkContent_Changed)
				{
					blnHaveFields = true;
					strSql.Append("WORKCONTENT =  @WORKCONTENT , ");
				}
				if (objWorkProcessMaster.mblnStartEmployeeID_Changed)
				{
					blnHaveFields = true;
					strSql.Append("STARTEMPLOYEEID =  @STARTEMPLOYEEID , ");
				}
				if (objWorkProcessMaster.mblnEmployeeSalesID_Changed)
				{
					blnHaveFields = true;
					strSql.Append("EMPLOYEESALESID =  @EMPLOYEESALESID , ");
				}
				if (objWorkProcessMaster.mblnStartFlag_Changed)
				{
					blnHaveFields = true;
					strSql.Append("STARTFLAG =  @STARTFLAG , ");
				}
				if (objWorkProcessMaster.mblnEffectiveDateFlag_Changed)
				{
					blnHaveFields = true;
					strSql.Append("EFFECTIVEDATEFLAG =  @EFFECTIVEDATEFLAG , ");
				}
				if (objWorkProcessMaster.mblnStartDateTime_Changed)
				{
					blnHaveFields = true;
					strSql.Append("STARTDATETIME =  @STARTDATETIME , ");
				}
				if (objWorkProcessMaster.mblnCurrentStepIndex_Changed)
				{
					blnHaveFields = true;
					strSql.Append("CURRENTSTEPINDEX =  @CURRENTSTEPINDEX , ");
				}
				if (objWorkProcessMaster.mblnCurrentSeqGuid_Changed)
				{
					blnHaveFields = true;
					strSql.Append("CURRENTSEQGUID =  @CURRENTSEQGUID , ");
				}
				if (objWorkProcessMaster.mblnCurrentDepartmentID_Changed)
				{
					blnHaveFields = true;
					strSql.Append("CURRENTDEPARTMENTID =  @CURRENTDEPARTMENTID , ");
				}
				if (objWorkProcessMaster.mblnCurrentWorkDetailName_Changed)
				{
					blnHaveFields = true;
					strSql.Append("CURRENTWORKDETAILNAME =  @CURRENTWORKDETAILNAME , ");
				}
				// Each flagged column adds its own 'COLUMN =  @COLUMN , ' fragment, so the
				// statement grows with the number of changed columns and leaves unflagged columns
				// untouched in the database.
				if (objWorkProcessMaster.mblnCurrentProcessFlag_Changed)
				{
					blnHaveFields = true;
					strSql.Append("CURRENTPROCESSFLAG =  @CURRENTPROCESSFLAG , ");
				}
				if (objWorkProcessMaster.mblnCurrentManagerFlag_Changed)
				{
					blnHaveFields = true;
					strSql.Append("CURRENTMANAGERFLAG =  @CURRENTMANAGERFLAG , ");
				}
				if (objWorkProcessMaster.mblnWorkMinute_Changed)
				{
					blnHaveFields = true;
					strSql.Append("WORKMINUTE =  @WORKMINUTE , ");
				}
				if (objWorkProcessMaster.mblnStepCount_Changed)
				{
					blnHaveFields = true;
					strSql.Append("STEPCOUNT =  @STEPCOUNT , ");
				}
				if (objWorkProcessMaster.mblnFinishFlag_Changed)
				{
					blnHaveFields = true;
					strSql.Append("FINISHFLAG =  @FINISHFLAG , ");
				}
				if (objWorkProcessMaster.mblnFinishDateTime_Changed)
				{
					blnHaveFields = true;
					strSql.Append("FINISHDATETIME =  @FINISHDATETIME , ");
				}
				if (objWorkProcessMaster.mblnEffectiveDate_Changed)
				{
					blnHaveFields = true;
					strSql.Append("EFFECTIVEDATE =  @EFFECTIVEDATE , ");
				}
				if (objWorkProcessMaster.mblnWorkProcessLockBy_Changed)
				{
					blnHaveFields = true;
					strSql.Append("WORKPROCESSLOCKBY =  @WORKPROCESSLOCKBY , ");
				}
				if (objWorkProcessMaster.mblnWorkProcessLockDateTime_Changed)
				{
					blnHaveFields = true;
					strSql.Append("WORKPROCESSLOCKDATETIME =  @WORKPROCESSLOCKDATETIME , ");
				}
				if (objWorkProcessMaster.mblnCreateBy_Changed)
				{
					blnHaveFields = true;
					strSql.Append("CREATEBY =  @CREATEBY , ");
				}
				if (objWorkProcessMaster.mblnCreateDate_Changed)
				{
					blnHaveFields = true;
					strSql.Append("CREATEDATE =  @CREATEDATE , ");
				}
				if (objWorkProcessMaster.mblnUpdatedBy_Changed)
				{
					blnHaveFields = true;
					strSql.Append("UPDATEDBY =  @UPDATEDBY , ");
				}
				if (objWorkProcessMaster.mblnUpdatedDate_Changed)
				{
					blnHaveFields = true;
					strSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
				}
				// Removes the separator after the last assignment. If nothing was flagged, the
				// text ends in ' Set ', the check fails and nothing is removed. That incomplete
				// statement is never executed, because blnHaveFields stays false.
				if (strSql.ToString().Substring(strSql.Length - " , ".Length, " , ".Length) == " , ")
				{
					strSql.Remove(strSql.Length - " , ".Length, " , ".Length);
				}
				// The Where clause is appended after the trim, so the separator check never
				// touches it.
				strSql.Append(" Where ");
				strSql.Append("WORKPROCESSID =  @OriginalClassWORKPROCESSID");

				// A parameter is added only for each flagged column, mirroring the Set list built
				// above. This keeps the parameter list and the placeholders in the SQL in step.
				if (objWorkProcessMaster.mblnWorkProcessID_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSID", DbType.String, objWorkProcessMaster.WorkProcessID));
				}
				if (objWorkProcessMaster.mblnWorkProcessNo_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSNO", DbType.String, objWorkProcessMaster.WorkProcessNo));
				}
				if (objWorkProcessMaster.mblnUrgentFlag_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@URGENTFLAG", DbType.Int32, objWorkProcessMaster.UrgentFlag));
				}
				if (objWorkProcessMaster.mblnPartnerID_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@PARTNERID", DbType.String, objWorkProcessMaster.PartnerID));
				}
				if (objWorkProcessMaster.mblnWorkflowID_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKFLOWID", DbType.String, objWorkProcessMaster.WorkflowID));
				}
				if (objWorkProcessMaster.mblnWorkContent_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKCONTENT", DbType.String, objWorkProcessMaster.WorkContent));
				}
				if (objWorkProcessMaster.mblnStartEmployeeID_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@STARTEMPLOYEEID", DbType.String, objWorkProcessMaster.StartEmployeeID));
				}
				if (objWorkProcessMaster.mblnEmployeeSalesID_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@EMPLOYEESALESID", DbType.String, objWorkProcessMaster.EmployeeSalesID));
				}
				if (objWorkProcessMaster.mblnStartFlag_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@STARTFLAG", DbType.Boolean, objWorkProcessMaster.StartFlag));
				}
				if (objWorkProcessMaster.mblnEffectiveDateFlag_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@EFFECTIVEDATEFLAG", DbType.Boolean, objWorkProcessMaster.EffectiveDateFlag));
				}
				if (objWorkProcessMaster.mblnStartDateTime_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@STARTDATETIME", DbType.DateTime, objWorkProcessMaster.StartDateTime));
				}
				if (objWorkProcessMaster.mblnCurrentStepIndex_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTSTEPINDEX", DbType.Int32, objWorkProcessMaster.CurrentStepIndex));
				}
				if (objWorkProcessMaster.mblnCurrentSeqGuid_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTSEQGUID", DbType.String, objWorkProcessMaster.CurrentSeqGuid));
				}
				if (objWorkProcessMaster.mblnCurrentDepartmentID_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTDEPARTMENTID", DbType.String, objWorkProcessMaster.CurrentDepartmentID));
				}
				if (objWorkProcessMaster.mblnCurrentWorkDetailName_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTWORKDETAILNAME", DbType.String, objWorkProcessMaster.CurrentWorkDetailName));
				}
				if (objWorkProcessMaster.mblnCurrentProcessFlag_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTPROCESSFLAG", DbType.Int32, objWorkProcessMaster.CurrentProcessFlag));
				}
				if (objWorkProcessMaster.mblnCurrentManagerFlag_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CURRENTMANAGERFLAG", DbType.Boolean, objWorkProcessMaster.CurrentManagerFlag));
				}
				if (objWorkProcessMaster.mblnWorkMinute_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKMINUTE", DbType.Int32, objWorkProcessMaster.WorkMinute));
				}
				if (objWorkProcessMaster.mblnStepCount_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@STEPCOUNT", DbType.Int32, objWorkProcessMaster.StepCount));
				}
				if (objWorkProcessMaster.mblnFinishFlag_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@FINISHFLAG", DbType.Boolean, objWorkProcessMaster.FinishFlag));
				}
				if (objWorkProcessMaster.mblnFinishDateTime_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@FINISHDATETIME", DbType.DateTime, objWorkProcessMaster.FinishDateTime));
				}
				if (objWorkProcessMaster.mblnEffectiveDate_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@EFFECTIVEDATE", DbType.DateTime, objWorkProcessMaster.EffectiveDate));
				}
				if (objWorkProcessMaster.mblnWorkProcessLockBy_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSLOCKBY", DbType.String, objWorkProcessMaster.WorkProcessLockBy));
				}
				if (objWorkProcessMaster.mblnWorkProcessLockDateTime_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@WORKPROCESSLOCKDATETIME", DbType.DateTime, objWorkProcessMaster.WorkProcessLockDateTime));
				}
				if (objWorkProcessMaster.mblnCreateBy_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objWorkProcessMaster.CreateBy));
				}
				if (objWorkProcessMaster.mblnCreateDate_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objWorkProcessMaster.CreateDate));
				}
				if (objWorkProcessMaster.mblnUpdatedBy_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objWorkProcessMaster.UpdatedBy));
				}
				if (objWorkProcessMaster.mblnUpdatedDate_Changed)
				{
					SqlPara.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objWorkProcessMaster.UpdatedDate));
				}
				// The key parameter is added unconditionally, before blnHaveFields is tested. As a
				// result, a null OriginalClass makes Update fail even when no column changed.
				SqlPara.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassWORKPROCESSID", DbType.String, objWorkProcessMaster.OriginalClass.WorkProcessID));

				// Skips the database round trip when there is nothing to set and reports zero
				// records.
				if (blnHaveFields == true)
				{
					cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSql.ToString(), SqlPara, TxObject);
				}
				else
				{
					cllReturnInfo.RtnRecordCount = 0;
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				return cllReturnInfo;
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;

				return cllReturnInfo;
			}
		}
		#endregion

		#region "DataTableToProperty"

		/// <summary>
		/// Fills objWorkProcessMaster from row intRow of dtTmp and builds a new OriginalClass
		/// snapshot from the row's Original version. Deleted, Added, Modified and Unchanged rows
		/// become Deleted, New, Modified and Unchanged; any other row state leaves RtnRowStatus as
		/// it was. blnView sits in the object's mblnObjectInit_Flag during the fill while the
		/// snapshot's flag is held true, and both are cleared at the end. View and GetListByWhere
		/// pass true; SaveDataTable passes false.
		/// </summary>
		public void DataTableToProperty(DataTable dtTmp, int intRow, WorkProcessMaster objWorkProcessMaster, Boolean blnView)
		{
			// Any earlier OriginalClass is replaced, so reloading an object discards its previous
			// snapshot. The snapshot starts out Unchanged.
			objWorkProcessMaster.OriginalClass = new WorkProcessMaster();
			objWorkProcessMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;

			objWorkProcessMaster.mblnObjectInit_Flag = blnView;
			objWorkProcessMaster.OriginalClass.mblnObjectInit_Flag = true;

			// RtnRowStatus is set before any column is read, because each column block tests it
			// for New to decide whether an Original version can be read.
			switch (dtTmp.Rows[intRow].RowState)
			{
			case DataRowState.Deleted:
				objWorkProcessMaster.RtnRowStatus = ObjectRowStatus.Deleted;
				break;
			case DataRowState.Added:
				objWorkProcessMaster.RtnRowStatus = ObjectRowStatus.New;
				break;
			case DataRowState.Modified:
				objWorkProcessMaster.RtnRowStatus = ObjectRowStatus.Modified;
				break;
			case DataRowState.Unchanged:
				objWorkProcessMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
				break;
			default:
				break;
			}

			// Each column is read only if the table has it, so a query that selected fewer columns
			// leaves the other properties and their _isNull flags as they were. The value comes
			// from the version chosen by GeVersion. DBNull sets _isNull and stores
			// DBHelper.StringEmpty in place of a string.
			if (dtTmp.Columns.Contains("WORKPROCESSID"))
			{
				if (dtTmp.Rows[intRow]["WORKPROCESSID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkProcessID_isNull = true;
					objWorkProcessMaster.WorkProcessID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkProcessID_isNull = false;
					objWorkProcessMaster.WorkProcessID = System.Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				// Added rows have no Original version in a DataTable, and reading one would throw,
				// so the snapshot is filled only for rows not marked New. If a Modified row's key
				// changed from A1 to A2, WorkProcessID becomes A2 and OriginalClass.WorkProcessID
				// stays A1, which Update then uses in its Where clause.
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["WORKPROCESSID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnWorkProcessID_isNull = true;
						objWorkProcessMaster.OriginalClass.WorkProcessID = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnWorkProcessID_isNull = false;
						objWorkProcessMaster.OriginalClass.WorkProcessID = System.Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSID",DataRowVersion.Original]);
					}
				}
			}

			// Same pattern as WORKPROCESSID. Because the current and Original reads are separate,
			// the object and its snapshot can differ only in columns edited in the DataTable since
			// it was last accepted.
			if (dtTmp.Columns.Contains("WORKPROCESSNO"))
			{
				if (dtTmp.Rows[intRow]["WORKPROCESSNO",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkProcessNo_isNull = true;
					objWorkProcessMaster.WorkProcessNo = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkProcessNo_isNull = false;
					objWorkProcessMaster.WorkProcessNo = System.Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSNO",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["WORKPROCESSNO",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnWorkProcessNo_isNull = true;
						objWorkProcessMaster.OriginalClass.WorkProcessNo = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnWorkProcessNo_isNull = false;
						objWorkProcessMaster.OriginalClass.WorkProcessNo = System.Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSNO",DataRowVersion.Original]);
					}
				}
			}

			// Integer columns use Convert.ToInt32, which throws if the stored value cannot be
			// converted or does not fit in an int. DBNull becomes 0 with _isNull set, so a stored
			// 0 and a NULL differ only in the flag.
			if (dtTmp.Columns.Contains("URGENTFLAG"))
			{
				if (dtTmp.Rows[intRow]["URGENTFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnUrgentFlag_isNull = true;
					objWorkProcessMaster.UrgentFlag = 0;
				}
				else
				{
					objWorkProcessMaster.mblnUrgentFlag_isNull = false;
					objWorkProcessMaster.UrgentFlag = System.Convert.ToInt32(dtTmp.Rows[intRow]["URGENTFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["URGENTFLAG",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnUrgentFlag_isNull = true;
						objWorkProcessMaster.OriginalClass.UrgentFlag = 0;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnUrgentFlag_isNull = false;
						objWorkProcessMaster.OriginalClass.UrgentFlag = System.Convert.ToInt32(dtTmp.Rows[intRow]["URGENTFLAG",DataRowVersion.Original]);
					}
				}
			}

			// Nothing in this method catches exceptions, so a failed conversion in any column
			// block reaches the caller with the object only partly filled.
			if (dtTmp.Columns.Contains("PARTNERID"))
			{
				if (dtTmp.Rows[intRow]["PARTNERID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnPartnerID_isNull = true;
					objWorkProcessMaster.PartnerID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnPartnerID_isNull = false;
					objWorkProcessMaster.PartnerID = System.Convert.ToString(dtTmp.Rows[intRow]["PARTNERID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["PARTNERID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnPartnerID_isNull = true;
						objWorkProcessMaster.OriginalClass.PartnerID = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnPartnerID_isNull = false;
						objWorkProcessMaster.OriginalClass.PartnerID = System.Convert.ToString(dtTmp.Rows[intRow]["PARTNERID",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("WORKFLOWID"))
			{
				if (dtTmp.Rows[intRow]["WORKFLOWID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkflowID_isNull = true;
					objWorkProcessMaster.WorkflowID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkflowID_isNull = false;
					objWorkProcessMaster.WorkflowID = System.Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["WORKFLOWID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnWorkflowID_isNull = true;
						objWorkProcessMaster.OriginalClass.WorkflowID = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnWorkflowID_isNull = false;
						objWorkProcessMaster.OriginalClass.WorkflowID = System.Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWID",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("WORKCONTENT"))
			{
				if (dtTmp.Rows[intRow]["WORKCONTENT",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkContent_isNull = true;
					objWorkProcessMaster.WorkContent = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkContent_isNull = false;
					objWorkProcessMaster.WorkContent = System.Convert.ToString(dtTmp.Rows[intRow]["WORKCONTENT",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["WORKCONTENT",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnWorkContent_isNull = true;
						objWorkProcessMaster.OriginalClass.WorkContent = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnWorkContent_isNull = false;
						objWorkProcessMaster.OriginalClass.WorkContent = System.Convert.ToString(dtTmp.Rows[intRow]["WORKCONTENT",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("STARTEMPLOYEEID"))
			{
				if (dtTmp.Rows[intRow]["STARTEMPLOYEEID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnStartEmployeeID_isNull = true;
					objWorkProcessMaster.StartEmployeeID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnStartEmployeeID_isNull = false;
					objWorkProcessMaster.StartEmployeeID = System.Convert.ToString(dtTmp.Rows[intRow]["STARTEMPLOYEEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["STARTEMPLOYEEID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnStartEmployeeID_isNull = true;
						objWorkProcessMaster.OriginalClass.StartEmployeeID = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnStartEmployeeID_isNull = false;
						objWorkProcessMaster.OriginalClass.StartEmployeeID = System.Convert.ToString(dtTmp.Rows[intRow]["STARTEMPLOYEEID",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("EMPLOYEESALESID"))
			{
				if (dtTmp.Rows[intRow]["EMPLOYEESALESID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnEmployeeSalesID_isNull = true;
					objWorkProcessMaster.EmployeeSalesID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnEmployeeSalesID_isNull = false;
					objWorkProcessMaster.EmployeeSalesID = System.Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEESALESID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["EMPLOYEESALESID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnEmployeeSalesID_isNull = true;
						objWorkProcessMaster.OriginalClass.EmployeeSalesID = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnEmployeeSalesID_isNull = false;
						objWorkProcessMaster.OriginalClass.EmployeeSalesID = System.Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEESALESID",DataRowVersion.Original]);
					}
				}
			}

			// Boolean columns go through Convert.ToBoolean, which accepts bool values and numbers,
			// any non-zero number being true. NULL becomes false with _isNull set.
			if (dtTmp.Columns.Contains("STARTFLAG"))
			{
				if (dtTmp.Rows[intRow]["STARTFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnStartFlag_isNull = true;
					objWorkProcessMaster.StartFlag = false;
				}
				else
				{
					objWorkProcessMaster.mblnStartFlag_isNull = false;
					objWorkProcessMaster.StartFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["STARTFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["STARTFLAG",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnStartFlag_isNull = true;
						objWorkProcessMaster.OriginalClass.StartFlag = false;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnStartFlag_isNull = false;
						objWorkProcessMaster.OriginalClass.StartFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["STARTFLAG",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("EFFECTIVEDATEFLAG"))
			{
				if (dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnEffectiveDateFlag_isNull = true;
					objWorkProcessMaster.EffectiveDateFlag = false;
				}
				else
				{
					objWorkProcessMaster.mblnEffectiveDateFlag_isNull = false;
					objWorkProcessMaster.EffectiveDateFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnEffectiveDateFlag_isNull = true;
						objWorkProcessMaster.OriginalClass.EffectiveDateFlag = false;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnEffectiveDateFlag_isNull = false;
						objWorkProcessMaster.OriginalClass.EffectiveDateFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG",DataRowVersion.Original]);
					}
				}
			}

			// Date columns use Convert.ToDateTime. NULL is stored as DBHelper.DateEmpty with
			// _isNull set, so the flag, not the date value, tells whether the column was NULL.
			if (dtTmp.Columns.Contains("STARTDATETIME"))
			{
				if (dtTmp.Rows[intRow]["STARTDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnStartDateTime_isNull = true;
					objWorkProcessMaster.StartDateTime = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnStartDateTime_isNull = false;
					objWorkProcessMaster.StartDateTime = System.Convert.ToDateTime(dtTmp.Rows[intRow]["STARTDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["STARTDATETIME",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnStartDateTime_isNull = true;
						objWorkProcessMaster.OriginalClass.StartDateTime = DBHelper.DateEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnStartDateTime_isNull = false;
						objWorkProcessMaster.OriginalClass.StartDateTime = System.Convert.ToDateTime(dtTmp.Rows[intRow]["STARTDATETIME",DataRowVersion.Original]);
					}
				}
			}

			// CURRENTSTEPINDEX follows the integer rule: a NULL step index reads back as 0 and is
			// told apart from a real 0 only by mblnCurrentStepIndex_isNull.
			if (dtTmp.Columns.Contains("CURRENTSTEPINDEX"))
			{
				if (dtTmp.Rows[intRow]["CURRENTSTEPINDEX",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentStepIndex_isNull = true;
					objWorkProcessMaster.CurrentStepIndex = 0;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentStepIndex_isNull = false;
					objWorkProcessMaster.CurrentStepIndex = System.Convert.ToInt32(dtTmp.Rows[intRow]["CURRENTSTEPINDEX",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CURRENTSTEPINDEX",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentStepIndex_isNull = true;
						objWorkProcessMaster.OriginalClass.CurrentStepIndex = 0;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentStepIndex_isNull = false;
						objWorkProcessMaster.OriginalClass.CurrentStepIndex = System.Convert.ToInt32(dtTmp.Rows[intRow]["CURRENTSTEPINDEX",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("CURRENTSEQGUID"))
			{
				if (dtTmp.Rows[intRow]["CURRENTSEQGUID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentSeqGuid_isNull = true;
					objWorkProcessMaster.CurrentSeqGuid = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentSeqGuid_isNull = false;
					objWorkProcessMaster.CurrentSeqGuid = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENTSEQGUID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CURRENTSEQGUID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentSeqGuid_isNull = true;
						objWorkProcessMaster.OriginalClass.CurrentSeqGuid = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentSeqGuid_isNull = false;
						objWorkProcessMaster.OriginalClass.CurrentSeqGuid = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENTSEQGUID",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("CURRENTDEPARTMENTID"))
			{
				if (dtTmp.Rows[intRow]["CURRENTDEPARTMENTID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentDepartmentID_isNull = true;
					objWorkProcessMaster.CurrentDepartmentID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentDepartmentID_isNull = false;
					objWorkProcessMaster.CurrentDepartmentID = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENTDEPARTMENTID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CURRENTDEPARTMENTID",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentDepartmentID_isNull = true;
						objWorkProcessMaster.OriginalClass.CurrentDepartmentID = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentDepartmentID_isNull = false;
						objWorkProcessMaster.OriginalClass.CurrentDepartmentID = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENTDEPARTMENTID",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("CURRENTWORKDETAILNAME"))
			{
				if (dtTmp.Rows[intRow]["CURRENTWORKDETAILNAME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentWorkDetailName_isNull = true;
					objWorkProcessMaster.CurrentWorkDetailName = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentWorkDetailName_isNull = false;
					objWorkProcessMaster.CurrentWorkDetailName = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENTWORKDETAILNAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CURRENTWORKDETAILNAME",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentWorkDetailName_isNull = true;
						objWorkProcessMaster.OriginalClass.CurrentWorkDetailName = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentWorkDetailName_isNull = false;
						objWorkProcessMaster.OriginalClass.CurrentWorkDetailName = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENTWORKDETAILNAME",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("CURRENTPROCESSFLAG"))
			{
				if (dtTmp.Rows[intRow]["CURRENTPROCESSFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentProcessFlag_isNull = true;
					objWorkProcessMaster.CurrentProcessFlag = 0;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentProcessFlag_isNull = false;
					objWorkProcessMaster.CurrentProcessFlag = System.Convert.ToInt32(dtTmp.Rows[intRow]["CURRENTPROCESSFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CURRENTPROCESSFLAG",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentProcessFlag_isNull = true;
						objWorkProcessMaster.OriginalClass.CurrentProcessFlag = 0;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentProcessFlag_isNull = false;
						objWorkProcessMaster.OriginalClass.CurrentProcessFlag = System.Convert.ToInt32(dtTmp.Rows[intRow]["CURRENTPROCESSFLAG",DataRowVersion.Original]);
					}
				}
			}

			// CURRENTMANAGERFLAG follows the Boolean rule above, with NULL becoming false and
			// setting mblnCurrentManagerFlag_isNull.
			if (dtTmp.Columns.Contains("CURRENTMANAGERFLAG"))
			{
				if (dtTmp.Rows[intRow]["CURRENTMANAGERFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentManagerFlag_isNull = true;
					objWorkProcessMaster.CurrentManagerFlag = false;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentManagerFlag_isNull = false;
					objWorkProcessMaster.CurrentManagerFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["CURRENTMANAGERFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CURRENTMANAGERFLAG",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentManagerFlag_isNull = true;
						objWorkProcessMaster.OriginalClass.CurrentManagerFlag = false;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnCurrentManagerFlag_isNull = false;
						objWorkProcessMaster.OriginalClass.CurrentManagerFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["CURRENTMANAGERFLAG",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("WORKMINUTE"))
			{
				if (dtTmp.Rows[intRow]["WORKMINUTE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkMinute_isNull = true;
					objWorkProcessMaster.WorkMinute = 0;
				}
				else
				{
					objWorkProcessMaster.mblnWorkMinute_isNull = false;
					objWorkProcessMaster.WorkMinute = System.Convert.ToInt32(dtTmp.Rows[intRow]["WORKMINUTE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["WORKMINUTE",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnWorkMinute_isNull = true;
						objWorkProcessMaster.OriginalClass.WorkMinute = 0;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnWorkMinute_isNull = false;
						objWorkProcessMaster.OriginalClass.WorkMinute = System.Convert.ToInt32(dtTmp.Rows[intRow]["WORKMINUTE",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("STEPCOUNT"))
			{
				if (dtTmp.Rows[intRow]["STEPCOUNT",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnStepCount_isNull = true;
					objWorkProcessMaster.StepCount = 0;
				}
				else
				{
					objWorkProcessMaster.mblnStepCount_isNull = false;
					objWorkProcessMaster.StepCount = System.Convert.ToInt32(dtTmp.Rows[intRow]["STEPCOUNT",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["STEPCOUNT",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnStepCount_isNull = true;
						objWorkProcessMaster.OriginalClass.StepCount = 0;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnStepCount_isNull = false;
						objWorkProcessMaster.OriginalClass.StepCount = System.Convert.ToInt32(dtTmp.Rows[intRow]["STEPCOUNT",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("FINISHFLAG"))
			{
				if (dtTmp.Rows[intRow]["FINISHFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnFinishFlag_isNull = true;
					objWorkProcessMaster.FinishFlag = false;
				}
				else
				{
					objWorkProcessMaster.mblnFinishFlag_isNull = false;
					objWorkProcessMaster.FinishFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["FINISHFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["FINISHFLAG",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnFinishFlag_isNull = true;
						objWorkProcessMaster.OriginalClass.FinishFlag = false;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnFinishFlag_isNull = false;
						objWorkProcessMaster.OriginalClass.FinishFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["FINISHFLAG",DataRowVersion.Original]);
					}
				}
			}

			// FINISHDATETIME follows the date rule, so a row without a finish time yields
			// DBHelper.DateEmpty and a set mblnFinishDateTime_isNull.
			if (dtTmp.Columns.Contains("FINISHDATETIME"))
			{
				if (dtTmp.Rows[intRow]["FINISHDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnFinishDateTime_isNull = true;
					objWorkProcessMaster.FinishDateTime = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnFinishDateTime_isNull = false;
					objWorkProcessMaster.FinishDateTime = System.Convert.ToDateTime(dtTmp.Rows[intRow]["FINISHDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["FINISHDATETIME",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnFinishDateTime_isNull = true;
						objWorkProcessMaster.OriginalClass.FinishDateTime = DBHelper.DateEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnFinishDateTime_isNull = false;
						objWorkProcessMaster.OriginalClass.FinishDateTime = System.Convert.ToDateTime(dtTmp.Rows[intRow]["FINISHDATETIME",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("EFFECTIVEDATE"))
			{
				if (dtTmp.Rows[intRow]["EFFECTIVEDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnEffectiveDate_isNull = true;
					objWorkProcessMaster.EffectiveDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnEffectiveDate_isNull = false;
					objWorkProcessMaster.EffectiveDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["EFFECTIVEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["EFFECTIVEDATE",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnEffectiveDate_isNull = true;
						objWorkProcessMaster.OriginalClass.EffectiveDate = DBHelper.DateEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnEffectiveDate_isNull = false;
						objWorkProcessMaster.OriginalClass.EffectiveDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["EFFECTIVEDATE",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("WORKPROCESSLOCKBY"))
			{
				if (dtTmp.Rows[intRow]["WORKPROCESSLOCKBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkProcessLockBy_isNull = true;
					objWorkProcessMaster.WorkProcessLockBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkProcessLockBy_isNull = false;
					objWorkProcessMaster.WorkProcessLockBy = System.Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSLOCKBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["WORKPROCESSLOCKBY",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnWorkProcessLockBy_isNull = true;
						objWorkProcessMaster.OriginalClass.WorkProcessLockBy = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnWorkProcessLockBy_isNull = false;
						objWorkProcessMaster.OriginalClass.WorkProcessLockBy = System.Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSLOCKBY",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("WORKPROCESSLOCKDATETIME"))
			{
				if (dtTmp.Rows[intRow]["WORKPROCESSLOCKDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkProcessLockDateTime_isNull = true;
					objWorkProcessMaster.WorkProcessLockDateTime = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkProcessLockDateTime_isNull = false;
					objWorkProcessMaster.WorkProcessLockDateTime = System.Convert.ToDateTime(dtTmp.Rows[intRow]["WORKPROCESSLOCKDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["WORKPROCESSLOCKDATETIME",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnWorkProcessLockDateTime_isNull = true;
						objWorkProcessMaster.OriginalClass.WorkProcessLockDateTime = DBHelper.DateEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnWorkProcessLockDateTime_isNull = false;
						objWorkProcessMaster.OriginalClass.WorkProcessLockDateTime = System.Convert.ToDateTime(dtTmp.Rows[intRow]["WORKPROCESSLOCKDATETIME",DataRowVersion.Original]);
					}
				}
			}

			// Text columns such as CREATEBY are converted with Convert.ToString, so any provider
			// type in the column arrives as its string form.
			if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCreateBy_isNull = true;
					objWorkProcessMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnCreateBy_isNull = false;
					objWorkProcessMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CREATEBY",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnCreateBy_isNull = true;
						objWorkProcessMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnCreateBy_isNull = false;
						objWorkProcessMaster.OriginalClass.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCreateDate_isNull = true;
					objWorkProcessMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnCreateDate_isNull = false;
					objWorkProcessMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CREATEDATE",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnCreateDate_isNull = true;
						objWorkProcessMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnCreateDate_isNull = false;
						objWorkProcessMaster.OriginalClass.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnUpdatedBy_isNull = true;
					objWorkProcessMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnUpdatedBy_isNull = false;
					objWorkProcessMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnUpdatedBy_isNull = true;
						objWorkProcessMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnUpdatedBy_isNull = false;
						objWorkProcessMaster.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original]);
					}
				}
			}

			// UPDATEDDATE is the last column filled. A new table column needs a block here and in
			// DataTableToPropertyValue, plus entries in Insert, Update and the column lists of
			// View and GetDataTableByKey.
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnUpdatedDate_isNull = true;
					objWorkProcessMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnUpdatedDate_isNull = false;
					objWorkProcessMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
				if (objWorkProcessMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original] == System.DBNull.Value)
					{
						objWorkProcessMaster.OriginalClass.mblnUpdatedDate_isNull = true;
						objWorkProcessMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objWorkProcessMaster.OriginalClass.mblnUpdatedDate_isNull = false;
						objWorkProcessMaster.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original]);
					}
				}
			}
			// Clearing both init flags once every column is set ends the loading phase for the
			// object and its snapshot.
			objWorkProcessMaster.mblnObjectInit_Flag = false;
			objWorkProcessMaster.OriginalClass.mblnObjectInit_Flag = false;
		}

		/// <summary>
		/// Chooses which version of a row to read. A deleted row has no Current version, and
		/// reading one throws DeletedRowInaccessibleException, so deleted rows use Original and
		/// every other state uses Current.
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

		#endregion

		#region "DataTableToPropertyValue"

		/// <summary>
		/// Copies the values of row intRow into an existing object by the same per-column rules as
		/// the first half of DataTableToProperty. It leaves RtnRowStatus, OriginalClass and
		/// mblnObjectInit_Flag untouched, so the object keeps its snapshot and status while its
		/// values are refreshed. Absent columns are skipped, and DBNull sets _isNull and stores a
		/// default.
		/// </summary>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, WorkProcessMaster objWorkProcessMaster)
		{
			if (dtTmp.Columns.Contains("WORKPROCESSID"))
			{
				if (dtTmp.Rows[intRow]["WORKPROCESSID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkProcessID_isNull = true;
					objWorkProcessMaster.WorkProcessID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkProcessID_isNull = false;
					objWorkProcessMaster.WorkProcessID = System.Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			// Unlike DataTableToProperty, nothing here reads the Original version, so this works
			// the same for Added rows.
			if (dtTmp.Columns.Contains("WORKPROCESSNO"))
			{
				if (dtTmp.Rows[intRow]["WORKPROCESSNO",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkProcessNo_isNull = true;
					objWorkProcessMaster.WorkProcessNo = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkProcessNo_isNull = false;
					objWorkProcessMaster.WorkProcessNo = System.Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSNO",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			// URGENTFLAG is read as an integer; NULL yields 0 and sets mblnUrgentFlag_isNull.
			if (dtTmp.Columns.Contains("URGENTFLAG"))
			{
				if (dtTmp.Rows[intRow]["URGENTFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnUrgentFlag_isNull = true;
					objWorkProcessMaster.UrgentFlag = 0;
				}
				else
				{
					objWorkProcessMaster.mblnUrgentFlag_isNull = false;
					objWorkProcessMaster.UrgentFlag = System.Convert.ToInt32(dtTmp.Rows[intRow]["URGENTFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("PARTNERID"))
			{
				if (dtTmp.Rows[intRow]["PARTNERID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnPartnerID_isNull = true;
					objWorkProcessMaster.PartnerID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnPartnerID_isNull = false;
					objWorkProcessMaster.PartnerID = System.Convert.ToString(dtTmp.Rows[intRow]["PARTNERID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("WORKFLOWID"))
			{
				if (dtTmp.Rows[intRow]["WORKFLOWID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkflowID_isNull = true;
					objWorkProcessMaster.WorkflowID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkflowID_isNull = false;
					objWorkProcessMaster.WorkflowID = System.Convert.ToString(dtTmp.Rows[intRow]["WORKFLOWID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("WORKCONTENT"))
			{
				if (dtTmp.Rows[intRow]["WORKCONTENT",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkContent_isNull = true;
					objWorkProcessMaster.WorkContent = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkContent_isNull = false;
					objWorkProcessMaster.WorkContent = System.Convert.ToString(dtTmp.Rows[intRow]["WORKCONTENT",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("STARTEMPLOYEEID"))
			{
				if (dtTmp.Rows[intRow]["STARTEMPLOYEEID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnStartEmployeeID_isNull = true;
					objWorkProcessMaster.StartEmployeeID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnStartEmployeeID_isNull = false;
					objWorkProcessMaster.StartEmployeeID = System.Convert.ToString(dtTmp.Rows[intRow]["STARTEMPLOYEEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("EMPLOYEESALESID"))
			{
				if (dtTmp.Rows[intRow]["EMPLOYEESALESID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnEmployeeSalesID_isNull = true;
					objWorkProcessMaster.EmployeeSalesID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnEmployeeSalesID_isNull = false;
					objWorkProcessMaster.EmployeeSalesID = System.Convert.ToString(dtTmp.Rows[intRow]["EMPLOYEESALESID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("STARTFLAG"))
			{
				if (dtTmp.Rows[intRow]["STARTFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnStartFlag_isNull = true;
					objWorkProcessMaster.StartFlag = false;
				}
				else
				{
					objWorkProcessMaster.mblnStartFlag_isNull = false;
					objWorkProcessMaster.StartFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["STARTFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("EFFECTIVEDATEFLAG"))
			{
				if (dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnEffectiveDateFlag_isNull = true;
					objWorkProcessMaster.EffectiveDateFlag = false;
				}
				else
				{
					objWorkProcessMaster.mblnEffectiveDateFlag_isNull = false;
					objWorkProcessMaster.EffectiveDateFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["EFFECTIVEDATEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			// A NULL STARTDATETIME becomes DBHelper.DateEmpty, and only mblnStartDateTime_isNull
			// records that the column was empty.
			if (dtTmp.Columns.Contains("STARTDATETIME"))
			{
				if (dtTmp.Rows[intRow]["STARTDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnStartDateTime_isNull = true;
					objWorkProcessMaster.StartDateTime = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnStartDateTime_isNull = false;
					objWorkProcessMaster.StartDateTime = System.Convert.ToDateTime(dtTmp.Rows[intRow]["STARTDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("CURRENTSTEPINDEX"))
			{
				if (dtTmp.Rows[intRow]["CURRENTSTEPINDEX",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentStepIndex_isNull = true;
					objWorkProcessMaster.CurrentStepIndex = 0;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentStepIndex_isNull = false;
					objWorkProcessMaster.CurrentStepIndex = System.Convert.ToInt32(dtTmp.Rows[intRow]["CURRENTSTEPINDEX",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("CURRENTSEQGUID"))
			{
				if (dtTmp.Rows[intRow]["CURRENTSEQGUID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentSeqGuid_isNull = true;
					objWorkProcessMaster.CurrentSeqGuid = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentSeqGuid_isNull = false;
					objWorkProcessMaster.CurrentSeqGuid = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENTSEQGUID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("CURRENTDEPARTMENTID"))
			{
				if (dtTmp.Rows[intRow]["CURRENTDEPARTMENTID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentDepartmentID_isNull = true;
					objWorkProcessMaster.CurrentDepartmentID = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentDepartmentID_isNull = false;
					objWorkProcessMaster.CurrentDepartmentID = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENTDEPARTMENTID",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("CURRENTWORKDETAILNAME"))
			{
				if (dtTmp.Rows[intRow]["CURRENTWORKDETAILNAME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentWorkDetailName_isNull = true;
					objWorkProcessMaster.CurrentWorkDetailName = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentWorkDetailName_isNull = false;
					objWorkProcessMaster.CurrentWorkDetailName = System.Convert.ToString(dtTmp.Rows[intRow]["CURRENTWORKDETAILNAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("CURRENTPROCESSFLAG"))
			{
				if (dtTmp.Rows[intRow]["CURRENTPROCESSFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentProcessFlag_isNull = true;
					objWorkProcessMaster.CurrentProcessFlag = 0;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentProcessFlag_isNull = false;
					objWorkProcessMaster.CurrentProcessFlag = System.Convert.ToInt32(dtTmp.Rows[intRow]["CURRENTPROCESSFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("CURRENTMANAGERFLAG"))
			{
				if (dtTmp.Rows[intRow]["CURRENTMANAGERFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCurrentManagerFlag_isNull = true;
					objWorkProcessMaster.CurrentManagerFlag = false;
				}
				else
				{
					objWorkProcessMaster.mblnCurrentManagerFlag_isNull = false;
					objWorkProcessMaster.CurrentManagerFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["CURRENTMANAGERFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("WORKMINUTE"))
			{
				if (dtTmp.Rows[intRow]["WORKMINUTE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkMinute_isNull = true;
					objWorkProcessMaster.WorkMinute = 0;
				}
				else
				{
					objWorkProcessMaster.mblnWorkMinute_isNull = false;
					objWorkProcessMaster.WorkMinute = System.Convert.ToInt32(dtTmp.Rows[intRow]["WORKMINUTE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			// If STEPCOUNT is missing from the table, the object's StepCount and its _isNull flag
			// keep whatever they held before the call.
			if (dtTmp.Columns.Contains("STEPCOUNT"))
			{
				if (dtTmp.Rows[intRow]["STEPCOUNT",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnStepCount_isNull = true;
					objWorkProcessMaster.StepCount = 0;
				}
				else
				{
					objWorkProcessMaster.mblnStepCount_isNull = false;
					objWorkProcessMaster.StepCount = System.Convert.ToInt32(dtTmp.Rows[intRow]["STEPCOUNT",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("FINISHFLAG"))
			{
				if (dtTmp.Rows[intRow]["FINISHFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnFinishFlag_isNull = true;
					objWorkProcessMaster.FinishFlag = false;
				}
				else
				{
					objWorkProcessMaster.mblnFinishFlag_isNull = false;
					objWorkProcessMaster.FinishFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["FINISHFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("FINISHDATETIME"))
			{
				if (dtTmp.Rows[intRow]["FINISHDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnFinishDateTime_isNull = true;
					objWorkProcessMaster.FinishDateTime = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnFinishDateTime_isNull = false;
					objWorkProcessMaster.FinishDateTime = System.Convert.ToDateTime(dtTmp.Rows[intRow]["FINISHDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("EFFECTIVEDATE"))
			{
				if (dtTmp.Rows[intRow]["EFFECTIVEDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnEffectiveDate_isNull = true;
					objWorkProcessMaster.EffectiveDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnEffectiveDate_isNull = false;
					objWorkProcessMaster.EffectiveDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["EFFECTIVEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("WORKPROCESSLOCKBY"))
			{
				if (dtTmp.Rows[intRow]["WORKPROCESSLOCKBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkProcessLockBy_isNull = true;
					objWorkProcessMaster.WorkProcessLockBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkProcessLockBy_isNull = false;
					objWorkProcessMaster.WorkProcessLockBy = System.Convert.ToString(dtTmp.Rows[intRow]["WORKPROCESSLOCKBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("WORKPROCESSLOCKDATETIME"))
			{
				if (dtTmp.Rows[intRow]["WORKPROCESSLOCKDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnWorkProcessLockDateTime_isNull = true;
					objWorkProcessMaster.WorkProcessLockDateTime = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnWorkProcessLockDateTime_isNull = false;
					objWorkProcessMaster.WorkProcessLockDateTime = System.Convert.ToDateTime(dtTmp.Rows[intRow]["WORKPROCESSLOCKDATETIME",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			// The audit columns are treated like any other column: they are copied only when
			// present and are never stamped or changed by this method.
			if (dtTmp.Columns.Contains("CREATEBY"))
			{
				if (dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCreateBy_isNull = true;
					objWorkProcessMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnCreateBy_isNull = false;
					objWorkProcessMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("CREATEDATE"))
			{
				if (dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnCreateDate_isNull = true;
					objWorkProcessMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnCreateDate_isNull = false;
					objWorkProcessMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnUpdatedBy_isNull = true;
					objWorkProcessMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnUpdatedBy_isNull = false;
					objWorkProcessMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}

			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objWorkProcessMaster.mblnUpdatedDate_isNull = true;
					objWorkProcessMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objWorkProcessMaster.mblnUpdatedDate_isNull = false;
					objWorkProcessMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}

		#endregion

		/// <summary>
		/// Dispatches one object by RtnRowStatus: Deleted to Delete, Modified to Update and New to
		/// Insert, all on the caller's connection and transaction. An Unchanged object, or any
		/// other status, runs nothing and returns success with RtnRecordCount -1. The three methods
		/// return their own failures, so this catch only sees errors outside them, such as a null
		/// objWorkProcessMaster.
		/// </summary>
		public ReturnInfo Save(IDbConnection CnObject, WorkProcessMaster objWorkProcessMaster, IDbTransaction TxObject)
		{
			StringBuilder sbMessage = new StringBuilder();
			ReturnInfo vcReturnInfo = new ReturnInfo();
			vcReturnInfo.RtnExecuteSuccess = true;
			vcReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			vcReturnInfo.RtnRecordCount = -1;

			try
			{
				if (objWorkProcessMaster.RtnRowStatus == ObjectRowStatus.Deleted)
				{
					// The whole ReturnInfo of the chosen method replaces vcReturnInfo, so the
					// caller gets that method's count and message unchanged.
					vcReturnInfo = Delete(CnObject, objWorkProcessMaster, TxObject);
				}
				else if (objWorkProcessMaster.RtnRowStatus == ObjectRowStatus.Modified)
				{
					vcReturnInfo = Update(CnObject, objWorkProcessMaster, TxObject);
				}
				else if (objWorkProcessMaster.RtnRowStatus == ObjectRowStatus.New)
				{
					vcReturnInfo = Insert(CnObject, objWorkProcessMaster, TxObject);
				}
			}
			catch (Exception ex)
			{
				vcReturnInfo.RtnExecuteSuccess = false;
				vcReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
			}
			return vcReturnInfo;
		}

		/// <summary>
		/// Same dispatch as the connection overload, but on a connection it opens and closes
		/// itself, with no transaction. An Unchanged object still causes a connection to be opened
		/// and closed without any command.
		/// </summary>
		public ReturnInfo Save(WorkProcessMaster objWorkProcessMaster)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					if (objWorkProcessMaster.RtnRowStatus == ObjectRowStatus.Deleted)
					{
						cllReturnInfo = Delete(CnObject, objWorkProcessMaster, null);
					}
					else if (objWorkProcessMaster.RtnRowStatus == ObjectRowStatus.Modified)
					{
						cllReturnInfo = Update(CnObject, objWorkProcessMaster, null);
					}
					else if (objWorkProcessMaster.RtnRowStatus == ObjectRowStatus.New)
					{
						cllReturnInfo = Insert(CnObject, objWorkProcessMaster, null);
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

		/// <summary>
		/// Writes dtSave's pending changes in three passes over all rows: deleted, then modified,
		/// then added, so a key removed and re-added in one batch is deleted before it is inserted.
		/// Each row becomes a new WorkProcessMaster through DataTableToProperty and is written. The
		/// first failure returns that call's ReturnInfo at once, leaving earlier writes to the
		/// caller's transaction. On success, RtnRecordCount is the number of rows written;
		/// Unchanged and Detached rows are skipped.
		/// </summary>
		public ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;

			int intCount = 0;
      try
      {
        int intDataRow = 0;
        WorkProcessMaster clsWorkProcessMaster;
        // Each pass walks every row, so a table of n rows is scanned three times whatever its mix
        // of states.
        for (intDataRow = 0; intDataRow < dtSave.Rows.Count; intDataRow++)
        {
          switch (dtSave.Rows[intDataRow].RowState)
          {
            case DataRowState.Deleted:
              clsWorkProcessMaster = new WorkProcessMaster();
              // A deleted row is read through its Original version, so OriginalClass.WorkProcessID
              // carries the key that Delete targets.
              DataTableToProperty(dtSave, intDataRow, clsWorkProcessMaster, false);
              cllReturnInfo = Delete(CnObject, clsWorkProcessMaster, TxObject);
              clsWorkProcessMaster = null;
              if (cllReturnInfo.RtnExecuteSuccess == false)
              {
                return cllReturnInfo;
              }
              // Counts only successful writes. On an early return the count is dropped, and the
              // caller sees the failing call's own RtnRecordCount.
              intCount += 1;
              break;
            default:
              break;
          }
        }
        // Modified rows go through Save, which picks Update from the Modified status that
        // DataTableToProperty set. Update then writes only the columns flagged as changed on the
        // object.
        for (intDataRow = 0; intDataRow < dtSave.Rows.Count; intDataRow++)
        {
          switch (dtSave.Rows[intDataRow].RowState)
          {
            case DataRowState.Modified:
              clsWorkProcessMaster = new WorkProcessMaster();
              DataTableToProperty(dtSave, intDataRow, clsWorkProcessMaster, false);
              cllReturnInfo = Save(CnObject, clsWorkProcessMaster, TxObject);
              if (cllReturnInfo.RtnExecuteSuccess == false)
              {
                return cllReturnInfo;
              }
              intCount += 1;
              break;
            default:
              break;
          }
        }
        // Added rows have no snapshot, so Save reaches Insert, which writes all 28 columns from
        // the current values.
        for (intDataRow = 0; intDataRow < dtSave.Rows.Count; intDataRow++)
        {
          switch (dtSave.Rows[intDataRow].RowState)
          {
            case DataRowState.Added:
              clsWorkProcessMaster = new WorkProcessMaster();
              DataTableToProperty(dtSave, intDataRow, clsWorkProcessMaster, false);
              cllReturnInfo = Save(CnObject, clsWorkProcessMaster, TxObject);
              if (cllReturnInfo.RtnExecuteSuccess == false)
              {
                return cllReturnInfo;
              }
              intCount += 1;
              break;
            default:
              break;
          }
        }
        // This method never calls AcceptChanges on dtSave, so the row states stay as they were. A
        // second SaveDataTable on the same table would write the same rows again unless the caller
        // accepts the changes first.
        cllReturnInfo.RtnRecordCount = intCount;
        return cllReturnInfo;
      }
      catch (System.Exception ex)
      {
        cllReturnInfo.RtnExecuteSuccess = false;
        cllReturnInfo.RtnLastOperateInfo = ex.Message;
        return cllReturnInfo;
      }
    }

		/// <summary>
		/// Runs the batch inside a transaction on its own connection and passes the batch's success
		/// flag to DBHelper.CloseTransaction to end that transaction. A connection or transaction
		/// error before the batch starts is returned as a failure.
		/// </summary>
		public ReturnInfo SaveDataTable(DataTable dtSave)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);

					// The connection overload catches its own exceptions, so once it is called its
					// result reaches CloseTransaction.
					cllReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);

					DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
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

		/// <summary>
		/// Same three-pass order as SaveDataTable, but over objects that already carry
		/// RtnRowStatus, calling Delete, Update and Insert directly instead of converting rows.
		/// Deleted and Modified objects need OriginalClass set. The objects themselves are not
		/// changed, so their status stays the same after a successful save.
		/// </summary>
		public ReturnInfo SaveList(IDbConnection CnObject, IList<WorkProcessMaster> lstData, IDbTransaction TxObject)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;

			int intCount = 0;

			try
			{
				int intDataRow;
				for (intDataRow = 0; intDataRow < lstData.Count; intDataRow++)
				{
					// A null entry in lstData throws here and is reported through the catch, after
					// any writes already made by earlier iterations.
					if (lstData[intDataRow].RtnRowStatus == ObjectRowStatus.Deleted)
					{
						cllReturnInfo = Delete(CnObject, lstData[intDataRow], TxObject);
						if (cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intCount += 1;
					}
				}
				for (intDataRow = 0; intDataRow < lstData.Count; intDataRow++)
				{
					if (lstData[intDataRow].RtnRowStatus == ObjectRowStatus.Modified)
					{
						cllReturnInfo = Update(CnObject, lstData[intDataRow], TxObject);
						if (cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intCount += 1;
					}
				}
				for (intDataRow = 0; intDataRow < lstData.Count; intDataRow++)
				{
					if (lstData[intDataRow].RtnRowStatus == ObjectRowStatus.New)
					{
						cllReturnInfo = Insert(CnObject, lstData[intDataRow], TxObject);
						if (cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intCount += 1;
					}
				}
				// For example, a list with one Deleted, two Modified, one New and three Unchanged
				// objects returns RtnRecordCount 4 on success.
				cllReturnInfo.RtnRecordCount = intCount;
				return cllReturnInfo;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;

				return cllReturnInfo;
			}
		}
		/// <summary>
		/// Wraps the list save in a transaction on a new connection and passes the result's success
		/// flag to DBHelper.CloseTransaction.
		/// </summary>
		public ReturnInfo SaveList(IList<WorkProcessMaster> lstData)
		{
			ReturnInfo cllReturnInfo = new ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);

					cllReturnInfo = SaveList(CnObject, lstData, TxObject);

					DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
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

		/// <summary>
		/// Reads one row by key and returns it as a WorkProcessMaster filled by DataTableToProperty
		/// with blnView true. The key goes into the SQL text through DBHelper.FormatString rather
		/// than as a parameter. If no row matches, the result is a blank object with RtnRowStatus
		/// New and success true, so callers recognise 'not found' by that status. Errors are not
		/// returned in the object; they are rethrown as a new Exception carrying only the message.
		/// </summary>
		public WorkProcessMaster View(IDbConnection CnObject, string strWorkProcessID, IDbTransaction TxObject)
		{
			DataTable dtTmp;
			dtTmp = new DataTable();
			WorkProcessMaster objWorkProcessMaster;
			objWorkProcessMaster = new WorkProcessMaster();
			objWorkProcessMaster.RtnExecuteSuccess = true;
			objWorkProcessMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			// New marks the not-found result; a found row replaces it with the state of the row as
			// read.
			objWorkProcessMaster.RtnRowStatus = ObjectRowStatus.New;

			try
			{
				StringBuilder strSql = new StringBuilder();
				// These 28 columns match the ones DataTableToProperty reads. It looks them up in
				// upper case, which works because DataTable column lookup by name ignores case
				// when names are unique.
				strSql.Append(" Select " + 
				" WorkProcessID," +
				"WorkProcessNo," +
				"UrgentFlag," +
				"PartnerID," +
				"WorkflowID," +
				"WorkContent," +
				"StartEmployeeID," +
				"EmployeeSalesID," +
				"StartFlag," +
				"EffectiveDateFlag," +
				"StartDateTime," +
				"CurrentStepIndex," +
				"CurrentSeqGuid," +
				"CurrentDepartmentID," +
				"CurrentWorkDetailName," +
				"CurrentProcessFlag," +
				"CurrentManagerFlag," +
				"WorkMinute," +
				"StepCount," +
				"FinishFlag," +
				"FinishDateTime," +
				"EffectiveDate," +
				"WorkProcessLockBy," +
				"WorkProcessLockDateTime," +
				"CreateBy," +
				"CreateDate," +
				"UpdatedBy," +
				"UpdatedDate " + 
				" From WORKPROCESSMASTER");
				strSql.Append(" Where ");
				strSql.Append("WORKPROCESSID =  " + DBHelper.FormatString(strWorkProcessID).ToString());

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);
				// A result with no columns is treated as a failed read rather than an empty one,
				// and the exception text includes the SQL.
				if (dtTmp.Columns.Count == 0)
				{
					throw (new System.Exception(strSql.ToString() + "\r\n" + "Read Data Error"));
				}
				// Only row 0 is mapped; any further rows are ignored.
				if (dtTmp.Rows.Count > 0)
				{
					DataTableToProperty(dtTmp, 0, objWorkProcessMaster, true);
				}
			}
			catch (Exception ex)
			{
				objWorkProcessMaster.RtnExecuteSuccess = false;
				objWorkProcessMaster.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return objWorkProcessMaster;
		}

		/// <summary>
		/// Opens a connection, returns the connection overload's object and closes the connection.
		/// An exception from either step is rethrown with its message only.
		/// </summary>
		public WorkProcessMaster View(string strWorkProcessID)
		{
			WorkProcessMaster objWorkProcessMaster = new WorkProcessMaster();
			objWorkProcessMaster.RtnExecuteSuccess = true;
			objWorkProcessMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objWorkProcessMaster.RtnRowStatus = ObjectRowStatus.New;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					objWorkProcessMaster = View(CnObject, strWorkProcessID, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception ex)
			{
				objWorkProcessMaster.RtnExecuteSuccess = false;
				objWorkProcessMaster.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}

			return objWorkProcessMaster;
		}

		/// <summary>
		/// Returns the raw DataTable for one key instead of an object, using the same column list
		/// and key formatting as View, and records the row count in the shared cllReturnInfo field.
		/// On failure, the field takes the error and a new Exception with only the message is
		/// thrown, so the empty table assigned in the catch is never returned.
		/// </summary>
		public DataTable GetDataTableByKey(IDbConnection CnObject, string strWorkProcessID, IDbTransaction TxObject)
		{
			DataTable dtTmp;
			dtTmp = new DataTable();

			// The field is reset before the query, so after a failure it holds the new error
			// rather than the previous call's success.
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select " + 
				" WorkProcessID," +
				"WorkProcessNo," +
				"UrgentFlag," +
				"PartnerID," +
				"WorkflowID," +
				"WorkContent," +
				"StartEmployeeID," +
				"EmployeeSalesID," +
				"StartFlag," +
				"EffectiveDateFlag," +
				"StartDateTime," +
				"CurrentStepIndex," +
				"CurrentSeqGuid," +
				"CurrentDepartmentID," +
				"CurrentWorkDetailName," +
				"CurrentProcessFlag," +
				"CurrentManagerFlag," +
				"WorkMinute," +
				"StepCount," +
				"FinishFlag," +
				"FinishDateTime," +
				"EffectiveDate," +
				"WorkProcessLockBy," +
				"WorkProcessLockDateTime," +
				"CreateBy," +
				"CreateDate," +
				"UpdatedBy," +
				"UpdatedDate " + 
				" From WORKPROCESSMASTER");
				strSql.Append(" Where ");
				strSql.Append("WORKPROCESSID =  " + DBHelper.FormatString(strWorkProcessID).ToString());

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSql.ToString(), TxObject);

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// The count is the number of rows the key matched, usually 0 or 1.
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				dtTmp = new DataTable();
				throw new System.Exception(ex.Message);
			}
			return dtTmp;
		}

		/// <summary>
		/// Opens a connection, delegates to the connection overload and closes the connection. On
		/// success, cllReturnInfo is written twice with the same values, first by the inner call
		/// and then here.
		/// </summary>
		public DataTable GetDataTableByKey(string strWorkProcessID)
		{
			DataTable dtTmp;
			dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
				dtTmp = GetDataTableByKey(CnObject, strWorkProcessID, null);
				DBHelper.CloseConnection(CnObject);

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return dtTmp;
		}

		/// <summary>
		/// Runs ' Select &lt;strSelectField&gt; From WORKPROCESSMASTER' with optional Where and
		/// Order By text appended verbatim. Arguments 'WORKPROCESSID, WORKCONTENT', 'FINISHFLAG =
		/// 0' and 'WORKPROCESSID' give ' Select WORKPROCESSID, WORKCONTENT From WORKPROCESSMASTER
		/// Where FINISHFLAG = 0 Order By WORKPROCESSID'. An empty strWhere or strOrderBy drops that
		/// clause. A null value for either throws, is recorded in cllReturnInfo and is rethrown.
		/// </summary>
		public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			DataTable dtTmp;
			dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder strSql = new StringBuilder();
				// strSelectField must be non-empty SQL, such as '*' or a column list, because
				// nothing else follows 'Select'.
				strSql.Append(" Select " + strSelectField + " From WORKPROCESSMASTER");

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
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return dtTmp;
		}

		/// <summary>
		/// Wrapper on a new connection with no transaction. It repeats the row count into
		/// cllReturnInfo after the inner call has already set it.
		/// </summary>
		public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			DataTable dtTmp;
      dtTmp = new DataTable();
      cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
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
				throw new System.Exception(ex.Message);
			}
			return dtTmp;
		}

		/// <summary>
		/// Builds the query the same way as GetDataTableByWhere, then maps each row to a new
		/// WorkProcessMaster through DataTableToProperty with blnView true. Columns left out of
		/// strSelectField stay unset on every object. If these objects are later saved,
		/// WORKPROCESSID must have been selected, because Delete and Update read it from
		/// OriginalClass.
		/// </summary>
		public IList<WorkProcessMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			IList<WorkProcessMaster> lstTmp = new List<WorkProcessMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				DataTable dtTmp;
				WorkProcessMaster objWorkProcessMaster;
				dtTmp = new DataTable();
				StringBuilder strSql = new StringBuilder();
				strSql.Append(" Select " + strSelectField + " From WORKPROCESSMASTER");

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
				// Row i of the table becomes element i of the list, so the list keeps the order
				// given by strOrderBy.
				for (int i = 0; i < dtTmp.Rows.Count; i++)
				{
					objWorkProcessMaster = new WorkProcessMaster();
					DataTableToProperty(dtTmp, i, objWorkProcessMaster, true);
					lstTmp.Add(objWorkProcessMaster);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return lstTmp;
		}

		/// <summary>
		/// Wrapper on a new connection. Its final RtnRecordCount is the list length, which equals
		/// the inner row count.
		/// </summary>
		public IList<WorkProcessMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			IList<WorkProcessMaster> lstTmp = new List<WorkProcessMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					lstTmp = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);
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
				throw new System.Exception(ex.Message);
			}
			return lstTmp;
		}

		/// <summary>
		/// Steps to the next key in the database's ordering of WORKPROCESSID. A non-blank key
		/// returns the smallest key greater than it; a blank key returns the largest key. With keys
		/// A001, A002 and A005: 'A002' gives 'A005', 'A005' finds nothing and returns 'A005', and
		/// '' gives 'A005'. strAndWhere is appended right after the Where condition, so it must be
		/// empty or start with ' And '.
		/// </summary>
		public string ValueNext(string strWorkProcessID, string strAndWhere)
		{
			StringBuilder sql = new StringBuilder();
			DataTable dtTmp = new DataTable();
			// Blank means empty or only spaces after Trim. A null key throws
			// NullReferenceException here before any query runs; this method catches nothing.
			if (strWorkProcessID.Trim().Length > 0)
			{
				sql.Append(" Select " + " Min " + " ( "  + "WORKPROCESSID" + " ) " + " as WORKPROCESSID");
				sql.Append(" From WORKPROCESSMASTER");
				sql.Append(" Where WORKPROCESSID > " + DBHelper.FormatString(strWorkProcessID).ToString());
			}
			else
			{
				sql.Append(" Select " + " Max " + " ( "  + "WORKPROCESSID" + " ) " + " as WORKPROCESSID");
				sql.Append(" From WORKPROCESSMASTER");
				// ' Where 1 = 1' gives strAndWhere a condition to attach to in the blank-key case
				// as well.
				sql.Append(" Where 1 = 1");
			}
			// The query goes through DBHelper.GetTableByConnectString with the application
			// connection string, not through a supplied connection or transaction.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sql.ToString() + strAndWhere);
			if (dtTmp.Rows.Count == 0)
			{
				return strWorkProcessID;
			}
			else
			{
				// MIN or MAX over no matching rows still returns one row holding NULL. So the
				// DBNull test, not the row count, is what returns the input key unchanged when
				// there is no neighbour.
				return (dtTmp.Rows[0]["WORKPROCESSID"] == System.DBNull.Value) ? strWorkProcessID : System.Convert.ToString(dtTmp.Rows[0]["WORKPROCESSID"]);
			}
		}

		/// <summary>
		/// Mirror of ValueNext: a non-blank key gives the largest key below it, and a blank key
		/// gives the smallest key overall. With keys A001, A002 and A005: 'A002' gives 'A001',
		/// 'A001' returns 'A001' unchanged, and '' gives 'A001'.
		/// </summary>
		public string ValueForward(string strWorkProcessID, string strAndWhere)
		{
			StringBuilder sql = new StringBuilder();
			DataTable dtTmp = new DataTable();
			if (strWorkProcessID.Trim().Length > 0)
			{
				sql.Append(" Select " + " Max " + " ( "  + "WORKPROCESSID" + " ) " + " as WORKPROCESSID");
				sql.Append(" From WORKPROCESSMASTER");
				sql.Append(" Where WORKPROCESSID < " + DBHelper.FormatString(strWorkProcessID).ToString());
			}
			else
			{
				sql.Append(" Select " + " Min " + " ( "  + "WORKPROCESSID" + " ) " + " as WORKPROCESSID");
				sql.Append(" From WORKPROCESSMASTER");
				sql.Append(" Where 1 = 1");
			}
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sql.ToString() + strAndWhere);
			if (dtTmp.Rows.Count == 0)
			{
				return strWorkProcessID;
			}
			else
			{
				return (dtTmp.Rows[0]["WORKPROCESSID"] == System.DBNull.Value) ? strWorkProcessID : System.Convert.ToString(dtTmp.Rows[0]["WORKPROCESSID"]);
			}
		}

		/// <summary>
		/// Set on every Dispose call, since Dispose(bool) has no resources to release.
		/// </summary>
		private bool disposedValue = false;		// 偵測多餘的呼叫

		// IDisposable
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
		/// <summary>
		/// Implements IDisposable so the entity can be used in a using block. Disposing only
		/// records the call and suppresses finalisation.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

	}
}
