/*
 * Maps rows of the COUNTRYMASTER table to and from DORLAVEX.Model.CountryMaster objects, and runs
 * their inserts, updates, deletes and queries through DBHelper. Each write operation has two
 * overloads. One takes the caller's connection and transaction, does the work and reports the
 * outcome in a ReturnInfo instead of throwing. The other opens its own connection from
 * Common.GetConnectionString and delegates to it. Updates and deletes find the row by
 * OriginalClass.CountryID, which DataTableToProperty fills from the DataRow's Original version.
 * The batch saves run all deletions, then modifications, then additions, and stop at the first
 * failure. The DataTable and list queries throw on error and also record their status in the
 * public field cllReturnInfo, which each such call overwrites.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// CountryMaster_Entity
	/// </summary>
	public class CountryMaster_Entity : System.IDisposable
	{
		#region Save

        /// <summary>
        /// Insert COUNTRYMASTER
        /// </summary>
        /// <param name="CnObject">IDbConnection</param>
        /// <param name="objCountryMaster">DORLAVEX.Model.CountryMaster</param>
        /// <param name="TxObject">IDbTransaction</param>
        /// <returns>ReturnInfo</returns>
        public ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.CountryMaster objCountryMaster, IDbTransaction TxObject)
        {
            // Writes every column of objCountryMaster, including its current CountryID, as one
            // parameterised INSERT on the caller's connection and transaction. Unlike Update, it
            // ignores the change flags and OriginalClass. Values left at their null placeholders
            // (DBHelper.StringEmpty, DBHelper.DateEmpty, false) are inserted as they stand. Any
            // exception, from building parameters or from the database, is caught and returned as
            // RtnExecuteSuccess false with the exception message. RtnRecordCount then stays at the
            // -1 set here.
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            List<IDataParameter> param = new List<IDataParameter>();

            try
            {
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Insert Into COUNTRYMASTER");
                strSQL.Append(" ( ");
                strSQL.Append("COUNTRYID , ");
                strSQL.Append("COUNTRYNO , ");
                strSQL.Append("CONTINENTID , ");
                strSQL.Append("COUNTRYENNAME , ");
                strSQL.Append("COUNTRYCHNAME , ");
                strSQL.Append("LIKEVALUES , ");
                strSQL.Append("ACTIVEFLAG , ");
                strSQL.Append("CREATEBY , ");
                strSQL.Append("CREATEDATE , ");
                strSQL.Append("UPDATEDBY , ");
                strSQL.Append("UPDATEDDATE");
                strSQL.Append(" ) ");
                strSQL.Append(" Values ");
                strSQL.Append(" ( ");
                strSQL.Append("@COUNTRYID , ");
                strSQL.Append("@COUNTRYNO , ");
                strSQL.Append("@CONTINENTID , ");
                strSQL.Append("@COUNTRYENNAME , ");
                strSQL.Append("@COUNTRYCHNAME , ");
                strSQL.Append("@LIKEVALUES , ");
                strSQL.Append("@ACTIVEFLAG , ");
                strSQL.Append("@CREATEBY , ");
                strSQL.Append("@CREATEDATE , ");
                strSQL.Append("@UPDATEDBY , ");
                strSQL.Append("@UPDATEDDATE , ");

                // The value list always ends with "@UPDATEDDATE , ", so this check always matches
                // here. It strips the last three characters, leaving "... @UPDATEDBY ,
                // @UPDATEDDATE" before the closing parenthesis is appended. The column list above
                // has no trailing separator and needs no trimming.
                if (strSQL.ToString().Substring(strSQL.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSQL.Remove(strSQL.Length - " , ".Length, " , ".Length);
                }
                strSQL.Append(" ) ");

                // Parameters are added for all eleven placeholders in the same order as the value
                // list. ActiveFlag goes as DbType.Boolean, the two dates as DbType.DateTime and
                // the rest as DbType.String. A new column needs a name here, a placeholder above
                // and an entry in the column list.
                param.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", DbType.String, objCountryMaster.CountryID, false));
                param.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYNO", DbType.String, objCountryMaster.CountryNo, false));
                param.Add(DBHelper.GetDataParameter(CnObject, "@CONTINENTID", DbType.String, objCountryMaster.ContinentID, false));
                param.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYENNAME", DbType.String, objCountryMaster.CountryEnName, false));
                param.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYCHNAME", DbType.String, objCountryMaster.CountryChName, false));
                param.Add(DBHelper.GetDataParameter(CnObject, "@LIKEVALUES", DbType.String, objCountryMaster.LikeValues, false));
                param.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objCountryMaster.ActiveFlag, false));
                param.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objCountryMaster.CreateBy, false));
                param.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objCountryMaster.CreateDate, false));
                param.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objCountryMaster.UpdatedBy, false));
                param.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objCountryMaster.UpdatedDate, false));

                // The value returned by RunCommandByIDBConnection is stored as the record count.
                // Passing TxObject lets the insert join the caller's transaction; the convenience
                // overload passes null.
                rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), param, TxObject);

                rtnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                // No exception leaves this method. A caller must test RtnExecuteSuccess, because a
                // failed insert otherwise returns normally with only the message to show for it.
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
            }

            return rtnInfo;
        }

		/// <summary>
		/// Insert COUNTRYMASTER
		/// </summary>
        /// <param name="objCountryMaster">DORLAVEX.Model.CountryMaster</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo Insert(DORLAVEX.Model.CountryMaster objCountryMaster)
		{
			// Opens a connection from Common.GetConnectionString and runs the connection-taking
			// Insert with no transaction. The ReturnInfo built here is replaced by the one that
			// call returns. The inner Insert traps its own errors, so this catch reports what goes
			// wrong around it, such as opening the connection. The using block disposes the
			// connection on every path, and DBHelper.CloseConnection is also called on the normal
			// one.
			ReturnInfo rtnInfo = new ReturnInfo();
	        rtnInfo.RtnExecuteSuccess = true;
			rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnInfo.RtnRecordCount=-1;

			try
			{			    
				 using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		            {
					     rtnInfo =  Insert(CnObject,objCountryMaster,null);
			  			  DBHelper.CloseConnection(CnObject);			  
			  		
		            }
            }
            catch (System.Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return rtnInfo;
        }

		/// <summary>
		/// Delete COUNTRYMASTER
		/// </summary>
        /// <param name="CnObject">IDbConnection</param>
        /// <param name="objCountryMaster">DORLAVEX.Model.CountryMaster</param>
        /// <param name="TxObject">IDbTransaction</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo Delete(IDbConnection CnObject,DORLAVEX.Model.CountryMaster objCountryMaster, IDbTransaction TxObject)
        {
            // Deletes the row whose COUNTRYID equals objCountryMaster.OriginalClass.CountryID, not
            // the current CountryID. An object whose key was edited after loading therefore still
            // removes the row it was loaded from. If OriginalClass is null, reading it throws, and
            // the catch turns that into RtnExecuteSuccess false. The count returned by the command
            // is passed back unchecked, so a key that matches nothing still reports success.
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount=-1;
			
			List<IDataParameter> param = new List<IDataParameter>();

            try
            {			

                
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Delete From COUNTRYMASTER");
                strSQL.Append(" Where ");
                strSQL.Append("COUNTRYID =  @OriginalClassCOUNTRYID");
  				
				param.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassCOUNTRYID", DbType.String, objCountryMaster.OriginalClass.CountryID));
                
				rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(),param, TxObject);
                rtnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return rtnInfo;
        }

		/// <summary>
		/// Delete COUNTRYMASTER
		/// </summary>
        /// <param name="objCountryMaster">DORLAVEX.Model.CountryMaster</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo Delete(DORLAVEX.Model.CountryMaster objCountryMaster)
		{
			// Same wrapper pattern as the single-object Insert: its own connection, no
			// transaction, and the inner ReturnInfo is returned as it is.
			ReturnInfo rtnInfo = new ReturnInfo();
	        rtnInfo.RtnExecuteSuccess = true;
			rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnInfo.RtnRecordCount=-1;

			try
			{			    
				 using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		            {
					   rtnInfo =  Delete(CnObject,objCountryMaster,null);
			  		    DBHelper.CloseConnection(CnObject);			  
			  		
		            }
            }
            catch (System.Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return rtnInfo;
        }

		/// <summary>
		/// COUNTRYMASTER
		/// </summary>
        /// <param name="CnObject">IDbConnection</param>
        /// <param name="strWhere">string</param>
        /// <param name="TxObject">IDbTransaction</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
        {
            // strWhere is appended after " Where " exactly as given, so it must be a complete
            // condition in the database's own SQL. For example, "ACTIVEFLAG = 0" gives " Delete
            // From COUNTRYMASTER Where ACTIVEFLAG = 0". An empty string adds no Where clause, so
            // the statement removes every row of COUNTRYMASTER. A null strWhere throws on Length,
            // and the catch reports that as a failure.
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            try
            {

                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Delete From COUNTRYMASTER");
                if (strWhere.Length > 0)
                {
                    strSQL.Append(" Where ");
                    strSQL.Append(strWhere);
                }

                // Uses the RunCommandByIDBConnection overload without a parameter list, because
                // the whole condition is already in the statement text.
                rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                rtnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return rtnInfo;
        }

		/// <summary>
		/// Delete COUNTRYMASTER
		/// </summary>
        /// <param name="strWhere">string</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo DeleteByWhere(string strWhere)
		{
			// Runs DeleteByWhere on its own connection with no transaction and returns the inner
			// ReturnInfo.
			ReturnInfo rtnInfo = new ReturnInfo();
	        rtnInfo.RtnExecuteSuccess = true;
			rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnInfo.RtnRecordCount=-1;

			try
			{			    
				 using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		            {
					   rtnInfo =  DeleteByWhere(CnObject,strWhere,null);
			  		    DBHelper.CloseConnection(CnObject);			  
			  		
		            }
            }
            catch (System.Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return rtnInfo;
        }

		/// <summary>
		/// Update COUNTRYMASTER
		/// </summary>
        /// <param name="CnObject">IDbConnection</param>
        /// <param name="objCountryMaster">DORLAVEX.Model.CountryMaster</param>
        /// <param name="TxObject">IDbTransaction</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.CountryMaster objCountryMaster, IDbTransaction TxObject)
        {
            // Builds an UPDATE that sets only the columns whose mblnXxx_Changed flag is true, and
            // finds the row by OriginalClass.CountryID. Changing CountryID itself therefore
            // rewrites the key of the row that was loaded. booChanged records whether any Set item
            // was added. If none was, no statement is sent and the method returns success with
            // RtnRecordCount 0. The flags are read twice, once to build the SQL and once to build
            // the parameters, in the same column order.
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;

            bool booChanged = false;
			
			List<IDataParameter> param = new List<IDataParameter>();
            try
            {
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Update COUNTRYMASTER");
                strSQL.Append(" Set ");
			    // Each flagged column appends "COL =  @COL , " with a trailing separator, which is
			    // removed below. For example, with only CountryNo and ActiveFlag flagged, the Set
			    // part becomes "COUNTRYNO =  @COUNTRYNO , ACTIVEFLAG =  @ACTIVEFLAG , ".
			    if (objCountryMaster.mblnCountryID_Changed)
                {
                    booChanged = true;
                    strSQL.Append("COUNTRYID =  @COUNTRYID , ");
                }
			    if (objCountryMaster.mblnCountryNo_Changed)
                {
                    booChanged = true;
                    strSQL.Append("COUNTRYNO =  @COUNTRYNO , ");
                }
			    if (objCountryMaster.mblnContinentID_Changed)
                {
                    booChanged = true;
                    strSQL.Append("CONTINENTID =  @CONTINENTID , ");
                }
			    if (objCountryMaster.mblnCountryEnName_Changed)
                {
                    booChanged = true;
                    strSQL.Append("COUNTRYENNAME =  @COUNTRYENNAME , ");
                }
			    if (objCountryMaster.mblnCountryChName_Changed)
                {
                    booChanged = true;
                    strSQL.Append("COUNTRYCHNAME =  @COUNTRYCHNAME , ");
                }
			    if (objCountryMaster.mblnLikeValues_Changed)
                {
                    booChanged = true;
                    strSQL.Append("LIKEVALUES =  @LIKEVALUES , ");
                }
			    if (objCountryMaster.mblnActiveFlag_Changed)
                {
                    booChanged = true;
                    strSQL.Append("ACTIVEFLAG =  @ACTIVEFLAG , ");
                }
			    if (objCountryMaster.mblnCreateBy_Changed)
                {
                    booChanged = true;
                    strSQL.Append("CREATEBY =  @CREATEBY , ");
                }
			    if (objCountryMaster.mblnCreateDate_Changed)
                {
                    booChanged = true;
                    strSQL.Append("CREATEDATE =  @CREATEDATE , ");
                }
			    if (objCountryMaster.mblnUpdatedBy_Changed)
                {
                    booChanged = true;
                    strSQL.Append("UPDATEDBY =  @UPDATEDBY , ");
                }
			    if (objCountryMaster.mblnUpdatedDate_Changed)
                {
                    booChanged = true;
                    strSQL.Append("UPDATEDDATE =  @UPDATEDDATE , ");
                }
			
                // Strips that last " , ", so the example becomes "... ACTIVEFLAG =  @ACTIVEFLAG"
                // before " Where " is added. When no flag is set the text ends in " Set ", the
                // check fails and nothing is removed. That case is never executed anyway, because
                // booChanged is false.
                if (strSQL.ToString().Substring(strSQL.Length - " , ".Length, " , ".Length) == " , ")
                {
                    strSQL.Remove(strSQL.Length - " , ".Length, " , ".Length);
                }
                strSQL.Append(" Where ");
                strSQL.Append("COUNTRYID =  @OriginalClassCOUNTRYID");
			
			
			    // Parameters are added under the same flags as the Set items above, so each
			    // placeholder in the text gets exactly one parameter. A column added to this
			    // method needs both a Set item and a parameter under the same flag.
			    if (objCountryMaster.mblnCountryID_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYID", DbType.String, objCountryMaster.CountryID));
			    }
			    if (objCountryMaster.mblnCountryNo_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYNO", DbType.String, objCountryMaster.CountryNo));
			    }
			    if (objCountryMaster.mblnContinentID_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@CONTINENTID", DbType.String, objCountryMaster.ContinentID));
			    }
			    if (objCountryMaster.mblnCountryEnName_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYENNAME", DbType.String, objCountryMaster.CountryEnName));
			    }
			    if (objCountryMaster.mblnCountryChName_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@COUNTRYCHNAME", DbType.String, objCountryMaster.CountryChName));
			    }
			    if (objCountryMaster.mblnLikeValues_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@LIKEVALUES", DbType.String, objCountryMaster.LikeValues));
			    }
			    if (objCountryMaster.mblnActiveFlag_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@ACTIVEFLAG", DbType.Boolean, objCountryMaster.ActiveFlag));
			    }
			    if (objCountryMaster.mblnCreateBy_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@CREATEBY", DbType.String, objCountryMaster.CreateBy));
			    }
			    if (objCountryMaster.mblnCreateDate_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@CREATEDATE", DbType.DateTime, objCountryMaster.CreateDate));
			    }
			    if (objCountryMaster.mblnUpdatedBy_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDBY", DbType.String, objCountryMaster.UpdatedBy));
			    }
			    if (objCountryMaster.mblnUpdatedDate_Changed)
                {
				param.Add(DBHelper.GetDataParameter(CnObject, "@UPDATEDDATE", DbType.DateTime, objCountryMaster.UpdatedDate));
			    }
			
				// The key parameter is always added, and added last, from OriginalClass.CountryID.
				// It carries the key the row had when loaded, while @COUNTRYID, when flagged,
				// carries the new key.
				param.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassCOUNTRYID", DbType.String, objCountryMaster.OriginalClass.CountryID));
				
                // Skipping the call when nothing changed avoids sending "Update COUNTRYMASTER Set
                // Where ...", which has an empty Set list. A Modified object with no flags set
                // therefore succeeds with RtnRecordCount 0.
                if (booChanged == true)
                {
                    rtnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL.ToString(), param, TxObject);
                }
                else
                {
                    rtnInfo.RtnRecordCount = 0;
                }
                rtnInfo.RtnExecuteSuccess = true;
            }
            catch (System.Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return rtnInfo;
        }

		/// <summary>
		/// Update COUNTRYMASTER
		/// </summary>
        /// <param name="objCountryMaster">DORLAVEX.Model.CountryMaster</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo Update(DORLAVEX.Model.CountryMaster objCountryMaster)
		{
			// Runs Update on its own connection with no transaction and returns the inner
			// ReturnInfo.
			ReturnInfo rtnInfo = new ReturnInfo();
	        rtnInfo.RtnExecuteSuccess = true;
			rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnInfo.RtnRecordCount=-1;

			try
			{			    
				 using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		            {
					   rtnInfo =  Update(CnObject,objCountryMaster,null);
			  		   DBHelper.CloseConnection(CnObject);			  
			  		
		            }
            }
            catch (System.Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
            }
            return rtnInfo;
        }

		/// <summary>
		/// DataTableToProperty
		/// </summary>
        /// <param name="dtTmp">DataTable</param>
        /// <param name="intRow">int</param>
        /// <param name="objCountryMaster">DORLAVEX.Model.CountryMaster</param>
		/// <param name="blnView">bool</param>
        public void DataTableToProperty(System.Data.DataTable dtTmp, int intRow, DORLAVEX.Model.CountryMaster objCountryMaster, bool blnView)
        {
            // Copies row intRow of dtTmp into objCountryMaster and builds a fresh OriginalClass
            // from the row's Original version, which gives Update and Delete the key the row was
            // loaded with. The steps are: replace OriginalClass, raise the init flags, map
            // RowState to RtnRowStatus, copy each known column the table has, then lower both init
            // flags. blnView sets the object's own init flag during the copy, while the
            // OriginalClass flag is always true here. Both flags end false.
            objCountryMaster.OriginalClass = new DORLAVEX.Model.CountryMaster();
            // The snapshot is marked Unchanged whatever the row's state, and its properties start
            // from a newly constructed CountryMaster.
            objCountryMaster.OriginalClass.RtnRowStatus =ObjectRowStatus.Unchanged;
            objCountryMaster.mblnObjectInit_Flag = blnView;
            objCountryMaster.OriginalClass.mblnObjectInit_Flag = true;

            // Maps the DataRow state onto ObjectRowStatus, which Save and SaveList later dispatch
            // on. Deleted, Added, Modified and Unchanged each set a status. Any other state leaves
            // RtnRowStatus at whatever the object already held.
            switch (dtTmp.Rows[intRow].RowState)
            {
                case DataRowState.Deleted:
                   objCountryMaster.RtnRowStatus = ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                   objCountryMaster.RtnRowStatus = ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objCountryMaster.RtnRowStatus = ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objCountryMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
                    break;
                case DataRowState.Detached | DataRowState.Unchanged:
                    break;
                default:
                    break;
            }

			
		    // Each column block runs only if the table has that column, so a partial select leaves
		    // the missing properties at their earlier values. DataColumnCollection.Contains and
		    // the row indexer match names without regard to case. This lets the mixed-case names
		    // in the Select statements below match these upper-case names.
		    if (dtTmp.Columns.Contains("COUNTRYID"))
		    {			
				// GeVersion picks the Original version for a Deleted row, whose Current values
				// ADO.NET no longer lets anyone read; every other state uses Current. DBNull sets
				// the matching _isNull flag and stores DBHelper.StringEmpty as a placeholder, so
				// callers must test the flag to tell a null from that placeholder.
				if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCountryID_isNull = true;
					objCountryMaster.CountryID = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnCountryID_isNull = false;
					objCountryMaster.CountryID = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				// An Added row has no Original version, and reading one would throw. A New object
				// therefore keeps the freshly constructed OriginalClass for this column. For
				// Deleted, Modified and Unchanged rows, the Original value becomes the value
				// Update and Delete use as the key.
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["COUNTRYID", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnCountryID_isNull = true;
						objCountryMaster.OriginalClass.CountryID = DBHelper.StringEmpty;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnCountryID_isNull = false;
						objCountryMaster.OriginalClass.CountryID = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", DataRowVersion.Original]);
					}			  	
				}
			}
			
		    // The same current-then-original pattern repeats for each remaining column. Only the
		    // conversion and the null placeholder change with the column's type.
		    if (dtTmp.Columns.Contains("COUNTRYNO"))
		    {			
				if (dtTmp.Rows[intRow]["COUNTRYNO", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCountryNo_isNull = true;
					objCountryMaster.CountryNo = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnCountryNo_isNull = false;
					objCountryMaster.CountryNo = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYNO", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["COUNTRYNO", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnCountryNo_isNull = true;
						objCountryMaster.OriginalClass.CountryNo = DBHelper.StringEmpty;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnCountryNo_isNull = false;
						objCountryMaster.OriginalClass.CountryNo = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYNO", DataRowVersion.Original]);
					}			  	
				}
			}
			
		    if (dtTmp.Columns.Contains("CONTINENTID"))
		    {			
				if (dtTmp.Rows[intRow]["CONTINENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnContinentID_isNull = true;
					objCountryMaster.ContinentID = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnContinentID_isNull = false;
					objCountryMaster.ContinentID = System.Convert.ToString(dtTmp.Rows[intRow]["CONTINENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CONTINENTID", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnContinentID_isNull = true;
						objCountryMaster.OriginalClass.ContinentID = DBHelper.StringEmpty;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnContinentID_isNull = false;
						objCountryMaster.OriginalClass.ContinentID = System.Convert.ToString(dtTmp.Rows[intRow]["CONTINENTID", DataRowVersion.Original]);
					}			  	
				}
			}
			
		    if (dtTmp.Columns.Contains("COUNTRYENNAME"))
		    {			
				if (dtTmp.Rows[intRow]["COUNTRYENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCountryEnName_isNull = true;
					objCountryMaster.CountryEnName = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnCountryEnName_isNull = false;
					objCountryMaster.CountryEnName = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["COUNTRYENNAME", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnCountryEnName_isNull = true;
						objCountryMaster.OriginalClass.CountryEnName = DBHelper.StringEmpty;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnCountryEnName_isNull = false;
						objCountryMaster.OriginalClass.CountryEnName = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYENNAME", DataRowVersion.Original]);
					}			  	
				}
			}
			
		    if (dtTmp.Columns.Contains("COUNTRYCHNAME"))
		    {			
				if (dtTmp.Rows[intRow]["COUNTRYCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCountryChName_isNull = true;
					objCountryMaster.CountryChName = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnCountryChName_isNull = false;
					objCountryMaster.CountryChName = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["COUNTRYCHNAME", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnCountryChName_isNull = true;
						objCountryMaster.OriginalClass.CountryChName = DBHelper.StringEmpty;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnCountryChName_isNull = false;
						objCountryMaster.OriginalClass.CountryChName = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYCHNAME", DataRowVersion.Original]);
					}			  	
				}
			}
			
		    if (dtTmp.Columns.Contains("LIKEVALUES"))
		    {			
				if (dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnLikeValues_isNull = true;
					objCountryMaster.LikeValues = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnLikeValues_isNull = false;
					objCountryMaster.LikeValues = System.Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["LIKEVALUES", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnLikeValues_isNull = true;
						objCountryMaster.OriginalClass.LikeValues = DBHelper.StringEmpty;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnLikeValues_isNull = false;
						objCountryMaster.OriginalClass.LikeValues = System.Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", DataRowVersion.Original]);
					}			  	
				}
			}
			
		    if (dtTmp.Columns.Contains("ACTIVEFLAG"))
		    {			
				// For ActiveFlag the null placeholder is false, so a null and a real false differ
				// only in mblnActiveFlag_isNull. Convert.ToBoolean takes a bool, a number (zero
				// gives false, anything else true) or the text "True" or "False"; other values
				// throw.
				if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnActiveFlag_isNull = true;
					objCountryMaster.ActiveFlag = false;
				}
				else
				{
					objCountryMaster.mblnActiveFlag_isNull = false;
					objCountryMaster.ActiveFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnActiveFlag_isNull = true;
						objCountryMaster.OriginalClass.ActiveFlag = false;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnActiveFlag_isNull = false;
						objCountryMaster.OriginalClass.ActiveFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original]);
					}			  	
				}
			}
			
		    if (dtTmp.Columns.Contains("CREATEBY"))
		    {			
				if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCreateBy_isNull = true;
					objCountryMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnCreateBy_isNull = false;
					objCountryMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnCreateBy_isNull = true;
						objCountryMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnCreateBy_isNull = false;
						objCountryMaster.OriginalClass.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
					}			  	
				}
			}
			
		    if (dtTmp.Columns.Contains("CREATEDATE"))
		    {			
				if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					// A null date is stored as DBHelper.DateEmpty with mblnCreateDate_isNull set.
					// Convert.ToDateTime passes a DateTime through and parses strings with the
					// current culture.
					objCountryMaster.mblnCreateDate_isNull = true;
					objCountryMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objCountryMaster.mblnCreateDate_isNull = false;
					objCountryMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnCreateDate_isNull = true;
						objCountryMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnCreateDate_isNull = false;
						objCountryMaster.OriginalClass.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
					}			  	
				}
			}
			
		    if (dtTmp.Columns.Contains("UPDATEDBY"))
		    {			
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnUpdatedBy_isNull = true;
					objCountryMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnUpdatedBy_isNull = false;
					objCountryMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnUpdatedBy_isNull = true;
						objCountryMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnUpdatedBy_isNull = false;
						objCountryMaster.OriginalClass.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
					}			  	
				}
			}
			
		    if (dtTmp.Columns.Contains("UPDATEDDATE"))
		    {			
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnUpdatedDate_isNull = true;
					objCountryMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objCountryMaster.mblnUpdatedDate_isNull = false;
					objCountryMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			
				if (objCountryMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
					{
						objCountryMaster.OriginalClass.mblnUpdatedDate_isNull = true;
						objCountryMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objCountryMaster.OriginalClass.mblnUpdatedDate_isNull = false;
						objCountryMaster.OriginalClass.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
					}			  	
				}
			}
			
			// Both init flags are lowered only here at the end. If a conversion above throws, they
			// stay raised and the exception reaches the caller, because this method has no catch.
			objCountryMaster.mblnObjectInit_Flag = false;
			objCountryMaster.OriginalClass.mblnObjectInit_Flag = false;
		}

		/// <summary>
		/// GeVersion
		/// </summary>
        /// <param name="drsValue">DataRowState</param>
		/// <returns>DataRowVersion</returns>
        private System.Data.DataRowVersion GeVersion(System.Data.DataRowState drsValue)
        {
            // Returns DataRowVersion.Original for a Deleted row and Current for every other state.
            // For example, a row removed with DataRow.Delete() reads its pre-delete values, while
            // an Added or Modified row reads its edited values.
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
		/// DataTableToPropertyValue
		/// </summary>
        /// <param name="dtTmp">DataTable</param>
        /// <param name="intRow">int</param>
        /// <param name="objCountryMaster">DORLAVEX.Model.CountryMaster</param>
        public void DataTableToPropertyValue(System.Data.DataTable dtTmp, int intRow, DORLAVEX.Model.CountryMaster objCountryMaster)
        {
			
		    // Copies only the current column values of row intRow, using the same column checks,
		    // null flags and placeholders as DataTableToProperty. It does not touch OriginalClass,
		    // RtnRowStatus or the init flags. An object filled this way keeps its existing status
		    // and snapshot, and Update or Delete still use that snapshot's key.
		    if (dtTmp.Columns.Contains("COUNTRYID"))
		    {			
				if (dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCountryID_isNull = true;
					objCountryMaster.CountryID = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnCountryID_isNull = false;
					objCountryMaster.CountryID = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		    if (dtTmp.Columns.Contains("COUNTRYNO"))
		    {			
				if (dtTmp.Rows[intRow]["COUNTRYNO", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCountryNo_isNull = true;
					objCountryMaster.CountryNo = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnCountryNo_isNull = false;
					objCountryMaster.CountryNo = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYNO", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		    if (dtTmp.Columns.Contains("CONTINENTID"))
		    {			
				if (dtTmp.Rows[intRow]["CONTINENTID", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnContinentID_isNull = true;
					objCountryMaster.ContinentID = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnContinentID_isNull = false;
					objCountryMaster.ContinentID = System.Convert.ToString(dtTmp.Rows[intRow]["CONTINENTID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		    if (dtTmp.Columns.Contains("COUNTRYENNAME"))
		    {			
				if (dtTmp.Rows[intRow]["COUNTRYENNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCountryEnName_isNull = true;
					objCountryMaster.CountryEnName = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnCountryEnName_isNull = false;
					objCountryMaster.CountryEnName = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYENNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		    if (dtTmp.Columns.Contains("COUNTRYCHNAME"))
		    {			
				if (dtTmp.Rows[intRow]["COUNTRYCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCountryChName_isNull = true;
					objCountryMaster.CountryChName = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnCountryChName_isNull = false;
					objCountryMaster.CountryChName = System.Convert.ToString(dtTmp.Rows[intRow]["COUNTRYCHNAME", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		    if (dtTmp.Columns.Contains("LIKEVALUES"))
		    {			
				if (dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnLikeValues_isNull = true;
					objCountryMaster.LikeValues = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnLikeValues_isNull = false;
					objCountryMaster.LikeValues = System.Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		    if (dtTmp.Columns.Contains("ACTIVEFLAG"))
		    {			
				if (dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnActiveFlag_isNull = true;
					objCountryMaster.ActiveFlag = false;
				}
				else
				{
					objCountryMaster.mblnActiveFlag_isNull = false;
					objCountryMaster.ActiveFlag = System.Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		    if (dtTmp.Columns.Contains("CREATEBY"))
		    {			
				if (dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCreateBy_isNull = true;
					objCountryMaster.CreateBy = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnCreateBy_isNull = false;
					objCountryMaster.CreateBy = System.Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		    if (dtTmp.Columns.Contains("CREATEDATE"))
		    {			
				if (dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnCreateDate_isNull = true;
					objCountryMaster.CreateDate = DBHelper.DateEmpty;
				}
				else
				{
					objCountryMaster.mblnCreateDate_isNull = false;
					objCountryMaster.CreateDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		    if (dtTmp.Columns.Contains("UPDATEDBY"))
		    {			
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnUpdatedBy_isNull = true;
					objCountryMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objCountryMaster.mblnUpdatedBy_isNull = false;
					objCountryMaster.UpdatedBy = System.Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		    if (dtTmp.Columns.Contains("UPDATEDDATE"))
		    {			
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
				{
					objCountryMaster.mblnUpdatedDate_isNull = true;
					objCountryMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objCountryMaster.mblnUpdatedDate_isNull = false;
					objCountryMaster.UpdatedDate = System.Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			
		}

		/// <summary>
		/// Save COUNTRYMASTER
		/// </summary>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="objCountryMaster">DORLAVEX.Model.CountryMaster</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.CountryMaster objCountryMaster, IDbTransaction TxObject)
        {
            // Dispatches on RtnRowStatus: Deleted goes to Delete, Modified to Update and New to
            // Insert. Any other status, such as Unchanged, sends nothing and returns the initial
            // ReturnInfo, which is success with RtnRecordCount -1. The called methods catch their
            // own exceptions, so this catch handles only what escapes them. Its message is
            // sbMessage's text, a line break, then the exception text.
            System.Text.StringBuilder sbMessage=new System.Text.StringBuilder();

            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = -1;
			
		    try
            {
                if (objCountryMaster.RtnRowStatus == ObjectRowStatus.Deleted)
                {
                    rtnInfo = Delete(CnObject, objCountryMaster, TxObject);
                }
                else if (objCountryMaster.RtnRowStatus == ObjectRowStatus.Modified)
                {
                    rtnInfo = Update(CnObject, objCountryMaster, TxObject);
                }
                else if (objCountryMaster.RtnRowStatus == ObjectRowStatus.New)
                {
                    rtnInfo = Insert(CnObject, objCountryMaster, TxObject);
                }
            }
            catch (System.Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
            }
            return rtnInfo;
        }

		/// <summary>
		/// Save COUNTRYMASTER
		/// </summary>
        /// <param name="objCountryMaster">DORLAVEX.Model.CountryMaster</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo Save(DORLAVEX.Model.CountryMaster objCountryMaster)
		{
			// Repeats the three-way dispatch here instead of calling the connection-taking Save,
			// using one connection and no transaction. For an Unchanged object the connection is
			// opened and closed without any command being sent.
			ReturnInfo rtnInfo = new ReturnInfo();
	        rtnInfo.RtnExecuteSuccess = true;
			rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnInfo.RtnRecordCount=-1;

			try
			{			    
				 using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		            {
					   if (objCountryMaster.RtnRowStatus == ObjectRowStatus.Deleted)
						{
							rtnInfo =Delete(CnObject, objCountryMaster, null);
						}
						else if (objCountryMaster.RtnRowStatus == ObjectRowStatus.Modified)
						{
							rtnInfo =Update(CnObject, objCountryMaster, null);
						}
						else if (objCountryMaster.RtnRowStatus == ObjectRowStatus.New)
						{
							rtnInfo =Insert(CnObject, objCountryMaster, null);
						}
					  
			  		    DBHelper.CloseConnection(CnObject);			  
			  		
		            }
            }
            catch (System.Exception ex)
            {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
                return rtnInfo;
            }
            return rtnInfo;
        }

		/// <summary>
		/// SaveDataTable COUNTRYMASTER
		/// </summary>
		/// <param name="CnObject">IDbConnection</param>
        /// <param name="dtSave">DataTable</param>
        /// <param name="TxObject">IDbTransaction</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo SaveDataTable(IDbConnection CnObject, System.Data.DataTable dtSave, IDbTransaction TxObject)
        {
            // Walks dtSave three times on the caller's connection and transaction: Deleted rows in
            // the first pass, Modified rows in the second, Added rows in the third.
            // DataTableToProperty turns each row into a fresh CountryMaster, so the row's Original
            // values supply the key. Rows in other states are skipped. The DataTable itself is
            // only read, and no row state is accepted or changed here.
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = 0;
            // intCount counts rows handled successfully, not database rows affected. For example,
            // 2 deleted, 1 modified and 3 added rows give RtnRecordCount 6 after a full run, and
            // an empty table gives 0.
            int intCount = 0;

            try
            {
                for (int intRow=0; intRow < dtSave.Rows.Count; intRow ++)
                { 
                    DataRowState drsValue = dtSave.Rows[intRow].RowState;
                    // Because deletions run first, a key held by a deleted row is already gone
                    // before a later pass inserts a row with that key or renames a row to it.
                    if (drsValue == DataRowState.Deleted)
                    {
                        DORLAVEX.Model.CountryMaster objCountryMaster = new DORLAVEX.Model.CountryMaster();
                        DataTableToProperty(dtSave, intRow, objCountryMaster,false);
                        // Deleted rows call Delete directly. The Modified and Added rows below go
                        // through Save, which reaches Update or Insert through the RtnRowStatus
                        // that DataTableToProperty set from the row state.
                        rtnInfo = Delete(CnObject, objCountryMaster, TxObject);
                        objCountryMaster=null;
                        // The first failure returns at once with the failing call's ReturnInfo, so
                        // RtnRecordCount holds that call's value, not intCount. Later rows are not
                        // attempted, and earlier writes remain in the caller's transaction for the
                        // caller to settle.
                        if (rtnInfo.RtnExecuteSuccess == false)
                        {
                            return rtnInfo;
                        }
						else
						{
							intCount = intCount + 1;
						}
                    }
				}

                for (int intRow=0; intRow < dtSave.Rows.Count; intRow ++)
                { 
                    DataRowState drsValue = dtSave.Rows[intRow].RowState;
                    if (drsValue == DataRowState.Modified)
                    {
                        DORLAVEX.Model.CountryMaster objCountryMaster = new DORLAVEX.Model.CountryMaster();
                        DataTableToProperty(dtSave, intRow, objCountryMaster,false);
                        rtnInfo = Save(CnObject, objCountryMaster, TxObject);
						if (rtnInfo.RtnExecuteSuccess == false)
						{
							return rtnInfo;
						}
						else
						{
							intCount = intCount + 1;
						}
                    }
				}

                for (int intRow=0; intRow < dtSave.Rows.Count; intRow ++)
                { 
                    DataRowState drsValue = dtSave.Rows[intRow].RowState;
                    if (drsValue == DataRowState.Added)
                    {
                        DORLAVEX.Model.CountryMaster objCountryMaster = new DORLAVEX.Model.CountryMaster();
                        DataTableToProperty(dtSave, intRow, objCountryMaster,false);
                        rtnInfo = Save(CnObject, objCountryMaster, TxObject);
						if (rtnInfo.RtnExecuteSuccess == false)
						{
							return rtnInfo;
						}
						else
						{
							intCount = intCount + 1;
						}
                    }
				}
 				// Only a full run replaces the last call's count with the number of rows handled.
 				rtnInfo.RtnRecordCount = intCount;
				return rtnInfo;
           }
           catch (System.Exception ex)
           {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
				return rtnInfo;
           }
        }

		/// <summary>
		/// SaveDataTable COUNTRYMASTER
		/// </summary>
        /// <param name="dtSave">DataTable</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo SaveDataTable(DataTable dtSave)
		{
			// Runs the whole batch on its own connection inside one transaction opened on that
			// connection. All three passes of the connection-taking SaveDataTable share it.
			ReturnInfo rtnInfo = new ReturnInfo();
	        rtnInfo.RtnExecuteSuccess = true;
			rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnInfo.RtnRecordCount=0;

			try
			{			    
				 using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		            {
						IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					    rtnInfo =  SaveDataTable(CnObject,dtSave,TxObject);
			  		    // The transaction is closed before its connection.
			  		    // DBHelper.CloseTransaction receives the batch's success flag: false from
			  		    // the first failing row, or true after a full run.
			  		    DBHelper.CloseTransaction(TxObject, rtnInfo.RtnExecuteSuccess);
			  		    DBHelper.CloseConnection(CnObject);			  
			  		    return rtnInfo;			
		            }
           }
           catch (System.Exception ex)
           {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
				return rtnInfo;      
           }
        }

		/// <summary>
		/// SaveList COUNTRYMASTER
		/// </summary>
		/// <param name="CnObject">IDbConnection</param>
        /// <param name="lstData">IList<DORLAVEX.Model.CountryMaster></param>
        /// <param name="TxObject">IDbTransaction</param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.CountryMaster> lstData, IDbTransaction TxObject)
        {
            // Same three-pass order as SaveDataTable, but over model objects that already carry
            // RtnRowStatus and OriginalClass. It calls Delete, Update and Insert directly instead
            // of Save, and skips objects with any other status. A null list throws on Count and a
            // null element throws when its status is read; both are caught and reported as
            // failure.
            ReturnInfo rtnInfo = new ReturnInfo();
            rtnInfo.RtnExecuteSuccess = true;
            rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            rtnInfo.RtnRecordCount = 0;
            int intCount = 0;

            try
            {
                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == ObjectRowStatus.Deleted)
                    {
                        rtnInfo = Delete(CnObject, lstData[intRow], TxObject);
                        if (rtnInfo.RtnExecuteSuccess == false)
                        {
                            return rtnInfo;
                        }
                        else
                        {
                            intCount = intCount + 1;
                        }
                    }
                }

                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == ObjectRowStatus.Modified)
                    {
                        // Update relies on each object's change flags. A Modified object with no
                        // flags set sends no command but still adds one to intCount.
                        rtnInfo = Update(CnObject, lstData[intRow], TxObject);
                        if (rtnInfo.RtnExecuteSuccess == false)
                        {
                            return rtnInfo;
                        }
                        else
                        {
                            intCount = intCount + 1;
                        }
                    }
                }

                for (int intRow = 0; intRow < lstData.Count; intRow++)
                {
                    if (lstData[intRow].RtnRowStatus == ObjectRowStatus.New)
                    {
                        rtnInfo = Insert(CnObject, lstData[intRow], TxObject);
                        if (rtnInfo.RtnExecuteSuccess == false)
                        {
                            return rtnInfo;
                        }
						else
						{
							intCount = intCount + 1;
						}
                    }
                }
 				rtnInfo.RtnRecordCount = intCount;
				return rtnInfo;
           }
           catch (System.Exception ex)
           {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
				return rtnInfo;
           }
        }

		/// <summary>
		/// SaveList COUNTRYMASTER
		/// </summary>
        /// <param name="lstData">IList<DORLAVEX.Model.CountryMaster></param>
		/// <returns>ReturnInfo</returns>
        public ReturnInfo SaveList(IList<DORLAVEX.Model.CountryMaster> lstData)
		{
			// Transactional wrapper like the DataTable version. The transaction is closed with the
			// batch's success flag before the connection, and the result is returned after the
			// using block has disposed the connection.
			ReturnInfo rtnInfo = new ReturnInfo();
	        rtnInfo.RtnExecuteSuccess = true;
			rtnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			rtnInfo.RtnRecordCount=0;

			try
			{			    
				 using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		            {
						IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					    rtnInfo = SaveList(CnObject,lstData,TxObject);
			  		    DBHelper.CloseTransaction(TxObject, rtnInfo.RtnExecuteSuccess);
			  		    DBHelper.CloseConnection(CnObject);			  
		            }
				 return rtnInfo;			
           }
           catch (System.Exception ex)
           {
                rtnInfo.RtnExecuteSuccess = false;
                rtnInfo.RtnLastOperateInfo = ex.Message;
				return rtnInfo;      
           }
        }

		#endregion

		#region Select
		
        /// <summary>
        /// View COUNTRYMASTER
        /// </summary>
		/// <param name="CnObject">IDbConnection</param>
        /// <param name="strCountryID">string</param>
        /// <param name="TxObject">IDbTransaction</param>
		/// <returns>DORLAVEX.Model.CountryMaster</returns>
        public DORLAVEX.Model.CountryMaster View(IDbConnection CnObject, string strCountryID, IDbTransaction TxObject)
        {
            // Reads one row by key and returns it as a CountryMaster. When no row matches, the
            // returned object keeps RtnRowStatus New and its constructor values. Failures are
            // rethrown rather than reported on the object.
            DataTable dtTmp=new DataTable();
            DORLAVEX.Model.CountryMaster objCountryMaster=new DORLAVEX.Model.CountryMaster();

            objCountryMaster.RtnExecuteSuccess = true;
            objCountryMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
            objCountryMaster.RtnRowStatus = ObjectRowStatus.New;

			try
			{
				System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Select  CountryID,CountryNo,ContinentID,CountryEnName,CountryChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From COUNTRYMASTER");
				strSQL.Append(" Where ");
                // The key goes through DBHelper.FormatString and is concatenated into the
                // statement text, not passed as a parameter, and COUNTRYID is compared with that
                // literal.
                strSQL.Append("COUNTRYID =  " + DBHelper.FormatString(strCountryID).ToString());
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
                // A result with no columns at all is treated as a failed read and becomes an
                // exception that carries the SQL text. A result with columns but no rows is a
                // normal not-found case.
                if (dtTmp.Columns.Count == 0)
                {
                    throw new System.Exception(strSQL.ToString() + "\r\nRead Data Error");

                }
				
				if (dtTmp.Rows.Count>0)
                {
                    // Only row 0 is copied. With blnView true, the object's init flag is raised
                    // during the copy, and RtnRowStatus comes from that row's state, replacing the
                    // New set above.
                    DataTableToProperty(dtTmp,0,objCountryMaster,true);
                }
 		  }
            catch (System.Exception ex)
			{
				objCountryMaster.RtnExecuteSuccess = false;
				objCountryMaster.RtnLastOperateInfo = ex.Message;
                // A new Exception is thrown with only the message, so the caller gets the text but
                // not the original exception type or stack trace.
                throw new System.Exception(ex.Message);
            }

            return objCountryMaster;
        }

		/// <summary>
		/// View COUNTRYMASTER
		/// </summary>
        /// <param name="strCountryID">string</param>
		/// <returns>DORLAVEX.Model.CountryMaster</returns>
        public DORLAVEX.Model.CountryMaster View(string strCountryID)
		{
			// Wraps View on its own connection. If the inner View throws, the object here is still
			// the blank one created above, and the exception is rethrown with its message only.
			DORLAVEX.Model.CountryMaster objCountryMaster = new DORLAVEX.Model.CountryMaster();
            objCountryMaster.RtnExecuteSuccess = true;
			objCountryMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objCountryMaster.RtnRowStatus = ObjectRowStatus.New;

			try
			{			    
				 using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		            {
					   objCountryMaster=View(CnObject, strCountryID, null);
			  		    DBHelper.CloseConnection(CnObject);			  
			  		
		            }
            }
            catch (System.Exception ex)
            {
                objCountryMaster.RtnExecuteSuccess = false;
                objCountryMaster.RtnLastOperateInfo = ex.Message;
                throw new System.Exception(ex.Message);
            }

            return objCountryMaster;
        }

		/// <summary>
		/// GetDataTableByKey COUNTRYMASTER
		/// </summary>
        /// <param name="CnObject">IDbConnection</param>
        /// <param name="strCountryID">string</param>
        /// <param name="TxObject">IDbTransaction</param>
		/// <returns>DataTable</returns>
        public DataTable GetDataTableByKey(IDbConnection CnObject, string strCountryID, IDbTransaction TxObject)
        {
            // Returns the raw DataTable for one key, using the same formatted-literal SQL as View,
            // and records the outcome in cllReturnInfo. On success, RtnRecordCount equals the
            // number of rows returned, which is zero when the key is absent. On error,
            // cllReturnInfo receives the message and the exception is rethrown.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
			
            try
            {
                System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Select  CountryID,CountryNo,ContinentID,CountryEnName,CountryChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From COUNTRYMASTER");
				strSQL.Append(" Where ");
               strSQL.Append("COUNTRYID =  " + DBHelper.FormatString(strCountryID).ToString());
	            dtTmp=DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);

                cllReturnInfo.RtnExecuteSuccess = true;
			    cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			    cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;			
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;

                dtTmp = new DataTable();

                throw new System.Exception(ex.Message);
            }
            return dtTmp;
        }

		/// <summary>
		/// GetDataTableByKey COUNTRYMASTER
		/// </summary>
        /// <param name="strCountryID">string</param>
		/// <returns>DataTable</returns>
        public DataTable GetDataTableByKey(string strCountryID)
		{
            // Opens a connection from Common.GetConnectionString, queries through the
            // connection-taking overload and closes the connection with DBHelper.CloseConnection.
            // It then sets cllReturnInfo again from the returned row count.
            DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			
			try
			{			    
				 IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());
				 dtTmp=GetDataTableByKey(CnObject, strCountryID, null);
				 DBHelper.CloseConnection(CnObject);		
			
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
		/// GetDataTableByWhere COUNTRYMASTER
		/// </summary>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="strSelectField">string</param>
		/// <param name="strWhere">string</param>
		/// <param name="strOrderBy">string</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>DataTable</returns>
        public DataTable GetDataTableByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Builds a query from three caller-supplied fragments, appended as written: the select
            // list, an optional condition and an optional ordering. For example,
            // ("CountryID,CountryEnName", "ACTIVEFLAG = 1", "COUNTRYNO") gives " Select
            // CountryID,CountryEnName From COUNTRYMASTER Where ACTIVEFLAG = 1 Order By COUNTRYNO".
            // An empty strWhere or strOrderBy drops that clause, and a null argument throws on
            // Length. Status goes to cllReturnInfo and errors are rethrown.
            DataTable dtTmp = new DataTable();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
			
            try
            {
  		  		System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Select " + strSelectField + " From COUNTRYMASTER");
	            if (strWhere.Length > 0)
                {                   
	                strSQL.Append(" Where ");
	                strSQL.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strSQL.Append(" Order By ");
	                strSQL.Append(strOrderBy);

                }
	            dtTmp=DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);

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
		/// GetDataTableByWhere COUNTRYMASTER
		/// </summary>
		/// <param name="strSelectField">string</param>
		/// <param name="strWhere">string</param>
		/// <param name="strOrderBy">string</param>
		/// <returns>DataTable</returns>
        public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
            // Runs GetDataTableByWhere on its own connection with no transaction, then sets
            // cllReturnInfo again from the returned row count.
            DataTable dtTmp = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			
			try
			{			    
				 using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		            {
						 dtTmp = GetDataTableByWhere(CnObject, strSelectField,  strWhere,  strOrderBy, null);
						 DBHelper.CloseConnection(CnObject);	
			  		
		            }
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
		/// GetListByWhere COUNTRYMASTER
		/// </summary>
		/// <param name="CnObject">IDbConnection</param>
		/// <param name="strSelectField">string</param>
		/// <param name="strWhere">string</param>
		/// <param name="strOrderBy">string</param>
		/// <param name="TxObject">IDbTransaction</param>
		/// <returns>IList<DORLAVEX.Model.CountryMaster></returns>
        public IList<DORLAVEX.Model.CountryMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
        {
            // Runs the same query as GetDataTableByWhere and turns each returned row into a
            // CountryMaster with DataTableToProperty and blnView true. Columns left out of
            // strSelectField are skipped by the Contains checks, so those properties keep their
            // constructor values and their _isNull flags are not set. An object loaded without
            // COUNTRYID has an OriginalClass whose CountryID was never loaded, and Update and
            // Delete would use that value as the key.
            IList<DORLAVEX.Model.CountryMaster> lstData = new List<DORLAVEX.Model.CountryMaster>();
            cllReturnInfo.RtnExecuteSuccess = true;
            cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            cllReturnInfo.RtnRecordCount = -1;
			
            try
            {
                DataTable dtTmp = new DataTable();
  		  		System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
                strSQL.Append(" Select " + strSelectField + " From COUNTRYMASTER");
	            if (strWhere.Length > 0)
                {                   
	                strSQL.Append(" Where ");
	                strSQL.Append(strWhere);
                }
                if (strOrderBy.Length > 0)
                {
                    strSQL.Append(" Order By ");
	                strSQL.Append(strOrderBy);

                }
	            dtTmp=DBHelper.GetTableByIDBConnection(CnObject, strSQL.ToString(), TxObject);
				// intRow indexes both the table and the list, so list position i holds table row i
				// in the order the query returned.
				for (int intRow = 0; intRow < dtTmp.Rows.Count; intRow++)
                {
                    DORLAVEX.Model.CountryMaster objCountryMaster = new DORLAVEX.Model.CountryMaster();
                    DataTableToProperty(dtTmp,intRow,objCountryMaster,true);
                    lstData.Add(objCountryMaster);
                }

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
            return lstData;
        }

		/// <summary>
		/// GetListByWhere COUNTRYMASTER
		/// </summary>
		/// <param name="strSelectField">string</param>
		/// <param name="strWhere">string</param>
		/// <param name="strOrderBy">string</param>
		/// <returns>IList<DORLAVEX.Model.CountryMaster></returns>
        public IList<DORLAVEX.Model.CountryMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
            // Runs GetListByWhere on its own connection with no transaction. RtnRecordCount is set
            // from the list length, which equals the inner row count.
            IList<DORLAVEX.Model.CountryMaster> lstData = new List<DORLAVEX.Model.CountryMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfo.RtnRecordCount = -1;
			
			try
			{			    
				 using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
		            {
					     lstData = GetListByWhere(CnObject, strSelectField,  strWhere,  strOrderBy, null);
						 DBHelper.CloseConnection(CnObject);	

		            }			 	
			  	cllReturnInfo.RtnExecuteSuccess = true;
			    cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			    cllReturnInfo.RtnRecordCount = lstData.Count;
            }
            catch (System.Exception ex)
            {
                cllReturnInfo.RtnExecuteSuccess = false;
                cllReturnInfo.RtnLastOperateInfo = ex.Message;
                throw new System.Exception(ex.Message);
            }
            return lstData;
        }

		/// <summary>
		/// ValueNext COUNTRYMASTER
        /// 取下一個COUNTRYID
		/// </summary>
        /// <param name="strCountryID">string</param>
		/// <param name="strAndWhere">string</param>
		/// <returns>string</returns>
        public string ValueNext(string strCountryID, string strAndWhere)
        {
            // Finds the COUNTRYID that follows strCountryID in the database's ordering of that
            // column. A non-blank key asks for the smallest COUNTRYID greater than it, and a blank
            // key jumps to the largest. For example, with keys A, B and C: "B" gives "C"; "C"
            // gives "C" back, because Min over no rows is NULL; and "" gives "C".
            System.Text.StringBuilder strSQL= new System.Text.StringBuilder(); 
            System.Data.DataTable dt = new System.Data.DataTable();

		    // Trim makes a key of only spaces take the blank branch. A null strCountryID throws
		    // here, and this method has no catch, so that and any query error reach the caller.
		    if (strCountryID.Trim().Length > 0)
            {
                strSQL.Append(" Select  Min  ( COUNTRYID )  as COUNTRYID");
  		  		strSQL.Append(" From COUNTRYMASTER");
					strSQL.Append(" Where COUNTRYID > " + DBHelper.FormatString(strCountryID).ToString());
            }
            else
            {
                strSQL.Append(" Select  Max  ( COUNTRYID )  as COUNTRYID");
  		  		strSQL.Append(" From COUNTRYMASTER");
  		  		// The constant "Where 1 = 1" gives both branches a Where clause. strAndWhere is
  		  		// appended directly after it, so it must begin with its own connector, for example
  		  		// " And ACTIVEFLAG = 1". An empty strAndWhere adds nothing.
  		  		strSQL.Append(" Where 1 = 1");
            }
            // Queries through GetTableByConnectString with the connection string, not a passed
            // connection, so the lookup never joins a caller's transaction.
            dt = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSQL.ToString() + strAndWhere);
            if (dt.Rows.Count == 0)
            {
                return strCountryID;
            }
            else
            {
                // A NULL from the aggregate means no qualifying key, and the input comes back
                // unchanged. A caller detects the end by comparing the result with the key it
                // passed.
                return dt.Rows[0]["COUNTRYID"]== System.DBNull.Value ? strCountryID :  System.Convert.ToString(dt.Rows[0]["COUNTRYID"]);
            }
        }

		/// <summary>
		/// ValueForward COUNTRYMASTER
        /// 取上一個COUNTRYID
		/// </summary>
        /// <param name="strCountryID">string</param>
		/// <param name="strAndWhere">string</param>
		/// <returns>string</returns>
        public string ValueForward(string strCountryID, string strAndWhere)
        {
            // Mirror of ValueNext: a non-blank key asks for the largest COUNTRYID below it, and a
            // blank key jumps to the smallest. For example, with keys A, B and C: "B" gives "A",
            // "A" gives "A" back, and "" gives "A". strAndWhere follows the same leading-connector
            // rule, and a null key or query error goes to the caller.
            System.Text.StringBuilder strSQL= new System.Text.StringBuilder();
            System.Data.DataTable dt = new System.Data.DataTable();

		    if (strCountryID.Trim().Length > 0)
            {
                strSQL.Append(" Select  Max  ( COUNTRYID )  as COUNTRYID");
  		  		strSQL.Append(" From COUNTRYMASTER");
				strSQL.Append(" Where COUNTRYID < " + DBHelper.FormatString(strCountryID).ToString());
            }
            else
            {
                strSQL.Append(" Select  Min  ( COUNTRYID )  as COUNTRYID");
  		  		strSQL.Append(" From COUNTRYMASTER");
  		  		strSQL.Append(" Where 1 = 1");
            }
            dt = DBHelper.GetTableByConnectString(Common.GetConnectionString(), strSQL.ToString() + strAndWhere);
            if (dt.Rows.Count == 0)
            {
                return strCountryID;
            }
            else
            {
                return dt.Rows[0]["COUNTRYID"]== System.DBNull.Value ? strCountryID :  System.Convert.ToString(dt.Rows[0]["COUNTRYID"]);
            }
        }
  		#endregion
		#region  IDisposable Support
        /// <summary>
        /// Set to true by Dispose(bool). Nothing in the class reads it except that method's own
        /// guard.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// The disposing branch is empty, so Dispose releases nothing and only records that it ran.
        /// No other method checks disposedValue, so they keep working after disposal. The only
        /// fields are this flag and cllReturnInfo, so no connection is held between calls.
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
            // 請勿變更這個程式碼。請將清除程式碼放入上方的 Dispose(bool disposing) 中。
            Dispose(true);
            // Tells the runtime not to run a finalizer for this object once Dispose has been
            // called.
            GC.SuppressFinalize(this);
        }
		#endregion

        /// <summary>
        /// Per-instance status of the most recent GetDataTableByKey, GetDataTableByWhere or
        /// GetListByWhere call. Each of those resets it on entry and sets it again on success or
        /// failure. The write methods, View and the Value methods leave it alone, so read it right
        /// after the call whose outcome you want.
        /// </summary>
        public ReturnInfo cllReturnInfo = new ReturnInfo();
}
}
