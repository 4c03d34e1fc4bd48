/*
 * Reads and writes rows of the ITEMCOLUMNASRRANGEMASTER table by turning model objects and
 * DataTable rows into SQL text that DBHelper runs. Most operations come in pairs: one overload
 * takes the caller's connection and transaction, and the other opens its own connection from
 * Common.GetConnectionString and delegates to it. DataTableToProperty turns a DataTable row into
 * an object, setting its row status and an OriginalClass snapshot whose key Delete and Update use
 * in their WHERE clause. Writes report through a returned ReturnInfo, while the table and list
 * reads record status in the shared cllReturnInfo field and throw on failure.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using DORLAVEXModelObj = DORLAVEX.Model;
namespace DORLAVEX.DAL
{
	/// <summary>
    /// Entity Class for DB Access and Update into Database and reading data from Database in ItemColumnASRRangeMaster
	/// </summary>
	public class ItemColumnASRRangeMaster_Entity:IDisposable
	{
        /// <summary>
        /// Status holder for the read methods (GetDataTableByKey, GetDataTableByWhere,
        /// GetListByWhere and their wrappers), which return data rather than a ReturnInfo and so
        /// leave their outcome here. The write methods declare a local with the same name that
        /// hides this field, so they never touch it. Because one instance is shared, the field only
        /// reflects the most recent read made through this entity object, and concurrent reads on
        /// the same object overwrite each other's status.
        /// </summary>
        public DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
		#region " Data Member Insert,Delete,Update,Save,List,View Function Declare "
		
		/// <summary>
        /// Insert one Record into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo Insert(System.Data.IDbConnection CnObject, DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster, System.Data.IDbTransaction TxObject)
		{
			// Local result that hides the instance field; it starts as success with an empty
			// message and a record count of -1. The -1 stays in place only if the call fails
			// before the command runs, so callers can tell "never executed" apart from a run that
			// affected zero rows.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			// Parameters are collected here and handed to DBHelper together with the SQL text. The
			// list is declared outside the try block, but it is used only inside it.
			System.Collections.Generic.List<System.Data.IDataParameter> lstDataParameter=new System.Collections.Generic.List<System.Data.IDataParameter>();
			try
			{
				System.Text.StringBuilder strSQL=new System.Text.StringBuilder();
                // The column list and the VALUES list are built separately but in the same order,
                // with 22 columns each. Every column is written on insert, whatever the object's
                // change flags say, unlike Update, which writes only flagged columns.
                strSQL.Append(" Insert Into ITEMCOLUMNASRRANGEMASTER");
				strSQL.Append(" ( ");
                strSQL.Append("ITEMASRRANGEID" + " , ");
                strSQL.Append("ITEMASRRANGEVALUE" + " , ");
                strSQL.Append("LIKEVALUES" + " , ");
                strSQL.Append("FMVALUE" + " , ");
                strSQL.Append("TOVALUE" + " , ");
                strSQL.Append("FMVALUE1" + " , ");
                strSQL.Append("TOVALUE1" + " , ");
                strSQL.Append("FMVALUE2" + " , ");
                strSQL.Append("TOVALUE2" + " , ");
                strSQL.Append("CHECKVALUE1" + " , ");
                strSQL.Append("REPLACEVALUE1" + " , ");
                strSQL.Append("CHECKVALUE2" + " , ");
                strSQL.Append("REPLACEVALUE2" + " , ");
                strSQL.Append("CHECKVALUE3" + " , ");
                strSQL.Append("REPLACEVALUE3" + " , ");
                strSQL.Append("CHECKVALUE4" + " , ");
                strSQL.Append("REPLACEVALUE4" + " , ");
                strSQL.Append("ACTIVEFLAG" + " , ");
                strSQL.Append("CREATEBY" + " , ");
                strSQL.Append("CREATEDATE" + " , ");
                strSQL.Append("UPDATEDBY" + " , ");
                strSQL.Append("UPDATEDDATE");
				strSQL.Append(" ) ");
				strSQL.Append(" Values ");
				strSQL.Append(" ( ");
                // Each placeholder name matches the parameter name added below, so the Nth column
                // receives the Nth placeholder. Adding a column means appending it in both lists
                // and adding a matching parameter, or the column and value counts no longer agree.
                strSQL.Append("@ITEMASRRANGEID" + " , ");
                strSQL.Append("@ITEMASRRANGEVALUE" + " , ");
                strSQL.Append("@LIKEVALUES" + " , ");
                strSQL.Append("@FMVALUE" + " , ");
                strSQL.Append("@TOVALUE" + " , ");
                strSQL.Append("@FMVALUE1" + " , ");
                strSQL.Append("@TOVALUE1" + " , ");
                strSQL.Append("@FMVALUE2" + " , ");
                strSQL.Append("@TOVALUE2" + " , ");
                strSQL.Append("@CHECKVALUE1" + " , ");
                strSQL.Append("@REPLACEVALUE1" + " , ");
                strSQL.Append("@CHECKVALUE2" + " , ");
                strSQL.Append("@REPLACEVALUE2" + " , ");
                strSQL.Append("@CHECKVALUE3" + " , ");
                strSQL.Append("@REPLACEVALUE3" + " , ");
                strSQL.Append("@CHECKVALUE4" + " , ");
                strSQL.Append("@REPLACEVALUE4" + " , ");
                strSQL.Append("@ACTIVEFLAG" + " , ");
                strSQL.Append("@CREATEBY" + " , ");
                strSQL.Append("@CREATEDATE" + " , ");
                strSQL.Append("@UPDATEDBY" + " , ");
                strSQL.Append("@UPDATEDDATE" + " , ");
				// Removes the " , " left after the last placeholder so the VALUES list closes
				// cleanly. For example, "... @UPDATEDBY , @UPDATEDDATE , " becomes "... @UPDATEDBY
				// , @UPDATEDDATE" before " ) " is appended. Here the last append always ends with
				// the separator, so the check always succeeds; it only matters if the final append
				// is changed.
				if (strSQL.ToString().Substring (strSQL.Length-" , ".Length," , ".Length) == " , ") {
					strSQL.Remove (strSQL.Length-" , ".Length," , ".Length);
				}
				strSQL.Append(" ) ");
                // Values are taken straight from the object's properties with explicit DbTypes.
                // The mbln..._isNull flags are not consulted, so a field that DataTableToProperty
                // loaded from a NULL column as an empty string, 0, false or DBHelper.DateEmpty is
                // passed to the helper as that substitute value. The trailing false argument is
                // passed on every insert parameter but not on those in Update or Delete.
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMASRRANGEID", System.Data.DbType.String, objItemColumnASRRangeMaster.ItemASRRangeID, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMASRRANGEVALUE", System.Data.DbType.String, objItemColumnASRRangeMaster.ItemASRRangeValue, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LIKEVALUES", System.Data.DbType.String, objItemColumnASRRangeMaster.LikeValues, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@FMVALUE", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.FmValue, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@TOVALUE", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.ToValue, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@FMVALUE1", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.FmValue1, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@TOVALUE1", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.ToValue1, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@FMVALUE2", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.FmValue2, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@TOVALUE2", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.ToValue2, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHECKVALUE1", System.Data.DbType.String, objItemColumnASRRangeMaster.CheckValue1, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@REPLACEVALUE1", System.Data.DbType.String, objItemColumnASRRangeMaster.ReplaceValue1, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHECKVALUE2", System.Data.DbType.String, objItemColumnASRRangeMaster.CheckValue2, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@REPLACEVALUE2", System.Data.DbType.String, objItemColumnASRRangeMaster.ReplaceValue2, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHECKVALUE3", System.Data.DbType.String, objItemColumnASRRangeMaster.CheckValue3, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@REPLACEVALUE3", System.Data.DbType.String, objItemColumnASRRangeMaster.ReplaceValue3, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHECKVALUE4", System.Data.DbType.String, objItemColumnASRRangeMaster.CheckValue4, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@REPLACEVALUE4", System.Data.DbType.String, objItemColumnASRRangeMaster.ReplaceValue4, false));
                // ActiveFlag is the only Boolean column. Decimal, DateTime and String are used for
                // the range bounds, the audit dates and the remaining columns.
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", System.Data.DbType.Boolean, objItemColumnASRRangeMaster.ActiveFlag, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", System.Data.DbType.String, objItemColumnASRRangeMaster.CreateBy, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", System.Data.DbType.DateTime, objItemColumnASRRangeMaster.CreateDate, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objItemColumnASRRangeMaster.UpdatedBy, false));
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objItemColumnASRRangeMaster.UpdatedDate, false));
                // The helper's integer result becomes RtnRecordCount. TxObject may be null, which
                // the wrapper overload passes when no transaction is wanted.
                cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), lstDataParameter, TxObject);
                cllReturnInfo.RtnExecuteSuccess = true;
			}
					
			catch (System.Exception ex)
			{
				// Any exception from building parameters or running the command is turned into a
				// failed ReturnInfo carrying only the message. Nothing is thrown to the caller, so
				// callers must check RtnExecuteSuccess.
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		/// <summary>
        /// Insert all Column Data into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo Insert(DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster)
		{
			// Stand-alone insert that owns its connection. The pre-set values in this local are
			// overwritten by the inner call's result unless opening the connection fails.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// The using block disposes the connection even if the inner call throws.
				// CloseConnection is called explicitly before disposal on the normal path.
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// A null transaction means the insert is committed, or not, on its own,
					// independent of any other work.
					cllReturnInfo = Insert(CnObject, objItemColumnASRRangeMaster, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		/// <summary>
        /// Delete Record into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo Delete(System.Data.IDbConnection CnObject, DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster, System.Data.IDbTransaction TxObject)
		{
			// Removes the single row whose key matches the object's snapshot of its loaded key. It
			// does not use the current ItemASRRangeID.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			System.Collections.Generic.List<System.Data.IDataParameter> lstDataParameter=new System.Collections.Generic.List<System.Data.IDataParameter>();
			try
			{
				System.Text.StringBuilder strSQL=new System.Text.StringBuilder();
                strSQL.Append(" Delete From ITEMCOLUMNASRRANGEMASTER");
				strSQL.Append(" Where ");
                // The WHERE clause compares against OriginalClass's key rather than the current
                // property. An object whose ID was edited after loading still deletes the row it
                // came from. Example: loaded as "R1" and then renamed to "R2", it deletes "R1".
                strSQL.Append("ITEMASRRANGEID" + " =  @OriginalClassITEMASRRANGEID");
                // OriginalClass must be populated, as DataTableToProperty does, before Delete is
                // called. An object built by hand and marked Deleted sends whatever OriginalClass
                // holds.
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMASRRANGEID", System.Data.DbType.String, objItemColumnASRRangeMaster.OriginalClass.ItemASRRangeID));
				
				// A statement that matches no row still reports success, with whatever count the
				// helper returns. Only an exception sets RtnExecuteSuccess to false.
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), lstDataParameter, TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
			}
					
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		/// <summary>
        /// Delete Record into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo Delete(DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster)
		{
			// Stand-alone delete on a fresh connection with no transaction. It keys on
			// OriginalClass exactly like the connection-taking overload.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// The connection is opened per call, so several deletes made through this overload
				// do not share a transaction and cannot be rolled back together.
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = Delete(CnObject, objItemColumnASRRangeMaster, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		/// <summary>
        /// DeleteByWhere Record into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo DeleteByWhere(System.Data.IDbConnection CnObject, string strWhere, System.Data.IDbTransaction TxObject)
		{
			// Deletes every row matching a caller-supplied condition. The condition is given
			// without the word "Where".
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			try
			{
				System.Text.StringBuilder strSQL=new System.Text.StringBuilder();
                strSQL.Append(" Delete From ITEMCOLUMNASRRANGEMASTER");
				// An empty strWhere omits the WHERE clause entirely, so the statement deletes
				// every row in the table. A null strWhere throws on .Length, which the catch below
				// reports as a failure.
				if (strWhere.Length > 0)
				{
					strSQL.Append(" Where ");
					strSQL.Append(strWhere);
				}
				// This overload of RunCommandByIDBConnection takes no parameter list. strWhere is
				// pasted into the SQL text as it stands, so any values in it must already be
				// written as SQL literals.
				cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
			}
					
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		/// <summary>
        /// DeleteByWhere Record into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo DeleteByWhere(string strWhere)
		{
			// Stand-alone version of DeleteByWhere. An empty condition here also clears the whole
			// table.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// The own-connection pattern means the delete commits on its own; there is no
				// transaction to roll it back.
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = DeleteByWhere(CnObject, strWhere, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		/// <summary>
        /// Update Record into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo Update(System.Data.IDbConnection CnObject, DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster, System.Data.IDbTransaction TxObject)
		{
			// Builds an UPDATE that sets only the columns whose mbln..._Changed flag is true, and
			// matches the row by the loaded key in OriginalClass.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			// Records whether any SET clause was added. With no changes the SQL would read "Set
			// Where ..." and be invalid, so this flag decides whether the command is sent at all.
			bool IsDataChanged=false;
			System.Collections.Generic.List<System.Data.IDataParameter> lstDataParameter=new System.Collections.Generic.List<System.Data.IDataParameter>();
			try
			{
				System.Text.StringBuilder strSQL=new System.Text.StringBuilder();
                strSQL.Append(" Update ITEMCOLUMNASRRANGEMASTER");
				strSQL.Append(" Set ");
                // Each block appends "COLUMN =  @COLUMN , " for one changed field. The trailing
                // space before the comma is what lets the shared " , " trimming below recognise
                // and remove the last separator.
                if (objItemColumnASRRangeMaster.mblnItemASRRangeID_Changed)
                {
                    IsDataChanged = true;
                    // The key column itself can be updated. The WHERE clause uses the original
                    // key, so changing ItemASRRangeID renames the row instead of missing it.
                    strSQL.Append("ITEMASRRANGEID" + " =  @ITEMASRRANGEID " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnItemASRRangeValue_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("ITEMASRRANGEVALUE" + " =  @ITEMASRRANGEVALUE " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnLikeValues_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("LIKEVALUES" + " =  @LIKEVALUES " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnFmValue_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("FMVALUE" + " =  @FMVALUE " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnToValue_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("TOVALUE" + " =  @TOVALUE " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnFmValue1_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("FMVALUE1" + " =  @FMVALUE1 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnToValue1_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("TOVALUE1" + " =  @TOVALUE1 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnFmValue2_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("FMVALUE2" + " =  @FMVALUE2 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnToValue2_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("TOVALUE2" + " =  @TOVALUE2 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnCheckValue1_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("CHECKVALUE1" + " =  @CHECKVALUE1 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnReplaceValue1_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("REPLACEVALUE1" + " =  @REPLACEVALUE1 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnCheckValue2_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("CHECKVALUE2" + " =  @CHECKVALUE2 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnReplaceValue2_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("REPLACEVALUE2" + " =  @REPLACEVALUE2 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnCheckValue3_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("CHECKVALUE3" + " =  @CHECKVALUE3 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnReplaceValue3_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("REPLACEVALUE3" + " =  @REPLACEVALUE3 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnCheckValue4_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("CHECKVALUE4" + " =  @CHECKVALUE4 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnReplaceValue4_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("REPLACEVALUE4" + " =  @REPLACEVALUE4 " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnActiveFlag_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("ACTIVEFLAG" + " =  @ACTIVEFLAG " + ", ");
                }
                // The audit columns follow the same change-flag rule as the data columns. They are
                // written only when flagged, so an update that leaves them unflagged leaves the
                // stored audit values untouched.
                if (objItemColumnASRRangeMaster.mblnCreateBy_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("CREATEBY" + " =  @CREATEBY " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnCreateDate_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("CREATEDATE" + " =  @CREATEDATE " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnUpdatedBy_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("UPDATEDBY" + " =  @UPDATEDBY " + ", ");
                }
                if (objItemColumnASRRangeMaster.mblnUpdatedDate_Changed)
                {
                    IsDataChanged = true;
                    strSQL.Append("UPDATEDDATE" + " =  @UPDATEDDATE " + ", ");
                }
				// Strips the final " , " from the SET list. Example: with only FmValue and
				// ActiveFlag flagged, "Set FMVALUE =  @FMVALUE , ACTIVEFLAG =  @ACTIVEFLAG , "
				// becomes "Set FMVALUE =  @FMVALUE , ACTIVEFLAG =  @ACTIVEFLAG". When nothing was
				// flagged the text ends in "Set ", the check fails, and nothing is removed.
				if (strSQL.ToString().Substring (strSQL.Length-" , ".Length," , ".Length) == " , ") {
					strSQL.Remove (strSQL.Length-" , ".Length," , ".Length);
				}
				// The WHERE clause is appended even when no SET clause exists. That harmless text
				// is never executed, because IsDataChanged stays false.
				strSQL.Append(" Where ");
                strSQL.Append("ITEMASRRANGEID" + " =  @OriginalClassITEMASRRANGEID");
                // Parameters are added under the same flags and in the same order as the SET
                // clauses, with the key parameter last, matching their order in the SQL text. This
                // keeps them aligned for a provider that binds by position rather than by name, so
                // new columns must be inserted in the same place in both sequences.
                if (objItemColumnASRRangeMaster.mblnItemASRRangeID_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMASRRANGEID", System.Data.DbType.String, objItemColumnASRRangeMaster.ItemASRRangeID));
                }
                if (objItemColumnASRRangeMaster.mblnItemASRRangeValue_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ITEMASRRANGEVALUE", System.Data.DbType.String, objItemColumnASRRangeMaster.ItemASRRangeValue));
                }
                if (objItemColumnASRRangeMaster.mblnLikeValues_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@LIKEVALUES", System.Data.DbType.String, objItemColumnASRRangeMaster.LikeValues));
                }
                if (objItemColumnASRRangeMaster.mblnFmValue_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@FMVALUE", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.FmValue));
                }
                if (objItemColumnASRRangeMaster.mblnToValue_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@TOVALUE", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.ToValue));
                }
                if (objItemColumnASRRangeMaster.mblnFmValue1_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@FMVALUE1", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.FmValue1));
                }
                if (objItemColumnASRRangeMaster.mblnToValue1_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@TOVALUE1", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.ToValue1));
                }
                if (objItemColumnASRRangeMaster.mblnFmValue2_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@FMVALUE2", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.FmValue2));
                }
                if (objItemColumnASRRangeMaster.mblnToValue2_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@TOVALUE2", System.Data.DbType.Decimal, objItemColumnASRRangeMaster.ToValue2));
                }
                if (objItemColumnASRRangeMaster.mblnCheckValue1_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHECKVALUE1", System.Data.DbType.String, objItemColumnASRRangeMaster.CheckValue1));
                }
                if (objItemColumnASRRangeMaster.mblnReplaceValue1_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@REPLACEVALUE1", System.Data.DbType.String, objItemColumnASRRangeMaster.ReplaceValue1));
                }
                if (objItemColumnASRRangeMaster.mblnCheckValue2_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHECKVALUE2", System.Data.DbType.String, objItemColumnASRRangeMaster.CheckValue2));
                }
                if (objItemColumnASRRangeMaster.mblnReplaceValue2_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@REPLACEVALUE2", System.Data.DbType.String, objItemColumnASRRangeMaster.ReplaceValue2));
                }
                if (objItemColumnASRRangeMaster.mblnCheckValue3_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHECKVALUE3", System.Data.DbType.String, objItemColumnASRRangeMaster.CheckValue3));
                }
                if (objItemColumnASRRangeMaster.mblnReplaceValue3_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@REPLACEVALUE3", System.Data.DbType.String, objItemColumnASRRangeMaster.ReplaceValue3));
                }
                if (objItemColumnASRRangeMaster.mblnCheckValue4_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CHECKVALUE4", System.Data.DbType.String, objItemColumnASRRangeMaster.CheckValue4));
                }
                if (objItemColumnASRRangeMaster.mblnReplaceValue4_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@REPLACEVALUE4", System.Data.DbType.String, objItemColumnASRRangeMaster.ReplaceValue4));
                }
                if (objItemColumnASRRangeMaster.mblnActiveFlag_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", System.Data.DbType.Boolean, objItemColumnASRRangeMaster.ActiveFlag));
                }
                if (objItemColumnASRRangeMaster.mblnCreateBy_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", System.Data.DbType.String, objItemColumnASRRangeMaster.CreateBy));
                }
                if (objItemColumnASRRangeMaster.mblnCreateDate_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", System.Data.DbType.DateTime, objItemColumnASRRangeMaster.CreateDate));
                }
                if (objItemColumnASRRangeMaster.mblnUpdatedBy_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", System.Data.DbType.String, objItemColumnASRRangeMaster.UpdatedBy));
                }
                if (objItemColumnASRRangeMaster.mblnUpdatedDate_Changed)
                {
                    lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", System.Data.DbType.DateTime, objItemColumnASRRangeMaster.UpdatedDate));
                }
                // The original-key parameter is always added, even when nothing changed, so
                // OriginalClass must not be null here or the call fails into the catch.
                lstDataParameter.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMASRRANGEID", System.Data.DbType.String, objItemColumnASRRangeMaster.OriginalClass.ItemASRRangeID));
				// The command runs only when at least one column was flagged. Otherwise no
				// database round trip happens.
				if (IsDataChanged)
				{
					cllReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), lstDataParameter, TxObject);
				}
				else
				{
					// No changed columns reports zero records and success. SaveDataTable and
					// SaveList count such a call as saved even though no statement ran.
					cllReturnInfo.RtnRecordCount = 0;
				}
				
				cllReturnInfo.RtnExecuteSuccess = true;
			}
					
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}

		/// <summary>
        /// Update Record into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo Update(DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster)
		{
			// Stand-alone update on a fresh connection. Its behaviour, including the no-change
			// shortcut, comes entirely from the connection-taking overload.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				// Opening the connection happens before the change check, so even an object with
				// no flagged fields costs a connection open and close.
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfo = Update(CnObject, objItemColumnASRRangeMaster, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
			}
			return cllReturnInfo;
		}
		#endregion
		#region "DataTable To Property Function "

		/// <summary>
		/// Read Column Data from DataTable and Store in Property Value.
		/// </summary>
		/// <param name="dtTmp">DataTable with Source Data</param>
		/// <param name="intRow">Read Row Index, the Row Index is from 0 to RowCount-1</param>
		/// <param name="objItemColumnASRRangeMaster">ItemColumnASRRangeMaster</param>
		/// <param name="blnView">true:read both Original and Current Data;false:read current Data only</param>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster, bool blnView)
		{
            // A fresh OriginalClass replaces any previous snapshot on every call, and it is marked
            // Unchanged. Loading the same object twice leaves only the second row's originals.
            objItemColumnASRRangeMaster.OriginalClass = new DORLAVEXModelObj.ItemColumnASRRangeMaster();
			objItemColumnASRRangeMaster.OriginalClass.RtnRowStatus = DORLAVEXModelObj.ObjectRowStatus.Unchanged;
			// During loading the target object's init flag is set to blnView and the snapshot's
			// flag is set to true. Both are cleared again at the end, so whatever the model does
			// with the flag applies only while these assignments run. SaveDataTable passes false;
			// View and GetListByWhere pass true.
			objItemColumnASRRangeMaster.mblnObjectInit_Flag = blnView;
			objItemColumnASRRangeMaster.OriginalClass.mblnObjectInit_Flag = true;

			// Maps the DataRow state to the object's status, and Save later dispatches on that
			// status. Deleted becomes Deleted, Added becomes New, Modified becomes Modified, and
			// Unchanged becomes Unchanged.
			switch (dtTmp.Rows[intRow].RowState)
			{
				case System.Data.DataRowState.Deleted:
					objItemColumnASRRangeMaster.RtnRowStatus = DORLAVEXModelObj.ObjectRowStatus.Deleted;
					break;
				case System.Data.DataRowState.Added:
					objItemColumnASRRangeMaster.RtnRowStatus = DORLAVEXModelObj.ObjectRowStatus.New;
					break;
				case System.Data.DataRowState.Modified:
					objItemColumnASRRangeMaster.RtnRowStatus = DORLAVEXModelObj.ObjectRowStatus.Modified;
					break;
				case System.Data.DataRowState.Unchanged:
					objItemColumnASRRangeMaster.RtnRowStatus = DORLAVEXModelObj.ObjectRowStatus.Unchanged;
					break;
                case System.Data.DataRowState.Unchanged | System.Data.DataRowState.Detached:
					break;
			}

            // Each column is read only if the table has it, so a DataTable from a partial select
            // list (for example from GetListByWhere with a short strSelectField) fills just those
            // properties and leaves the rest at their defaults.
            if (dtTmp.Columns.Contains("ITEMASRRANGEID"))
            {
                // GeVersion picks the Original version for deleted rows and the Current version
                // otherwise, so deleted rows can still be read. DBNull is checked before
                // conversion because Convert would otherwise produce an empty string, or throw for
                // the numeric and date types.
                if (dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // A NULL column becomes an empty string with the _isNull flag set. The flag is
                    // the only way to tell a stored NULL from a stored empty value after loading.
                    objItemColumnASRRangeMaster.mblnItemASRRangeID_isNull = true;
                    objItemColumnASRRangeMaster.ItemASRRangeID=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnItemASRRangeID_isNull = false;
                    objItemColumnASRRangeMaster.ItemASRRangeID=Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                // Added rows have no Original version in ADO.NET, and reading one throws
                // VersionNotFoundException, so the snapshot is filled only for non-New rows. For a
                // New row the OriginalClass key stays unset, which suits Save because New objects
                // go to Insert, the one write path that does not read OriginalClass.
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["ITEMASRRANGEID", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnItemASRRangeID_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.ItemASRRangeID=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnItemASRRangeID_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.ItemASRRangeID=Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("ITEMASRRANGEVALUE"))
            {
                if (dtTmp.Rows[intRow]["ITEMASRRANGEVALUE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnItemASRRangeValue_isNull = true;
                    objItemColumnASRRangeMaster.ItemASRRangeValue=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnItemASRRangeValue_isNull = false;
                    objItemColumnASRRangeMaster.ItemASRRangeValue=Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEVALUE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["ITEMASRRANGEVALUE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnItemASRRangeValue_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.ItemASRRangeValue=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnItemASRRangeValue_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.ItemASRRangeValue=Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEVALUE", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("LIKEVALUES"))
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnLikeValues_isNull = true;
                    objItemColumnASRRangeMaster.LikeValues=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnLikeValues_isNull = false;
                    objItemColumnASRRangeMaster.LikeValues=Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["LIKEVALUES", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnLikeValues_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.LikeValues=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnLikeValues_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.LikeValues=Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            // Decimal columns load NULL as 0 with the _isNull flag set. A stored 0 and a NULL
            // therefore look the same in FmValue and differ only in mblnFmValue_isNull.
            if (dtTmp.Columns.Contains("FMVALUE"))
            {
                if (dtTmp.Rows[intRow]["FMVALUE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnFmValue_isNull = true;
                    objItemColumnASRRangeMaster.FmValue=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnFmValue_isNull = false;
                    objItemColumnASRRangeMaster.FmValue=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["FMVALUE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnFmValue_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.FmValue=0;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnFmValue_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.FmValue=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("TOVALUE"))
            {
                if (dtTmp.Rows[intRow]["TOVALUE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnToValue_isNull = true;
                    objItemColumnASRRangeMaster.ToValue=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnToValue_isNull = false;
                    objItemColumnASRRangeMaster.ToValue=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["TOVALUE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnToValue_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.ToValue=0;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnToValue_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.ToValue=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("FMVALUE1"))
            {
                if (dtTmp.Rows[intRow]["FMVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnFmValue1_isNull = true;
                    objItemColumnASRRangeMaster.FmValue1=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnFmValue1_isNull = false;
                    objItemColumnASRRangeMaster.FmValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["FMVALUE1", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnFmValue1_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.FmValue1=0;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnFmValue1_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.FmValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE1", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("TOVALUE1"))
            {
                if (dtTmp.Rows[intRow]["TOVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnToValue1_isNull = true;
                    objItemColumnASRRangeMaster.ToValue1=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnToValue1_isNull = false;
                    objItemColumnASRRangeMaster.ToValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["TOVALUE1", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnToValue1_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.ToValue1=0;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnToValue1_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.ToValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE1", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("FMVALUE2"))
            {
                if (dtTmp.Rows[intRow]["FMVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnFmValue2_isNull = true;
                    objItemColumnASRRangeMaster.FmValue2=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnFmValue2_isNull = false;
                    objItemColumnASRRangeMaster.FmValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["FMVALUE2", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnFmValue2_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.FmValue2=0;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnFmValue2_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.FmValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE2", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("TOVALUE2"))
            {
                if (dtTmp.Rows[intRow]["TOVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnToValue2_isNull = true;
                    objItemColumnASRRangeMaster.ToValue2=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnToValue2_isNull = false;
                    objItemColumnASRRangeMaster.ToValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["TOVALUE2", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnToValue2_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.ToValue2=0;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnToValue2_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.ToValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE2", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("CHECKVALUE1"))
            {
                if (dtTmp.Rows[intRow]["CHECKVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCheckValue1_isNull = true;
                    objItemColumnASRRangeMaster.CheckValue1=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCheckValue1_isNull = false;
                    objItemColumnASRRangeMaster.CheckValue1=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["CHECKVALUE1", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCheckValue1_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.CheckValue1=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCheckValue1_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.CheckValue1=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE1", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("REPLACEVALUE1"))
            {
                if (dtTmp.Rows[intRow]["REPLACEVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue1_isNull = true;
                    objItemColumnASRRangeMaster.ReplaceValue1=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue1_isNull = false;
                    objItemColumnASRRangeMaster.ReplaceValue1=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["REPLACEVALUE1", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnReplaceValue1_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.ReplaceValue1=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnReplaceValue1_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.ReplaceValue1=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE1", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("CHECKVALUE2"))
            {
                if (dtTmp.Rows[intRow]["CHECKVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCheckValue2_isNull = true;
                    objItemColumnASRRangeMaster.CheckValue2=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCheckValue2_isNull = false;
                    objItemColumnASRRangeMaster.CheckValue2=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["CHECKVALUE2", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCheckValue2_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.CheckValue2=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCheckValue2_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.CheckValue2=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE2", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("REPLACEVALUE2"))
            {
                if (dtTmp.Rows[intRow]["REPLACEVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue2_isNull = true;
                    objItemColumnASRRangeMaster.ReplaceValue2=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue2_isNull = false;
                    objItemColumnASRRangeMaster.ReplaceValue2=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["REPLACEVALUE2", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnReplaceValue2_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.ReplaceValue2=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnReplaceValue2_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.ReplaceValue2=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE2", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("CHECKVALUE3"))
            {
                if (dtTmp.Rows[intRow]["CHECKVALUE3", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCheckValue3_isNull = true;
                    objItemColumnASRRangeMaster.CheckValue3=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCheckValue3_isNull = false;
                    objItemColumnASRRangeMaster.CheckValue3=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE3", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["CHECKVALUE3", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCheckValue3_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.CheckValue3=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCheckValue3_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.CheckValue3=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE3", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("REPLACEVALUE3"))
            {
                if (dtTmp.Rows[intRow]["REPLACEVALUE3", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue3_isNull = true;
                    objItemColumnASRRangeMaster.ReplaceValue3=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue3_isNull = false;
                    objItemColumnASRRangeMaster.ReplaceValue3=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE3", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["REPLACEVALUE3", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnReplaceValue3_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.ReplaceValue3=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnReplaceValue3_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.ReplaceValue3=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE3", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("CHECKVALUE4"))
            {
                if (dtTmp.Rows[intRow]["CHECKVALUE4", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCheckValue4_isNull = true;
                    objItemColumnASRRangeMaster.CheckValue4=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCheckValue4_isNull = false;
                    objItemColumnASRRangeMaster.CheckValue4=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE4", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["CHECKVALUE4", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCheckValue4_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.CheckValue4=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCheckValue4_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.CheckValue4=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE4", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("REPLACEVALUE4"))
            {
                if (dtTmp.Rows[intRow]["REPLACEVALUE4", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue4_isNull = true;
                    objItemColumnASRRangeMaster.ReplaceValue4=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue4_isNull = false;
                    objItemColumnASRRangeMaster.ReplaceValue4=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE4", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["REPLACEVALUE4", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnReplaceValue4_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.ReplaceValue4=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnReplaceValue4_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.ReplaceValue4=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE4", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            // A NULL ActiveFlag loads as false with the null flag set. Any non-null value goes
            // through Convert.ToBoolean, so numeric 0 becomes false and any other number becomes
            // true.
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnActiveFlag_isNull = true;
                    objItemColumnASRRangeMaster.ActiveFlag = false;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnActiveFlag_isNull = false;
                    objItemColumnASRRangeMaster.ActiveFlag=Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["ACTIVEFLAG", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnActiveFlag_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.ActiveFlag = false;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnActiveFlag_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.ActiveFlag=Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCreateBy_isNull = true;
                    objItemColumnASRRangeMaster.CreateBy=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCreateBy_isNull = false;
                    objItemColumnASRRangeMaster.CreateBy=Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["CREATEBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.CreateBy=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCreateBy_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.CreateBy=Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            // A NULL date loads as DBHelper.DateEmpty rather than as a nullable value. Code
            // comparing dates should check mblnCreateDate_isNull instead of relying on that
            // substitute.
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCreateDate_isNull = true;
                    objItemColumnASRRangeMaster.CreateDate=DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCreateDate_isNull = false;
                    objItemColumnASRRangeMaster.CreateDate=Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["CREATEDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.CreateDate=DBHelper.DateEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnCreateDate_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.CreateDate=Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnUpdatedBy_isNull = true;
                    objItemColumnASRRangeMaster.UpdatedBy=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnUpdatedBy_isNull = false;
                    objItemColumnASRRangeMaster.UpdatedBy=Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.UpdatedBy=DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnUpdatedBy_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.UpdatedBy=Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", System.Data.DataRowVersion.Original]);
                    }
                }
            }
            
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnUpdatedDate_isNull = true;
                    objItemColumnASRRangeMaster.UpdatedDate=DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnUpdatedDate_isNull = false;
                    objItemColumnASRRangeMaster.UpdatedDate=Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
                if(objItemColumnASRRangeMaster.RtnRowStatus!=DORLAVEX.Model.ObjectRowStatus.New){
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objItemColumnASRRangeMaster.OriginalClass.UpdatedDate=DBHelper.DateEmpty;
                    }
                    else
                    {
                        objItemColumnASRRangeMaster.OriginalClass.mblnUpdatedDate_isNull = false;
                        objItemColumnASRRangeMaster.OriginalClass.UpdatedDate=Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", System.Data.DataRowVersion.Original]);
                    }
                }
            }


			// Both init flags are cleared here, after every column has been assigned. Exiting
			// early through an exception leaves them set as they were during loading.
			objItemColumnASRRangeMaster.mblnObjectInit_Flag = false;
			objItemColumnASRRangeMaster.OriginalClass.mblnObjectInit_Flag = false;
		}

        /// <summary>
        /// Deleted DataRows keep only their Original version, and reading Current on them throws
        /// DeletedRowInaccessibleException. Deleted rows are therefore read from Original. Every
        /// other state reads Current, which for Modified and Added rows holds the edited values.
        /// </summary>
        private System.Data.DataRowVersion GeVersion(System.Data.DataRowState drsValue)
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
		/// Read Column Data from DataTable and Store in Current Property Value.
		/// </summary>
		/// <param name="dtTmp">DataTable with Source Data</param>
		/// <param name="intRow">Read Row Index, the Row Index is from 0 to RowCount-1</param>
		/// <param name="objItemColumnASRRangeMaster">ItemColumnASRRangeMaster</param>
        public void DataTableToPropertyValue(System.Data.DataTable dtTmp, int intRow, DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster)
		{
            // Copies only the current values into the object. It does not touch OriginalClass,
            // RtnRowStatus or the init flags, so it refreshes property values without changing how
            // Save would treat the object.
            if (dtTmp.Columns.Contains("ITEMASRRANGEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnItemASRRangeID_isNull = true;
                    objItemColumnASRRangeMaster.ItemASRRangeID=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnItemASRRangeID_isNull = false;
                    objItemColumnASRRangeMaster.ItemASRRangeID=Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("ITEMASRRANGEVALUE"))
            {
                if (dtTmp.Rows[intRow]["ITEMASRRANGEVALUE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnItemASRRangeValue_isNull = true;
                    objItemColumnASRRangeMaster.ItemASRRangeValue=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnItemASRRangeValue_isNull = false;
                    objItemColumnASRRangeMaster.ItemASRRangeValue=Convert.ToString(dtTmp.Rows[intRow]["ITEMASRRANGEVALUE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            if (dtTmp.Columns.Contains("LIKEVALUES"))
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnLikeValues_isNull = true;
                    objItemColumnASRRangeMaster.LikeValues=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnLikeValues_isNull = false;
                    objItemColumnASRRangeMaster.LikeValues=Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            // The same null rules as DataTableToProperty apply: 0 for decimals, empty string for
            // text, false for the flag, and DBHelper.DateEmpty for dates, each with its _isNull
            // flag set.
            if (dtTmp.Columns.Contains("FMVALUE"))
            {
                if (dtTmp.Rows[intRow]["FMVALUE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnFmValue_isNull = true;
                    objItemColumnASRRangeMaster.FmValue=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnFmValue_isNull = false;
                    objItemColumnASRRangeMaster.FmValue=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("TOVALUE"))
            {
                if (dtTmp.Rows[intRow]["TOVALUE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnToValue_isNull = true;
                    objItemColumnASRRangeMaster.ToValue=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnToValue_isNull = false;
                    objItemColumnASRRangeMaster.ToValue=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("FMVALUE1"))
            {
                if (dtTmp.Rows[intRow]["FMVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnFmValue1_isNull = true;
                    objItemColumnASRRangeMaster.FmValue1=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnFmValue1_isNull = false;
                    objItemColumnASRRangeMaster.FmValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("TOVALUE1"))
            {
                if (dtTmp.Rows[intRow]["TOVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnToValue1_isNull = true;
                    objItemColumnASRRangeMaster.ToValue1=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnToValue1_isNull = false;
                    objItemColumnASRRangeMaster.ToValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("FMVALUE2"))
            {
                if (dtTmp.Rows[intRow]["FMVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnFmValue2_isNull = true;
                    objItemColumnASRRangeMaster.FmValue2=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnFmValue2_isNull = false;
                    objItemColumnASRRangeMaster.FmValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("TOVALUE2"))
            {
                if (dtTmp.Rows[intRow]["TOVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnToValue2_isNull = true;
                    objItemColumnASRRangeMaster.ToValue2=0;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnToValue2_isNull = false;
                    objItemColumnASRRangeMaster.ToValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("CHECKVALUE1"))
            {
                if (dtTmp.Rows[intRow]["CHECKVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCheckValue1_isNull = true;
                    objItemColumnASRRangeMaster.CheckValue1=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCheckValue1_isNull = false;
                    objItemColumnASRRangeMaster.CheckValue1=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("REPLACEVALUE1"))
            {
                if (dtTmp.Rows[intRow]["REPLACEVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue1_isNull = true;
                    objItemColumnASRRangeMaster.ReplaceValue1=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue1_isNull = false;
                    objItemColumnASRRangeMaster.ReplaceValue1=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE1", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("CHECKVALUE2"))
            {
                if (dtTmp.Rows[intRow]["CHECKVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCheckValue2_isNull = true;
                    objItemColumnASRRangeMaster.CheckValue2=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCheckValue2_isNull = false;
                    objItemColumnASRRangeMaster.CheckValue2=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("REPLACEVALUE2"))
            {
                if (dtTmp.Rows[intRow]["REPLACEVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue2_isNull = true;
                    objItemColumnASRRangeMaster.ReplaceValue2=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue2_isNull = false;
                    objItemColumnASRRangeMaster.ReplaceValue2=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE2", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("CHECKVALUE3"))
            {
                if (dtTmp.Rows[intRow]["CHECKVALUE3", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCheckValue3_isNull = true;
                    objItemColumnASRRangeMaster.CheckValue3=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCheckValue3_isNull = false;
                    objItemColumnASRRangeMaster.CheckValue3=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE3", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("REPLACEVALUE3"))
            {
                if (dtTmp.Rows[intRow]["REPLACEVALUE3", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue3_isNull = true;
                    objItemColumnASRRangeMaster.ReplaceValue3=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue3_isNull = false;
                    objItemColumnASRRangeMaster.ReplaceValue3=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE3", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("CHECKVALUE4"))
            {
                if (dtTmp.Rows[intRow]["CHECKVALUE4", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCheckValue4_isNull = true;
                    objItemColumnASRRangeMaster.CheckValue4=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCheckValue4_isNull = false;
                    objItemColumnASRRangeMaster.CheckValue4=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE4", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("REPLACEVALUE4"))
            {
                if (dtTmp.Rows[intRow]["REPLACEVALUE4", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue4_isNull = true;
                    objItemColumnASRRangeMaster.ReplaceValue4=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnReplaceValue4_isNull = false;
                    objItemColumnASRRangeMaster.ReplaceValue4=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE4", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnActiveFlag_isNull = true;
                    objItemColumnASRRangeMaster.ActiveFlag = false;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnActiveFlag_isNull = false;
                    objItemColumnASRRangeMaster.ActiveFlag=Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCreateBy_isNull = true;
                    objItemColumnASRRangeMaster.CreateBy=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCreateBy_isNull = false;
                    objItemColumnASRRangeMaster.CreateBy=Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnCreateDate_isNull = true;
                    objItemColumnASRRangeMaster.CreateDate=DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnCreateDate_isNull = false;
                    objItemColumnASRRangeMaster.CreateDate=Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnUpdatedBy_isNull = true;
                    objItemColumnASRRangeMaster.UpdatedBy=DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnUpdatedBy_isNull = false;
                    objItemColumnASRRangeMaster.UpdatedBy=Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
            
            if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnASRRangeMaster.mblnUpdatedDate_isNull = true;
                    objItemColumnASRRangeMaster.UpdatedDate=DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnASRRangeMaster.mblnUpdatedDate_isNull = false;
                    objItemColumnASRRangeMaster.UpdatedDate=Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
            }
		}

		
        /// <summary>
        /// Save Record into the [ ItemColumnASRRangeMaster ]
        /// </summary>
        public DORLAVEXModelObj.ReturnInfo Save(System.Data.IDbConnection CnObject, DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster, System.Data.IDbTransaction TxObject)
        {
            // Chooses Delete, Update or Insert from the object's RtnRowStatus and runs it on the
            // caller's connection and transaction.
            StringBuilder sbMessage = new StringBuilder();
            DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;

            try
            {
                // Only Deleted, Modified and New trigger work. An Unchanged object falls through
                // all branches and returns success with RtnRecordCount -1.
                if (objItemColumnASRRangeMaster.RtnRowStatus == DORLAVEXModelObj.ObjectRowStatus.Deleted)
                {
                    cllReturnInfo = Delete(CnObject, objItemColumnASRRangeMaster, TxObject);

                }
                else if (objItemColumnASRRangeMaster.RtnRowStatus == DORLAVEXModelObj.ObjectRowStatus.Modified)
                {
                    cllReturnInfo = Update(CnObject, objItemColumnASRRangeMaster, TxObject);

                }
                else if (objItemColumnASRRangeMaster.RtnRowStatus == DORLAVEXModelObj.ObjectRowStatus.New)
                {
                   cllReturnInfo = Insert(CnObject, objItemColumnASRRangeMaster, TxObject);

                }
            }
            catch (System.Exception ex)
            {
                // Delete, Update and Insert catch their own exceptions, so this catch sees only
                // failures outside them. Its message is prefixed with a line break.
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = (sbMessage.ToString() + "\r\n" + ex.Message);
            }
            return cllReturnInfo;
        }

		/// <summary>
		/// Save Record into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo Save(DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster)
		{
			// Stand-alone Save that repeats the status dispatch itself instead of calling the
			// connection-taking Save. Each write runs without a transaction.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			
			try
			{
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Same three-way dispatch as the connection-taking Save. Unchanged objects
					// open and close a connection but issue no statement.
					if (objItemColumnASRRangeMaster.RtnRowStatus == DORLAVEXModelObj.ObjectRowStatus.Deleted)
					{
						cllReturnInfo = Delete(CnObject, objItemColumnASRRangeMaster, null);
					
					}
					else if (objItemColumnASRRangeMaster.RtnRowStatus == DORLAVEXModelObj.ObjectRowStatus.Modified)
					{
						cllReturnInfo = Update(CnObject, objItemColumnASRRangeMaster, null);
				
					}
					else if (objItemColumnASRRangeMaster.RtnRowStatus == DORLAVEXModelObj.ObjectRowStatus.New)
					{
						cllReturnInfo = Insert(CnObject, objItemColumnASRRangeMaster, null);
				
					}
					// Reached on every normal path, including the no-op case. The using block
					// still disposes the connection if anything above throws.
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
			return cllReturnInfo;
		}

		/// <summary>
		/// Save Record into the [ ItemColumnASRRangeMaster ] By DataTable
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo SaveDataTable(System.Data.IDbConnection CnObject,System.Data.DataTable dtSave, System.Data.IDbTransaction TxObject)
		{
			// Writes all pending changes of a DataTable in three ordered passes, each row turned
			// into an object by DataTableToProperty, and stops at the first failure.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			// The count starts at 0 here rather than -1 because on success it is replaced by the
			// number of rows processed.
			cllReturnInfo.RtnRecordCount = 0;
			int intSaveCount = 0;

			try
			{
				// The first pass handles deleted rows only, so every deletion reaches the database
				// before any update or insert from the same table. With a unique key, a new row
				// that reuses the ID of a deleted row can be inserted without colliding with it.
				for (int intIndex = 0; intIndex <= dtSave.Rows.Count - 1; intIndex++)
				{
                    if (dtSave.Rows[intIndex].RowState == DataRowState.Deleted)
					{
                        DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster = new DORLAVEXModelObj.ItemColumnASRRangeMaster();
						// For a deleted row the loader reads the Original version through
						// GeVersion and fills OriginalClass, which supplies the key Delete needs.
						DataTableToProperty(dtSave, intIndex, objItemColumnASRRangeMaster, false);
					
						// Deleted rows call Delete directly, while the later passes go through
						// Save, which reaches the same method through its status dispatch.
						cllReturnInfo = Delete(CnObject, objItemColumnASRRangeMaster, TxObject);
						objItemColumnASRRangeMaster = null;
						// Returns the failing call's ReturnInfo at once. Its RtnRecordCount is
						// that call's value, not the number of rows already saved, and earlier
						// statements stay applied unless the caller's transaction is rolled back.
						if (cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intSaveCount += 1;
					}
				}

				// The second pass handles modified rows only. Loading them sets RtnRowStatus to
				// Modified, so Save routes each one to Update, which writes only the columns
				// flagged as changed on the loaded object.
				for (int intIndex = 0; intIndex <= dtSave.Rows.Count - 1; intIndex++)
				{
                    if (dtSave.Rows[intIndex].RowState == DataRowState.Modified)
					{
                        DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster = new DORLAVEXModelObj.ItemColumnASRRangeMaster();
						DataTableToProperty(dtSave, intIndex, objItemColumnASRRangeMaster, false);
					
						// Save uses the same connection and transaction, so all passes belong to
						// the caller's unit of work.
						cllReturnInfo = this.Save(CnObject, objItemColumnASRRangeMaster, TxObject);
						if (cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intSaveCount += 1;
					}
				}

				// The third pass handles added rows only. Their status becomes New, Save sends
				// them to Insert, and OriginalClass is left unfilled because Added rows have no
				// Original version.
				for (int intIndex = 0; intIndex <= dtSave.Rows.Count - 1; intIndex++)
				{
                    if (dtSave.Rows[intIndex].RowState == DataRowState.Added)
					{
                        DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster = new DORLAVEXModelObj.ItemColumnASRRangeMaster();
						DataTableToProperty(dtSave, intIndex, objItemColumnASRRangeMaster, false);
					
						cllReturnInfo = this.Save(CnObject, objItemColumnASRRangeMaster, TxObject);
						if (cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intSaveCount += 1;
					}
				}
				// Counts rows processed, not rows affected. Example: 2 deleted, 1 modified and 3
				// added rows give 6, even if an update changed nothing and reported 0. Unchanged
				// and detached rows are not counted.
				cllReturnInfo.RtnRecordCount = intSaveCount;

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
		/// Save Record into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo SaveDataTable(System.Data.DataTable dtSave)
		{
			// Stand-alone batch save that puts the whole table's changes in one transaction.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;
			
			try
			{
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// One transaction covers all three passes, so a failure in the added-row pass
					// can still undo earlier deletes.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					cllReturnInfo = SaveDataTable(CnObject, dtSave, TxObject);
					// The success flag from the batch decides how the helper closes the
					// transaction. The inner call catches its own exceptions and always returns a
					// ReturnInfo, so this line is reached on both success and failure.
					DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					return cllReturnInfo;
				}
			}
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				return cllReturnInfo;
			}
		}


		/// <summary>
		/// Save Record into the [ ItemColumnASRRangeMaster ]
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo SaveList(System.Data.IDbConnection CnObject, System.Collections.Generic.IList<DORLAVEX.Model.ItemColumnASRRangeMaster> lstData, System.Data.IDbTransaction TxObject)
		{
			
			// Same ordered deletes, updates, then inserts as SaveDataTable, but the list's objects
			// are used as given, with their own RtnRowStatus, change flags and OriginalClass.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;
			int intSaveCount = 0;

			try
			{
				// Deleted objects go first. Each needs OriginalClass set, because Delete keys on
				// it.
				for(int j=0;j<lstData.Count;j++){
					if (lstData[j].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
					{
						cllReturnInfo = Delete(CnObject, lstData[j], TxObject);
						if (cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intSaveCount += 1;
					}
				}

				for(int j=0;j<lstData.Count;j++){
					if (lstData[j].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
					{
						// Modified objects call Update directly, bypassing Save. An object with no
						// changed flags counts as saved with no statement sent.
						cllReturnInfo = Update(CnObject, lstData[j], TxObject);
						if (cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intSaveCount += 1;
					}
				}


				for(int j=0;j<lstData.Count;j++){
					if (lstData[j].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
					{
						// New objects are inserted with every column. Objects in any other status
						// are skipped and not counted.
						cllReturnInfo = Insert(CnObject, lstData[j], TxObject);
						if (cllReturnInfo.RtnExecuteSuccess == false)
						{
							return cllReturnInfo;
						}
						intSaveCount += 1;
					}
				}
				// As in SaveDataTable, this counts objects processed across the three passes, not
				// database rows affected.
				cllReturnInfo.RtnRecordCount = intSaveCount;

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
		/// Save Record into the [ ItemColumnASRRangeMaster List],Used in Client Side
		/// </summary>
		public DORLAVEXModelObj.ReturnInfo SaveList(System.Collections.Generic.IList<DORLAVEX.Model.ItemColumnASRRangeMaster>lstData)
		{
			// Client-side batch save that runs the whole list inside a single transaction on its
			// own connection.
			DORLAVEXModelObj.ReturnInfo cllReturnInfo = new DORLAVEXModelObj.ReturnInfo();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = 0;
			
			try
			{
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The transaction is opened on the same connection that SaveList receives, so
					// every statement in the three passes joins it.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					cllReturnInfo = SaveList(CnObject, lstData, TxObject);
					// Passing the batch's success flag lets one failed object decide the outcome
					// of the whole transaction.
					DBHelper.CloseTransaction(TxObject, cllReturnInfo.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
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
		/// View One Record View By Primary Key
		/// </summary>
		public DORLAVEXModelObj.ItemColumnASRRangeMaster View(System.Data.IDbConnection CnObject, string strItemASRRangeID, System.Data.IDbTransaction TxObject)
		{
			// Loads one row by key into a new object and throws on failure instead of returning a
			// failure flag.
			System.Data.DataTable dtTmp = new System.Data.DataTable();
			DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster = new DORLAVEXModelObj.ItemColumnASRRangeMaster();
			objItemColumnASRRangeMaster.RtnExecuteSuccess = true;
			objItemColumnASRRangeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			// The status starts as New. If no row matches, the object comes back this way with
			// default values, so a later Save on it takes the Insert branch.
			objItemColumnASRRangeMaster.RtnRowStatus = DORLAVEXModelObj.ObjectRowStatus.New;

			try
			{
				System.Text.StringBuilder strSqlCommand=new System.Text.StringBuilder();
                strSqlCommand.Append(" Select  ItemASRRangeID,ItemASRRangeValue,LikeValues,FmValue,ToValue,FmValue1,ToValue1,FmValue2,ToValue2,CheckValue1,ReplaceValue1,CheckValue2,ReplaceValue2,CheckValue3,ReplaceValue3,CheckValue4,ReplaceValue4,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate " + " From ITEMCOLUMNASRRANGEMASTER");
				strSqlCommand.Append(" Where ");
                // The key is embedded as a literal through DBHelper.FormatString, not bound as a
                // parameter, because the read helper takes only SQL text.
                strSqlCommand.Append("ITEMASRRANGEID" + " =  " + DBHelper.FormatString(strItemASRRangeID));

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSqlCommand.ToString(), TxObject);
                // A result with no columns at all is treated as a failed read. An empty result
                // that still has its columns is a normal "not found".
                if (dtTmp.Columns.Count == 0)
                {
                    throw new System.Exception(strSqlCommand.ToString()+ "\r\n" + "Read Data Error");
                }
				if (dtTmp.Rows.Count > 0)
				{
					// Only the first row is read. blnView true sets the object's init flag during
					// loading, unlike the batch saves.
					DataTableToProperty(dtTmp, 0, objItemColumnASRRangeMaster, true);
				}
			}
			catch (System.Exception ex)
			{
				// The error fields are set on a local object that the caller never receives,
				// because the catch rethrows. Callers get the message only through the thrown
				// System.Exception.
				objItemColumnASRRangeMaster.RtnExecuteSuccess = false;
				objItemColumnASRRangeMaster.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return objItemColumnASRRangeMaster;
		}

		/// <summary>
		/// View One Record View By Primary Key, Used in Client Side
		/// </summary>
		public DORLAVEXModelObj.ItemColumnASRRangeMaster View(string strItemASRRangeID)
		{
			// Stand-alone lookup. The object built here is replaced by the inner View's result, so
			// its preset fields matter only if opening the connection throws.
			DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster = new DORLAVEXModelObj.ItemColumnASRRangeMaster();
			objItemColumnASRRangeMaster.RtnExecuteSuccess = true;
			objItemColumnASRRangeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objItemColumnASRRangeMaster.RtnRowStatus = DORLAVEXModelObj.ObjectRowStatus.New;

			try
			{
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner View throws on failure; the catch below copies the message and
					// throws again, so the caller sees a single exception with the same text.
					objItemColumnASRRangeMaster = View(CnObject, strItemASRRangeID, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception ex)
			{
				objItemColumnASRRangeMaster.RtnExecuteSuccess = false;
				objItemColumnASRRangeMaster.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return objItemColumnASRRangeMaster;
		}

		/// <summary>
		/// Read Data by Primary Key.
		/// </summary>
		public System.Data.DataTable GetDataTableByKey(System.Data.IDbConnection CnObject, string strItemASRRangeID, System.Data.IDbTransaction TxObject)
		{
			// Returns the raw DataTable for one key and records success and the row count in the
			// shared cllReturnInfo field.
			System.Data.DataTable dtResult = new System.Data.DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;


			try
			{
				System.Text.StringBuilder strSqlCommand=new System.Text.StringBuilder();
                strSqlCommand.Append(" Select  ItemASRRangeID,ItemASRRangeValue,LikeValues,FmValue,ToValue,FmValue1,ToValue1,FmValue2,ToValue2,CheckValue1,ReplaceValue1,CheckValue2,ReplaceValue2,CheckValue3,ReplaceValue3,CheckValue4,ReplaceValue4,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate " + " From ITEMCOLUMNASRRANGEMASTER");
				strSqlCommand.Append(" Where ");
                strSqlCommand.Append("ITEMASRRANGEID" + " =  " + DBHelper.FormatString(strItemASRRangeID));

				// The table comes back as the helper returns it, so DataTableToProperty can later
				// be applied to its rows.
				dtResult = DBHelper.GetTableByIDBConnection(CnObject, strSqlCommand.ToString(), TxObject);
				
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// A count of 0 means no row has that key; it is not treated as an error.
				cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
			}
					
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				// The replacement table is discarded because the method throws on the next
				// statement. The shared field keeps the failure message.
				dtResult = new System.Data.DataTable();
				throw new System.Exception(ex.Message);
			}
			return dtResult;
		}

		/// <summary>
		/// Read Data by Primary Key for Client Side.
		/// </summary>
		public System.Data.DataTable GetDataTableByKey(string strItemASRRangeID)
		{
			// Client-side key lookup. It resets the shared status field first so a stale value
			// from an earlier read is not left behind.
			System.Data.DataTable dtResult = new System.Data.DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;


			try
			{
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner call already sets the shared field; the lines after it set the
					// same values again once the connection is closed.
					dtResult = GetDataTableByKey(CnObject, strItemASRRangeID, null);
					DBHelper.CloseConnection(CnObject);
				}
				// This success is recorded only after the connection closes cleanly. Any exception
				// skips it and goes to the catch, which records the failure and rethrows.
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
			}
					
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return dtResult;
		}

		/// <summary>
		/// Read Data by Where Clause [without the words "Where"]
		/// </summary>
		public System.Data.DataTable GetDataTableByWhere(System.Data.IDbConnection CnObject, string strSelectField, string strWhere,string strOrderBy,System.Data.IDbTransaction TxObject)
		{
			// Runs a SELECT with caller-supplied field list, condition and ordering, each inserted
			// into the SQL text as given.
			System.Data.DataTable dtResult = new System.Data.DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;


			try
			{
				System.Text.StringBuilder strSqlCommand=new System.Text.StringBuilder();
				// Example: strSelectField "ItemASRRangeID, ActiveFlag", strWhere "ActiveFlag = 1"
				// and strOrderBy "ItemASRRangeID" build " Select ItemASRRangeID, ActiveFlag From
				// ITEMCOLUMNASRRANGEMASTER Where ActiveFlag = 1 Order By ItemASRRangeID".
				strSqlCommand.Append(" Select " + strSelectField + " From ITEMCOLUMNASRRANGEMASTER" );
				// Empty strings omit their clause. A null strWhere or strOrderBy throws on
				// .Length, and the exception is rethrown with its message.
				if (strWhere.Length>0)
				{
					strSqlCommand.Append(" Where ");
					strSqlCommand.Append(strWhere);
				}

				if (strOrderBy.Length > 0)
				{
					strSqlCommand.Append(" Order By ");
					strSqlCommand.Append(strOrderBy);
				}

				dtResult = DBHelper.GetTableByIDBConnection(CnObject, strSqlCommand.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
			}
					
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return dtResult;
		}

		/// <summary>
		/// Read Data by Where Clause [without the words "Where"]
		/// </summary>
		public System.Data.DataTable GetDataTableByWhere(string strSelectField, string strWhere,string strOrderBy)
		{
			// Client-side form of GetDataTableByWhere; it takes the same three strings and follows
			// the same empty-string rules on its own connection.
			System.Data.DataTable dtResult = new System.Data.DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			
			try
			{
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// No transaction is passed, so the read sees only committed data as the
					// database's default isolation allows.
					dtResult = GetDataTableByWhere(CnObject, strSelectField, strWhere,strOrderBy, null);
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				cllReturnInfo.RtnRecordCount = dtResult.Rows.Count;
			}
					
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return dtResult;
		}

		/// <summary>
        /// Read Data By Where condition and get List Object Model [without the words "Where"]
		/// </summary>
		public System.Collections.Generic.IList<DORLAVEXModelObj.ItemColumnASRRangeMaster> GetListByWhere(System.Data.IDbConnection CnObject, string strSelectField, string strWhere,string strOrderBy, IDbTransaction TxObject)
		{
            // Same query building as GetDataTableByWhere, but each result row becomes a model
            // object.
            System.Collections.Generic.IList<DORLAVEXModelObj.ItemColumnASRRangeMaster> lstObj = new System.Collections.Generic.List<DORLAVEXModelObj.ItemColumnASRRangeMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				System.Data.DataTable dtTmp=new System.Data.DataTable();
				System.Text.StringBuilder strSqlCommand=new System.Text.StringBuilder();
				strSqlCommand.Append(" Select " + strSelectField + " From ITEMCOLUMNASRRANGEMASTER" );
				if (strWhere.Length > 0)
				{
					strSqlCommand.Append(" Where ");
					strSqlCommand.Append(strWhere);
				}
				if (strOrderBy.Length > 0)
				{
					strSqlCommand.Append(" Order By ");
					strSqlCommand.Append(strOrderBy);
				}

				// Every property not named in strSelectField is left at its default, because
				// DataTableToProperty skips columns the table lacks. Use "*" or the full list when
				// the objects will be saved back.
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSqlCommand.ToString(), TxObject);
				for (int i=0;i<dtTmp.Rows.Count;i++)
				{
                    DORLAVEXModelObj.ItemColumnASRRangeMaster objItemColumnASRRangeMaster = new DORLAVEXModelObj.ItemColumnASRRangeMaster();
					// Each object gets its own status from its DataRow state and an OriginalClass
					// snapshot, so objects from this list can go straight into SaveList after
					// being edited and flagged.
					DataTableToProperty(dtTmp, i, objItemColumnASRRangeMaster, true);
					lstObj.Add(objItemColumnASRRangeMaster);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// The count is the number of objects built, one per row.
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
					
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return lstObj;
		}

		/// <summary>
        /// Read Data By Where condition and get List Object Model [without the words "Where"] for Client Side
		/// </summary>
		public System.Collections.Generic.IList<DORLAVEXModelObj.ItemColumnASRRangeMaster> GetListByWhere(string strSelectField, string strWhere,string strOrderBy)
		{
            // Client-side list read on its own connection. The shared status field is reset before
            // and set again after the inner call.
            System.Collections.Generic.IList<DORLAVEXModelObj.ItemColumnASRRangeMaster> lstObj = new System.Collections.Generic.List<DORLAVEXModelObj.ItemColumnASRRangeMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using(System.Data.IDbConnection CnObject=DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// The inner call's list replaces the empty one created above; on error it
					// throws before assignment.
					lstObj = GetListByWhere(CnObject, strSelectField,  strWhere,strOrderBy, null);
					DBHelper.CloseConnection(CnObject);
				}

				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				// Same value as the row count the inner call recorded, taken here from the list
				// instead.
				cllReturnInfo.RtnRecordCount = lstObj.Count ;
			}
					
			catch (System.Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new System.Exception(ex.Message);
			}
			return lstObj;
		}

		/// <summary>
		/// Get Next Value By Current Value and Where
		/// </summary>
		public string ValueNext(string strItemASRRangeID,string strAndWhere)
		{
			// Returns the key that follows the given one in the table's key order, limited by an
			// extra condition, for record-by-record navigation.
			System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			System.Data.DataTable dtResult = new System.Data.DataTable();
			// A blank or whitespace-only key asks for the largest key instead of a following one.
			// A null key throws here, and nothing in this method catches it.
			if (strItemASRRangeID.Trim () .Length > 0) {
                strSql.Append(" Select  Min  ( ITEMASRRANGEID )  as ITEMASRRANGEID");
                strSql.Append(" From ITEMCOLUMNASRRANGEMASTER");
                // The comparison is on the text key, so order follows the database's string
                // collation. Under ordinary text collation "A10" sorts before "A9", so the key
                // after "A10" can be "A2".
                strSql.Append(" Where ITEMASRRANGEID > " + DBHelper.FormatString(strItemASRRangeID));

			}
			else{
                strSql.Append(" Select  Max  ( ITEMASRRANGEID )  as ITEMASRRANGEID");
                strSql.Append(" From ITEMCOLUMNASRRANGEMASTER");
                // "1=1" gives the blank-key branch a WHERE clause as well, so strAndWhere can be
                // appended the same way in both branches.
                strSql.Append(" Where 1=1");
			}
			// strAndWhere is appended directly after the WHERE condition, so it must be empty or
			// start with its own connector, as in " And ACTIVEFLAG = 1". This read opens its own
			// connection from the connection string and uses no transaction.
			dtResult = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
			if (dtResult.Rows.Count == 0)
			{
				return strItemASRRangeID;
			}
			// MIN over no matching rows still returns one row holding NULL, so at the last key the
			// input comes back unchanged. The row-count check above covers a result with no rows
			// at all.
			return dtResult.Rows[0]["ITEMASRRANGEID"] == System.DBNull.Value ? strItemASRRangeID : Convert.ToString( dtResult.Rows[0]["ITEMASRRANGEID"]);
		}

		/// <summary>
		/// Get Forward Value By Current Value and Where
		/// </summary>
		public string ValueForward(string strItemASRRangeID,string strAndWhere)
		{
			// Mirror of ValueNext that returns the key before the given one, or the smallest key
			// when the input is blank.
			System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			System.Data.DataTable dtResult = new System.Data.DataTable();
			// Trim makes a whitespace-only key count as blank. A null key throws, and nothing in
			// this method catches it.
			if (strItemASRRangeID.Trim() . Length > 0) {
                strSql.Append(" Select  Max  ( ITEMASRRANGEID )  as ITEMASRRANGEID");
                strSql.Append(" From ITEMCOLUMNASRRANGEMASTER");
                // MAX of keys strictly below the current one gives the immediate predecessor in
                // the same collation order that ValueNext uses.
                strSql.Append(" Where ITEMASRRANGEID < " + DBHelper.FormatString(strItemASRRangeID));

			}
			else{
				
                strSql.Append(" Select  Min  ( ITEMASRRANGEID )  as ITEMASRRANGEID");
                strSql.Append(" From ITEMCOLUMNASRRANGEMASTER");
                strSql.Append(" Where 1=1");
			}
			// The same rules for strAndWhere apply as in ValueNext: empty, or starting with its
			// own " And ".
			dtResult = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSql.ToString() + strAndWhere);
			if (dtResult.Rows.Count == 0)
			{
				return strItemASRRangeID;
			}
			// Returns the input when there is no earlier key, so at the first record navigation
			// stays put.
			return dtResult.Rows[0]["ITEMASRRANGEID"] == System.DBNull.Value ? strItemASRRangeID : Convert.ToString( dtResult.Rows[0]["ITEMASRRANGEID"]);
		}
		#endregion
		#region "Dispose"
		/// <summary>
		/// Records that disposal has run; no other state or resource is held by this class.
		/// </summary>
		private bool disposedValue = false;
		
		/// <summary>
		/// Standard dispose pattern with an empty managed-cleanup branch, since the class opens
		/// connections only inside individual methods and closes them there.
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
		
		#region IDisposable Support
		/// <summary>
		/// Lets callers use the entity in a using block. Disposing only sets the flag and
		/// suppresses finalization.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
		#endregion
		
	}
}
