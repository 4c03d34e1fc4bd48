/*
 * Stores and reads ItemColumnACDRangeMaster records in the table named by
 * ItemColumnACDRangeMasterTable, building SQL text from the model's field-name constants and
 * running it through DBHelper. Most operations come in pairs: one runs on a caller's connection
 * and optional transaction, and the other opens its own connection from Common.GetConnectionString
 * and delegates to it. Loading goes through DataTableToProperty, which puts current row values on
 * the object and original ones on its OriginalClass. Update and Delete then find the stored row by
 * OriginalClass.ItemACDRangeID. Write methods catch errors and report them in a ReturnInfo, while
 * read methods record status in cllReturnInfo and rethrow.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using DORLAVEX.Model;


namespace DORLAVEX.DAL
{
	 	//ItemColumnACDRangeMaster_Entity
		public class ItemColumnACDRangeMaster_Entity:IDisposable
		{
            /// <summary>
            /// Holds the status of the most recent GetDataTableByKey, GetDataTableByWhere or
            /// GetListByWhere call on this instance. Those methods return data instead of a
            /// ReturnInfo, so their success flag, error message and row count are left here for the
            /// caller to read. Each of those calls resets it at its start.
            /// </summary>
            public ReturnInfo cllReturnInfo = new ReturnInfo();

            /// <summary>
            /// Set once Dispose has run; Dispose(bool) releases nothing, so this flag is the only
            /// state it changes.
            /// </summary>
            private bool disposedValue = false;        // To detect redundant calls

            /// <summary>
            /// Standard dispose entry point: it runs the cleanup path with disposing set, then
            /// tells the garbage collector that this instance needs no finalization.
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            // IDisposable
            protected virtual void Dispose(bool disposing)
            {
                // Both branches are empty, so a first call and any repeated call end the same way,
                // with disposedValue set to true.
                if (!this.disposedValue)
                {
                    if (disposing)
                    {
                    }
                }
                this.disposedValue = true;
            }


			#region  Insert
			/// <summary>
			/// Inserts one row holding every column of the object, whatever its change flags, with
			/// each value bound as a named parameter. On success RtnRecordCount is the count
			/// returned by DBHelper.RunCommandByIDBConnection. If an exception is caught first,
			/// RtnRecordCount stays -1, RtnExecuteSuccess is false and RtnLastOperateInfo holds the
			/// exception message. A null object throws a NullReferenceException at its first
			/// property read and comes back the same way, as a failed ReturnInfo instead of a
			/// throw.
			/// </summary>
			public ReturnInfo Insert(IDbConnection CnObject,ItemColumnACDRangeMaster objItemColumnACDRangeMaster,IDbTransaction TxObject)
			{
				// Starts as success with a count of -1; the -1 is left only when the command never
				// ran.
				ReturnInfo objReturnInfo=new ReturnInfo();
				objReturnInfo.RtnExecuteSuccess=true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				objReturnInfo.RtnRecordCount=-1;

				List<IDataParameter> iDataParameters=new List<IDataParameter>();
				
				try
				{
					StringBuilder SqlString = new StringBuilder();
					// The column list and the Values list below must name the same 22 fields in
					// the same order. Each Values placeholder is the column's field name prefixed
					// with @, and the parameters further down are created under those same names.
					SqlString.Append(" Insert Into " + ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable );
					SqlString.Append(" ( ");
					SqlString.Append(ItemColumnACDRangeMaster.ItemACDRangeIDField+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.ItemACDRangeValueField+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.LikeValuesField+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.FmValueField+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.ToValueField+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.FmValue1Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.ToValue1Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.FmValue2Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.ToValue2Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.CheckValue1Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.ReplaceValue1Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.CheckValue2Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.ReplaceValue2Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.CheckValue3Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.ReplaceValue3Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.CheckValue4Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.ReplaceValue4Field+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.ActiveFlagField+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.CreateByField+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.CreateDateField+" , ");
					SqlString.Append(ItemColumnACDRangeMaster.UpdatedByField+" , ");
					// The last column is appended without a trailing separator, so the column list
					// closes cleanly, unlike the Values list, which is trimmed after it is built.
					SqlString.Append(ItemColumnACDRangeMaster.UpdatedDateField);
					SqlString.Append(" ) ");

					SqlString.Append(" Values ");
					SqlString.Append(" ( ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.ItemACDRangeIDField+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.ItemACDRangeValueField+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.LikeValuesField+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.FmValueField+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.ToValueField+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.FmValue1Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.ToValue1Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.FmValue2Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.ToValue2Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.CheckValue1Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.ReplaceValue1Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.CheckValue2Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.ReplaceValue2Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.CheckValue3Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.ReplaceValue3Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.CheckValue4Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.ReplaceValue4Field+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.ActiveFlagField+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.CreateByField+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.CreateDateField+" , ");
					SqlString.Append("@"+ItemColumnACDRangeMaster.UpdatedByField+" , ");
					// Every placeholder, including this last one, is followed by " , ", so the
					// check below always finds the separator at the end of the Values list.
					SqlString.Append("@"+ItemColumnACDRangeMaster.UpdatedDateField+" , ");
					// Removes a trailing " , ", which is 3 characters, left by the last append. If
					// the text ends in "@" plus the UpdatedDate field name plus " , ", the final
					// three characters equal " , " and are cut, so the closing parenthesis follows
					// the bare placeholder.
					if(SqlString.ToString().Substring(SqlString.Length-" , ".Length," , ".Length).Equals(" , ") )
					{
						SqlString.Remove(SqlString.Length-" , ".Length," , ".Length);
					}

					SqlString.Append(" ) ");

					// Parameters are added in the same order as the columns, each under the
					// @-prefixed field name used in the Values list, with a DbType matching the
					// model property and the property's current value.
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ItemACDRangeIDField,DbType.String,objItemColumnACDRangeMaster.ItemACDRangeID,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ItemACDRangeValueField,DbType.String,objItemColumnACDRangeMaster.ItemACDRangeValue,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.LikeValuesField,DbType.String,objItemColumnACDRangeMaster.LikeValues,false));
					// The six range bounds, FmValue through ToValue2, are bound as DbType.Decimal;
					// the check and replace pairs that follow are bound as strings.
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.FmValueField,DbType.Decimal,objItemColumnACDRangeMaster.FmValue,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ToValueField,DbType.Decimal,objItemColumnACDRangeMaster.ToValue,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.FmValue1Field,DbType.Decimal,objItemColumnACDRangeMaster.FmValue1,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ToValue1Field,DbType.Decimal,objItemColumnACDRangeMaster.ToValue1,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.FmValue2Field,DbType.Decimal,objItemColumnACDRangeMaster.FmValue2,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ToValue2Field,DbType.Decimal,objItemColumnACDRangeMaster.ToValue2,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CheckValue1Field,DbType.String,objItemColumnACDRangeMaster.CheckValue1,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ReplaceValue1Field,DbType.String,objItemColumnACDRangeMaster.ReplaceValue1,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CheckValue2Field,DbType.String,objItemColumnACDRangeMaster.CheckValue2,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ReplaceValue2Field,DbType.String,objItemColumnACDRangeMaster.ReplaceValue2,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CheckValue3Field,DbType.String,objItemColumnACDRangeMaster.CheckValue3,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ReplaceValue3Field,DbType.String,objItemColumnACDRangeMaster.ReplaceValue3,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CheckValue4Field,DbType.String,objItemColumnACDRangeMaster.CheckValue4,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ReplaceValue4Field,DbType.String,objItemColumnACDRangeMaster.ReplaceValue4,false));
					// ActiveFlag is bound as DbType.Boolean and the two dates below as
					// DbType.DateTime. The audit fields are inserted from whatever the object
					// holds, because this method sets none of them itself.
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ActiveFlagField,DbType.Boolean,objItemColumnACDRangeMaster.ActiveFlag,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CreateByField,DbType.String,objItemColumnACDRangeMaster.CreateBy,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CreateDateField,DbType.DateTime,objItemColumnACDRangeMaster.CreateDate,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.UpdatedByField,DbType.String,objItemColumnACDRangeMaster.UpdatedBy,false));
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.UpdatedDateField,DbType.DateTime,objItemColumnACDRangeMaster.UpdatedDate,false));

					// Runs the statement with TxObject; the overload below passes null, so a
					// single insert made through it is not tied to any caller's transaction.
					objReturnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject,SqlString.ToString(),iDataParameters,TxObject);
					objReturnInfo.RtnExecuteSuccess=true;
				}
				catch (Exception ex)
				{
					objReturnInfo.RtnExecuteSuccess=false;
					objReturnInfo.RtnLastOperateInfo=ex.Message;;
				}

				return objReturnInfo;
			}

			/// <summary>
			/// Convenience overload that opens its own connection, inserts without a transaction
			/// and closes the connection. The using block still disposes the connection if the
			/// inner call throws. An exception raised while opening the connection is caught here
			/// and returned in the same form the inner method uses for its own errors.
			/// </summary>
			public ReturnInfo Insert(ItemColumnACDRangeMaster objItemColumnACDRangeMaster)
			{
				ReturnInfo objReturnInfo=new ReturnInfo();
				objReturnInfo.RtnExecuteSuccess=true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				objReturnInfo.RtnRecordCount=-1;

				try
				{
					using (IDbConnection TmpConn = DBHelper.OpenConnection(Common.GetConnectionString()))
 					{
						// The inner method's ReturnInfo replaces the one created above, so its
						// count and message are what the caller sees.
						objReturnInfo=Insert(TmpConn,objItemColumnACDRangeMaster,null);
						DBHelper.CloseConnection(TmpConn);
					}

				}
				catch (Exception ex)
				{
					objReturnInfo.RtnExecuteSuccess=false;
					objReturnInfo.RtnLastOperateInfo=ex.Message;;
				}

				return objReturnInfo;
			}
			#endregion		

			#region  Delete
			/// <summary>
			/// Deletes the stored row whose key equals OriginalClass.ItemACDRangeID, the key as it
			/// was when the object was loaded. An object whose ItemACDRangeID has since been edited
			/// therefore still removes the row it came from. OriginalClass must be set, as
			/// DataTableToProperty does. When it is null, the dereference throws a
			/// NullReferenceException, which is caught and returned as a failed ReturnInfo.
			/// </summary>
			public ReturnInfo Delete(IDbConnection CnObject,ItemColumnACDRangeMaster objItemColumnACDRangeMaster,IDbTransaction TxObject)
			{
				ReturnInfo objReturnInfo=new ReturnInfo();
				objReturnInfo.RtnExecuteSuccess=true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				objReturnInfo.RtnRecordCount=-1;

				List<IDataParameter> iDataParameters=new List<IDataParameter>();
				
				try
				{
				StringBuilder SqlString = new StringBuilder();
				SqlString.Append(" Delete From "+ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable);
				SqlString.Append(" Where ");
				// The placeholder is the field name prefixed with @OriginalClass, which keeps it
				// distinct from the plain @field placeholders that Update uses for new values in
				// its statement.
				SqlString.Append(ItemColumnACDRangeMaster.ItemACDRangeIDField+" =  @OriginalClass"+ItemColumnACDRangeMaster.ItemACDRangeIDField);

				// Bound as a string from the original key value; no other column takes part in the
				// match.
				iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClass"+ItemColumnACDRangeMaster.ItemACDRangeIDField,DbType.String,objItemColumnACDRangeMaster.OriginalClass.ItemACDRangeID));


                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, SqlString.ToString(), iDataParameters, TxObject);
					objReturnInfo.RtnExecuteSuccess=true;
				}
				catch (Exception ex)
				{
					objReturnInfo.RtnExecuteSuccess=false;
					objReturnInfo.RtnLastOperateInfo=ex.Message;;
				}

				return objReturnInfo;
			}

			/// <summary>
			/// Opens its own connection, deletes without a transaction, closes the connection and
			/// returns the inner ReturnInfo. An exception while opening is returned as a failure
			/// instead of being thrown.
			/// </summary>
			public ReturnInfo Delete(ItemColumnACDRangeMaster objItemColumnACDRangeMaster)
			{
				ReturnInfo objReturnInfo=new ReturnInfo();
				objReturnInfo.RtnExecuteSuccess=true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				objReturnInfo.RtnRecordCount=-1;

				try
				{
					using (IDbConnection TmpConn = DBHelper.OpenConnection(Common.GetConnectionString()))
 					{
						objReturnInfo=Delete(TmpConn,objItemColumnACDRangeMaster,null);
						DBHelper.CloseConnection(TmpConn);
					}

				}
				catch (Exception ex)
				{
					objReturnInfo.RtnExecuteSuccess=false;
					objReturnInfo.RtnLastOperateInfo=ex.Message;;
				}

				return objReturnInfo;
			}

			/// <summary>
			/// Deletes every row of the table that matches strWhere, which is appended to the
			/// statement as raw SQL text with no parameters. It must therefore be a complete
			/// condition that is valid for this table, such as one comparing a column with a
			/// literal. An empty strWhere leaves out the Where clause, and the statement then
			/// removes all rows of the table. A null strWhere throws at the Length check and comes
			/// back as a failed ReturnInfo.
			/// </summary>
			public ReturnInfo DeleteByWhere(IDbConnection CnObject,string strWhere,IDbTransaction TxObject)
			{
				ReturnInfo objReturnInfo=new ReturnInfo();
				objReturnInfo.RtnExecuteSuccess=true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				objReturnInfo.RtnRecordCount=-1;


				try
				{
					StringBuilder SqlString = new StringBuilder();
					SqlString.Append(" Delete From "+ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable);
					if(strWhere.Length>0)
					{
						SqlString.Append(" Where ");
						SqlString.Append(strWhere);
					}
					// This DBHelper overload takes no parameter list, because everything the
					// statement needs is already in its text.
					objReturnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject,SqlString.ToString(),TxObject);
					objReturnInfo.RtnExecuteSuccess=true;
				}
				catch (Exception ex)
				{
					objReturnInfo.RtnExecuteSuccess=false;
					objReturnInfo.RtnLastOperateInfo=ex.Message;;
				}

				return objReturnInfo;
			}

			/// <summary>
			/// Wraps DeleteByWhere in a connection of its own with no transaction. The same rule
			/// applies: an empty strWhere clears the whole table.
			/// </summary>
			public ReturnInfo DeleteByWhere(string strWhere)
			{
				ReturnInfo objReturnInfo=new ReturnInfo();
				objReturnInfo.RtnExecuteSuccess=true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				objReturnInfo.RtnRecordCount=-1;

				try
				{
					using (IDbConnection TmpConn = DBHelper.OpenConnection(Common.GetConnectionString()))
 					{
						objReturnInfo=DeleteByWhere(TmpConn,strWhere,null);
						DBHelper.CloseConnection(TmpConn);
					}

				}
				catch (Exception ex)
				{
					objReturnInfo.RtnExecuteSuccess=false;
					objReturnInfo.RtnLastOperateInfo=ex.Message;;
				}

				return objReturnInfo;
			}
			#endregion
 

			#region  Update
			/// <summary>
			/// Updates the stored row found by OriginalClass.ItemACDRangeID and writes only the
			/// columns whose mbln..._Changed flag is set on the object. Each flagged column adds
			/// one assignment to the Set clause and, further down, one parameter in the same order.
			/// When no flag is set, the statement is never run and RtnRecordCount is 0. Callers can
			/// tell that apart from -1, the value left when an exception was caught first.
			/// </summary>
			public ReturnInfo Update(IDbConnection CnObject,ItemColumnACDRangeMaster objItemColumnACDRangeMaster,IDbTransaction TxObject)
			{
				ReturnInfo objReturnInfo=new ReturnInfo();
				objReturnInfo.RtnExecuteSuccess=true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				objReturnInfo.RtnRecordCount=-1;

				// Becomes true at the first change flag found; at the end it decides whether the
				// statement is sent at all.
				Boolean blnHaveUpdateFields=false;

				List<IDataParameter> iDataParameters=new List<IDataParameter>();
				
				try
				{
					StringBuilder SqlString = new StringBuilder();

					SqlString.Append(" Update " + ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable );
					SqlString.Append(" Set ");

					// Assignments are built in a fixed column order, and each one ends with " , ".
					// For example, if only ActiveFlag and UpdatedDate are flagged, two assignments
					// are appended in that order, and the separator after the second is removed
					// below.
					if(objItemColumnACDRangeMaster.mblnItemACDRangeID_Changed)
					{
						blnHaveUpdateFields=true;
						// The key itself can be reassigned. The new ItemACDRangeID goes to the
						// plain @ placeholder, while the row is still located through the
						// @OriginalClass placeholder in the Where clause.
						SqlString.Append(ItemColumnACDRangeMaster.ItemACDRangeIDField+" =  @"+ItemColumnACDRangeMaster.ItemACDRangeIDField+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnItemACDRangeValue_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.ItemACDRangeValueField+" =  @"+ItemColumnACDRangeMaster.ItemACDRangeValueField+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnLikeValues_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.LikeValuesField+" =  @"+ItemColumnACDRangeMaster.LikeValuesField+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnFmValue_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.FmValueField+" =  @"+ItemColumnACDRangeMaster.FmValueField+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnToValue_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.ToValueField+" =  @"+ItemColumnACDRangeMaster.ToValueField+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnFmValue1_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.FmValue1Field+" =  @"+ItemColumnACDRangeMaster.FmValue1Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnToValue1_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.ToValue1Field+" =  @"+ItemColumnACDRangeMaster.ToValue1Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnFmValue2_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.FmValue2Field+" =  @"+ItemColumnACDRangeMaster.FmValue2Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnToValue2_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.ToValue2Field+" =  @"+ItemColumnACDRangeMaster.ToValue2Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnCheckValue1_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.CheckValue1Field+" =  @"+ItemColumnACDRangeMaster.CheckValue1Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnReplaceValue1_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.ReplaceValue1Field+" =  @"+ItemColumnACDRangeMaster.ReplaceValue1Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnCheckValue2_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.CheckValue2Field+" =  @"+ItemColumnACDRangeMaster.CheckValue2Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnReplaceValue2_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.ReplaceValue2Field+" =  @"+ItemColumnACDRangeMaster.ReplaceValue2Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnCheckValue3_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.CheckValue3Field+" =  @"+ItemColumnACDRangeMaster.CheckValue3Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnReplaceValue3_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.ReplaceValue3Field+" =  @"+ItemColumnACDRangeMaster.ReplaceValue3Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnCheckValue4_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.CheckValue4Field+" =  @"+ItemColumnACDRangeMaster.CheckValue4Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnReplaceValue4_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.ReplaceValue4Field+" =  @"+ItemColumnACDRangeMaster.ReplaceValue4Field+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnActiveFlag_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.ActiveFlagField+" =  @"+ItemColumnACDRangeMaster.ActiveFlagField+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnCreateBy_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.CreateByField+" =  @"+ItemColumnACDRangeMaster.CreateByField+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnCreateDate_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.CreateDateField+" =  @"+ItemColumnACDRangeMaster.CreateDateField+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnUpdatedBy_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.UpdatedByField+" =  @"+ItemColumnACDRangeMaster.UpdatedByField+" , ");
					}

					if(objItemColumnACDRangeMaster.mblnUpdatedDate_Changed)
					{
						blnHaveUpdateFields=true;
						SqlString.Append(ItemColumnACDRangeMaster.UpdatedDateField+" =  @"+ItemColumnACDRangeMaster.UpdatedDateField+" , ");
					}

					// Drops the separator after the last assignment so that the Where clause
					// follows a complete Set list. With no assignments the text ends in " Set "
					// rather than " , ", so nothing is removed, and that incomplete statement is
					// never sent because blnHaveUpdateFields stays false.
					if(SqlString.ToString().Substring(SqlString.Length-" , ".Length," , ".Length).Equals(" , ") )
					{
						SqlString.Remove(SqlString.Length-" , ".Length," , ".Length);
					}
					SqlString.Append(" Where ");
					SqlString.Append(ItemColumnACDRangeMaster.ItemACDRangeIDField+" =  @OriginalClass"+ItemColumnACDRangeMaster.ItemACDRangeIDField);

					// Parameters are added under the same flags and in the same order as the
					// assignments above, so every placeholder in the Set clause gets exactly one
					// parameter.
					if(objItemColumnACDRangeMaster.mblnItemACDRangeID_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ItemACDRangeIDField,DbType.String,objItemColumnACDRangeMaster.ItemACDRangeID));
					}

					if(objItemColumnACDRangeMaster.mblnItemACDRangeValue_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ItemACDRangeValueField,DbType.String,objItemColumnACDRangeMaster.ItemACDRangeValue));
					}

					if(objItemColumnACDRangeMaster.mblnLikeValues_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.LikeValuesField,DbType.String,objItemColumnACDRangeMaster.LikeValues));
					}

					if(objItemColumnACDRangeMaster.mblnFmValue_Changed)
					{
						// Numeric bounds are bound as DbType.Decimal, the same types Insert uses
						// for these columns.
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.FmValueField,DbType.Decimal,objItemColumnACDRangeMaster.FmValue));
					}

					if(objItemColumnACDRangeMaster.mblnToValue_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ToValueField,DbType.Decimal,objItemColumnACDRangeMaster.ToValue));
					}

					if(objItemColumnACDRangeMaster.mblnFmValue1_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.FmValue1Field,DbType.Decimal,objItemColumnACDRangeMaster.FmValue1));
					}

					if(objItemColumnACDRangeMaster.mblnToValue1_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ToValue1Field,DbType.Decimal,objItemColumnACDRangeMaster.ToValue1));
					}

					if(objItemColumnACDRangeMaster.mblnFmValue2_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.FmValue2Field,DbType.Decimal,objItemColumnACDRangeMaster.FmValue2));
					}

					if(objItemColumnACDRangeMaster.mblnToValue2_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ToValue2Field,DbType.Decimal,objItemColumnACDRangeMaster.ToValue2));
					}

					if(objItemColumnACDRangeMaster.mblnCheckValue1_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CheckValue1Field,DbType.String,objItemColumnACDRangeMaster.CheckValue1));
					}

					if(objItemColumnACDRangeMaster.mblnReplaceValue1_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ReplaceValue1Field,DbType.String,objItemColumnACDRangeMaster.ReplaceValue1));
					}

					if(objItemColumnACDRangeMaster.mblnCheckValue2_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CheckValue2Field,DbType.String,objItemColumnACDRangeMaster.CheckValue2));
					}

					if(objItemColumnACDRangeMaster.mblnReplaceValue2_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ReplaceValue2Field,DbType.String,objItemColumnACDRangeMaster.ReplaceValue2));
					}

					if(objItemColumnACDRangeMaster.mblnCheckValue3_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CheckValue3Field,DbType.String,objItemColumnACDRangeMaster.CheckValue3));
					}

					if(objItemColumnACDRangeMaster.mblnReplaceValue3_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ReplaceValue3Field,DbType.String,objItemColumnACDRangeMaster.ReplaceValue3));
					}

					if(objItemColumnACDRangeMaster.mblnCheckValue4_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CheckValue4Field,DbType.String,objItemColumnACDRangeMaster.CheckValue4));
					}

					if(objItemColumnACDRangeMaster.mblnReplaceValue4_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ReplaceValue4Field,DbType.String,objItemColumnACDRangeMaster.ReplaceValue4));
					}

					if(objItemColumnACDRangeMaster.mblnActiveFlag_Changed)
					{
						// ActiveFlag is bound as DbType.Boolean and the dates below as
						// DbType.DateTime, again matching Insert.
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.ActiveFlagField,DbType.Boolean,objItemColumnACDRangeMaster.ActiveFlag));
					}

					if(objItemColumnACDRangeMaster.mblnCreateBy_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CreateByField,DbType.String,objItemColumnACDRangeMaster.CreateBy));
					}

					if(objItemColumnACDRangeMaster.mblnCreateDate_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.CreateDateField,DbType.DateTime,objItemColumnACDRangeMaster.CreateDate));
					}

					if(objItemColumnACDRangeMaster.mblnUpdatedBy_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.UpdatedByField,DbType.String,objItemColumnACDRangeMaster.UpdatedBy));
					}

					if(objItemColumnACDRangeMaster.mblnUpdatedDate_Changed)
					{
						iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@"+ItemColumnACDRangeMaster.UpdatedDateField,DbType.DateTime,objItemColumnACDRangeMaster.UpdatedDate));
					}

					// The original key is bound even when no field changed, so OriginalClass must
					// be set for Update to succeed at all. A null OriginalClass throws here, and
					// the method returns a failed ReturnInfo.
					iDataParameters.Add(DBHelper.GetDataParameter(CnObject,"@OriginalClass"+ItemColumnACDRangeMaster.ItemACDRangeIDField,DbType.String,objItemColumnACDRangeMaster.OriginalClass.ItemACDRangeID));

					// The statement is sent only when at least one assignment exists; otherwise
					// the update counts as a success that touched no rows.
					if(blnHaveUpdateFields)
					{
						objReturnInfo.RtnRecordCount=DBHelper.RunCommandByIDBConnection(CnObject,SqlString.ToString(),iDataParameters,TxObject);
					}
					else
					{
						objReturnInfo.RtnRecordCount=0;
					}

					objReturnInfo.RtnExecuteSuccess=true;
				}
				catch (Exception ex)
				{
					objReturnInfo.RtnExecuteSuccess=false;
					objReturnInfo.RtnLastOperateInfo=ex.Message;;
				}

				return objReturnInfo;
			}

			/// <summary>
			/// Own-connection overload of Update, run without a transaction. As with the other
			/// wrappers, an exception while opening the connection is returned in the ReturnInfo
			/// instead of being thrown.
			/// </summary>
			public ReturnInfo Update(ItemColumnACDRangeMaster objItemColumnACDRangeMaster)
			{
				ReturnInfo objReturnInfo=new ReturnInfo();
				objReturnInfo.RtnExecuteSuccess=true;
                objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
				objReturnInfo.RtnRecordCount=-1;

				try
				{
					using (IDbConnection TmpConn = DBHelper.OpenConnection(Common.GetConnectionString()))
 					{
						objReturnInfo=Update(TmpConn,objItemColumnACDRangeMaster,null);
						DBHelper.CloseConnection(TmpConn);
					}

				}
				catch (Exception ex)
				{
					objReturnInfo.RtnExecuteSuccess=false;
					objReturnInfo.RtnLastOperateInfo=ex.Message;;
				}

				return objReturnInfo;
			}
			#endregion

			#region  View
			/// <summary>
			/// Copies row intRow of dtTmp into the given object. Current values become its
			/// properties, and for rows that are not new, the original values become the properties
			/// of a fresh OriginalClass, which Update and Delete later use to find the stored row.
			/// Only columns present in the table are read, so a partial select leaves the other
			/// properties as they were. Null cells set the matching _isNull flag plus a default:
			/// DBHelper.StringEmpty, 0, false or DBHelper.DateEmpty. View and GetListByWhere pass
			/// blnView true; SaveDataTable passes false.
			/// </summary>
			public void DataTableToProperty(DataTable dtTmp,int intRow,ItemColumnACDRangeMaster objItemColumnACDRangeMaster,bool blnView)
			{
				// OriginalClass is replaced on every call, so original values from an earlier load
				// never mix with this row's values. It starts as Unchanged, with its init flag set
				// while its properties are filled.
				objItemColumnACDRangeMaster.OriginalClass=new ItemColumnACDRangeMaster();
				objItemColumnACDRangeMaster.OriginalClass.RtnRowStatus=ObjectRowStatus.Unchanged;

				// Both init flags keep these values while the properties below are assigned, and
				// both are cleared to false at the end of the method.
				objItemColumnACDRangeMaster.mblnObjectInit_Flag=blnView;
				objItemColumnACDRangeMaster.OriginalClass.mblnObjectInit_Flag=true;


				// Maps the ADO.NET row state to the object's status, which Save and SaveList later
				// use to choose Delete, Update or Insert. Deleted maps to Deleted, Added to New,
				// Modified to Modified and Unchanged to Unchanged. A Detached row hits the default
				// branch and leaves RtnRowStatus as the object already had it.
				switch (dtTmp.Rows[intRow].RowState)
				{
					case DataRowState.Deleted:
						objItemColumnACDRangeMaster.RtnRowStatus=ObjectRowStatus.Deleted;
					break;
					case DataRowState.Added:
						objItemColumnACDRangeMaster.RtnRowStatus=ObjectRowStatus.New;
					break;
					case DataRowState.Modified:
						objItemColumnACDRangeMaster.RtnRowStatus=ObjectRowStatus.Modified;
					break;
					case DataRowState.Unchanged:
						objItemColumnACDRangeMaster.RtnRowStatus=ObjectRowStatus.Unchanged;
					break;
					default:
					break;
				}

				// Every column block has this same shape. The current value is read through
				// GeVersion because a deleted row has no Current version, and reading that version
				// would throw. A deleted row therefore loads its original values here as well; for
				// example, a deleted row whose key was "K1" reads "K1".
				if(dtTmp.Columns.Contains("ITEMACDRANGEID"))
				{
					if(dtTmp.Rows[intRow]["ITEMACDRANGEID",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnItemACDRangeID_isNull=true;
                        objItemColumnACDRangeMaster.ItemACDRangeID = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnItemACDRangeID_isNull=false;
						objItemColumnACDRangeMaster.ItemACDRangeID=Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					// Original values are skipped for new objects because an Added row has no
					// Original version, and reading one would throw. The OriginalClass of a new
					// object therefore keeps the values it was constructed with.
					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						// For a Modified row whose key was edited in the table, this reads the key
						// from before the edit. With Original "K1" and Current "K2",
						// ItemACDRangeID becomes "K2" and OriginalClass.ItemACDRangeID becomes
						// "K1", so Update still targets the stored row "K1".
						if(dtTmp.Rows[intRow]["ITEMACDRANGEID",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnItemACDRangeID_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.ItemACDRangeID = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnItemACDRangeID_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.ItemACDRangeID=Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("ITEMACDRANGEVALUE"))
				{
					if(dtTmp.Rows[intRow]["ITEMACDRANGEVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnItemACDRangeValue_isNull=true;
                        objItemColumnACDRangeMaster.ItemACDRangeValue = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnItemACDRangeValue_isNull=false;
						objItemColumnACDRangeMaster.ItemACDRangeValue=Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["ITEMACDRANGEVALUE",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnItemACDRangeValue_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.ItemACDRangeValue = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnItemACDRangeValue_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.ItemACDRangeValue=Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEVALUE",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("LIKEVALUES"))
				{
					if(dtTmp.Rows[intRow]["LIKEVALUES",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnLikeValues_isNull=true;
                        objItemColumnACDRangeMaster.LikeValues = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnLikeValues_isNull=false;
						objItemColumnACDRangeMaster.LikeValues=Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["LIKEVALUES",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnLikeValues_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.LikeValues = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnLikeValues_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.LikeValues=Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES",DataRowVersion.Original]);
						}
					}
				}

				// Numeric columns follow the same pattern, converted with Convert.ToDecimal and
				// set to 0 when null. The _isNull flag is what tells a stored 0 apart from a
				// missing value.
				if(dtTmp.Columns.Contains("FMVALUE"))
				{
					if(dtTmp.Rows[intRow]["FMVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnFmValue_isNull=true;
						objItemColumnACDRangeMaster.FmValue= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnFmValue_isNull=false;
						objItemColumnACDRangeMaster.FmValue=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["FMVALUE",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnFmValue_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.FmValue = 0;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnFmValue_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.FmValue=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("TOVALUE"))
				{
					if(dtTmp.Rows[intRow]["TOVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnToValue_isNull=true;
						objItemColumnACDRangeMaster.ToValue= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnToValue_isNull=false;
						objItemColumnACDRangeMaster.ToValue=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["TOVALUE",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnToValue_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.ToValue = 0;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnToValue_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.ToValue=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE",DataRowVersion.Original]);
						}
					}
				}

				// FmValue1 and FmValue2, together with their ToValue partners, repeat the FmValue
				// and ToValue handling for their own columns, each with its own _isNull flag.
				if(dtTmp.Columns.Contains("FMVALUE1"))
				{
					if(dtTmp.Rows[intRow]["FMVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnFmValue1_isNull=true;
						objItemColumnACDRangeMaster.FmValue1= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnFmValue1_isNull=false;
						objItemColumnACDRangeMaster.FmValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["FMVALUE1",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnFmValue1_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.FmValue1 = 0;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnFmValue1_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.FmValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE1",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("TOVALUE1"))
				{
					if(dtTmp.Rows[intRow]["TOVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnToValue1_isNull=true;
						objItemColumnACDRangeMaster.ToValue1= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnToValue1_isNull=false;
						objItemColumnACDRangeMaster.ToValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["TOVALUE1",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnToValue1_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.ToValue1 = 0;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnToValue1_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.ToValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE1",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("FMVALUE2"))
				{
					if(dtTmp.Rows[intRow]["FMVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnFmValue2_isNull=true;
						objItemColumnACDRangeMaster.FmValue2= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnFmValue2_isNull=false;
						objItemColumnACDRangeMaster.FmValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["FMVALUE2",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnFmValue2_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.FmValue2 = 0;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnFmValue2_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.FmValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE2",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("TOVALUE2"))
				{
					if(dtTmp.Rows[intRow]["TOVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnToValue2_isNull=true;
						objItemColumnACDRangeMaster.ToValue2= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnToValue2_isNull=false;
						objItemColumnACDRangeMaster.ToValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["TOVALUE2",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnToValue2_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.ToValue2 = 0;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnToValue2_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.ToValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE2",DataRowVersion.Original]);
						}
					}
				}

				// The check and replace columns are strings read with Convert.ToString, and they
				// default to DBHelper.StringEmpty when null.
				if(dtTmp.Columns.Contains("CHECKVALUE1"))
				{
					if(dtTmp.Rows[intRow]["CHECKVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCheckValue1_isNull=true;
                        objItemColumnACDRangeMaster.CheckValue1 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCheckValue1_isNull=false;
						objItemColumnACDRangeMaster.CheckValue1=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["CHECKVALUE1",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCheckValue1_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.CheckValue1 = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCheckValue1_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.CheckValue1=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE1",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("REPLACEVALUE1"))
				{
					if(dtTmp.Rows[intRow]["REPLACEVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnReplaceValue1_isNull=true;
                        objItemColumnACDRangeMaster.ReplaceValue1 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnReplaceValue1_isNull=false;
						objItemColumnACDRangeMaster.ReplaceValue1=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["REPLACEVALUE1",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnReplaceValue1_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.ReplaceValue1 = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnReplaceValue1_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.ReplaceValue1=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE1",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("CHECKVALUE2"))
				{
					if(dtTmp.Rows[intRow]["CHECKVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCheckValue2_isNull=true;
                        objItemColumnACDRangeMaster.CheckValue2 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCheckValue2_isNull=false;
						objItemColumnACDRangeMaster.CheckValue2=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["CHECKVALUE2",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCheckValue2_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.CheckValue2 = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCheckValue2_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.CheckValue2=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE2",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("REPLACEVALUE2"))
				{
					if(dtTmp.Rows[intRow]["REPLACEVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnReplaceValue2_isNull=true;
                        objItemColumnACDRangeMaster.ReplaceValue2 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnReplaceValue2_isNull=false;
						objItemColumnACDRangeMaster.ReplaceValue2=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["REPLACEVALUE2",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnReplaceValue2_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.ReplaceValue2 = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnReplaceValue2_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.ReplaceValue2=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE2",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("CHECKVALUE3"))
				{
					if(dtTmp.Rows[intRow]["CHECKVALUE3",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCheckValue3_isNull=true;
                        objItemColumnACDRangeMaster.CheckValue3 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCheckValue3_isNull=false;
						objItemColumnACDRangeMaster.CheckValue3=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE3",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["CHECKVALUE3",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCheckValue3_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.CheckValue3 = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCheckValue3_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.CheckValue3=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE3",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("REPLACEVALUE3"))
				{
					if(dtTmp.Rows[intRow]["REPLACEVALUE3",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnReplaceValue3_isNull=true;
                        objItemColumnACDRangeMaster.ReplaceValue3 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnReplaceValue3_isNull=false;
						objItemColumnACDRangeMaster.ReplaceValue3=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE3",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["REPLACEVALUE3",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnReplaceValue3_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.ReplaceValue3 = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnReplaceValue3_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.ReplaceValue3=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE3",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("CHECKVALUE4"))
				{
					if(dtTmp.Rows[intRow]["CHECKVALUE4",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCheckValue4_isNull=true;
                        objItemColumnACDRangeMaster.CheckValue4 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCheckValue4_isNull=false;
						objItemColumnACDRangeMaster.CheckValue4=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE4",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["CHECKVALUE4",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCheckValue4_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.CheckValue4 = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCheckValue4_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.CheckValue4=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE4",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("REPLACEVALUE4"))
				{
					if(dtTmp.Rows[intRow]["REPLACEVALUE4",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnReplaceValue4_isNull=true;
                        objItemColumnACDRangeMaster.ReplaceValue4 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnReplaceValue4_isNull=false;
						objItemColumnACDRangeMaster.ReplaceValue4=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE4",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["REPLACEVALUE4",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnReplaceValue4_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.ReplaceValue4 = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnReplaceValue4_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.ReplaceValue4=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE4",DataRowVersion.Original]);
						}
					}
				}

				// ActiveFlag is read with Convert.ToBoolean, which accepts a boolean cell or a
				// numeric one such as 0 or 1, and it defaults to false when null.
				if(dtTmp.Columns.Contains("ACTIVEFLAG"))
				{
					if(dtTmp.Rows[intRow]["ACTIVEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnActiveFlag_isNull=true;
						objItemColumnACDRangeMaster.ActiveFlag= false;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnActiveFlag_isNull=false;
						objItemColumnACDRangeMaster.ActiveFlag=Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["ACTIVEFLAG",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnActiveFlag_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.ActiveFlag = false;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnActiveFlag_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.ActiveFlag=Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("CREATEBY"))
				{
					if(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCreateBy_isNull=true;
                        objItemColumnACDRangeMaster.CreateBy = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCreateBy_isNull=false;
						objItemColumnACDRangeMaster.CreateBy=Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["CREATEBY",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCreateBy_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.CreateBy = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCreateBy_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.CreateBy=Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",DataRowVersion.Original]);
						}
					}
				}

				// Dates are converted with Convert.ToDateTime and fall back to DBHelper.DateEmpty
				// when null, the date counterpart of the string default used above.
				if(dtTmp.Columns.Contains("CREATEDATE"))
				{
					if(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCreateDate_isNull=true;
                        objItemColumnACDRangeMaster.CreateDate = DBHelper.DateEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCreateDate_isNull=false;
						objItemColumnACDRangeMaster.CreateDate=Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["CREATEDATE",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCreateDate_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.CreateDate = DBHelper.DateEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnCreateDate_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.CreateDate=Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("UPDATEDBY"))
				{
					if(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnUpdatedBy_isNull=true;
                        objItemColumnACDRangeMaster.UpdatedBy = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnUpdatedBy_isNull=false;
						objItemColumnACDRangeMaster.UpdatedBy=Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnUpdatedBy_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.UpdatedBy = DBHelper.StringEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnUpdatedBy_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.UpdatedBy=Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",DataRowVersion.Original]);
						}
					}
				}

				if(dtTmp.Columns.Contains("UPDATEDDATE"))
				{
					if(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnUpdatedDate_isNull=true;
                        objItemColumnACDRangeMaster.UpdatedDate = DBHelper.DateEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnUpdatedDate_isNull=false;
						objItemColumnACDRangeMaster.UpdatedDate=Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}

					if(objItemColumnACDRangeMaster.RtnRowStatus!=ObjectRowStatus.New)
					{
						if(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original]==DBNull.Value)
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnUpdatedDate_isNull=true;
		                   objItemColumnACDRangeMaster.OriginalClass.UpdatedDate = DBHelper.DateEmpty;
		               }
						else
						{
							objItemColumnACDRangeMaster.OriginalClass.mblnUpdatedDate_isNull=false;
							objItemColumnACDRangeMaster.OriginalClass.UpdatedDate=Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",DataRowVersion.Original]);
						}
					}
				}

				// Loading is finished. Both init flags return to false whatever blnView was, so
				// the object and its OriginalClass leave this method in the same state after
				// display loads and save loads.
				objItemColumnACDRangeMaster.mblnObjectInit_Flag=false;
				objItemColumnACDRangeMaster.OriginalClass.mblnObjectInit_Flag=false;
			}

			/// <summary>
			/// Chooses which version of a row to read: Original for a deleted row, since only that
			/// version still exists, and Current for every other state. For example,
			/// DataRowState.Deleted gives DataRowVersion.Original, and DataRowState.Modified gives
			/// DataRowVersion.Current.
			/// </summary>
			private DataRowVersion GeVersion(DataRowState drsValue)
			{
				if(drsValue==DataRowState.Deleted)
				{
					return DataRowVersion.Original;
				}
				else
				{
					return DataRowVersion.Current;
				}
			}

 
			/// <summary>
			/// Copies only the current values of row intRow into the object, column by column, with
			/// the same null handling as DataTableToProperty. It leaves RtnRowStatus, OriginalClass
			/// and both init flags untouched. An object refreshed with it therefore keeps the key
			/// and status that Update or Delete will use.
			/// </summary>
			public void DataTableToPropertyValue(DataTable dtTmp,int intRow,ItemColumnACDRangeMaster objItemColumnACDRangeMaster)
			{
				if(dtTmp.Columns.Contains("ITEMACDRANGEID"))
				{
					// Through GeVersion, a deleted row still yields its original values instead of
					// throwing.
					if(dtTmp.Rows[intRow]["ITEMACDRANGEID",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnItemACDRangeID_isNull=true;
                        objItemColumnACDRangeMaster.ItemACDRangeID = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnItemACDRangeID_isNull=false;
						objItemColumnACDRangeMaster.ItemACDRangeID=Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEID",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("ITEMACDRANGEVALUE"))
				{
					if(dtTmp.Rows[intRow]["ITEMACDRANGEVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnItemACDRangeValue_isNull=true;
                        objItemColumnACDRangeMaster.ItemACDRangeValue = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnItemACDRangeValue_isNull=false;
						objItemColumnACDRangeMaster.ItemACDRangeValue=Convert.ToString(dtTmp.Rows[intRow]["ITEMACDRANGEVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("LIKEVALUES"))
				{
					if(dtTmp.Rows[intRow]["LIKEVALUES",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnLikeValues_isNull=true;
                        objItemColumnACDRangeMaster.LikeValues = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnLikeValues_isNull=false;
						objItemColumnACDRangeMaster.LikeValues=Convert.ToString(dtTmp.Rows[intRow]["LIKEVALUES",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				// As in DataTableToProperty, a null numeric cell gives 0 with the _isNull flag
				// set.
				if(dtTmp.Columns.Contains("FMVALUE"))
				{
					if(dtTmp.Rows[intRow]["FMVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnFmValue_isNull=true;
						objItemColumnACDRangeMaster.FmValue= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnFmValue_isNull=false;
						objItemColumnACDRangeMaster.FmValue=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("TOVALUE"))
				{
					if(dtTmp.Rows[intRow]["TOVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnToValue_isNull=true;
						objItemColumnACDRangeMaster.ToValue= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnToValue_isNull=false;
						objItemColumnACDRangeMaster.ToValue=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("FMVALUE1"))
				{
					if(dtTmp.Rows[intRow]["FMVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnFmValue1_isNull=true;
						objItemColumnACDRangeMaster.FmValue1= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnFmValue1_isNull=false;
						objItemColumnACDRangeMaster.FmValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("TOVALUE1"))
				{
					if(dtTmp.Rows[intRow]["TOVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnToValue1_isNull=true;
						objItemColumnACDRangeMaster.ToValue1= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnToValue1_isNull=false;
						objItemColumnACDRangeMaster.ToValue1=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("FMVALUE2"))
				{
					if(dtTmp.Rows[intRow]["FMVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnFmValue2_isNull=true;
						objItemColumnACDRangeMaster.FmValue2= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnFmValue2_isNull=false;
						objItemColumnACDRangeMaster.FmValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["FMVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("TOVALUE2"))
				{
					if(dtTmp.Rows[intRow]["TOVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnToValue2_isNull=true;
						objItemColumnACDRangeMaster.ToValue2= 0;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnToValue2_isNull=false;
						objItemColumnACDRangeMaster.ToValue2=Convert.ToDecimal(dtTmp.Rows[intRow]["TOVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("CHECKVALUE1"))
				{
					if(dtTmp.Rows[intRow]["CHECKVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCheckValue1_isNull=true;
                        objItemColumnACDRangeMaster.CheckValue1 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCheckValue1_isNull=false;
						objItemColumnACDRangeMaster.CheckValue1=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("REPLACEVALUE1"))
				{
					if(dtTmp.Rows[intRow]["REPLACEVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnReplaceValue1_isNull=true;
                        objItemColumnACDRangeMaster.ReplaceValue1 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnReplaceValue1_isNull=false;
						objItemColumnACDRangeMaster.ReplaceValue1=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE1",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("CHECKVALUE2"))
				{
					if(dtTmp.Rows[intRow]["CHECKVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCheckValue2_isNull=true;
                        objItemColumnACDRangeMaster.CheckValue2 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCheckValue2_isNull=false;
						objItemColumnACDRangeMaster.CheckValue2=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("REPLACEVALUE2"))
				{
					if(dtTmp.Rows[intRow]["REPLACEVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnReplaceValue2_isNull=true;
                        objItemColumnACDRangeMaster.ReplaceValue2 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnReplaceValue2_isNull=false;
						objItemColumnACDRangeMaster.ReplaceValue2=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE2",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("CHECKVALUE3"))
				{
					if(dtTmp.Rows[intRow]["CHECKVALUE3",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCheckValue3_isNull=true;
                        objItemColumnACDRangeMaster.CheckValue3 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCheckValue3_isNull=false;
						objItemColumnACDRangeMaster.CheckValue3=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE3",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("REPLACEVALUE3"))
				{
					if(dtTmp.Rows[intRow]["REPLACEVALUE3",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnReplaceValue3_isNull=true;
                        objItemColumnACDRangeMaster.ReplaceValue3 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnReplaceValue3_isNull=false;
						objItemColumnACDRangeMaster.ReplaceValue3=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE3",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("CHECKVALUE4"))
				{
					if(dtTmp.Rows[intRow]["CHECKVALUE4",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCheckValue4_isNull=true;
                        objItemColumnACDRangeMaster.CheckValue4 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCheckValue4_isNull=false;
						objItemColumnACDRangeMaster.CheckValue4=Convert.ToString(dtTmp.Rows[intRow]["CHECKVALUE4",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("REPLACEVALUE4"))
				{
					if(dtTmp.Rows[intRow]["REPLACEVALUE4",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnReplaceValue4_isNull=true;
                        objItemColumnACDRangeMaster.ReplaceValue4 = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnReplaceValue4_isNull=false;
						objItemColumnACDRangeMaster.ReplaceValue4=Convert.ToString(dtTmp.Rows[intRow]["REPLACEVALUE4",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				// A null ActiveFlag gives false, so the _isNull flag is the only way to tell it
				// apart from a stored false.
				if(dtTmp.Columns.Contains("ACTIVEFLAG"))
				{
					if(dtTmp.Rows[intRow]["ACTIVEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnActiveFlag_isNull=true;
						objItemColumnACDRangeMaster.ActiveFlag= false;
					}
					else
					{
						objItemColumnACDRangeMaster.mblnActiveFlag_isNull=false;
						objItemColumnACDRangeMaster.ActiveFlag=Convert.ToBoolean(dtTmp.Rows[intRow]["ACTIVEFLAG",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("CREATEBY"))
				{
					if(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCreateBy_isNull=true;
                        objItemColumnACDRangeMaster.CreateBy = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCreateBy_isNull=false;
						objItemColumnACDRangeMaster.CreateBy=Convert.ToString(dtTmp.Rows[intRow]["CREATEBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				// Null dates become DBHelper.DateEmpty with the _isNull flag set.
				if(dtTmp.Columns.Contains("CREATEDATE"))
				{
					if(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnCreateDate_isNull=true;
                        objItemColumnACDRangeMaster.CreateDate = DBHelper.DateEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnCreateDate_isNull=false;
						objItemColumnACDRangeMaster.CreateDate=Convert.ToDateTime(dtTmp.Rows[intRow]["CREATEDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("UPDATEDBY"))
				{
					if(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnUpdatedBy_isNull=true;
                        objItemColumnACDRangeMaster.UpdatedBy = DBHelper.StringEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnUpdatedBy_isNull=false;
						objItemColumnACDRangeMaster.UpdatedBy=Convert.ToString(dtTmp.Rows[intRow]["UPDATEDBY",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}

				if(dtTmp.Columns.Contains("UPDATEDDATE"))
				{
					if(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]==DBNull.Value)
					{
						objItemColumnACDRangeMaster.mblnUpdatedDate_isNull=true;
                        objItemColumnACDRangeMaster.UpdatedDate = DBHelper.DateEmpty;
                    }
					else
					{
						objItemColumnACDRangeMaster.mblnUpdatedDate_isNull=false;
						objItemColumnACDRangeMaster.UpdatedDate=Convert.ToDateTime(dtTmp.Rows[intRow]["UPDATEDDATE",GeVersion(dtTmp.Rows[intRow].RowState)]);
					}
				}
			}

			#endregion

			#region "SaveMethod"

				/// <summary>
				/// Sends one object to Delete, Update or Insert according to its RtnRowStatus, on
				/// the caller's connection and transaction. Any other status, such as Unchanged,
				/// runs nothing and returns success with RtnRecordCount -1. The three operations
				/// report their own errors in their ReturnInfo, so this catch only sees exceptions
				/// from the dispatch itself, such as a null object.
				/// </summary>
				public ReturnInfo Save(IDbConnection CnObject,ItemColumnACDRangeMaster objItemColumnACDRangeMaster,IDbTransaction TxObject)
				{
                    StringBuilder sbMessage = new StringBuilder();
					ReturnInfo objReturnInfo=new ReturnInfo();
					objReturnInfo.RtnExecuteSuccess=true;
                    objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
					objReturnInfo.RtnRecordCount=-1;

					try
					{
						// Deleted is checked first, so an object marked Deleted is removed even if
						// its fields were also changed.
						if (objItemColumnACDRangeMaster.RtnRowStatus == ObjectRowStatus.Deleted)
						{
							objReturnInfo= Delete(CnObject ,objItemColumnACDRangeMaster,TxObject);
						}
						else
						{
							if (objItemColumnACDRangeMaster.RtnRowStatus == ObjectRowStatus.Modified)
							{
								objReturnInfo=Update(CnObject ,objItemColumnACDRangeMaster,TxObject);
							}
							else
							{
								if (objItemColumnACDRangeMaster.RtnRowStatus == ObjectRowStatus.New)
								{
									objReturnInfo=Insert(CnObject ,objItemColumnACDRangeMaster,TxObject);
								}
							}
						}

					}
					catch (Exception ex)
					{
						objReturnInfo.RtnExecuteSuccess=false;
                        objReturnInfo.RtnLastOperateInfo = sbMessage.ToString() + "\r\n" + ex.Message;
					}

					return objReturnInfo;
				}

				/// <summary>
				/// Same dispatch as the other Save, but on a connection it opens itself and without
				/// a transaction. An Unchanged object still opens and closes a connection but runs
				/// no command.
				/// </summary>
				public ReturnInfo Save(ItemColumnACDRangeMaster objItemColumnACDRangeMaster)
				{
					ReturnInfo objReturnInfo=new ReturnInfo();
					objReturnInfo.RtnExecuteSuccess=true;
                    objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
					objReturnInfo.RtnRecordCount=-1;

					try
					{
						using (IDbConnection TmpConn = DBHelper.OpenConnection(Common.GetConnectionString()))
 						{
							if (objItemColumnACDRangeMaster.RtnRowStatus == ObjectRowStatus.Deleted)
							{
								objReturnInfo= Delete(TmpConn ,objItemColumnACDRangeMaster,null);
							}
							else
							{
								if (objItemColumnACDRangeMaster.RtnRowStatus == ObjectRowStatus.Modified)
								{
									objReturnInfo=Update(TmpConn ,objItemColumnACDRangeMaster,null);
								}
								else
								{
									if (objItemColumnACDRangeMaster.RtnRowStatus == ObjectRowStatus.New)
									{
										objReturnInfo= Insert(TmpConn ,objItemColumnACDRangeMaster,null);
									}
								}
							}
							DBHelper.CloseConnection(TmpConn);
						}

					}
					catch (Exception ex)
					{
						objReturnInfo.RtnExecuteSuccess=false;
					   objReturnInfo.RtnLastOperateInfo = ex.Message;
						return objReturnInfo;
					}

					return objReturnInfo;
				}

				#region  SaveDataTable
				/// <summary>
				/// Writes every pending change in dtSave in three passes over its rows: deletions
				/// first, then modifications, then additions. Each row is loaded into a new object
				/// by DataTableToProperty; Unchanged and Detached rows are skipped. On the first
				/// failure, that operation's ReturnInfo is returned at once, so its count covers
				/// that operation alone. On success RtnRecordCount counts the rows processed; for
				/// example, 2 deleted, 1 modified and 3 added rows give 6. This method does not
				/// accept changes on dtSave.
				/// </summary>
				public ReturnInfo SaveDataTable(IDbConnection CnObject,DataTable dtSave,IDbTransaction TxObject)
				{
					ReturnInfo objReturnInfo=new ReturnInfo();
						objReturnInfo.RtnExecuteSuccess=true;
                        objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
					// Starts at 0 rather than -1 because on success it becomes the count of
					// processed rows.
					objReturnInfo.RtnRecordCount=0;

					Int32 intSuccessCount=0;

					try
					{
						for(Int32 intTmp =0;intTmp < dtSave.Rows.Count;intTmp ++)
						{
							DataRowState TmpRowState = dtSave.Rows[intTmp].RowState;
							switch (TmpRowState)
							{
								// A deleted row is read through its Original version, so objDelete
								// gets the stored key both as ItemACDRangeID and in OriginalClass,
								// which is what Delete matches on.
								case DataRowState.Deleted:
									ItemColumnACDRangeMaster objDelete=new ItemColumnACDRangeMaster();
									DataTableToProperty(dtSave,intTmp,objDelete,false);
									objReturnInfo= Delete(CnObject ,objDelete,TxObject);
									objDelete=null;
									if(objReturnInfo.RtnExecuteSuccess==false)
									{
										return objReturnInfo;
									}
									intSuccessCount=intSuccessCount+1;
								break;
							}
						}


						// Because deletions run before this pass and additions after it, a key
						// that was deleted and re-added in the same table is removed before its
						// insert runs.
						for(Int32 intTmp =0;intTmp < dtSave.Rows.Count;intTmp ++)
						{
							DataRowState TmpRowState = dtSave.Rows[intTmp].RowState;
							switch (TmpRowState)
							{
								case DataRowState.Modified:
									ItemColumnACDRangeMaster objModified=new ItemColumnACDRangeMaster();
									DataTableToProperty(dtSave,intTmp,objModified,false);
									// Goes through Save, which calls Update because
									// DataTableToProperty set the status to Modified. Update then
									// writes only the columns whose change flags are set on
									// objModified.
									objReturnInfo=Save(CnObject ,objModified,TxObject);

									if(objReturnInfo.RtnExecuteSuccess==false)
									{
										return objReturnInfo;
									}
									intSuccessCount=intSuccessCount+1;
								break;
							}
						}

						for(Int32 intTmp =0;intTmp < dtSave.Rows.Count;intTmp ++)
						{
							DataRowState TmpRowState = dtSave.Rows[intTmp].RowState;
							switch (TmpRowState)
							{
								case DataRowState.Added:
									ItemColumnACDRangeMaster objAdd=new ItemColumnACDRangeMaster();
									DataTableToProperty(dtSave,intTmp,objAdd,false);
									// DataTableToProperty set the status to New for an Added row,
									// so Save calls Insert, which writes every column from the
									// current values.
									objReturnInfo=Save(CnObject ,objAdd,TxObject);

									if(objReturnInfo.RtnExecuteSuccess==false)
									{
										return objReturnInfo;
									}
									intSuccessCount=intSuccessCount+1;
								break;
							}
						}

						// Reached only when all three passes succeeded, so the count here covers
						// every processed row.
						objReturnInfo.RtnRecordCount=intSuccessCount;
						return objReturnInfo;

					}
					catch (Exception ex)
					{
						objReturnInfo.RtnExecuteSuccess=false;
					   objReturnInfo.RtnLastOperateInfo=ex.Message;
						return objReturnInfo;
					}

				}

				/// <summary>
				/// Runs the whole table save in one transaction on a connection of its own.
				/// DBHelper.CloseTransaction receives the batch's success flag, so a single failed
				/// row decides how the transaction ends for all the rows written before it.
				/// </summary>
				public ReturnInfo SaveDataTable(DataTable dtSave)
				{
					ReturnInfo objReturnInfo=new ReturnInfo();
						objReturnInfo.RtnExecuteSuccess=true;
                        objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
					objReturnInfo.RtnRecordCount=0;

					try
					{
						using (IDbConnection TmpConn = DBHelper.OpenConnection(Common.GetConnectionString()))
						{
							// The transaction is opened before the first pass, so the deletes,
							// updates and inserts of all three passes share it.
							IDbTransaction TmpTx=DBHelper.OpenTransaction(TmpConn);
							objReturnInfo=SaveDataTable(TmpConn,dtSave,TmpTx);
							DBHelper.CloseTransaction(TmpTx,objReturnInfo.RtnExecuteSuccess);
							DBHelper.CloseConnection(TmpConn);
							// Returning inside the using block still disposes the connection,
							// after CloseConnection has run.
							return objReturnInfo;
						}

					}
					catch (Exception ex)
					{
						objReturnInfo.RtnExecuteSuccess=false;
					   objReturnInfo.RtnLastOperateInfo=ex.Message;
						return objReturnInfo;
					}

				}
				#endregion


				#region  SaveList
				/// <summary>
				/// Uses the same three-pass order as SaveDataTable, but it is driven by each
				/// object's RtnRowStatus and calls Delete, Update and Insert directly instead of
				/// going through Save. Objects with any other status are skipped, and the first
				/// failed operation's ReturnInfo is returned at once. For example, a list with the
				/// statuses Deleted, Unchanged, New and Modified runs Delete, then Update, then
				/// Insert, and reports a count of 3.
				/// </summary>
				public ReturnInfo SaveList(IDbConnection CnObject,IList<ItemColumnACDRangeMaster> lstData,IDbTransaction TxObject)
				{
					ReturnInfo objReturnInfo=new ReturnInfo();
					objReturnInfo.RtnExecuteSuccess=true;
                    objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
					objReturnInfo.RtnRecordCount=0;

					Int32 intSuccessCount=0;

					try
					{
						for(Int32 intTmp =0;intTmp < lstData.Count;intTmp ++)
						{
							if(lstData[intTmp].RtnRowStatus==ObjectRowStatus.Deleted)
							{
								// Delete needs OriginalClass on each deleted object; objects built
								// by GetListByWhere have one, set by DataTableToProperty.
								objReturnInfo= Delete(CnObject ,lstData[intTmp],TxObject);
								if(objReturnInfo.RtnExecuteSuccess==false)
								{
									return objReturnInfo;
								}
								intSuccessCount=intSuccessCount+1;
							}
						}


						for(Int32 intTmp =0;intTmp < lstData.Count;intTmp ++)
						{
							if(lstData[intTmp].RtnRowStatus==ObjectRowStatus.Modified)
							{
								// Update writes only flagged columns, so a Modified object with no
								// change flags counts as processed but sends no statement.
								objReturnInfo=Update(CnObject ,lstData[intTmp],TxObject);

								if(objReturnInfo.RtnExecuteSuccess==false)
								{
									return objReturnInfo;
								}
								intSuccessCount=intSuccessCount+1;
							}
						}

						for(Int32 intTmp =0;intTmp < lstData.Count;intTmp ++)
						{
							if(lstData[intTmp].RtnRowStatus==ObjectRowStatus.New)
							{
								objReturnInfo=Insert(CnObject ,lstData[intTmp],TxObject);

								if(objReturnInfo.RtnExecuteSuccess==false)
								{
									return objReturnInfo;
								}
								intSuccessCount=intSuccessCount+1;
							}
						}

						objReturnInfo.RtnRecordCount=intSuccessCount;
						return objReturnInfo;

					}
					catch (Exception ex)
					{
						objReturnInfo.RtnExecuteSuccess=false;
					   objReturnInfo.RtnLastOperateInfo=ex.Message;
						return objReturnInfo;
					}

				}

				/// <summary>
				/// Wraps the list save in a transaction on a connection of its own and passes the
				/// batch result to DBHelper.CloseTransaction, so the whole list ends with a single
				/// transaction outcome.
				/// </summary>
				public ReturnInfo SaveList(IList<ItemColumnACDRangeMaster> lstData)
				{
					ReturnInfo objReturnInfo=new ReturnInfo();
					objReturnInfo.RtnExecuteSuccess=true;
                    objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
					objReturnInfo.RtnRecordCount=0;

					try
					{
						using (IDbConnection TmpConn = DBHelper.OpenConnection(Common.GetConnectionString()))
 						{
							IDbTransaction TmpTx=DBHelper.OpenTransaction(TmpConn);

							objReturnInfo=SaveList(TmpConn,lstData,TmpTx);

							DBHelper.CloseTransaction(TmpTx,objReturnInfo.RtnExecuteSuccess);
							DBHelper.CloseConnection(TmpConn);

							return objReturnInfo;
						}

					}
					catch (Exception ex)
					{
						objReturnInfo.RtnExecuteSuccess=false;
					   objReturnInfo.RtnLastOperateInfo=ex.Message;
						return objReturnInfo;
					}

				}
				#endregion

			#endregion 

			#region "View"
			/// <summary>
			/// Loads one record by key into a new object. The key is passed through
			/// DBHelper.FormatString and written into the SQL text rather than bound as a
			/// parameter. If a row comes back, row 0 is copied with blnView true. If none does, the
			/// object keeps RtnRowStatus New and its defaults, which is how a missing key shows. On
			/// any error the method throws a new Exception carrying only the message, so the status
			/// set in the catch never reaches the caller.
			/// </summary>
			public ItemColumnACDRangeMaster View(IDbConnection CnObject,string strItemACDRangeID,IDbTransaction TxObject)
			{
				DataTable dtTmp=new DataTable();
                ItemColumnACDRangeMaster objItemColumnACDRangeMaster = new ItemColumnACDRangeMaster();
                objItemColumnACDRangeMaster.RtnExecuteSuccess = true;
                objItemColumnACDRangeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
                objItemColumnACDRangeMaster.RtnRowStatus = ObjectRowStatus.New;
				try
				{
		            StringBuilder SqlString=new StringBuilder();
					// Selects the 22 columns by fixed names, the same names DataTableToProperty
					// checks for.
					SqlString.Append(" Select  ItemACDRangeID,ItemACDRangeValue,LikeValues,FmValue,ToValue,FmValue1,ToValue1,FmValue2,ToValue2,CheckValue1,ReplaceValue1,CheckValue2,ReplaceValue2,CheckValue3,ReplaceValue3,CheckValue4,ReplaceValue4,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From " + ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable);
					SqlString.Append(" Where ");
					SqlString.Append(ItemColumnACDRangeMaster.ItemACDRangeIDField+" =  " + DBHelper.FormatString(strItemACDRangeID).ToString() + "");

					dtTmp=DBHelper.GetTableByIDBConnection(CnObject,SqlString.ToString(),TxObject);

					// A result with no columns at all is treated as a read error, and the SQL text
					// is put into the thrown message so the failing statement is visible.
					if (dtTmp.Columns.Count==0)
					{
                        throw new Exception(SqlString.ToString() + "\r\nRead Data Error");
                    }

					// Only the first row is used; more than one row could come back only if keys
					// repeat.
					if(dtTmp.Rows.Count>0)
					{
						DataTableToProperty(dtTmp,0,objItemColumnACDRangeMaster,true);
					}

				}
				catch (Exception ex)
				{
                    objItemColumnACDRangeMaster.RtnExecuteSuccess = false;
                    objItemColumnACDRangeMaster.RtnLastOperateInfo = ex.Message;
                    throw new Exception(ex.Message);
				}
				return objItemColumnACDRangeMaster;
			}

			/// <summary>
			/// Own-connection form of View. The inner result replaces the object created here, and
			/// any exception is rethrown as a new Exception that keeps only the message.
			/// </summary>
			public ItemColumnACDRangeMaster View(string strItemACDRangeID)
			{
                ItemColumnACDRangeMaster objItemColumnACDRangeMaster = new ItemColumnACDRangeMaster();
                objItemColumnACDRangeMaster.RtnExecuteSuccess = true;
                objItemColumnACDRangeMaster.RtnLastOperateInfo = DBHelper.StringEmpty;
                objItemColumnACDRangeMaster.RtnRowStatus = ObjectRowStatus.New;

				try
				{
					using (IDbConnection TmpConn = DBHelper.OpenConnection(Common.GetConnectionString()))
					{
						objItemColumnACDRangeMaster=View(TmpConn,strItemACDRangeID,null);
						DBHelper.CloseConnection(TmpConn);
					}

				}
				catch (Exception ex)
				{
                    objItemColumnACDRangeMaster.RtnExecuteSuccess = false;
                    objItemColumnACDRangeMaster.RtnLastOperateInfo = ex.Message;
                    throw new Exception(ex.Message);
				}
				return objItemColumnACDRangeMaster;
			}
 
			#endregion

			#region "GetDataTable"
			/// <summary>
			/// Returns the raw rows for one key as a DataTable, using the same select as View, and
			/// records success and the row count in cllReturnInfo. Failures update cllReturnInfo
			/// and then throw, so a caller gets either a table or an exception. An empty table with
			/// RtnRecordCount 0 means the key was not found.
			/// </summary>
			public DataTable  GetDataTableByKey(IDbConnection CnObject,string strItemACDRangeID,IDbTransaction TxObject)
			{
				DataTable dtTmp=new DataTable();
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = -1;
				try
				{
					StringBuilder SqlString=new StringBuilder();
					SqlString.Append(" Select  ItemACDRangeID,ItemACDRangeValue,LikeValues,FmValue,ToValue,FmValue1,ToValue1,FmValue2,ToValue2,CheckValue1,ReplaceValue1,CheckValue2,ReplaceValue2,CheckValue3,ReplaceValue3,CheckValue4,ReplaceValue4,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate  From " + ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable);
					SqlString.Append(" Where ");
					SqlString.Append(ItemColumnACDRangeMaster.ItemACDRangeIDField+" =  " + DBHelper.FormatString(strItemACDRangeID).ToString() + "");

					dtTmp=DBHelper.GetTableByIDBConnection(CnObject,SqlString.ToString(),TxObject);

					cllReturnInfo.RtnExecuteSuccess=true;
					cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
					cllReturnInfo.RtnRecordCount=dtTmp.Rows.Count;

				}
				catch (Exception ex)
				{
					cllReturnInfo.RtnExecuteSuccess=false;
					cllReturnInfo.RtnLastOperateInfo=ex.Message;
					dtTmp=new DataTable();
					throw new Exception(ex.Message);
				}
				return dtTmp;
			}

			/// <summary>
			/// Opens a connection, delegates, closes it, and repeats the cllReturnInfo update with
			/// the same row count.
			/// </summary>
			public DataTable  GetDataTableByKey(string strItemACDRangeID)
			{
				DataTable dtTmp=new DataTable();
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = -1;
				try
				{
					IDbConnection TmpConn=DBHelper.OpenConnection(Common.GetConnectionString());
					dtTmp=GetDataTableByKey(TmpConn,strItemACDRangeID,null);
					DBHelper.CloseConnection(TmpConn);

					cllReturnInfo.RtnExecuteSuccess=true;
					cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
					cllReturnInfo.RtnRecordCount=dtTmp.Rows.Count;

				}
				catch (Exception ex)
				{
					cllReturnInfo.RtnExecuteSuccess=false;
					cllReturnInfo.RtnLastOperateInfo=ex.Message;
					throw new Exception(ex.Message);
				}
				return dtTmp;
			}

			/// <summary>
			/// Runs a free-form select against this table. strSelectField, strWhere and strOrderBy
			/// are pasted into the SQL text as given, and the Where and Order By keywords are added
			/// only for non-empty parts. For example, ("ItemACDRangeID, ActiveFlag", "ActiveFlag =
			/// 1", "ItemACDRangeID") builds " Select ItemACDRangeID, ActiveFlag From " plus the
			/// table name, plus " Where ActiveFlag = 1 Order By ItemACDRangeID". A null strWhere or
			/// strOrderBy throws at its Length check, which surfaces as a rethrown Exception.
			/// </summary>
			public DataTable GetDataTableByWhere(IDbConnection CnObject,string strSelectField, string strWhere, string strOrderBy,IDbTransaction TxObject)
			{

				DataTable dtTmp=new DataTable();
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = -1;
				try
				{
                    StringBuilder SqlString = new StringBuilder();
                    // strSelectField has no default, so it must name at least one column or use *.
                    SqlString.Append(" Select " + strSelectField + " From " + ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable);
					if(strWhere.Length>0)
					{
						SqlString.Append(" Where ");
						SqlString.Append(strWhere);
					}

					if(strOrderBy.Length>0)
					{
						SqlString.Append(" Order By ");
						SqlString.Append(strOrderBy);
					}

					dtTmp=DBHelper.GetTableByIDBConnection(CnObject,SqlString.ToString(),TxObject);

					cllReturnInfo.RtnExecuteSuccess=true;
					cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
					cllReturnInfo.RtnRecordCount=dtTmp.Rows.Count;

				}
				catch (Exception ex)
				{
					cllReturnInfo.RtnExecuteSuccess=false;
					cllReturnInfo.RtnLastOperateInfo=ex.Message;
					throw new Exception(ex.Message);
				}
				return dtTmp;
			}

			/// <summary>
			/// Same query on a connection of its own; the using block disposes the connection even
			/// when the inner call throws.
			/// </summary>
			public DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy)
			{

				DataTable dtTmp=new DataTable();
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = -1;
				try
				{
					using (IDbConnection TmpConn = DBHelper.OpenConnection(Common.GetConnectionString()))
					{
						dtTmp=GetDataTableByWhere(TmpConn,strSelectField,strWhere,strOrderBy,null);
						DBHelper.CloseConnection(TmpConn);
					}


					cllReturnInfo.RtnExecuteSuccess=true;
					cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
					cllReturnInfo.RtnRecordCount=dtTmp.Rows.Count;

				}
				catch (Exception ex)
				{
					cllReturnInfo.RtnExecuteSuccess=false;
					cllReturnInfo.RtnLastOperateInfo=ex.Message;
					throw new Exception(ex.Message);
				}
				return dtTmp;
			}
			#endregion

			#region "GetListByWhere"

			/// <summary>
			/// Works like GetDataTableByWhere, but turns every returned row into a new object
			/// through DataTableToProperty with blnView true. Each object therefore has an
			/// OriginalClass and an RtnRowStatus ready for Save or SaveList. Columns left out of
			/// strSelectField are skipped by DataTableToProperty, so those properties and their
			/// _isNull flags stay as the new object set them.
			/// </summary>
			public IList<ItemColumnACDRangeMaster> GetListByWhere(IDbConnection CnObject,string strSelectField,string strWhere,string strOrderBy,IDbTransaction TxObject)
			{

				IList<ItemColumnACDRangeMaster> lstReturn=new List<ItemColumnACDRangeMaster>();
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = -1;
				
				try
				{
					DataTable dtTmp=new DataTable();

                    StringBuilder SqlString = new StringBuilder();
                    SqlString.Append(" Select " + strSelectField + " From " + ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable);
                    if (strWhere.Length > 0)
                    {
                        SqlString.Append(" Where ");
                        SqlString.Append(strWhere);
                    }

                    if (strOrderBy.Length > 0)
                    {
                        SqlString.Append(" Order By ");
                        SqlString.Append(strOrderBy);
                    }

					dtTmp=DBHelper.GetTableByIDBConnection(CnObject,SqlString.ToString(),TxObject);

					for(int intLoop=0;intLoop < dtTmp.Rows.Count;intLoop++)
					{
						ItemColumnACDRangeMaster objItemColumnACDRangeMaster = new ItemColumnACDRangeMaster();
						// Each object's status comes from the row state in the returned table, as
						// mapped by DataTableToProperty.
						DataTableToProperty(dtTmp,intLoop,objItemColumnACDRangeMaster,true);
						lstReturn.Add(objItemColumnACDRangeMaster);
					}

					cllReturnInfo.RtnExecuteSuccess=true;
					cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
					cllReturnInfo.RtnRecordCount=dtTmp.Rows.Count;

				}
				catch (Exception ex)
				{
					cllReturnInfo.RtnExecuteSuccess=false;
					cllReturnInfo.RtnLastOperateInfo=ex.Message;
					throw new Exception(ex.Message);
				}
				return lstReturn;
			}

			/// <summary>
			/// Own-connection form. cllReturnInfo ends with the list's count, which equals the
			/// number of rows read.
			/// </summary>
			public IList<ItemColumnACDRangeMaster> GetListByWhere(string strSelectField,string strWhere,string strOrderBy)
			{
				IList<ItemColumnACDRangeMaster> lstReturn=new List<ItemColumnACDRangeMaster>();
                cllReturnInfo.RtnExecuteSuccess = true;
                cllReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
                cllReturnInfo.RtnRecordCount = -1;

				try
				{
					using (IDbConnection TmpConn = DBHelper.OpenConnection(Common.GetConnectionString()))
					{
						lstReturn=GetListByWhere(TmpConn,strSelectField,strWhere,strOrderBy,null);
						DBHelper.CloseConnection(TmpConn);
					}


					cllReturnInfo.RtnExecuteSuccess=true;
					cllReturnInfo.RtnLastOperateInfo=DBHelper.StringEmpty;
					cllReturnInfo.RtnRecordCount=lstReturn.Count;

				}
				catch (Exception ex)
				{
					cllReturnInfo.RtnExecuteSuccess=false;
					cllReturnInfo.RtnLastOperateInfo=ex.Message;
					throw new Exception(ex.Message);
				}
				return lstReturn;
			}

			#endregion 


			#region "Function"

			/// <summary>
			/// 得到下一个值
			/// </summary>
			public string ValueNext(string strItemACDRangeID,string strAndWhere)
			{
				// Finds the key that follows strItemACDRangeID in the database's ordering of the
				// key column: the smallest key greater than it, or, for a blank argument, the
				// largest key in the table. strAndWhere is appended right after the Where clause,
				// so it must be empty or begin with a connector such as " And ". When no key
				// qualifies, the input is returned unchanged. For example, with keys A01, A02 and
				// A05, the method returns "A05" for "A02", "A05" again for "A05", and "A05" for
				// "".
				StringBuilder strSql=new StringBuilder();
				DataTable dtTmp=new DataTable();

				// A whitespace-only argument counts as blank because of Trim. A null argument
				// throws here, outside any catch.
				if(strItemACDRangeID.Trim().Length>0)
				{
					strSql.Append(" Select  Min " + " ( " + ItemColumnACDRangeMaster.ItemACDRangeIDField + " ) " + " as " + ItemColumnACDRangeMaster.ItemACDRangeIDField + "");
					strSql.Append(" From "+ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable);
					strSql.Append(" Where "+ItemColumnACDRangeMaster.ItemACDRangeIDField+" > " + DBHelper.FormatString(strItemACDRangeID).ToString());
				}
				else
				{
					// "Where 1=1" gives strAndWhere a Where clause to attach to, just as the other
					// branch does.
					strSql.Append(" Select  Max " + " ( " + ItemColumnACDRangeMaster.ItemACDRangeIDField + " ) " + " as " + ItemColumnACDRangeMaster.ItemACDRangeIDField + "");
					strSql.Append(" From "+ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable);
					strSql.Append(" Where 1=1 ");
				}

				// Runs through DBHelper.GetTableByConnectString with the application's connection
				// string, not on a caller's connection or transaction.
				dtTmp=DBHelper.GetTableByConnectString(Common.GetConnectionString(),strSql.ToString() + strAndWhere );

				// Min or Max over no matching rows yields one row holding null rather than no
				// rows, so the DBNull check below is the usual path when nothing qualifies. This
				// check covers an empty result as well.
				if ( dtTmp.Rows.Count==0 )
				{
					return strItemACDRangeID;
				}

				if ( dtTmp.Rows[0][ItemColumnACDRangeMaster.ItemACDRangeIDField]==DBNull.Value )
				{
					return strItemACDRangeID;
				}

				// Converted with Convert.ToString, so the key comes back as text whatever the
				// column's type.
				return Convert.ToString(dtTmp.Rows[0][ItemColumnACDRangeMaster.ItemACDRangeIDField]);
			}


			/// <summary>
			/// 得到前一个值
			/// </summary>
			public string ValueForward(string strItemACDRangeID,string strAndWhere)
			{
				// Mirrors ValueNext in the other direction. It finds the largest key smaller than
				// strItemACDRangeID, or the smallest key in the table for a blank argument. For
				// example, with keys A01, A02 and A05, it returns "A01" for "A02", "A01" for "A01"
				// because nothing is smaller, and "A01" for "".
				StringBuilder strSql=new StringBuilder();
				DataTable dtTmp=new DataTable();

				// As in ValueNext, a whitespace-only argument counts as blank, and a null argument
				// throws here.
				if(strItemACDRangeID.Trim().Length>0)
				{
					strSql.Append(" Select  Max " + " ( " + ItemColumnACDRangeMaster.ItemACDRangeIDField + " ) " + " as " + ItemColumnACDRangeMaster.ItemACDRangeIDField + "");
					strSql.Append(" From "+ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable);
					strSql.Append(" Where "+ItemColumnACDRangeMaster.ItemACDRangeIDField+" < " + DBHelper.FormatString(strItemACDRangeID).ToString());
				}
				else
				{
					strSql.Append(" Select  Min " + " ( " + ItemColumnACDRangeMaster.ItemACDRangeIDField + " ) " + " as " + ItemColumnACDRangeMaster.ItemACDRangeIDField + "");
					strSql.Append(" From "+ItemColumnACDRangeMaster.ItemColumnACDRangeMasterTable);
					strSql.Append(" Where 1=1 ");
				}

				// strAndWhere is appended after either branch's Where clause, so it follows the
				// same rule as in ValueNext: empty or starting with a connector.
				dtTmp=DBHelper.GetTableByConnectString(Common.GetConnectionString(),strSql.ToString() + strAndWhere );

				if ( dtTmp.Rows.Count==0 )
				{
					return strItemACDRangeID;
				}

				// A null aggregate means no key lies before the argument, so the argument itself
				// is returned.
				if ( dtTmp.Rows[0][ItemColumnACDRangeMaster.ItemACDRangeIDField]==DBNull.Value )
				{
					return strItemACDRangeID;
				}

				return Convert.ToString(dtTmp.Rows[0][ItemColumnACDRangeMaster.ItemACDRangeIDField]);
			}


			#endregion

		}
}
