/*
 * Maps rows of the ITEMROUTERPRICEMASTER table to ItemRouterPriceMaster model objects and back,
 * building SQL text by hand and running it through DBHelper. Most operations come in pairs: one
 * takes the caller's connection and transaction, and the other opens its own connection from
 * Common.GetConnectionString and delegates to the first. Write methods report through a fresh
 * ReturnInfo holding a success flag, a message and a row count, and they catch their own
 * exceptions. Read methods record their outcome in the shared cllReturnInfo field and rethrow any
 * failure. DataTableToProperty fills both the current values and an OriginalClass snapshot, and
 * Update and Delete take their Where keys from that snapshot.
 */
using DORLAVEX.Model;
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace DORLAVEX.DAL
{
	/// <summary>
	/// Data access for one table keyed by the pair ITEMROUTERPRICEID and ITEMROUTERID. Connections
	/// are locals inside each method, so an instance keeps no open resource between calls; the only
	/// state it carries is cllReturnInfo and the disposed flag.
	/// </summary>
	public class ItemRouterPriceMaster_Entity : IDisposable
	{
		/// <summary>
		/// Outcome of the last read call (GetDataTableByKey, GetDataTableByWhere, GetListByWhere).
		/// Each of those calls overwrites it, so read it right after the call it describes. Write
		/// methods never touch it and return their own ReturnInfo instead.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo cllReturnInfo = new DORLAVEX.Model.ReturnInfo();
		#region Insert
		/// <summary>
		/// Inserts one row with all seven columns, whatever the object's change flags say, inside
		/// the caller's connection and optional transaction. Errors are caught and come back as
		/// RtnExecuteSuccess false with the exception message; on success RtnRecordCount holds
		/// whatever DBHelper.RunCommandByIDBConnection returns for the statement.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(IDbConnection CnObject, DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			// -1 marks "no command ran"; it survives when an exception is thrown before the
			// command result is assigned.
			cllReturnInfoTmp.RtnRecordCount = -1;

			// Declared outside the try block, but it is only filled inside it.
			List<IDataParameter> iDataParameters = new List<IDataParameter>();
			try
			{
				StringBuilder sbSQL = new StringBuilder();
				sbSQL.Append(" Insert Into ITEMROUTERPRICEMASTER");
				sbSQL.Append(" ( ");
				sbSQL.Append("ITEMROUTERPRICEID" + " , ");
				sbSQL.Append("ITEMROUTERID" + " , ");
				sbSQL.Append("NEWPRICE" + " , ");
				sbSQL.Append("LASTUPDATEDDATE" + " , ");
				sbSQL.Append("EFFECTIVETODATE" + " , ");
				sbSQL.Append("UPDATEDBY" + " , ");
				sbSQL.Append("UPDATEDDATE" + "");
				sbSQL.Append(" ) ");

				// The column list above ends without a separator, while every placeholder below,
				// including the last, is followed by " , "; the check after the list trims that
				// tail.
				sbSQL.Append(" Values ");
				sbSQL.Append(" ( ");
				sbSQL.Append("@" + "ITEMROUTERPRICEID" + " , ");
				sbSQL.Append("@" + "ITEMROUTERID" + " , ");
				sbSQL.Append("@" + "NEWPRICE" + " , ");
				sbSQL.Append("@" + "LASTUPDATEDDATE" + " , ");
				sbSQL.Append("@" + "EFFECTIVETODATE" + " , ");
				sbSQL.Append("@" + "UPDATEDBY" + " , ");
				sbSQL.Append("@" + "UPDATEDDATE" + " , ");

				// Removes the final " , " so the Values list closes cleanly: "... @UPDATEDBY ,
				// @UPDATEDDATE , " becomes "... @UPDATEDBY , @UPDATEDDATE" before " ) " is
				// appended. Because the placeholder list always ends with the separator, this
				// branch is taken on every call, and lines can be added or removed above without
				// special-casing the last one.
				if (sbSQL.ToString().Substring(sbSQL.Length - " , ".Length, " , ".Length) == " , ")
				{
					sbSQL.Remove(sbSQL.Length - " , ".Length, " , ".Length);
				}
				sbSQL.Append(" ) ");



				// Parameter names must match the placeholders exactly ("@ITEMROUTERPRICEID" and so
				// on), and there must be one for each of the seven placeholders, or the statement
				// cannot bind its values.
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "ITEMROUTERPRICEID" + "", DbType.String, objItemRouterPriceMaster.ItemRouterPriceID, false));
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "ITEMROUTERID" + "", DbType.String, objItemRouterPriceMaster.ItemRouterID, false));
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "NEWPRICE" + "", DbType.Decimal, objItemRouterPriceMaster.NewPrice, false));
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "LASTUPDATEDDATE" + "", DbType.DateTime, objItemRouterPriceMaster.LastUpdatedDate, false));
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "EFFECTIVETODATE" + "", DbType.DateTime, objItemRouterPriceMaster.EffectiveToDate, false));
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "UPDATEDBY" + "", DbType.String, objItemRouterPriceMaster.UpdatedBy, false));
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "UPDATEDDATE" + "", DbType.DateTime, objItemRouterPriceMaster.UpdatedDate, false));


				// The parameterised overload of RunCommandByIDBConnection; TxObject may be null
				// when no transaction is wanted.
				cllReturnInfoTmp.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQL.ToString(), iDataParameters, TxObject);

				cllReturnInfoTmp.RtnExecuteSuccess = true;

			}
			catch (Exception e)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = e.Message;

			}

			return cllReturnInfoTmp;
		}
		/// <summary>
		/// Convenience form that opens its own connection and runs the insert without a
		/// transaction.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Insert(DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					// Insert(CnObject, ...) already catches its own errors, so the outer catch
					// here only sees failures from opening or closing the connection.
					cllReturnInfoTmp = Insert(CnObject, objItemRouterPriceMaster, null);

					// Closed explicitly and then disposed again by the using block when it ends.
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception e)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = e.Message;
			}

			return cllReturnInfoTmp;
		}
		#endregion


		#region Delete
		/// <summary>
		/// Deletes the row whose key matches the object's OriginalClass values, not its current
		/// ones. This lets a row be removed even after its key properties were edited in memory.
		/// The object must therefore carry an OriginalClass, as DataTableToProperty provides.
		/// RtnRecordCount 0 means no row had that key.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Delete(IDbConnection CnObject, DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = -1;

			List<IDataParameter> iDataParameters = new List<IDataParameter>();
			try
			{
				StringBuilder sbSQL = new StringBuilder();
				sbSQL.Append(" Delete From ITEMROUTERPRICEMASTER");
				sbSQL.Append(" Where ");
				sbSQL.Append("ITEMROUTERPRICEID = " + " @OriginalClassITEMROUTERPRICEID");
				sbSQL.Append(" And ");
				sbSQL.Append("ITEMROUTERID = " + " @OriginalClassITEMROUTERID");

				// The key values come from the snapshot taken at load time; for an object built by
				// hand, OriginalClass must be filled in before calling.
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMROUTERPRICEID", DbType.String, objItemRouterPriceMaster.OriginalClass.ItemRouterPriceID)); 
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMROUTERID", DbType.String, objItemRouterPriceMaster.OriginalClass.ItemRouterID)); 


				cllReturnInfoTmp.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQL.ToString(), iDataParameters, TxObject);

				cllReturnInfoTmp.RtnExecuteSuccess = true;

			}
			catch (Exception e)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = e.Message;

			}

			return cllReturnInfoTmp;
		}
		/// <summary>
		/// Convenience form that opens its own connection and deletes without a transaction;
		/// exceptions inside Delete are already turned into the returned ReturnInfo.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Delete(DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfoTmp = Delete(CnObject, objItemRouterPriceMaster, null);

					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception e)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = e.Message;
			}

			return cllReturnInfoTmp;
		}
		/// <summary>
		/// Deletes every row matching strWhere, which is appended as raw SQL after " Where ". An
		/// empty string leaves out the Where clause, so every row in the table is deleted. A null
		/// strWhere throws at .Length, and the catch turns that into a failure result. No
		/// parameters are sent, so any values must already be written into the text.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(IDbConnection CnObject, string strWhere, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = -1;

			try
			{
				StringBuilder sbSQL = new StringBuilder();
				sbSQL.Append(" Delete From ITEMROUTERPRICEMASTER");
				// Only the length is tested; a string of spaces still adds " Where " followed by
				// blanks.
				if (strWhere.Length > 0)
				{
					sbSQL.Append(" Where ");
					sbSQL.Append(strWhere);
				}


				// Uses the overload without a parameter list, since everything is inside the SQL
				// text.
				cllReturnInfoTmp.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQL.ToString(), TxObject);

				cllReturnInfoTmp.RtnExecuteSuccess = true;

			}
			catch (Exception e)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = e.Message;

			}

			return cllReturnInfoTmp;
		}
		/// <summary>
		/// Same filtered delete on a fresh connection and with no transaction.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo DeleteByWhere(string strWhere)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfoTmp = DeleteByWhere(CnObject, strWhere, null);

					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception e)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = e.Message;
			}

			return cllReturnInfoTmp;
		}
		#endregion

		#region Update
		public DORLAVEX.Model.ReturnInfo Update(IDbConnection CnObject, DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = -1;

			// Records whether any Set entry was added; it decides at the end whether a command is
			// sent at all.
			Boolean blnChanged = false;
			List<IDataParameter> iDataParameters = new List<IDataParameter>();
			try
			{
				StringBuilder sbSQL = new StringBuilder();
				sbSQL.Append(" Update ITEMROUTERPRICEMASTER");
				sbSQL.Append(" Set ");

				// Each changed column adds "COLUMN =  @COLUMN , "; the parameter block further
				// down tests the same flags in the same way, so the two blocks must be kept in
				// step when a column is added.
				if (objItemRouterPriceMaster.mblnItemRouterPriceID_Changed)
				{
					blnChanged = true;
					sbSQL.Append("ITEMROUTERPRICEID = " + " @" + "ITEMROUTERPRICEID" + " , ");
				}
				if (objItemRouterPriceMaster.mblnItemRouterID_Changed)
				{
					blnChanged = true;
					sbSQL.Append("ITEMROUTERID = " + " @" + "ITEMROUTERID" + " , ");
				}
				if (objItemRouterPriceMaster.mblnNewPrice_Changed)
				{
					blnChanged = true;
					sbSQL.Append("NEWPRICE = " + " @" + "NEWPRICE" + " , ");
				}
				if (objItemRouterPriceMaster.mblnLastUpdatedDate_Changed)
				{
					blnChanged = true;
					sbSQL.Append("LASTUPDATEDDATE = " + " @" + "LASTUPDATEDDATE" + " , ");
				}
				if (objItemRouterPriceMaster.mblnEffectiveToDate_Changed)
				{
					blnChanged = true;
					sbSQL.Append("EFFECTIVETODATE = " + " @" + "EFFECTIVETODATE" + " , ");
				}
				if (objItemRouterPriceMaster.mblnUpdatedBy_Changed)
				{
					blnChanged = true;
					sbSQL.Append("UPDATEDBY = " + " @" + "UPDATEDBY" + " , ");
				}
				if (objItemRouterPriceMaster.mblnUpdatedDate_Changed)
				{
					blnChanged = true;
					sbSQL.Append("UPDATEDDATE = " + " @" + "UPDATEDDATE" + " , ");
				}

				// Drops the separator after the last Set entry. With no changes the text ends in "
				// Set ", nothing is trimmed, and the malformed statement is never run because
				// blnChanged stays false.
				if (sbSQL.ToString().Substring(sbSQL.Length - " , ".Length, " , ".Length) == " , ")
				{
					sbSQL.Remove(sbSQL.Length - " , ".Length, " , ".Length);
				}


				sbSQL.Append(" Where ");
				sbSQL.Append("ITEMROUTERPRICEID = " + " @OriginalClassITEMROUTERPRICEID");
				sbSQL.Append(" And ");
				sbSQL.Append("ITEMROUTERID = " + " @OriginalClassITEMROUTERID");

				// Adds a parameter for each Set placeholder added above, using the same flags.
				// Adding an unflagged parameter, or leaving a flagged one out, would leave the
				// parameters out of step with the placeholders.
				if (objItemRouterPriceMaster.mblnItemRouterPriceID_Changed)
				{
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "ITEMROUTERPRICEID" + "", DbType.String, objItemRouterPriceMaster.ItemRouterPriceID));
				}
				if (objItemRouterPriceMaster.mblnItemRouterID_Changed)
				{
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "ITEMROUTERID" + "", DbType.String, objItemRouterPriceMaster.ItemRouterID));
				}
				if (objItemRouterPriceMaster.mblnNewPrice_Changed)
				{
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "NEWPRICE" + "", DbType.Decimal, objItemRouterPriceMaster.NewPrice));
				}
				if (objItemRouterPriceMaster.mblnLastUpdatedDate_Changed)
				{
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "LASTUPDATEDDATE" + "", DbType.DateTime, objItemRouterPriceMaster.LastUpdatedDate));
				}
				if (objItemRouterPriceMaster.mblnEffectiveToDate_Changed)
				{
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "EFFECTIVETODATE" + "", DbType.DateTime, objItemRouterPriceMaster.EffectiveToDate));
				}
				if (objItemRouterPriceMaster.mblnUpdatedBy_Changed)
				{
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "UPDATEDBY" + "", DbType.String, objItemRouterPriceMaster.UpdatedBy));
				}
				if (objItemRouterPriceMaster.mblnUpdatedDate_Changed)
				{
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@" + "UPDATEDDATE" + "", DbType.DateTime, objItemRouterPriceMaster.UpdatedDate));
				}

				// The two original-key parameters are added on every path, matching the fixed
				// Where clause.
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMROUTERPRICEID", DbType.String, objItemRouterPriceMaster.OriginalClass.ItemRouterPriceID)); 
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject, "@OriginalClassITEMROUTERID", DbType.String, objItemRouterPriceMaster.OriginalClass.ItemRouterID)); 

				// With no changed columns, no round trip is made; callers comparing RtnRecordCount
				// to 1 should allow for 0 meaning "nothing to write".
				if (blnChanged)
				{
					cllReturnInfoTmp.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, sbSQL.ToString(), iDataParameters, TxObject);
				}
				else
				{
				   cllReturnInfoTmp.RtnRecordCount = 0;
				}


				cllReturnInfoTmp.RtnExecuteSuccess = true;

			}
			catch (Exception e)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = e.Message;

			}
			return cllReturnInfoTmp;
		}
		/// <summary>
		/// Convenience form that opens its own connection and updates without a transaction.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Update(DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					cllReturnInfoTmp = Update(CnObject, objItemRouterPriceMaster, null);

					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (Exception e)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = e.Message;

			}
			return cllReturnInfoTmp;
		}
		#endregion

		#region DataTableToProperty
		/// <summary>
		/// Copies row intRow of dtTmp into the object and rebuilds its OriginalClass snapshot from
		/// the row's original version. The DataRow state becomes RtnRowStatus, which Save later
		/// uses to choose Delete, Update or Insert. Only columns present in the table are read, so
		/// a partial select leaves the other properties as they were. blnView is stored in
		/// mblnObjectInit_Flag while the values are assigned, and that flag is cleared at the end.
		/// </summary>
		public void DataTableToProperty(DataTable dtTmp, int intRow, DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster, Boolean blnView)
		{
			// Any earlier snapshot is replaced by a fresh object, so OriginalClass always reflects
			// this row and not an older load.
			objItemRouterPriceMaster.OriginalClass = new DORLAVEX.Model.ItemRouterPriceMaster();
			objItemRouterPriceMaster.OriginalClass.RtnRowStatus = ObjectRowStatus.Unchanged;


			objItemRouterPriceMaster.mblnObjectInit_Flag = blnView;
			// Both init flags stay set only while the properties below are assigned; the lines at
			// the end of this method clear them again.
			objItemRouterPriceMaster.OriginalClass.mblnObjectInit_Flag = true;


			// Rows held in a table's Rows collection are never Detached, so each row lands in one
			// of these four cases.
			switch (dtTmp.Rows[intRow].RowState)
			{
				case DataRowState.Deleted:
					objItemRouterPriceMaster.RtnRowStatus = ObjectRowStatus.Deleted;
					break;
				case DataRowState.Added:
					objItemRouterPriceMaster.RtnRowStatus = ObjectRowStatus.New;
					break;
				case DataRowState.Modified:
					objItemRouterPriceMaster.RtnRowStatus = ObjectRowStatus.Modified;
					break;
				case DataRowState.Unchanged:
					objItemRouterPriceMaster.RtnRowStatus = ObjectRowStatus.Unchanged;
					break;
			}

			// Each column follows the same pattern. Read the current version, or the original
			// version for a deleted row. Map DBNull to an _isNull flag plus a placeholder value.
			// Then, for any row that is not new, read the original version into OriginalClass the
			// same way.
			if (dtTmp.Columns.Contains("ITEMROUTERPRICEID"))
			{
				// GeVersion picks Original for deleted rows, because ADO.NET does not allow the
				// Current version of a deleted row to be read.
				if (dtTmp.Rows[intRow]["ITEMROUTERPRICEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnItemRouterPriceID_isNull = true;
					objItemRouterPriceMaster.ItemRouterPriceID = DBHelper.StringEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnItemRouterPriceID_isNull = false;
					objItemRouterPriceMaster.ItemRouterPriceID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERPRICEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				// Added rows have no Original version in ADO.NET, and asking for one would throw,
				// so new objects get no snapshot values. Insert does not need them anyway.
				if (objItemRouterPriceMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["ITEMROUTERPRICEID", DataRowVersion.Original] == DBNull.Value)
					{
						objItemRouterPriceMaster.OriginalClass.mblnItemRouterPriceID_isNull = true;
						objItemRouterPriceMaster.OriginalClass.ItemRouterPriceID = DBHelper.StringEmpty;
					}
					else
					{
						objItemRouterPriceMaster.OriginalClass.mblnItemRouterPriceID_isNull = false;
						objItemRouterPriceMaster.OriginalClass.ItemRouterPriceID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERPRICEID", DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("ITEMROUTERID"))
			{
				if (dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnItemRouterID_isNull = true;
					objItemRouterPriceMaster.ItemRouterID = DBHelper.StringEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnItemRouterID_isNull = false;
					objItemRouterPriceMaster.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemRouterPriceMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["ITEMROUTERID", DataRowVersion.Original] == DBNull.Value)
					{
						objItemRouterPriceMaster.OriginalClass.mblnItemRouterID_isNull = true;
						objItemRouterPriceMaster.OriginalClass.ItemRouterID = DBHelper.StringEmpty;
					}
					else
					{
						objItemRouterPriceMaster.OriginalClass.mblnItemRouterID_isNull = false;
						objItemRouterPriceMaster.OriginalClass.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("NEWPRICE"))
			{
				if (dtTmp.Rows[intRow]["NEWPRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnNewPrice_isNull = true;
					// A null price becomes 0 with mblnNewPrice_isNull true; the flag is the only
					// way to tell a stored NULL from a real zero.
					objItemRouterPriceMaster.NewPrice = 0;
				}
				else
				{
					objItemRouterPriceMaster.mblnNewPrice_isNull = false;
					objItemRouterPriceMaster.NewPrice = Convert.ToDecimal(dtTmp.Rows[intRow]["NEWPRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemRouterPriceMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["NEWPRICE", DataRowVersion.Original] == DBNull.Value)
					{
						objItemRouterPriceMaster.OriginalClass.mblnNewPrice_isNull = true;
						objItemRouterPriceMaster.OriginalClass.NewPrice = 0;
					}
					else
					{
						objItemRouterPriceMaster.OriginalClass.mblnNewPrice_isNull = false;
						objItemRouterPriceMaster.OriginalClass.NewPrice = Convert.ToDecimal(dtTmp.Rows[intRow]["NEWPRICE", DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("LASTUPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnLastUpdatedDate_isNull = true;
					// DBHelper.DateEmpty stands in for a NULL date, with the _isNull flag set
					// alongside.
					objItemRouterPriceMaster.LastUpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnLastUpdatedDate_isNull = false;
					objItemRouterPriceMaster.LastUpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemRouterPriceMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["LASTUPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
					{
						objItemRouterPriceMaster.OriginalClass.mblnLastUpdatedDate_isNull = true;
						objItemRouterPriceMaster.OriginalClass.LastUpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objItemRouterPriceMaster.OriginalClass.mblnLastUpdatedDate_isNull = false;
						objItemRouterPriceMaster.OriginalClass.LastUpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["LASTUPDATEDDATE", DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("EFFECTIVETODATE"))
			{
				if (dtTmp.Rows[intRow]["EFFECTIVETODATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnEffectiveToDate_isNull = true;
					objItemRouterPriceMaster.EffectiveToDate = DBHelper.DateEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnEffectiveToDate_isNull = false;
					objItemRouterPriceMaster.EffectiveToDate = Convert.ToDateTime(dtTmp.Rows[intRow]["EFFECTIVETODATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemRouterPriceMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["EFFECTIVETODATE", DataRowVersion.Original] == DBNull.Value)
					{
						objItemRouterPriceMaster.OriginalClass.mblnEffectiveToDate_isNull = true;
						objItemRouterPriceMaster.OriginalClass.EffectiveToDate = DBHelper.DateEmpty;
					}
					else
					{
						objItemRouterPriceMaster.OriginalClass.mblnEffectiveToDate_isNull = false;
						objItemRouterPriceMaster.OriginalClass.EffectiveToDate = Convert.ToDateTime(dtTmp.Rows[intRow]["EFFECTIVETODATE", DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnUpdatedBy_isNull = true;
					objItemRouterPriceMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnUpdatedBy_isNull = false;
					objItemRouterPriceMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemRouterPriceMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original] == DBNull.Value)
					{
						objItemRouterPriceMaster.OriginalClass.mblnUpdatedBy_isNull = true;
						objItemRouterPriceMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
					}
					else
					{
						objItemRouterPriceMaster.OriginalClass.mblnUpdatedBy_isNull = false;
						objItemRouterPriceMaster.OriginalClass.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", DataRowVersion.Original]);
					}
				}
			}

			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnUpdatedDate_isNull = true;
					objItemRouterPriceMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnUpdatedDate_isNull = false;
					objItemRouterPriceMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}

				if (objItemRouterPriceMaster.RtnRowStatus != ObjectRowStatus.New)
				{
					if (dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original] == DBNull.Value)
					{
						objItemRouterPriceMaster.OriginalClass.mblnUpdatedDate_isNull = true;
						objItemRouterPriceMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
					}
					else
					{
						objItemRouterPriceMaster.OriginalClass.mblnUpdatedDate_isNull = false;
						objItemRouterPriceMaster.OriginalClass.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", DataRowVersion.Original]);
					}
				}
			}


			// Loading is finished, so both objects leave init mode. Any property set after this
			// point is treated as an ordinary assignment by the model.
			objItemRouterPriceMaster.mblnObjectInit_Flag = false;
			objItemRouterPriceMaster.OriginalClass.mblnObjectInit_Flag = false;
		}
		/// <summary>
		/// Maps a row state to the version that can be read: Original for Deleted, otherwise
		/// Current. For Added, Modified and Unchanged rows, Current holds the latest values.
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

		#region DataTableToPropertyValue
		/// <summary>
		/// Refreshes only the object's current property values from row intRow. Unlike
		/// DataTableToProperty, it leaves RtnRowStatus, OriginalClass and the init flags untouched,
		/// so an object keeps its existing status and key snapshot. Missing columns are skipped,
		/// and DBNull maps to the same placeholder values with their _isNull flags.
		/// </summary>
		public void DataTableToPropertyValue(DataTable dtTmp, int intRow, DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster)
		{
			if (dtTmp.Columns.Contains("ITEMROUTERPRICEID"))
			{
				if (dtTmp.Rows[intRow]["ITEMROUTERPRICEID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnItemRouterPriceID_isNull = true;
					objItemRouterPriceMaster.ItemRouterPriceID = DBHelper.StringEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnItemRouterPriceID_isNull = false;
					objItemRouterPriceMaster.ItemRouterPriceID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERPRICEID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("ITEMROUTERID"))
			{
				if (dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnItemRouterID_isNull = true;
					objItemRouterPriceMaster.ItemRouterID = DBHelper.StringEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnItemRouterID_isNull = false;
					objItemRouterPriceMaster.ItemRouterID = Convert.ToString(dtTmp.Rows[intRow]["ITEMROUTERID", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("NEWPRICE"))
			{
				if (dtTmp.Rows[intRow]["NEWPRICE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnNewPrice_isNull = true;
					objItemRouterPriceMaster.NewPrice = 0;
				}
				else
				{
					objItemRouterPriceMaster.mblnNewPrice_isNull = false;
					objItemRouterPriceMaster.NewPrice = Convert.ToDecimal(dtTmp.Rows[intRow]["NEWPRICE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("LASTUPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnLastUpdatedDate_isNull = true;
					objItemRouterPriceMaster.LastUpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnLastUpdatedDate_isNull = false;
					objItemRouterPriceMaster.LastUpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["LASTUPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("EFFECTIVETODATE"))
			{
				if (dtTmp.Rows[intRow]["EFFECTIVETODATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnEffectiveToDate_isNull = true;
					objItemRouterPriceMaster.EffectiveToDate = DBHelper.DateEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnEffectiveToDate_isNull = false;
					objItemRouterPriceMaster.EffectiveToDate = Convert.ToDateTime(dtTmp.Rows[intRow]["EFFECTIVETODATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDBY"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnUpdatedBy_isNull = true;
					objItemRouterPriceMaster.UpdatedBy = DBHelper.StringEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnUpdatedBy_isNull = false;
					objItemRouterPriceMaster.UpdatedBy = Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
			if (dtTmp.Columns.Contains("UPDATEDDATE"))
			{
				if (dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)] == DBNull.Value)
				{
					objItemRouterPriceMaster.mblnUpdatedDate_isNull = true;
					objItemRouterPriceMaster.UpdatedDate = DBHelper.DateEmpty;
				}
				else
				{
					objItemRouterPriceMaster.mblnUpdatedDate_isNull = false;
					objItemRouterPriceMaster.UpdatedDate = Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE", GeVersion(dtTmp.Rows[intRow].RowState)]);
				}
			}
		}
		#endregion

		#region Save
		/// <summary>
		/// Dispatches one object by RtnRowStatus: Deleted to Delete, Modified to Update, New to
		/// Insert. Any other status, such as Unchanged, runs nothing and returns success with
		/// RtnRecordCount -1. The caller's connection and transaction are passed through unchanged.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(IDbConnection CnObject, DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster, IDbTransaction TxObject)
		{
			StringBuilder sbMessage = new StringBuilder();
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = -1;

			try
			{
				if (objItemRouterPriceMaster.RtnRowStatus == ObjectRowStatus.Deleted)
				{
					cllReturnInfoTmp = Delete(CnObject, objItemRouterPriceMaster, TxObject);
				}
				else if (objItemRouterPriceMaster.RtnRowStatus == ObjectRowStatus.Modified)
				{
					cllReturnInfoTmp = Update(CnObject, objItemRouterPriceMaster, TxObject);
				}
				else if (objItemRouterPriceMaster.RtnRowStatus == ObjectRowStatus.New)
				{
					cllReturnInfoTmp = Insert(CnObject, objItemRouterPriceMaster, TxObject);
				}
			}
			catch (System.Exception Ex)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				// The three called methods catch their own errors, so this catch only sees
				// exceptions raised outside them, for example when objItemRouterPriceMaster is
				// null.
				cllReturnInfoTmp.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + Ex.Message;
			}
			return cllReturnInfoTmp;
		}
		/// <summary>
		/// Same dispatch as the other Save, but on its own connection and without a transaction.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo Save(DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					if (objItemRouterPriceMaster.RtnRowStatus == ObjectRowStatus.Deleted)
					{
						cllReturnInfoTmp = Delete(CnObject, objItemRouterPriceMaster, null);
					}
					else if (objItemRouterPriceMaster.RtnRowStatus == ObjectRowStatus.Modified)
					{
						cllReturnInfoTmp = Update(CnObject, objItemRouterPriceMaster, null);
					}
					else if (objItemRouterPriceMaster.RtnRowStatus == ObjectRowStatus.New)
					{
						cllReturnInfoTmp = Insert(CnObject, objItemRouterPriceMaster, null);
					}
					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception Ex)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = Ex.Message;
				return cllReturnInfoTmp;
			}
			return cllReturnInfoTmp;
		}
		/// <summary>
		/// Writes every changed row of dtSave in three passes: deleted rows first, then modified,
		/// then added. Deleting first means a key freed by a deleted row can be reused by an added
		/// row in the same batch. Unchanged rows are skipped. The first failure returns that call's
		/// ReturnInfo at once, leaving earlier writes to the caller's transaction. Row states in
		/// dtSave are not changed here.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(IDbConnection CnObject, DataTable dtSave, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = 0;

			Int32 intCount = 0;

			try
			{
				for (Int32 intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						// Each deleted row is loaded with its original values, because
						// DataTableToProperty reads them through GeVersion, and then deleted by
						// its OriginalClass key.
						case DataRowState.Deleted:
							DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMasterDeleted = new DORLAVEX.Model.ItemRouterPriceMaster();
							DataTableToProperty(dtSave, intRow, objItemRouterPriceMasterDeleted, false);
							cllReturnInfoTmp = Delete(CnObject, objItemRouterPriceMasterDeleted, TxObject);
							objItemRouterPriceMasterDeleted = null;

							if (!cllReturnInfoTmp.RtnExecuteSuccess)
							{
								// On failure the returned RtnRecordCount is the failing call's
								// value, not the running total.
								return cllReturnInfoTmp;
							}
							// Counts rows handled, not rows affected: a delete that matched
							// nothing still adds 1.
							intCount = intCount + 1;
							break;
					}
				}

				for (Int32 intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Modified:
							DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMasterModified = new DORLAVEX.Model.ItemRouterPriceMaster();
							DataTableToProperty(dtSave, intRow, objItemRouterPriceMasterModified, false);
							// Goes through Save, which sees RtnRowStatus Modified set by
							// DataTableToProperty and therefore calls Update with the original
							// key.
							cllReturnInfoTmp = Save(CnObject, objItemRouterPriceMasterModified, TxObject);

							if (!cllReturnInfoTmp.RtnExecuteSuccess)
							{
								return cllReturnInfoTmp;
							}
							intCount = intCount + 1;
							break;
					}
				}

				for (Int32 intRow = 0; intRow < dtSave.Rows.Count; intRow++)
				{
					switch (dtSave.Rows[intRow].RowState)
					{
						case DataRowState.Added:
							DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMasterAdded = new DORLAVEX.Model.ItemRouterPriceMaster();
							DataTableToProperty(dtSave, intRow, objItemRouterPriceMasterAdded, false);
							// Save sees RtnRowStatus New here, so it inserts all seven columns.
							cllReturnInfoTmp = Save(CnObject, objItemRouterPriceMasterAdded, TxObject);

							if (!cllReturnInfoTmp.RtnExecuteSuccess)
							{
								return cllReturnInfoTmp;
							}
							intCount = intCount + 1;
							break;
					}
						}

				// Example: 2 deleted, 1 modified and 3 added rows give RtnRecordCount 6 when every
				// call succeeds.
				cllReturnInfoTmp.RtnRecordCount = intCount;

				return cllReturnInfoTmp;
			}
			catch (System.Exception Ex)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = Ex.Message;
				return cllReturnInfoTmp;
			}
		}
		/// <summary>
		/// Runs the three-pass table save inside one transaction on a new connection. The success
		/// flag of the result is handed to DBHelper.CloseTransaction, which ends the transaction
		/// according to that outcome.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveDataTable(DataTable dtSave)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);


					cllReturnInfoTmp = SaveDataTable(CnObject, dtSave, TxObject);

					// The inner SaveDataTable catches its own errors, so RtnExecuteSuccess
					// reliably reflects whether any write failed.
					DBHelper.CloseTransaction(TxObject, cllReturnInfoTmp.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);

					return cllReturnInfoTmp;
				}
			}
			catch (System.Exception Ex)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = Ex.Message;
				return cllReturnInfoTmp;
			}
		}
		/// <summary>
		/// The list version of SaveDataTable: deletes, then updates, then inserts, chosen by each
		/// object's RtnRowStatus. It calls Delete, Update and Insert directly, so objects to delete
		/// or update must carry an OriginalClass with their stored key. Objects with any other
		/// status are skipped, and the first failure is returned at once.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveList(IDbConnection CnObject, IList<DORLAVEX.Model.ItemRouterPriceMaster> lstData, IDbTransaction TxObject)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = 0;

			Int32 intCount = 0;

			try
			{
				for (Int32 intRow = 0; intRow < lstData.Count; intRow++)
				{
					switch (lstData[intRow].RtnRowStatus)
					{
						case DORLAVEX.Model.ObjectRowStatus.Deleted:
							cllReturnInfoTmp = Delete(CnObject, lstData[intRow], TxObject);

							if (!cllReturnInfoTmp.RtnExecuteSuccess)
							{
								return cllReturnInfoTmp;
							}
							// As with the table form, this counts objects processed, not rows the
							// database reported changed.
							intCount = intCount + 1;
							break;
					}
				}

				for (Int32 intRow = 0; intRow < lstData.Count; intRow++)
				{
					switch (lstData[intRow].RtnRowStatus)
					{
						case DORLAVEX.Model.ObjectRowStatus.Modified:
							cllReturnInfoTmp = Update(CnObject, lstData[intRow], TxObject);

							if (!cllReturnInfoTmp.RtnExecuteSuccess)
							{
								return cllReturnInfoTmp;
							}
							intCount = intCount + 1;
							break;
					}
				}

				for (Int32 intRow = 0; intRow < lstData.Count; intRow++)
				{
					switch (lstData[intRow].RtnRowStatus)
					{
						case DORLAVEX.Model.ObjectRowStatus.New:
							cllReturnInfoTmp = Insert(CnObject, lstData[intRow], TxObject);

							if (!cllReturnInfoTmp.RtnExecuteSuccess)
							{
								return cllReturnInfoTmp;
							}
							intCount = intCount + 1;
							break;
					}
						}

				// Example: a list of five objects with statuses Deleted, Unchanged, New, Modified,
				// New gives 4 on success.
				cllReturnInfoTmp.RtnRecordCount = intCount;

				return cllReturnInfoTmp;
			}
			catch (System.Exception Ex)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = Ex.Message;
				return cllReturnInfoTmp;
			}
		}
		/// <summary>
		/// Wraps SaveList in a new connection and transaction, and passes the outcome to
		/// DBHelper.CloseTransaction.
		/// </summary>
		public DORLAVEX.Model.ReturnInfo SaveList(IList<DORLAVEX.Model.ItemRouterPriceMaster> lstData)
		{
			DORLAVEX.Model.ReturnInfo cllReturnInfoTmp = new DORLAVEX.Model.ReturnInfo();
			cllReturnInfoTmp.RtnExecuteSuccess = true;
			cllReturnInfoTmp.RtnLastOperateInfo = DBHelper.StringEmpty;
			cllReturnInfoTmp.RtnRecordCount = 0;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					IDbTransaction TxObject = DBHelper.OpenTransaction(CnObject);


					cllReturnInfoTmp = SaveList(CnObject, lstData, TxObject);

					DBHelper.CloseTransaction(TxObject, cllReturnInfoTmp.RtnExecuteSuccess);
					DBHelper.CloseConnection(CnObject);
				}
				return cllReturnInfoTmp;
			}
			catch (System.Exception Ex)
			{
				cllReturnInfoTmp.RtnExecuteSuccess = false;
				cllReturnInfoTmp.RtnLastOperateInfo = Ex.Message;
				return cllReturnInfoTmp;
			}
		}
		#endregion

		#region View
		/// <summary>
		/// Reads one row by its two key values, with the values written into the SQL through
		/// DBHelper.FormatString rather than bound as parameters. If no row matches, the returned
		/// object stays as built: RtnRowStatus New with empty values, so callers can tell "not
		/// found" from a loaded row by that status. If a row is found, its status comes from the
		/// row's state. Errors are rethrown as a new Exception carrying only the message.
		/// </summary>
		public DORLAVEX.Model.ItemRouterPriceMaster View(IDbConnection CnObject, String strItemRouterPriceID, String strItemRouterID, IDbTransaction TxObject) 
		{
			DataTable dtTmp = new DataTable();
			DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster = new DORLAVEX.Model.ItemRouterPriceMaster();
			objItemRouterPriceMaster.RtnExecuteSuccess = true;
			objItemRouterPriceMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			// Starting as New means a missing row gives an object that Save would insert.
			objItemRouterPriceMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

			try
			{
				StringBuilder sbSQL = new StringBuilder();
				sbSQL.Append(" Select ");
				sbSQL.Append(" ItemRouterPriceID,ItemRouterID,NewPrice,LastUpdatedDate,EffectiveToDate,UpdatedBy,UpdatedDate ");
				sbSQL.Append(" From ITEMROUTERPRICEMASTER");
				sbSQL.Append(" Where ");
				sbSQL.Append("ITEMROUTERPRICEID =  " + DBHelper.FormatString(strItemRouterPriceID).ToString());
				sbSQL.Append(" And ");
				sbSQL.Append("ITEMROUTERID =  " + DBHelper.FormatString(strItemRouterID).ToString());


				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQL.ToString(), TxObject);


				// A table with no columns at all is taken as a failed read; the error message
				// includes the SQL text.
				if (dtTmp.Columns.Count == 0)
				{
					throw new Exception(sbSQL.ToString() + "\r\n" + "Read Data Error");
				}

				if (dtTmp.Rows.Count > 0)
				{
					// Only the first row is used; with a full two-part key at most one row is
					// expected.
					DataTableToProperty(dtTmp, 0, objItemRouterPriceMaster, true);
				}

			}
			catch (Exception Ex)
			{
				objItemRouterPriceMaster.RtnExecuteSuccess = false;
				objItemRouterPriceMaster.RtnLastOperateInfo = Ex.Message;
				// The flags set on the object just above are lost, because the object is not
				// returned; only the message reaches the caller.
				throw new Exception(Ex.Message);

			}
			return objItemRouterPriceMaster;
		}
		/// <summary>
		/// Opens its own connection and delegates to the other View. It rethrows in the same way,
		/// so not-found still shows up as RtnRowStatus New rather than as an exception.
		/// </summary>
		public DORLAVEX.Model.ItemRouterPriceMaster View(String strItemRouterPriceID, String strItemRouterID)
		{
			DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster = new DORLAVEX.Model.ItemRouterPriceMaster();
			objItemRouterPriceMaster.RtnExecuteSuccess = true;
			objItemRouterPriceMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
			objItemRouterPriceMaster.RtnRowStatus = DORLAVEX.Model.ObjectRowStatus.New;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					objItemRouterPriceMaster = View(CnObject, strItemRouterPriceID, strItemRouterID, null);

					DBHelper.CloseConnection(CnObject);
				}
			}
			catch (System.Exception Ex)
			{
				objItemRouterPriceMaster.RtnExecuteSuccess = false;
				objItemRouterPriceMaster.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return objItemRouterPriceMaster;
		}
		#endregion



		#region GetDataTableByKey
		/// <summary>
		/// Runs the same keyed select as View but returns the raw DataTable, with zero rows when no
		/// key matches. cllReturnInfo receives the row count on success and the message on failure,
		/// and failures are rethrown.
		/// </summary>
		public DataTable GetDataTableByKey(IDbConnection CnObject, String strItemRouterPriceID, String strItemRouterID, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder sbSQL = new StringBuilder();
				sbSQL.Append(" Select ");
				sbSQL.Append(" ItemRouterPriceID,ItemRouterID,NewPrice,LastUpdatedDate,EffectiveToDate,UpdatedBy,UpdatedDate ");
				sbSQL.Append(" From ITEMROUTERPRICEMASTER");

				sbSQL.Append(" Where ");
				sbSQL.Append("ITEMROUTERPRICEID =  " + DBHelper.FormatString(strItemRouterPriceID).ToString());
				sbSQL.Append(" And ");
				sbSQL.Append("ITEMROUTERID =  " + DBHelper.FormatString(strItemRouterID).ToString());

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQL.ToString(), TxObject);

				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (System.Exception Ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				dtTmp = new DataTable();
				throw new Exception(Ex.Message);
			}

			return dtTmp;
		}
		/// <summary>
		/// Opens a connection, delegates, closes it, and then sets cllReturnInfo again from the
		/// returned row count.
		/// </summary>
		public DataTable GetDataTableByKey(String strItemRouterPriceID, String strItemRouterID)
		{
			DataTable dtTmp = new DataTable();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString());

				dtTmp = GetDataTableByKey(CnObject, strItemRouterPriceID, strItemRouterID, null);

				DBHelper.CloseConnection(CnObject);

				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (System.Exception Ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return dtTmp;
		}
		#endregion



		#region GetDataTable
		/// <summary>
		/// Builds " Select &lt;strSelectField&gt; From ITEMROUTERPRICEMASTER", then adds Where and
		/// Order By only for non-empty strings, all as raw SQL text. Example: ("ITEMROUTERID",
		/// "NEWPRICE &gt; 0", "ITEMROUTERID") gives " Select ITEMROUTERID From
		/// ITEMROUTERPRICEMASTER Where NEWPRICE &gt; 0 Order By ITEMROUTERID". A null strWhere or
		/// strOrderBy throws at .Length; that is recorded in cllReturnInfo and rethrown.
		/// </summary>
		public DataTable GetDataTableByWhere(IDbConnection CnObject, String strSelectField, String strWhere, String strOrderBy, IDbTransaction TxObject)
		{
			DataTable dtTmp = new DataTable();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				StringBuilder sbSQL = new StringBuilder();
				// strSelectField must be a column list such as "*"; an empty string leaves "
				// Select  From", which the database will reject.
				sbSQL.Append(" Select " + strSelectField);
				sbSQL.Append(" From ITEMROUTERPRICEMASTER");


				if (strWhere.Length > 0)
				{
					sbSQL.Append(" Where ");
					sbSQL.Append(strWhere);
				}

				if (strOrderBy.Length > 0)
				{
					sbSQL.Append(" Order By ");
					sbSQL.Append(strOrderBy);
				}

				dtTmp = DBHelper.GetTableByIDBConnection(CnObject, sbSQL.ToString(), TxObject);



				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;

			}
			catch (System.Exception Ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return dtTmp;
		}
		/// <summary>
		/// Same query on a connection of its own, with no transaction.
		/// </summary>
		public DataTable GetDataTableByWhere(String strSelectField, String strWhere, String strOrderBy)
		{
			DataTable dtTmp = new DataTable();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					dtTmp = GetDataTableByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);

					DBHelper.CloseConnection(CnObject);
				}

				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				this.cllReturnInfo.RtnRecordCount = dtTmp.Rows.Count;
			}
			catch (System.Exception Ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return dtTmp;
		}
		#endregion

		#region GetList
		/// <summary>
		/// Runs the same dynamic select as GetDataTableByWhere and turns each result row into a
		/// model object through DataTableToProperty. Columns left out of strSelectField are not
		/// read, so those properties keep their model defaults, and the OriginalClass snapshot
		/// lacks them as well. The objects take RtnRowStatus from each row's state in the fetched
		/// table.
		/// </summary>
		public IList<DORLAVEX.Model.ItemRouterPriceMaster> GetListByWhere(IDbConnection CnObject, String strSelectField, String strWhere, String strOrderBy, IDbTransaction TxObject)
		{
			IList<DORLAVEX.Model.ItemRouterPriceMaster> lstData = new List<DORLAVEX.Model.ItemRouterPriceMaster>();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{
				DataTable dtTmpData = new DataTable();

				StringBuilder sbSQL = new StringBuilder();
				sbSQL.Append(" Select " + strSelectField);
				sbSQL.Append(" From ITEMROUTERPRICEMASTER");


				if (strWhere.Length > 0)
				{
					sbSQL.Append(" Where ");
					sbSQL.Append(strWhere);
				}

				if (strOrderBy.Length > 0)
				{
					sbSQL.Append(" Order By ");
					sbSQL.Append(strOrderBy);
				}

				dtTmpData = DBHelper.GetTableByIDBConnection(CnObject, sbSQL.ToString(), TxObject);


				for (Int32 intRow = 0; intRow < dtTmpData.Rows.Count; intRow++)
				{
					DORLAVEX.Model.ItemRouterPriceMaster objItemRouterPriceMaster = new DORLAVEX.Model.ItemRouterPriceMaster();
					// blnView true keeps the view init flag set while the values are assigned, as
					// View does for its single row.
					DataTableToProperty(dtTmpData, intRow, objItemRouterPriceMaster, true);
					lstData.Add(objItemRouterPriceMaster);
				}

				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				this.cllReturnInfo.RtnRecordCount = dtTmpData.Rows.Count;

			}
			catch (System.Exception Ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return lstData;
		}
		/// <summary>
		/// Opens its own connection for GetListByWhere, then sets cllReturnInfo from the list size.
		/// </summary>
		public IList<DORLAVEX.Model.ItemRouterPriceMaster> GetListByWhere(String strSelectField, String strWhere, String strOrderBy)
		{
			IList<DORLAVEX.Model.ItemRouterPriceMaster> lstData = new List<DORLAVEX.Model.ItemRouterPriceMaster>();
			this.cllReturnInfo.RtnExecuteSuccess = true;
			this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
			this.cllReturnInfo.RtnRecordCount = -1;

			try
			{

				using (IDbConnection CnObject = DBHelper.OpenConnection(Common.GetConnectionString()))
				{
					lstData = GetListByWhere(CnObject, strSelectField, strWhere, strOrderBy, null);

					DBHelper.CloseConnection(CnObject);
				}

				this.cllReturnInfo.RtnExecuteSuccess = true;
				this.cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				this.cllReturnInfo.RtnRecordCount = lstData.Count;
			}
			catch (System.Exception Ex)
			{
				this.cllReturnInfo.RtnExecuteSuccess = false;
				this.cllReturnInfo.RtnLastOperateInfo = Ex.Message;
				throw new Exception(Ex.Message);
			}
			return lstData;
		}
		#endregion

		#region ValueNext
		/// <summary>
		/// Finds the ITEMROUTERID that follows strItemRouterID among rows with the given
		/// ITEMROUTERPRICEID, or the largest one when strItemRouterID is blank. Example: with ids
		/// A01, A02 and A05 under one price id, "A02" gives "A05", "A05" gives "A05" back because
		/// nothing is larger, and "" gives "A05". strAndWhere is appended after the price-id
		/// condition, so it must be empty or begin with " And ". It runs outside any transaction,
		/// and exceptions propagate.
		/// </summary>
		public string ValueNext(String strItemRouterPriceID, String strItemRouterID, string strAndWhere)
		{
			StringBuilder sbNextSQL = new StringBuilder();
			DataTable dtObjectTmp = new DataTable();
			if (strItemRouterID.Trim().Length > 0)
			{
				sbNextSQL.Append(" Select ");
				sbNextSQL.Append(" Min " + " ( " + " ITEMROUTERID " + " ) " + " as " + " ITEMROUTERID");
				sbNextSQL.Append(" From ITEMROUTERPRICEMASTER");
				sbNextSQL.Append(" Where " + "ITEMROUTERID" + " > " + DBHelper.FormatString(strItemRouterID).ToString());
				// In this branch the caller's extra condition comes first and the price-id
				// condition is tacked on after it; both follow the "ITEMROUTERID > ..." Where
				// clause.
				strAndWhere = strAndWhere + (" And " + "ITEMROUTERPRICEID" + " = " + DBHelper.FormatString(strItemRouterPriceID).ToString());
			}
			else
			{
				sbNextSQL.Append(" Select ");
				sbNextSQL.Append(" Max " + " ( " + " ITEMROUTERID " + " ) " + " as " + " ITEMROUTERID");
				sbNextSQL.Append(" From ITEMROUTERPRICEMASTER");
				// Without a current id there is no Where clause yet, so the price-id condition
				// opens it and the caller's " And ..." text follows.
				strAndWhere = (" Where " + "ITEMROUTERPRICEID" + " = " + DBHelper.FormatString(strItemRouterPriceID).ToString()) + strAndWhere;
			}


			// Uses DBHelper.GetTableByConnectString with a fresh connection string instead of a
			// caller-supplied connection.
			dtObjectTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbNextSQL.ToString() + strAndWhere);



			// An aggregate query without Group By returns one row, so in practice the NULL check
			// below is what reports "no match".
			if (dtObjectTmp.Rows.Count == 0)
			{
				return strItemRouterID;
			}

			// Min or Max over no rows is NULL; in that case the input id is returned unchanged, so
			// a caller at the end of the range stays where it is.
			if (dtObjectTmp.Rows[0]["ITEMROUTERID"] == DBNull.Value)
			{
				return strItemRouterID;
			}
			else
			{
				return Convert.ToString(dtObjectTmp.Rows[0]["ITEMROUTERID"]);
			}
		}
		#endregion

		#region ValueForward
		/// <summary>
		/// Mirror of ValueNext that steps backward: it finds the largest ITEMROUTERID below
		/// strItemRouterID under the same ITEMROUTERPRICEID, or the smallest one when
		/// strItemRouterID is blank. Example: with A01, A02 and A05, "A05" gives "A02", "A01" gives
		/// "A01" back, and "" gives "A01". The rules for strAndWhere and the no-match fallback are
		/// the same as in ValueNext.
		/// </summary>
		public string ValueForward(String strItemRouterPriceID, String strItemRouterID, string strAndWhere)
		{
			StringBuilder sbForwardSQL = new StringBuilder();
			DataTable dtObjectTmp = new DataTable();
			if (strItemRouterID.Trim().Length > 0)
			{
				sbForwardSQL.Append(" Select ");
				sbForwardSQL.Append(" Max " + " ( " + " ITEMROUTERID " + " ) " + " as " + " ITEMROUTERID");
				sbForwardSQL.Append(" From ITEMROUTERPRICEMASTER");
				sbForwardSQL.Append(" Where " + "ITEMROUTERID" + " < " + DBHelper.FormatString(strItemRouterID).ToString());
				strAndWhere = strAndWhere + (" And " + "ITEMROUTERPRICEID" + " = " + DBHelper.FormatString(strItemRouterPriceID).ToString());
			}
			else
			{

				sbForwardSQL.Append(" Select ");
				sbForwardSQL.Append(" Min " + " ( " + " ITEMROUTERID " + " ) " + " as " + " ITEMROUTERID");
				sbForwardSQL.Append(" From ITEMROUTERPRICEMASTER");
				strAndWhere = (" Where " + "ITEMROUTERPRICEID" + " = " + DBHelper.FormatString(strItemRouterPriceID).ToString()) + strAndWhere;
			}



			// Each call opens its own connection through DBHelper.GetTableByConnectString, so it
			// does not see uncommitted writes made inside another call's transaction.
			dtObjectTmp = DBHelper.GetTableByConnectString(Common.GetConnectionString(), sbForwardSQL.ToString() + strAndWhere);

			if (dtObjectTmp.Rows.Count == 0)
			{
				return strItemRouterID;
			}

			// A NULL Max means nothing lies before the current id, so the input comes back
			// unchanged.
			if (dtObjectTmp.Rows[0]["ITEMROUTERID"] == DBNull.Value)
			{
				return strItemRouterID;
			}
			else
			{
				return Convert.ToString(dtObjectTmp.Rows[0]["ITEMROUTERID"]);
			}
		}
		#endregion

		#region Function
		/// <summary>
		/// Set by Dispose(bool); it only records that disposal has run.
		/// </summary>
		private bool disposedValue = false;

		/// <summary>
		/// Standard dispose pattern. The class keeps no connection or other resource between calls,
		/// so there is nothing to release in either branch.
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

		public void Dispose()
		{
			Dispose(true);
			// The class declares no finalizer, so this call only follows the usual pattern for
			// derived classes.
			GC.SuppressFinalize(this);
		}
		#endregion

	}
}
