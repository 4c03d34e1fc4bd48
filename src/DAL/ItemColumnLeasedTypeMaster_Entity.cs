/*
 * Maps rows of one database table to and from ItemColumnLeasedTypeMaster model objects and runs
 * parameterized INSERT, UPDATE and DELETE statements through DBHelper. Each write reports its
 * result in a ReturnInfo rather than throwing. Most operations come in pairs: one overload works
 * on a caller's open connection and transaction, and a shorter overload opens its own connection
 * from Common.GetConnectionString and delegates to it. DataTableToProperty copies a DataRow's
 * current and original values into a model and its OriginalClass, and the OriginalClass key is
 * what Update and Delete match on. Save, SaveDataTable and SaveList dispatch on row status and
 * always run deletes first, then updates, then inserts. The read methods store their outcome in
 * the shared cllReturnInfo field and rethrow failures as new exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using DORLAVEX.Model;

namespace DORLAVEX.DAL
{

	/// <summary>
	/// Holds no connection of its own. Its only instance state is cllReturnInfo and the dispose
	/// flag, so one instance can serve many calls. Each read call overwrites cllReturnInfo, so its
	/// contents describe only the latest read.
	/// </summary>
	public class ItemColumnLeasedTypeMaster_Entity  : IDisposable
	{

        /// <summary>
        /// Status of the most recent GetDataTableByKey, GetDataTableByWhere or GetListByWhere call.
        /// Those methods return data rather than a ReturnInfo, so callers read the success flag,
        /// the message and the row count here afterwards. Insert, Update, Delete, the Save methods
        /// and View never touch this field.
        /// </summary>
        public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();

		#region "Method Insert"
		/// <summary>
		/// To insert a new row in the ITEMCOLUMNLEASEDTYPEMASTER.
		/// </summary>
		/// <param name="objItemColumnLeasedTypeMaster">A ItemColumnLeasedTypeMaster class that contains the rows to be inserted.</param>
		/// <param name="TxObject"></param>
		public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster, IDbTransaction TxObject)
		{
			
			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			// Starting values: success, an empty message and a record count of -1. The -1 is still
			// in place only if an exception is thrown before the command returns its count.
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = -1;
			//-------------------------------------------------------------

			List<IDataParameter> cmdParms = new List<IDataParameter>();

			// Any exception from building parameters or running the statement is caught below and
			// becomes RtnExecuteSuccess = false with the exception text. Nothing propagates, so
			// callers must test the flag. When a transaction is passed in, the caller decides what
			// to do with it after a failure.
			try
			{
				StringBuilder strSql=new StringBuilder();
				// The column list must line up position by position with the placeholder list
				// below, because INSERT pairs columns and values by order, not by name.
				strSql.Append(" Insert Into ITEMCOLUMNLEASEDTYPEMASTER");
				strSql.Append(" ( ");
								strSql.Append("ITEMLEASEDTYPEID , ");
				strSql.Append("ITEMLEASEDTYPEENNAME , ");
				strSql.Append("ITEMLEASEDTYPECHNAME , ");
				strSql.Append("LIKEVALUES , ");
				strSql.Append("ACTIVEFLAG , ");
				strSql.Append("CREATEBY , ");
				strSql.Append("CREATEDATE , ");
				strSql.Append("UPDATEDBY , ");
				strSql.Append("UPDATEDDATE");

				strSql.Append(" ) ");
				strSql.Append(" Values ");
				strSql.Append(" ( ");
				strSql.Append("@ITEMLEASEDTYPEID , ");
				strSql.Append("@ITEMLEASEDTYPEENNAME , ");
				strSql.Append("@ITEMLEASEDTYPECHNAME , ");
				strSql.Append("@LIKEVALUES , ");
				strSql.Append("@ACTIVEFLAG , ");
				strSql.Append("@CREATEBY , ");
				strSql.Append("@CREATEDATE , ");
				strSql.Append("@UPDATEDBY , ");
				// The last placeholder carries the same " , " suffix as the others so every entry
				// has one shape. The check that follows trims it.
				strSql.Append("@UPDATEDDATE , ");
				// Compares the last three characters with " , " and removes them if they match.
				// For example "@UPDATEDDATE , " becomes "@UPDATEDDATE" before the closing
				// parenthesis is added. Here the check always matches because the final append
				// ends in the separator.
				if(strSql.ToString().Substring(strSql.Length - " , ".Length,  " , ".Length) == " , ")
				{
					strSql.Remove(strSql.Length - " , ".Length,  " , ".Length);
				}
				strSql.Append(" ) ");

				// Every one of the nine columns is written from the model's current property
				// values. The _isNull flags are not read here, so a model loaded from a row with
				// nulls passes the empty string or DBHelper.DateEmpty that DataTableToProperty put
				// in those properties.
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@ITEMLEASEDTYPEID", DbType.String, objItemColumnLeasedTypeMaster.ItemLeasedTypeID,false));
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@ITEMLEASEDTYPEENNAME", DbType.String, objItemColumnLeasedTypeMaster.ItemLeasedTypeEnName,false));
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@ITEMLEASEDTYPECHNAME", DbType.String, objItemColumnLeasedTypeMaster.ItemLeasedTypeChName,false));
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@LIKEVALUES", DbType.String, objItemColumnLeasedTypeMaster.LikeValues,false));
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@ACTIVEFLAG", DbType.Boolean, objItemColumnLeasedTypeMaster.ActiveFlag,false));
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@CREATEBY", DbType.String, objItemColumnLeasedTypeMaster.CreateBy,false));
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@CREATEDATE", DbType.DateTime, objItemColumnLeasedTypeMaster.CreateDate,false));
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY", DbType.String, objItemColumnLeasedTypeMaster.UpdatedBy,false));
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE", DbType.DateTime, objItemColumnLeasedTypeMaster.UpdatedDate,false));

				// Runs with the caller's transaction. The self-connecting overload passes null, so
				// the statement then runs outside any transaction. RtnRecordCount takes whatever
				// count RunCommandByIDBConnection returns.
				objReturn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strSql.ToString(), cmdParms, TxObject);
				objReturn.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
            }

			return objReturn;
		}

		/// <summary>
		/// To insert a new row in the ITEMCOLUMNLEASEDTYPEMASTER.
		/// </summary>
		/// <param name="objItemColumnLeasedTypeMaster">A ItemColumnLeasedTypeMaster class that contains the rows to be inserted.</param>
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster)
		{
			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			// Same starting values as the connection-taking overload. They only reach the caller
			// if opening the connection fails, because a successful delegation replaces the whole
			// object.
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = -1;
			//-------------------------------------------------------------
			try	
			{
				//Connect DB.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{				
					// The inner overload's ReturnInfo replaces the local one, so its success flag,
					// message and count go back unchanged. The inner call catches its own errors,
					// so the catch below sees only failures to open or close the connection.
					objReturn = Insert(CnObject,objItemColumnLeasedTypeMaster,null);
					// The connection is closed explicitly before the using block disposes it.
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
		    	objReturn.RtnLastOperateInfo = ex.Message;
			}

			return objReturn;

		}
		#endregion

		#region "Method Delete"
		
		/// <summary>
		/// To delete rows in the ITEMCOLUMNLEASEDTYPEMASTER per primary key.
		/// </summary>
		/// <param name="objItemColumnLeasedTypeMaster">A ItemColumnLeasedTypeMaster class that contains the keys for selecting the row to be deleted</param>
		/// <param name="TxObject"></param>
		public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster, IDbTransaction TxObject)
		{
			
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = -1;

			List<IDataParameter> cmdParms = new List<IDataParameter>();
			
			try
			{
				StringBuilder strSql=new StringBuilder();
				// Matches rows whose key equals OriginalClass.ItemLeasedTypeID, the key as it was
				// loaded, not the current ItemLeasedTypeID. A key that was edited in memory
				// therefore still deletes the stored row.
				strSql.Append(" Delete From ITEMCOLUMNLEASEDTYPEMASTER");	
				strSql.Append(" Where ");


				strSql.Append("ITEMLEASEDTYPEID =  @OriginalClassITEMLEASEDTYPEID");
				// Requires objItemColumnLeasedTypeMaster.OriginalClass to be set, as
				// DataTableToProperty does. If it is null, dereferencing it throws a
				// NullReferenceException, which the catch below reports as a failed delete.
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassITEMLEASEDTYPEID", DbType.String, objItemColumnLeasedTypeMaster.OriginalClass.ItemLeasedTypeID));

				// RtnExecuteSuccess stays true whatever count comes back. A key with no matching
				// row is therefore not reported as a failure, and callers who care must inspect
				// RtnRecordCount.
				objReturn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strSql.ToString(), cmdParms, TxObject);
				objReturn.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
            }

			return objReturn;
		}

		/// <summary>
		/// To delete rows in the ITEMCOLUMNLEASEDTYPEMASTER per primary key.
		/// </summary>
		/// <param name="objItemColumnLeasedTypeMaster">A ItemColumnLeasedTypeMaster class that contains the keys for selecting the row to be deleted</param>
		public  DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster)
		{
			
			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = -1;
			//-------------------------------------------------------------
			try	
			{
				//Connect DB.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{				
					// Delegates with a null transaction, so the single DELETE runs on its own. The
					// inner ReturnInfo replaces the local one.
					objReturn = Delete(CnObject,objItemColumnLeasedTypeMaster, null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
			}

			return objReturn;
		}

		#endregion

		#region "Method DeleteByWhere"
		
		/// <summary>
		/// To delete rows in the ITEMCOLUMNLEASEDTYPEMASTER per where string.
		/// </summary>
		/// <param name="strWhere">To create a custom where clause for ItemColumnLeasedTypeMaster.</param>
		/// <param name="TxObject"></param>
		public  DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
		{
			
			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = -1;
			//-------------------------------------------------------------
			
			try	
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append(" Delete From ITEMCOLUMNLEASEDTYPEMASTER");	
				// strWhere is appended as raw SQL text after " Where ". An empty string adds no
				// WHERE clause at all, so the statement deletes every row in the table. A null
				// strWhere throws on .Length, and that is reported as a failure.
				if (strWhere.Length > 0) 
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}
				// Uses the RunCommandByIDBConnection overload without a parameter list, because
				// the condition arrives as literal text.
				objReturn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strSql.ToString(), TxObject);
				objReturn.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
            }

			return objReturn;
		}

		/// <summary>
		/// To delete rows in the ITEMCOLUMNLEASEDTYPEMASTER per where string.
		/// </summary>
		/// <param name="strWhere">To create a custom where clause for ItemColumnLeasedTypeMaster.</param>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
		{
			
			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = -1;
			//-------------------------------------------------------------
			
			try
			{
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{			
					// Delegates with its own connection and no transaction. The empty-string rule
					// of the inner method applies here too, so DeleteByWhere("") clears the table.
					objReturn = DeleteByWhere(CnObject, strWhere,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
			}

			return objReturn;
		}
		#endregion

		#region "Method Update"
		/// <summary>
		/// To update the row in the ITEMCOLUMNLEASEDTYPEMASTER.
		/// </summary>
		/// <param name="objItemColumnLeasedTypeMaster">A ItemColumnLeasedTypeMaster class that contains the rows to be updated.</param>
		/// <param name="TxObject"></param>
		public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster, IDbTransaction TxObject)
		{

			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = -1;
			//-------------------------------------------------------------
			bool blnHasOneFieldUpd = false;
			List<IDataParameter> cmdParms = new List<IDataParameter>();
			
			try
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append(" Update ITEMCOLUMNLEASEDTYPEMASTER");
				strSql.Append(" Set ");

				// A column enters the SET list only when its mbln..._Changed flag is true, so
				// columns the caller did not touch keep their stored values. Example: if only the
				// English name and ActiveFlag changed, the clause reads " Set ITEMLEASEDTYPEENNAME
				// =  @ITEMLEASEDTYPEENNAME , ACTIVEFLAG =  @ACTIVEFLAG , " before trimming.
				if (objItemColumnLeasedTypeMaster.mblnItemLeasedTypeID_Changed) 
				{
					blnHasOneFieldUpd = true;
					strSql.Append("ITEMLEASEDTYPEID =  @ITEMLEASEDTYPEID , ");
				}
				if (objItemColumnLeasedTypeMaster.mblnItemLeasedTypeEnName_Changed) 
				{
					blnHasOneFieldUpd = true;
					strSql.Append("ITEMLEASEDTYPEENNAME =  @ITEMLEASEDTYPEENNAME , ");
				}
				if (objItemColumnLeasedTypeMaster.mblnItemLeasedTypeChName_Changed) 
				{
					blnHasOneFieldUpd = true;
					strSql.Append("ITEMLEASEDTYPECHNAME =  @ITEMLEASEDTYPECHNAME , ");
				}
				if (objItemColumnLeasedTypeMaster.mblnLikeValues_Changed) 
				{
					blnHasOneFieldUpd = true;
					strSql.Append("LIKEVALUES =  @LIKEVALUES , ");
				}
				if (objItemColumnLeasedTypeMaster.mblnActiveFlag_Changed) 
				{
					blnHasOneFieldUpd = true;
					strSql.Append("ACTIVEFLAG =  @ACTIVEFLAG , ");
				}
				if (objItemColumnLeasedTypeMaster.mblnCreateBy_Changed) 
				{
					blnHasOneFieldUpd = true;
					strSql.Append("CREATEBY =  @CREATEBY , ");
				}
				if (objItemColumnLeasedTypeMaster.mblnCreateDate_Changed) 
				{
					blnHasOneFieldUpd = true;
					strSql.Append("CREATEDATE =  @CREATEDATE , ");
				}
				if (objItemColumnLeasedTypeMaster.mblnUpdatedBy_Changed) 
				{
					blnHasOneFieldUpd = true;
					strSql.Append("UPDATEDBY =  @UPDATEDBY , ");
				}
				if (objItemColumnLeasedTypeMaster.mblnUpdatedDate_Changed) 
				{
					blnHasOneFieldUpd = true;
					strSql.Append("UPDATEDDATE =  @UPDATEDDATE , ");
				}
				// Removes the trailing " , " from the last SET entry. When nothing changed, the
				// buffer ends in " Set ", the check fails and nothing is removed. That text is
				// never sent, because blnHasOneFieldUpd is false.
				if(strSql.ToString().Substring(strSql.Length - " , ".Length,  " , ".Length) == " , ")
				{
					strSql.Remove(strSql.Length - " , ".Length,  " , ".Length);
				}
				
				strSql.Append(" Where ");
				// The WHERE clause uses the loaded key under its own parameter name, so the key
				// column itself can be changed. For example, SET ITEMLEASEDTYPEID =
				// @ITEMLEASEDTYPEID carries the new value while @OriginalClassITEMLEASEDTYPEID
				// carries the old one.
				strSql.Append("ITEMLEASEDTYPEID =  @OriginalClassITEMLEASEDTYPEID");
				// Parameters are added under exactly the same _Changed flags as the SET entries,
				// so each placeholder in the text has one parameter. Changing one set of
				// conditions without the other would leave a placeholder without a value or a
				// parameter without a placeholder.
				if (objItemColumnLeasedTypeMaster.mblnItemLeasedTypeID_Changed) 
				{
					cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@ITEMLEASEDTYPEID", DbType.String, objItemColumnLeasedTypeMaster.ItemLeasedTypeID));
				}
				if (objItemColumnLeasedTypeMaster.mblnItemLeasedTypeEnName_Changed) 
				{
					cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@ITEMLEASEDTYPEENNAME", DbType.String, objItemColumnLeasedTypeMaster.ItemLeasedTypeEnName));
				}
				if (objItemColumnLeasedTypeMaster.mblnItemLeasedTypeChName_Changed) 
				{
					cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@ITEMLEASEDTYPECHNAME", DbType.String, objItemColumnLeasedTypeMaster.ItemLeasedTypeChName));
				}
				if (objItemColumnLeasedTypeMaster.mblnLikeValues_Changed) 
				{
					cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@LIKEVALUES", DbType.String, objItemColumnLeasedTypeMaster.LikeValues));
				}
				if (objItemColumnLeasedTypeMaster.mblnActiveFlag_Changed) 
				{
					cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@ACTIVEFLAG", DbType.Boolean, objItemColumnLeasedTypeMaster.ActiveFlag));
				}
				if (objItemColumnLeasedTypeMaster.mblnCreateBy_Changed) 
				{
					cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@CREATEBY", DbType.String, objItemColumnLeasedTypeMaster.CreateBy));
				}
				if (objItemColumnLeasedTypeMaster.mblnCreateDate_Changed) 
				{
					cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@CREATEDATE", DbType.DateTime, objItemColumnLeasedTypeMaster.CreateDate));
				}
				if (objItemColumnLeasedTypeMaster.mblnUpdatedBy_Changed) 
				{
					cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDBY", DbType.String, objItemColumnLeasedTypeMaster.UpdatedBy));
				}
				if (objItemColumnLeasedTypeMaster.mblnUpdatedDate_Changed) 
				{
					cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@UPDATEDDATE", DbType.DateTime, objItemColumnLeasedTypeMaster.UpdatedDate));
				}

				// Always added because the WHERE clause always refers to it. Like Delete, this
				// needs a non-null OriginalClass, otherwise the exception is reported through the
				// catch.
				cmdParms.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClassITEMLEASEDTYPEID", DbType.String, objItemColumnLeasedTypeMaster.OriginalClass.ItemLeasedTypeID));

				// With no changed fields nothing is sent to the database. The result is success
				// with RtnRecordCount 0, which looks the same as an UPDATE that matched no row.
				if (blnHasOneFieldUpd) 
				{
					objReturn.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject,strSql.ToString(), cmdParms, TxObject);
				}
				else 
				{
					objReturn.RtnRecordCount = 0;
				}
				objReturn.RtnExecuteSuccess = true;
			}
			catch (Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
            }

			return objReturn;
        }

		/// <summary>
		/// To update the row in the ITEMCOLUMNLEASEDTYPEMASTER.
		/// </summary>
		/// <param name="objItemColumnLeasedTypeMaster">A ItemColumnLeasedTypeMaster class that contains the rows to be updated.</param>
		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster)
		{
			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = -1;
			//-------------------------------------------------------------
			try	
			{
				//Connect DB.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{				
					// Delegates with a null transaction, so the UPDATE runs on its own. The inner
					// ReturnInfo replaces the local one.
					objReturn = Update(CnObject,objItemColumnLeasedTypeMaster,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
		    	objReturn.RtnLastOperateInfo = ex.Message;
			}

			return objReturn;

		}
		#endregion

		#region "DataTableToProperty"
		/// <summary>
		/// Copies row intRow of dtTmp into the model: its status from the row state, its current
		/// values, and the row's Original-version values into a new OriginalClass. blnView is
		/// stored in the model's mblnObjectInit_Flag while the properties are assigned.
		/// GetListByWhere and View pass true; SaveDataTable passes false. Both flags are cleared
		/// again at the end.
		/// </summary>
		public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster, bool blnView) 
		{

	    	// A fresh OriginalClass replaces any earlier one and is always marked Unchanged.
	    	// Update and Delete later take their key from it, so calling this method re-bases the
	    	// model on the row's stored key.
	    	objItemColumnLeasedTypeMaster.OriginalClass = new DORLAVEX.Model.ItemColumnLeasedTypeMaster();
            objItemColumnLeasedTypeMaster.OriginalClass.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
            objItemColumnLeasedTypeMaster.mblnObjectInit_Flag = blnView;
            objItemColumnLeasedTypeMaster.OriginalClass.mblnObjectInit_Flag = true;
            
            // Translates DataRowState into the ObjectRowStatus that Save and SaveList dispatch on.
            // States not listed, such as Detached, leave RtnRowStatus as the model already had it.
            switch (dtTmp.Rows[intRow].RowState) 
            {
               case DataRowState.Deleted:
                    objItemColumnLeasedTypeMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Deleted;
                    break;
                case DataRowState.Added:
                    objItemColumnLeasedTypeMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
                    break;
                case DataRowState.Modified:
                    objItemColumnLeasedTypeMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Modified;
                    break;
                case DataRowState.Unchanged:
                    objItemColumnLeasedTypeMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.Unchanged;
                    break;
               default:
                   break;
            }
	    	
			// A column missing from the table is skipped. With a narrow select, the skipped
			// properties and their _isNull flags keep whatever the model held before.
			if (dtTmp.Columns.Contains("ITEMLEASEDTYPEID"))
            {
                // GeVersion reads the Original version for deleted rows, because a deleted DataRow
                // has no Current version and reading one would throw. All other rows are read at
                // their Current version.
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    // DBNull becomes an empty string with _isNull set to true. The flag, not the
                    // value, is what tells a stored null apart from a stored empty string.
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeID_isNull = true;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeID_isNull = false;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
				// Added rows have no Original version, and reading one would throw. OriginalClass
				// is therefore filled only for other statuses. For a New model it keeps the
				// defaults of a freshly constructed object.
				if (objItemColumnLeasedTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                { 
                    if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnItemLeasedTypeID_isNull = true;
                        objItemColumnLeasedTypeMaster.OriginalClass.ItemLeasedTypeID = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnItemLeasedTypeID_isNull = false;    
                        objItemColumnLeasedTypeMaster.OriginalClass.ItemLeasedTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID", DataRowVersion.Original]);
                    }
                }
            }
			if (dtTmp.Columns.Contains("ITEMLEASEDTYPEENNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEENNAME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeEnName_isNull = true;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeEnName = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeEnName_isNull = false;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeEnName = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEENNAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
				if (objItemColumnLeasedTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                { 
                    if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEENNAME", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnItemLeasedTypeEnName_isNull = true;
                        objItemColumnLeasedTypeMaster.OriginalClass.ItemLeasedTypeEnName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnItemLeasedTypeEnName_isNull = false;    
                        objItemColumnLeasedTypeMaster.OriginalClass.ItemLeasedTypeEnName = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEENNAME", DataRowVersion.Original]);
                    }
                }
            }
			if (dtTmp.Columns.Contains("ITEMLEASEDTYPECHNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPECHNAME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeChName_isNull = true;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeChName = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeChName_isNull = false;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeChName = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPECHNAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
				if (objItemColumnLeasedTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                { 
                    if (dtTmp.Rows[intRow]["ITEMLEASEDTYPECHNAME", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnItemLeasedTypeChName_isNull = true;
                        objItemColumnLeasedTypeMaster.OriginalClass.ItemLeasedTypeChName = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnItemLeasedTypeChName_isNull = false;    
                        objItemColumnLeasedTypeMaster.OriginalClass.ItemLeasedTypeChName = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPECHNAME", DataRowVersion.Original]);
                    }
                }
            }
			if (dtTmp.Columns.Contains("LIKEVALUES"))
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnLikeValues_isNull = true;
                    objItemColumnLeasedTypeMaster.LikeValues = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnLikeValues_isNull = false;
                    objItemColumnLeasedTypeMaster.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
				if (objItemColumnLeasedTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                { 
                    if (dtTmp.Rows[intRow]["LIKEVALUES", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnLikeValues_isNull = true;
                        objItemColumnLeasedTypeMaster.OriginalClass.LikeValues = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnLikeValues_isNull = false;    
                        objItemColumnLeasedTypeMaster.OriginalClass.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES", DataRowVersion.Original]);
                    }
                }
            }
			if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnActiveFlag_isNull = true;
                    // A null ActiveFlag becomes false with _isNull set, so false alone does not
                    // tell a null apart from a stored false.
                    objItemColumnLeasedTypeMaster.ActiveFlag = false;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnActiveFlag_isNull = false;
                    // Convert.ToBoolean accepts a bool, a number (non-zero means true) or the
                    // strings "True"/"False". Any other string throws, and that exception leaves
                    // this method uncaught.
                    objItemColumnLeasedTypeMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
				if (objItemColumnLeasedTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                { 
                    if (dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnActiveFlag_isNull = true;
                        objItemColumnLeasedTypeMaster.OriginalClass.ActiveFlag = false;
                    }
                    else
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnActiveFlag_isNull = false;    
                        objItemColumnLeasedTypeMaster.OriginalClass.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG", DataRowVersion.Original]);
                    }
                }
            }
			if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnCreateBy_isNull = true;
                    objItemColumnLeasedTypeMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnCreateBy_isNull = false;
                    objItemColumnLeasedTypeMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
				if (objItemColumnLeasedTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                { 
                    if (dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnCreateBy_isNull = true;
                        objItemColumnLeasedTypeMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnCreateBy_isNull = false;    
                        objItemColumnLeasedTypeMaster.OriginalClass.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY", DataRowVersion.Original]);
                    }
                }
            }
			if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnCreateDate_isNull = true;
                    // A null date becomes DBHelper.DateEmpty with _isNull set. Code comparing
                    // dates should check the flag first.
                    objItemColumnLeasedTypeMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnCreateDate_isNull = false;
                    objItemColumnLeasedTypeMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
				if (objItemColumnLeasedTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                { 
                    if (dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnCreateDate_isNull = true;
                        objItemColumnLeasedTypeMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnCreateDate_isNull = false;    
                        objItemColumnLeasedTypeMaster.OriginalClass.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE", DataRowVersion.Original]);
                    }
                }
            }
			if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnUpdatedBy_isNull = true;
                    objItemColumnLeasedTypeMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnUpdatedBy_isNull = false;
                    objItemColumnLeasedTypeMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
				if (objItemColumnLeasedTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                { 
                    if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnUpdatedBy_isNull = true;
                        objItemColumnLeasedTypeMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
                    }
                    else
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnUpdatedBy_isNull = false;    
                        objItemColumnLeasedTypeMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
                    }
                }
            }
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnUpdatedDate_isNull = true;
                    objItemColumnLeasedTypeMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnUpdatedDate_isNull = false;
                    objItemColumnLeasedTypeMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
				if (objItemColumnLeasedTypeMaster.RtnRowStatus != DORLAVEX.Model.ObjectRowStatus.New)
                { 
                    if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == System.DBNull.Value)
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnUpdatedDate_isNull = true;
                        objItemColumnLeasedTypeMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
                    }
                    else
                    {
                        objItemColumnLeasedTypeMaster.OriginalClass.mblnUpdatedDate_isNull = false;    
                        objItemColumnLeasedTypeMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
                    }
                }
            }

		// Clears the init flags on both the model and its OriginalClass once every property has
		// been assigned.
		objItemColumnLeasedTypeMaster.mblnObjectInit_Flag = false;
		objItemColumnLeasedTypeMaster.OriginalClass.mblnObjectInit_Flag = false;
	}

    /// <summary>
    /// Chooses which DataRow version to read: Original for a Deleted row, Current for every other
    /// state.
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
    /// Copies only the current values, using the same null rules as DataTableToProperty. It does
    /// not touch OriginalClass, RtnRowStatus or the init flags, so the key Update and Delete use
    /// and the status Save dispatches on stay as they were.
    /// </summary>
    public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster) 
	{

			if (dtTmp.Columns.Contains("ITEMLEASEDTYPEID"))
            {
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEID",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeID_isNull = true;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeID = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeID_isNull = false;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeID = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
			}
			if (dtTmp.Columns.Contains("ITEMLEASEDTYPEENNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPEENNAME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeEnName_isNull = true;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeEnName = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeEnName_isNull = false;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeEnName = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPEENNAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
			}
			if (dtTmp.Columns.Contains("ITEMLEASEDTYPECHNAME"))
            {
                if (dtTmp.Rows[intRow]["ITEMLEASEDTYPECHNAME",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeChName_isNull = true;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeChName = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnItemLeasedTypeChName_isNull = false;
                    objItemColumnLeasedTypeMaster.ItemLeasedTypeChName = Convert.ToString(dtTmp.Rows[intRow]["ITEMLEASEDTYPECHNAME",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
			}
			if (dtTmp.Columns.Contains("LIKEVALUES"))
            {
                if (dtTmp.Rows[intRow]["LIKEVALUES",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnLikeValues_isNull = true;
                    objItemColumnLeasedTypeMaster.LikeValues = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnLikeValues_isNull = false;
                    objItemColumnLeasedTypeMaster.LikeValues = Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
			}
			if (dtTmp.Columns.Contains("ACTIVEFLAG"))
            {
                if (dtTmp.Rows[intRow]["ACTIVEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnActiveFlag_isNull = true;
                    objItemColumnLeasedTypeMaster.ActiveFlag = false;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnActiveFlag_isNull = false;
                    objItemColumnLeasedTypeMaster.ActiveFlag = Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
			}
			if (dtTmp.Columns.Contains("CREATEBY"))
            {
                if (dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnCreateBy_isNull = true;
                    objItemColumnLeasedTypeMaster.CreateBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnCreateBy_isNull = false;
                    objItemColumnLeasedTypeMaster.CreateBy = Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
			}
			if (dtTmp.Columns.Contains("CREATEDATE"))
            {
                if (dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnCreateDate_isNull = true;
                    objItemColumnLeasedTypeMaster.CreateDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnCreateDate_isNull = false;
                    objItemColumnLeasedTypeMaster.CreateDate = Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
			}
			if (dtTmp.Columns.Contains("UPDATEDBY"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnUpdatedBy_isNull = true;
                    objItemColumnLeasedTypeMaster.UpdatedBy = DBHelper.StringEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnUpdatedBy_isNull = false;
                    objItemColumnLeasedTypeMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
			}
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
            {
                if (dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)] == System.DBNull.Value)
                {
                    objItemColumnLeasedTypeMaster.mblnUpdatedDate_isNull = true;
                    objItemColumnLeasedTypeMaster.UpdatedDate = DBHelper.DateEmpty;
                }
                else
                {
                    objItemColumnLeasedTypeMaster.mblnUpdatedDate_isNull = false;
                    objItemColumnLeasedTypeMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
                }
			}
	}
    #endregion
	
		#region "Method Save"
		/// <summary>
		/// Routes by RtnRowStatus: Deleted to Delete, Modified to Update, New to Insert. Any other
		/// status, such as Unchanged, runs nothing and returns the starting values: success with
		/// record count -1.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster, IDbTransaction TxObject)
		{
		StringBuilder sbMessage= new StringBuilder();
		DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
		objReturn.RtnExecuteSuccess = true;
		objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
		objReturn.RtnRecordCount = -1;
			// Delete, Update and Insert each catch their own exceptions, so failures inside them
			// arrive through objReturn rather than through this catch.
			try
			{
				if (objItemColumnLeasedTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
				{
					objReturn = Delete(CnObject, objItemColumnLeasedTypeMaster, TxObject);
				}
				else if (objItemColumnLeasedTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
				{
					objReturn = Update(CnObject, objItemColumnLeasedTypeMaster, TxObject);
				}
				else if (objItemColumnLeasedTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
				{
					objReturn = Insert(CnObject, objItemColumnLeasedTypeMaster, TxObject);
				}
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
                objReturn.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
			}

			return objReturn;
		}

		/// <summary>
		/// Same dispatch as the connection-taking Save, but on a connection it opens itself and
		/// with no transaction. Each statement stands alone.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster)
		{
			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = -1;
			//-------------------------------------------------------------
			try	
			{
				//Connect DB.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{				
					if (objItemColumnLeasedTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
					{
						objReturn = Delete(CnObject, objItemColumnLeasedTypeMaster, null);
					}
					else if (objItemColumnLeasedTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
					{
						objReturn = Update(CnObject, objItemColumnLeasedTypeMaster, null);
					}
					else if (objItemColumnLeasedTypeMaster.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
					{
						objReturn = Insert(CnObject, objItemColumnLeasedTypeMaster, null);
					}
					DBHelper.CloseConnection(CnObject);
				}
				// Returning after the using block has closed and disposed the connection. An
				// Unchanged model still opens and closes a connection without running any
				// statement.
				return objReturn;
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
                objReturn.RtnLastOperateInfo = ex.Message;
				return objReturn;
			}
		}
		#endregion
		#region "Method SaveDataTable"

		/// <summary>
		/// Runs three passes over dtSave: Deleted rows, then Modified rows, then Added rows,
		/// whatever their order in the table. Within one batch, a delete of a key therefore runs
		/// before an insert of the same key. All statements use the caller's transaction. This
		/// method does not change the row states in dtSave.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		{

			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			// Starts at 0 rather than -1 because the count here is of rows processed, not of rows
			// a single statement affected.
			objReturn.RtnRecordCount = 0;
			int intRow;

			try	
			{
				// Counts rows whose statement succeeded. Example: 2 deleted, 1 modified and 3
				// added rows, all succeeding, give RtnRecordCount 6, whatever counts the
				// individual statements returned.
				int inti = 0;
				for (intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					// Deleted rows go straight to Delete. They can be read at all because
					// DataTableToProperty, through GeVersion, reads their Original version.
					if (dtSave.Rows[intRow].RowState != DataRowState.Deleted)
						continue; ;
						
					DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster = new DORLAVEX.Model.ItemColumnLeasedTypeMaster() ;
					DataTableToProperty(dtSave, intRow, objItemColumnLeasedTypeMaster, false);
					objReturn = Delete(CnObject, objItemColumnLeasedTypeMaster,TxObject);
					objItemColumnLeasedTypeMaster = null;
					// Returns at the first failure with that row's ReturnInfo. Its RtnRecordCount
					// is that call's own value, not the running total, and statements from earlier
					// rows have already run on the transaction.
					if (!objReturn.RtnExecuteSuccess)
					{
						return objReturn;
					}
					inti = inti + 1;
				}
				for (intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					if (dtSave.Rows[intRow].RowState != DataRowState.Modified)
						continue; ;
						
					DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster = new DORLAVEX.Model.ItemColumnLeasedTypeMaster() ;
					DataTableToProperty(dtSave, intRow, objItemColumnLeasedTypeMaster, false);
					// Goes through Save, which dispatches again on the RtnRowStatus that
					// DataTableToProperty derived from the row state. Modified rows therefore
					// reach Update, and in the Added pass New rows reach Insert.
					objReturn = Save(CnObject, objItemColumnLeasedTypeMaster,TxObject);
					if (!objReturn.RtnExecuteSuccess)
					{
						return objReturn;
					}
					inti = inti + 1;
				}
				for (intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					if (dtSave.Rows[intRow].RowState != DataRowState.Added)
						continue; ;
						
					DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster = new DORLAVEX.Model.ItemColumnLeasedTypeMaster() ;
					DataTableToProperty(dtSave, intRow, objItemColumnLeasedTypeMaster, false);
					objReturn = Save(CnObject, objItemColumnLeasedTypeMaster,TxObject);
					if (!objReturn.RtnExecuteSuccess)
					{
						return objReturn;
					}
					inti = inti + 1;
				}

				// Reached only when every row in all three passes succeeded. The last statement's
				// count is replaced by the number of rows processed.
				objReturn.RtnRecordCount = inti;
				return objReturn;
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
				return objReturn;
			}
		}

		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
		{

			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = 0;
			try	
			{
				//Connect DB.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// One transaction covers the whole table, so every delete, update and insert
					// of the batch shares it.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					objReturn = SaveDataTable(CnObject, dtSave,TxObject);
					// CloseTransaction receives the batch's RtnExecuteSuccess, which is false if
					// any row failed or the inner method caught an exception.
					DBHelper.CloseTransaction(TxObject, objReturn.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
					return objReturn;
				}
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
				return objReturn;
			}
		}
		#endregion
		#region "Method SaveList"
		/// <summary>
		/// Same delete-update-insert ordering as SaveDataTable, but over model objects whose
		/// RtnRowStatus the caller set, with Delete, Update and Insert called directly. Models
		/// marked Deleted or Modified need an OriginalClass for the key. Other statuses are
		/// skipped. Statuses are not reset after success.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.ItemColumnLeasedTypeMaster> lstData, IDbTransaction TxObject)
		{

			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = 0;
			int inti = 0;
			try	
			{

				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Deleted)
					{
						objReturn = Delete(CnObject, lstData[intRow],TxObject);
						// Stops at the first failure and returns that call's ReturnInfo. Earlier
						// statements have already run on the caller's transaction.
						if (!objReturn.RtnExecuteSuccess)
						{
							return objReturn;
						}
						inti = inti + 1;
					}
				}
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.Modified)
					{
						objReturn = Update(CnObject, lstData[intRow],TxObject);
						if (!objReturn.RtnExecuteSuccess)
						{
							return objReturn;
						}
						inti = inti + 1;
					}
				}
				for (int intRow = 0; intRow < lstData.Count; intRow++)
				{
					if (lstData[intRow].RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
					{
						objReturn = Insert(CnObject, lstData[intRow],TxObject);
						if (!objReturn.RtnExecuteSuccess)
						{
							return objReturn;
						}
						inti = inti + 1;
					}
				}
				// Number of list items processed. Example: a list of 5 with 1 Deleted, 2 Modified
				// and 2 Unchanged gives 3.
				objReturn.RtnRecordCount = inti;
				return objReturn;
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
				return objReturn;
			}
		}

		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ItemColumnLeasedTypeMaster> lstData)
		{

			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ReturnInfo objReturn = new DORLAVEX.Model.ReturnInfo();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
			objReturn.RtnRecordCount = 0;
			//-------------------------------------------------------------
			try	
			{
				//Connect DB.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// A single transaction spans the whole list, and its outcome flag is handed to
					// CloseTransaction below.
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);
					objReturn = SaveList(CnObject, lstData,TxObject);
					DBHelper.CloseTransaction(TxObject, objReturn.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
				return objReturn;
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
				return objReturn;
			}
		}
		#endregion
		#region "Method View"
		/// <summary>
		/// Loads one model by key. The key passes through DBHelper.FormatString and is concatenated
		/// into the SQL text rather than bound as a parameter. If no row comes back, the result
		/// keeps RtnRowStatus New and empty properties, which is how callers can tell the key was
		/// not found.
		/// </summary>
		public DORLAVEX.Model.ItemColumnLeasedTypeMaster View(IDbConnection CnObject,string strItemLeasedTypeID, IDbTransaction TxObject)
		{
			DataTable dtb = new DataTable();
			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ItemColumnLeasedTypeMaster objReturn = new DORLAVEX.Model.ItemColumnLeasedTypeMaster();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
            objReturn.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
			//-------------------------------------------------------------
			try	
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append(" Select  ItemLeasedTypeID,ItemLeasedTypeEnName,ItemLeasedTypeChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From ITEMCOLUMNLEASEDTYPEMASTER");
 				strSql.Append(" Where ");

				strSql.Append("ITEMLEASEDTYPEID =  " + DBHelper.FormatString(strItemLeasedTypeID).ToString());

				dtb = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(), TxObject);
				// A result with no columns is treated as a read failure and thrown with the SQL
				// text attached. An empty result that still has columns is simply "not found".
				if(dtb.Columns.Count==0)
				{
					throw new Exception(strSql.ToString()+ "\r\nRead Data Error");
				}
				{
					if (dtb.Rows.Count > 0)
					{
						// Only the first row is copied, and any further rows are ignored. blnView
						// true is passed through to the model's init flag during the copy.
						DataTableToProperty(dtb, 0, objReturn, true);
					}
				}
			}
			catch(Exception ex)
			{
				// Unlike the write methods, View rethrows a new Exception carrying only the
				// message. The flags set on objReturn here never reach the caller, because the
				// throw replaces the return.
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
            }
			return objReturn;
		}

		public DORLAVEX.Model.ItemColumnLeasedTypeMaster View(string strItemLeasedTypeID)
		{
			//Prepare Return Info.---------------------------------
			DORLAVEX.Model.ItemColumnLeasedTypeMaster objReturn = new DORLAVEX.Model.ItemColumnLeasedTypeMaster();
			objReturn.RtnExecuteSuccess = true;
			objReturn.RtnLastOperateInfo = DBHelper.StringEmpty; 
            objReturn.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;
			//-------------------------------------------------------------
			try	
			{
				//Connect DB.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{				
					// The inner View's result replaces the local object. On failure the inner
					// method throws, and the catch below rethrows once more.
					objReturn = View(CnObject,strItemLeasedTypeID,null);
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch(Exception ex)
			{
				objReturn.RtnExecuteSuccess = false;
				objReturn.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}

			return objReturn;
		}
		#endregion
		#region "Method GetDataTableByKey"
		/// <summary>
		/// Returns the raw DataTable for one key, which may have zero rows, and mirrors the outcome
		/// into cllReturnInfo. Failures are recorded in cllReturnInfo and then rethrown.
		/// </summary>
		public DataTable GetDataTableByKey(IDbConnection CnObject,string strItemLeasedTypeID, IDbTransaction TxObject)
		{
			//Prepare Return Info.---------------------------------
			DataTable dtReturn = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
			cllReturnInfo.RtnRecordCount = -1;
			//-------------------------------------------------------------
			try	
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append(" Select  ItemLeasedTypeID,ItemLeasedTypeEnName,ItemLeasedTypeChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From ITEMCOLUMNLEASEDTYPEMASTER");
 				strSql.Append(" Where ");

				// Same key formatting as View: the value passes through DBHelper.FormatString and
				// is concatenated into the statement text.
				strSql.Append("ITEMLEASEDTYPEID =  " + DBHelper.FormatString(strItemLeasedTypeID).ToString());

				dtReturn = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
				// The row count for this key, normally 0 or 1, is stored for callers who check
				// cllReturnInfo instead of the table.
				cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				dtReturn = new DataTable();
				throw new Exception(ex.Message);
			}

			return dtReturn;

		}

		public DataTable GetDataTableByKey(string strItemLeasedTypeID)
		{
			//Prepare Return Info.---------------------------------
			DataTable dtReturn = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
			cllReturnInfo.RtnRecordCount = -1;
			//-------------------------------------------------------------
			try	
			{
				//Connect DB.
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());				
				// The inner call already set cllReturnInfo. The lines after it set the same values
				// again once the connection is closed.
				dtReturn = GetDataTableByKey(CnObject, strItemLeasedTypeID,null);
				DBHelper.CloseConnection(CnObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
				cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}

			return dtReturn;

		}
		#endregion
		#region "Method GetDataTableByWhere"
		/// <summary>
		/// Builds a SELECT from caller-supplied SQL fragments inserted verbatim. Empty strWhere or
		/// strOrderBy drop that clause, and null in any of them throws. Example:
		/// ("ItemLeasedTypeID,ActiveFlag", "ACTIVEFLAG = 1", "ItemLeasedTypeID") produces " Select
		/// ItemLeasedTypeID,ActiveFlag From ITEMCOLUMNLEASEDTYPEMASTER Where ACTIVEFLAG = 1 Order
		/// By ItemLeasedTypeID".
		/// </summary>
		public DataTable GetDataTableByWhere(IDbConnection CnObject,string strSelectField,string strWhere, string strOrderBy , IDbTransaction TxObject)
		{
			//Prepare Return Info.---------------------------------
			DataTable dtReturn = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
			cllReturnInfo.RtnRecordCount = -1;
			//-------------------------------------------------------------
			
			try	
			{
				StringBuilder strSql=new StringBuilder();
				strSql.Append(" Select " + strSelectField + " From ITEMCOLUMNLEASEDTYPEMASTER");	
				if (strWhere.Length > 0) 
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}
				if (strOrderBy.Length > 0) 
				{
					strSql.Append(" Order By ");
					strSql.Append(strOrderBy );
				}

				dtReturn = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(), TxObject);
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
				// Records the number of rows returned. The table itself goes back to the caller
				// unchanged.
				cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}

			return dtReturn;
		}

		public DataTable GetDataTableByWhere(string strSelectField,string strWhere, string strOrderBy)
		{
			//Prepare Return Info.---------------------------------
			DataTable dtReturn = new DataTable();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
			cllReturnInfo.RtnRecordCount = -1;
			//-------------------------------------------------------------
			
			try	
			{
				//Connect DB.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{			
					// Delegates on a fresh connection with no transaction and then records the row
					// count in cllReturnInfo again.
					dtReturn = GetDataTableByWhere(CnObject,strSelectField,strWhere, strOrderBy, null);
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
				cllReturnInfo.RtnRecordCount = dtReturn.Rows.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}

			return dtReturn;
		}
		#endregion
		#region "Method GetListByWhere"
		/// <summary>
		/// Runs the same kind of free-form SELECT as GetDataTableByWhere and turns each row into a
		/// model through DataTableToProperty with blnView true. If strSelectField leaves out
		/// ITEMLEASEDTYPEID, the models' OriginalClass keys stay at their defaults, and a later
		/// Update or Delete on them matches by that default rather than a real key.
		/// </summary>
		public IList<DORLAVEX.Model.ItemColumnLeasedTypeMaster> GetListByWhere(IDbConnection CnObject, string strSelectField, string strWhere, string strOrderBy, IDbTransaction TxObject)
		{
			//Prepare Return Info.---------------------------------
			IList<DORLAVEX.Model.ItemColumnLeasedTypeMaster> lstReturn = new List<DORLAVEX.Model.ItemColumnLeasedTypeMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
			cllReturnInfo.RtnRecordCount = -1;
			//-------------------------------------------------------------
			
			try	
			{
				DataTable dtTmp = new DataTable();
				StringBuilder strSql=new StringBuilder();
				strSql.Append(" Select " + strSelectField + " From ITEMCOLUMNLEASEDTYPEMASTER");	
				if (strWhere.Length > 0) 
				{
					strSql.Append(" Where ");
					strSql.Append(strWhere);
				}
				if (strOrderBy.Length > 0) 
				{
					strSql.Append(" Order By ");
					strSql.Append(strOrderBy );
				}
				dtTmp = DBHelper.GetTableByIDBConnection(CnObject,strSql.ToString(), TxObject);
				for (int intRow = 0; intRow < dtTmp.Rows.Count; intRow++)
				{
					DORLAVEX.Model.ItemColumnLeasedTypeMaster objItemColumnLeasedTypeMaster = new DORLAVEX.Model.ItemColumnLeasedTypeMaster();
					// Rows from a freshly read table take their status from their row state, and
					// this is what Save later dispatches on if the models are saved back.
					DataTableToProperty(dtTmp, intRow, objItemColumnLeasedTypeMaster, true);
					lstReturn.Add(objItemColumnLeasedTypeMaster);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
				// Records the number of rows read, which equals the number of models in the list.
				cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}

			return lstReturn;
		}

		public IList<DORLAVEX.Model.ItemColumnLeasedTypeMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy)
		{
			//Prepare Return Info.---------------------------------
			IList<DORLAVEX.Model.ItemColumnLeasedTypeMaster> lstReturn = new List<DORLAVEX.Model.ItemColumnLeasedTypeMaster>();
			cllReturnInfo.RtnExecuteSuccess = true;
			cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
			cllReturnInfo.RtnRecordCount = -1;
			//-------------------------------------------------------------
			
			try	
			{
				//Connect DB.
				using(IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{			
					// Delegates on a fresh connection with no transaction. The count stored
					// afterwards is the list length.
					lstReturn = GetListByWhere(CnObject,strSelectField,strWhere, strOrderBy, null);
					DBHelper.CloseConnection(CnObject);
				}
				cllReturnInfo.RtnExecuteSuccess = true;
				cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty; 
				cllReturnInfo.RtnRecordCount = lstReturn.Count;
			}
			catch(Exception ex)
			{
				cllReturnInfo.RtnExecuteSuccess = false;
				cllReturnInfo.RtnLastOperateInfo = ex.Message;
				throw new Exception(ex.Message);
			}

			return lstReturn;
		}
		#endregion
		#region "ValueNext"
		/// <summary>
		/// Returns the next key after strItemLeasedTypeID, or the largest key when the argument is
		/// blank after trimming. Comparison follows the database's string ordering. strAndWhere is
		/// appended directly after the WHERE clause, so it must start with an operator such as "
		/// And ..."; " Where 1 = 1" lets the same suffix work in both branches.
		/// </summary>
		public string ValueNext(string strItemLeasedTypeID, string strAndWhere)
		{
			StringBuilder strSql=new StringBuilder();
			DataTable dtTmp= new DataTable();
			if(strItemLeasedTypeID.Trim().Length>0)
			{
				strSql.Append(" Select  Min  ( ITEMLEASEDTYPEID )  as ITEMLEASEDTYPEID");
				strSql.Append(" From ITEMCOLUMNLEASEDTYPEMASTER");
				strSql.Append(" Where ITEMLEASEDTYPEID > " + DBHelper.FormatString(strItemLeasedTypeID).ToString());
			} 
			else
			{
				strSql.Append(" Select  Max  ( ITEMLEASEDTYPEID )  as ITEMLEASEDTYPEID");
				strSql.Append(" From ITEMCOLUMNLEASEDTYPEMASTER");
				strSql.Append(" Where 1 = 1");
			}
			// Runs on its own connection through the connection string, outside any caller's
			// transaction.
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strSql.ToString()+strAndWhere);
			if (dtTmp.Rows.Count == 0)
			{ 
				return strItemLeasedTypeID; 
			}
			else
			{
				// MIN over no rows yields NULL, so at the end of the range the input comes back
				// unchanged. Example: with keys A01, A02 and A05, ValueNext("A02","") returns
				// "A05", ValueNext("A05","") returns "A05", and a blank argument returns "A05".
				return dtTmp.Rows[0]["ITEMLEASEDTYPEID"] == System.DBNull.Value? strItemLeasedTypeID :  Convert.ToString(dtTmp.Rows[0]["ITEMLEASEDTYPEID"]);
			}

		}
		#endregion
		#region "ValueForward"
		/// <summary>
		/// Mirror of ValueNext: returns the largest key below strItemLeasedTypeID, or the smallest
		/// key when the argument is blank. Example: with keys A01, A02 and A05, "A02" gives "A01",
		/// "A01" gives "A01" because MAX over no rows is NULL, and a blank argument gives "A01".
		/// </summary>
		public string ValueForward(string strItemLeasedTypeID, string strAndWhere)
		{
			StringBuilder strSql=new StringBuilder();
			DataTable dtTmp= new DataTable();
			if(strItemLeasedTypeID.Trim().Length>0)
			{
				strSql.Append(" Select  Max  ( ITEMLEASEDTYPEID )  as ITEMLEASEDTYPEID");
				strSql.Append(" From ITEMCOLUMNLEASEDTYPEMASTER");
				// As in ValueNext, strAndWhere is appended after this condition and must begin
				// with its own operator.
				strSql.Append(" Where ITEMLEASEDTYPEID < " + DBHelper.FormatString(strItemLeasedTypeID).ToString());
				
			} 
			else
			{
				strSql.Append(" Select  Min  ( ITEMLEASEDTYPEID )  as ITEMLEASEDTYPEID");
				strSql.Append(" From ITEMCOLUMNLEASEDTYPEMASTER");
				strSql.Append(" Where 1 = 1");
			}
			dtTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(),strSql.ToString()+strAndWhere);
			if (dtTmp.Rows.Count == 0)
			{ 
				return strItemLeasedTypeID; 
			}
			else
			{
				return dtTmp.Rows[0]["ITEMLEASEDTYPEID"] == System.DBNull.Value? strItemLeasedTypeID :  Convert.ToString(dtTmp.Rows[0]["ITEMLEASEDTYPEID"]);
			}

		}
		#endregion
		#region "IDisposable"
		/// <summary>
		/// Guards the dispose pattern against running twice. The class holds nothing to release, so
		/// the disposing branch has no body.
		/// </summary>
		private bool disposedValue = false;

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

		public void Dispose()
		{
			Dispose(true);
			// Tells the runtime not to run a finalizer for this instance once Dispose has been
			// called.
			GC.SuppressFinalize(this);
		}
		#endregion

	}
}
