/*
 * Represents one row of the ITEMCOLUMNASRRANGEMASTER table as an object. It holds table and
 * column-name constants, one typed backing field per column, and a changed flag and a null flag
 * for each column. Every public setter compares the new value with the stored one and writes the
 * result to the shared mblnValueChanged_Flag. Unless mblnObjectInit_Flag is set, the setter then
 * marks that column changed, clears its null flag and moves RtnRowStatus from Unchanged to
 * Modified. Loads done while that flag is true leave change tracking untouched, and the flag must
 * be cleared afterwards for edits to be tracked. CreateMySelfCopy keeps a one-time shallow
 * snapshot of the object in OriginalClass.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	/// <summary>
	/// Serializable lets the runtime serializers process every field, including the changed flags,
	/// the null flags, the row status and the OriginalClass snapshot reference.
	/// </summary>
	[Serializable]
	
	public class ItemColumnASRRangeMaster
	{
		#region	資料表
			/// <summary>
			/// The table name is in upper case, as are the column-name constants below, while
			/// m_TableAllFields uses the mixed-case property spelling.
			/// </summary>
			public const string m_TableName = "ITEMCOLUMNASRRANGEMASTER";
						
			/// <summary>
			/// Holds 22 comma-separated names in the same order as the backing fields and
			/// properties. The leading and trailing space means a plain split on commas yields "
			/// ItemASRRangeID" and "UpdatedDate " unless the consumer trims.
			/// </summary>
			public const string m_TableAllFields = " ItemASRRangeID,ItemASRRangeValue,LikeValues,FmValue,ToValue,FmValue1,ToValue1,FmValue2,ToValue2,CheckValue1,ReplaceValue1,CheckValue2,ReplaceValue2,CheckValue3,ReplaceValue3,CheckValue4,ReplaceValue4,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
			/// <summary>
			/// Entry i pairs with column i of m_TableAllFields, and both lists have 22 entries, so
			/// adding or removing a column means editing both in step. The -1 entries fall at the
			/// decimal, bool and DateTime columns and the positive ones at the string columns; for
			/// example LikeValues pairs with 1500 and ItemASRRangeValue with 30.
			/// </summary>
			public const string m_TableAllFieldsLength = " 50,30,1500,-1,-1,-1,-1,-1,-1,50,50,50,50,50,50,50,50,-1,50,-1,50,-1 ";
		
			/// <summary>
			/// Each of these 22 constants is the upper-case column name for the property of the
			/// same name, in the same order as m_TableAllFields.
			/// </summary>
			public const string m_ItemASRRangeID = "ITEMASRRANGEID";	
			public const string m_ItemASRRangeValue = "ITEMASRRANGEVALUE";	
			public const string m_LikeValues = "LIKEVALUES";	
			public const string m_FmValue = "FMVALUE";	
			public const string m_ToValue = "TOVALUE";	
			public const string m_FmValue1 = "FMVALUE1";	
			public const string m_ToValue1 = "TOVALUE1";	
			public const string m_FmValue2 = "FMVALUE2";	
			public const string m_ToValue2 = "TOVALUE2";	
			public const string m_CheckValue1 = "CHECKVALUE1";	
			public const string m_ReplaceValue1 = "REPLACEVALUE1";	
			public const string m_CheckValue2 = "CHECKVALUE2";	
			public const string m_ReplaceValue2 = "REPLACEVALUE2";	
			public const string m_CheckValue3 = "CHECKVALUE3";	
			public const string m_ReplaceValue3 = "REPLACEVALUE3";	
			public const string m_CheckValue4 = "CHECKVALUE4";	
			public const string m_ReplaceValue4 = "REPLACEVALUE4";	
			public const string m_ActiveFlag = "ACTIVEFLAG";	
			public const string m_CreateBy = "CREATEBY";	
			public const string m_CreateDate = "CREATEDATE";	
			public const string m_UpdatedBy = "UPDATEDBY";	
			public const string m_UpdatedDate = "UPDATEDDATE";	
		#endregion
			#region	區域變數定義
				#region	資料欄位異動旗標, True:有異動， False:未異動
					/// <summary>
					/// There is one changed flag per column. Setters only ever OR into it, so once
					/// true it stays true until other code resets it through the public
					/// mbln..._Changed wrapper.
					/// </summary>
					private bool blnItemASRRangeID_Changed = false;
					private bool blnItemASRRangeValue_Changed = false;
					private bool blnLikeValues_Changed = false;
					private bool blnFmValue_Changed = false;
					private bool blnToValue_Changed = false;
					private bool blnFmValue1_Changed = false;
					private bool blnToValue1_Changed = false;
					private bool blnFmValue2_Changed = false;
					private bool blnToValue2_Changed = false;
					private bool blnCheckValue1_Changed = false;
					private bool blnReplaceValue1_Changed = false;
					private bool blnCheckValue2_Changed = false;
					private bool blnReplaceValue2_Changed = false;
					private bool blnCheckValue3_Changed = false;
					private bool blnReplaceValue3_Changed = false;
					private bool blnCheckValue4_Changed = false;
					private bool blnReplaceValue4_Changed = false;
					private bool blnActiveFlag_Changed = false;
					private bool blnCreateBy_Changed = false;
					private bool blnCreateDate_Changed = false;
					private bool blnUpdatedBy_Changed = false;
					private bool blnUpdatedDate_Changed = false;
				#endregion

				#region	定義欄位初值,設定對應資料欄位初值
					/// <summary>
					/// Backing fields start at sentinels: "" for strings, 0 for decimals, false for
					/// the bool and 1900-01-01 midnight for dates. A setter treats a field still at
					/// its sentinel as never assigned, so assigning the sentinel itself counts as a
					/// change.
					/// </summary>
					private string mstrItemASRRangeID = "";
					private string mstrItemASRRangeValue = "";
					private string mstrLikeValues = "";
					/// <summary>
					/// The six decimal fields use 0 as their "never set" marker, so a real stored 0
					/// cannot be told apart from an unset one by the setters.
					/// </summary>
					private decimal mdecFmValue = 0;
					private decimal mdecToValue = 0;
					private decimal mdecFmValue1 = 0;
					private decimal mdecToValue1 = 0;
					private decimal mdecFmValue2 = 0;
					private decimal mdecToValue2 = 0;
					private string mstrCheckValue1 = "";
					private string mstrReplaceValue1 = "";
					private string mstrCheckValue2 = "";
					private string mstrReplaceValue2 = "";
					private string mstrCheckValue3 = "";
					private string mstrReplaceValue3 = "";
					private string mstrCheckValue4 = "";
					private string mstrReplaceValue4 = "";
					/// <summary>
					/// false doubles as the unset marker, so ActiveFlag writes of false always
					/// count as changes.
					/// </summary>
					private bool mblnActiveFlag = false;
					private string mstrCreateBy = "";
					/// <summary>
					/// This equals new DateTime(1900,1,1) used in the date setters, because every
					/// time component here is zero.
					/// </summary>
					private DateTime mdatCreateDate = new DateTime(1900,1,1,0,0,0,0);
					private string mstrUpdatedBy = "";
					private DateTime mdatUpdatedDate = new DateTime(1900,1,1,0,0,0,0);
				#endregion	
	
				#region	定義欄位初值為Null旗標, True:ungetValue, False:GetValueOK
					/// <summary>
					/// The null flags start false, although the public wrappers carry
					/// DefaultValue(true). Setters clear a flag on every tracked write and never
					/// set it, so only outside code turns it true.
					/// </summary>
					private bool blnItemASRRangeID_isNull = false;
					private bool blnItemASRRangeValue_isNull = false;
					private bool blnLikeValues_isNull = false;
					private bool blnFmValue_isNull = false;
					private bool blnToValue_isNull = false;
					private bool blnFmValue1_isNull = false;
					private bool blnToValue1_isNull = false;
					private bool blnFmValue2_isNull = false;
					private bool blnToValue2_isNull = false;
					private bool blnCheckValue1_isNull = false;
					private bool blnReplaceValue1_isNull = false;
					private bool blnCheckValue2_isNull = false;
					private bool blnReplaceValue2_isNull = false;
					private bool blnCheckValue3_isNull = false;
					private bool blnReplaceValue3_isNull = false;
					private bool blnCheckValue4_isNull = false;
					private bool blnReplaceValue4_isNull = false;
					private bool blnActiveFlag_isNull = false;
					private bool blnCreateBy_isNull = false;
					private bool blnCreateDate_isNull = false;
					private bool blnUpdatedBy_isNull = false;
					private bool blnUpdatedDate_isNull = false;
				#endregion
				
				/// <summary>
				/// While true, setters store the value and update mblnValueChanged_Flag, but return
				/// before touching the per-column flags or the row status.
				/// </summary>
				private bool blnObjectInit_Flag = false;
				/// <summary>
				/// All setters share this flag. It holds only the outcome of the most recent write
				/// to any property, not whether the object as a whole differs from its source.
				/// </summary>
				private bool blnValueChanged_Flag = false;
				private string mstrRtnLastOperateInfo = null;
				private bool mblnRtnExecuteSuccess = false;
				/// <summary>
				/// Starts at Unchanged, the only status from which the setters move the row to
				/// Modified.
				/// </summary>
				private int mintRtnRowStatus = ObjectRowStatus.Unchanged;
				/// <summary>
				/// Stays null until CreateMySelfCopy runs or OriginalClass is assigned.
				/// </summary>
				private ItemColumnASRRangeMaster moriItemColumnASRRangeMaster=null;// 原始物件 
			#endregion
		#region	資料欄位異動旗標, True:有異動， False:未異動
			/// <summary>
			/// The changed-flag wrappers let other classes read and reset each column's flag.
			/// DefaultValue(false) here matches the backing field's start value.
			/// </summary>
			[DefaultValue(false)]
			public bool mblnItemASRRangeID_Changed
			{
				get { return blnItemASRRangeID_Changed; }
				set { blnItemASRRangeID_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnItemASRRangeValue_Changed
			{
				get { return blnItemASRRangeValue_Changed; }
				set { blnItemASRRangeValue_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnLikeValues_Changed
			{
				get { return blnLikeValues_Changed; }
				set { blnLikeValues_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnFmValue_Changed
			{
				get { return blnFmValue_Changed; }
				set { blnFmValue_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnToValue_Changed
			{
				get { return blnToValue_Changed; }
				set { blnToValue_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnFmValue1_Changed
			{
				get { return blnFmValue1_Changed; }
				set { blnFmValue1_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnToValue1_Changed
			{
				get { return blnToValue1_Changed; }
				set { blnToValue1_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnFmValue2_Changed
			{
				get { return blnFmValue2_Changed; }
				set { blnFmValue2_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnToValue2_Changed
			{
				get { return blnToValue2_Changed; }
				set { blnToValue2_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnCheckValue1_Changed
			{
				get { return blnCheckValue1_Changed; }
				set { blnCheckValue1_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnReplaceValue1_Changed
			{
				get { return blnReplaceValue1_Changed; }
				set { blnReplaceValue1_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnCheckValue2_Changed
			{
				get { return blnCheckValue2_Changed; }
				set { blnCheckValue2_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnReplaceValue2_Changed
			{
				get { return blnReplaceValue2_Changed; }
				set { blnReplaceValue2_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnCheckValue3_Changed
			{
				get { return blnCheckValue3_Changed; }
				set { blnCheckValue3_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnReplaceValue3_Changed
			{
				get { return blnReplaceValue3_Changed; }
				set { blnReplaceValue3_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnCheckValue4_Changed
			{
				get { return blnCheckValue4_Changed; }
				set { blnCheckValue4_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnReplaceValue4_Changed
			{
				get { return blnReplaceValue4_Changed; }
				set { blnReplaceValue4_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnActiveFlag_Changed
			{
				get { return blnActiveFlag_Changed; }
				set { blnActiveFlag_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnCreateBy_Changed
			{
				get { return blnCreateBy_Changed; }
				set { blnCreateBy_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnCreateDate_Changed
			{
				get { return blnCreateDate_Changed; }
				set { blnCreateDate_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnUpdatedBy_Changed
			{
				get { return blnUpdatedBy_Changed; }
				set { blnUpdatedBy_Changed = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnUpdatedDate_Changed
			{
				get { return blnUpdatedDate_Changed; }
				set { blnUpdatedDate_Changed = value; }
			}
		#endregion
	
		#region	定義欄位初值為Null旗標, True:ungetValue, False:GetValueOK
			/// <summary>
			/// DefaultValue(true) is only metadata for designers and serializers. It does not
			/// initialize the backing field, which starts false.
			/// </summary>
			[DefaultValue(true)]
			public bool mblnItemASRRangeID_isNull 
			{
				get {  return blnItemASRRangeID_isNull;  }
				set {   blnItemASRRangeID_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnItemASRRangeValue_isNull 
			{
				get {  return blnItemASRRangeValue_isNull;  }
				set {   blnItemASRRangeValue_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnLikeValues_isNull 
			{
				get {  return blnLikeValues_isNull;  }
				set {   blnLikeValues_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnFmValue_isNull 
			{
				get {  return blnFmValue_isNull;  }
				set {   blnFmValue_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnToValue_isNull 
			{
				get {  return blnToValue_isNull;  }
				set {   blnToValue_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnFmValue1_isNull 
			{
				get {  return blnFmValue1_isNull;  }
				set {   blnFmValue1_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnToValue1_isNull 
			{
				get {  return blnToValue1_isNull;  }
				set {   blnToValue1_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnFmValue2_isNull 
			{
				get {  return blnFmValue2_isNull;  }
				set {   blnFmValue2_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnToValue2_isNull 
			{
				get {  return blnToValue2_isNull;  }
				set {   blnToValue2_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnCheckValue1_isNull 
			{
				get {  return blnCheckValue1_isNull;  }
				set {   blnCheckValue1_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnReplaceValue1_isNull 
			{
				get {  return blnReplaceValue1_isNull;  }
				set {   blnReplaceValue1_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnCheckValue2_isNull 
			{
				get {  return blnCheckValue2_isNull;  }
				set {   blnCheckValue2_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnReplaceValue2_isNull 
			{
				get {  return blnReplaceValue2_isNull;  }
				set {   blnReplaceValue2_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnCheckValue3_isNull 
			{
				get {  return blnCheckValue3_isNull;  }
				set {   blnCheckValue3_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnReplaceValue3_isNull 
			{
				get {  return blnReplaceValue3_isNull;  }
				set {   blnReplaceValue3_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnCheckValue4_isNull 
			{
				get {  return blnCheckValue4_isNull;  }
				set {   blnCheckValue4_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnReplaceValue4_isNull 
			{
				get {  return blnReplaceValue4_isNull;  }
				set {   blnReplaceValue4_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnActiveFlag_isNull 
			{
				get {  return blnActiveFlag_isNull;  }
				set {   blnActiveFlag_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnCreateBy_isNull 
			{
				get {  return blnCreateBy_isNull;  }
				set {   blnCreateBy_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnCreateDate_isNull 
			{
				get {  return blnCreateDate_isNull;  }
				set {   blnCreateDate_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnUpdatedBy_isNull 
			{
				get {  return blnUpdatedBy_isNull;  }
				set {   blnUpdatedBy_isNull = value;  }
			}
	
			[DefaultValue(true)]
			public bool mblnUpdatedDate_isNull 
			{
				get {  return blnUpdatedDate_isNull;  }
				set {   blnUpdatedDate_isNull = value;  }
			}
		#endregion
		
		#region	提供其它Class 設定 是否有存取過 及 改變過值
			/// <summary>
			/// These wrappers expose the two object-level flags so other classes can switch load
			/// mode on and off and read the last write's change result.
			/// </summary>
			[DefaultValue(false)]
			public bool mblnObjectInit_Flag
			{
				get { return blnObjectInit_Flag; }
				set { blnObjectInit_Flag = value; }
			}
			
			[DefaultValue(false)]
			public bool mblnValueChanged_Flag
			{
				get { return blnValueChanged_Flag; }
				set { blnValueChanged_Flag = value; }
			}
		#endregion
		#region	定義公用屬性, 設定對應資料欄位的相關資料, 讀取資料時若欄位為 Null時呼叫對應的Property來判斷欄位是否為Null.
			public string ItemASRRangeID
			{
				get{return mstrItemASRRangeID;}
				set {
					// A write counts as "no change" only when the stored value is non-empty, equal
					// to the new one, and the column is not marked null. Trace: stored "R1" with
					// isNull false, set "R1", gives false; stored "", set "", gives true because
					// empty means never assigned; stored "R1" with isNull true, set "R1", gives
					// true.
					if (mstrItemASRRangeID != "" && mstrItemASRRangeID == value && !mblnItemASRRangeID_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					// The value is stored before the load-mode check, so loads still fill the
					// field. A null value is kept as given, and a following write of null then
					// counts as unchanged, because null differs from the "" sentinel.
					mstrItemASRRangeID = value;
				// The return comes after mblnValueChanged_Flag is written, so even a load
				// overwrites that shared flag with this column's result.
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					// The OR keeps an earlier change on record. Set "A" on an empty field, then
					// set "A" again: the second write computes false, but the column flag stays
					// true.
					mblnItemASRRangeID_Changed = mblnItemASRRangeID_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					// Any tracked write clears the null flag, even a write of "". The next line
					// moves RtnRowStatus to Modified only from Unchanged and only when this write
					// counted as a change, so the other statuses listed at RtnRowStatus stay as
					// they are.
					mblnItemASRRangeID_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string ItemASRRangeValue
			{
				get{return mstrItemASRRangeValue;}
				set {
					// Follows the same rule as ItemASRRangeID. Writing the current non-empty value
					// while the row is Unchanged leaves the row Unchanged.
					if (mstrItemASRRangeValue != "" && mstrItemASRRangeValue == value && !mblnItemASRRangeValue_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrItemASRRangeValue = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnItemASRRangeValue_Changed = mblnItemASRRangeValue_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnItemASRRangeValue_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string LikeValues
			{
				get{return mstrLikeValues;}
				set {
					// No length check happens on assignment; the 1500 figure for this column
					// exists only in m_TableAllFieldsLength.
					if (mstrLikeValues != "" && mstrLikeValues == value && !mblnLikeValues_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrLikeValues = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnLikeValues_Changed = mblnLikeValues_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnLikeValues_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public decimal FmValue
			{
				get{return mdecFmValue;}
				set {
					// Decimal == ignores scale. Stored 5.5, set 5.50, gives "unchanged"; stored 0,
					// set 0, gives "changed" because 0 is the unset marker.
					if (mdecFmValue != 0 && mdecFmValue == value && !mblnFmValue_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mdecFmValue = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnFmValue_Changed = mblnFmValue_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnFmValue_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public decimal ToValue
			{
				get{return mdecToValue;}
				set {
					// Negative values get no special handling. Stored -3, set -3, with isNull
					// false, is unchanged.
					if (mdecToValue != 0 && mdecToValue == value && !mblnToValue_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mdecToValue = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnToValue_Changed = mblnToValue_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnToValue_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public decimal FmValue1
			{
				get{return mdecFmValue1;}
				set {
					// Each From/To pair is stored and tracked on its own; no setter compares a
					// From value with its To value, so any ordering between them is accepted.
					if (mdecFmValue1 != 0 && mdecFmValue1 == value && !mblnFmValue1_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mdecFmValue1 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnFmValue1_Changed = mblnFmValue1_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnFmValue1_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public decimal ToValue1
			{
				get{return mdecToValue1;}
				set {
					// Changing ToValue1 leaves FmValue1's flags alone, so only the columns
					// actually written show as changed.
					if (mdecToValue1 != 0 && mdecToValue1 == value && !mblnToValue1_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mdecToValue1 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnToValue1_Changed = mblnToValue1_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnToValue1_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public decimal FmValue2
			{
				get{return mdecFmValue2;}
				set {
					// Same zero-sentinel rule as FmValue. The first write of 0 to a fresh object
					// marks the column changed and the row Modified.
					if (mdecFmValue2 != 0 && mdecFmValue2 == value && !mblnFmValue2_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mdecFmValue2 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnFmValue2_Changed = mblnFmValue2_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnFmValue2_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public decimal ToValue2
			{
				get{return mdecToValue2;}
				set {
					// Once the row is Modified, further writes here only update this column's flag
					// and the shared change flag.
					if (mdecToValue2 != 0 && mdecToValue2 == value && !mblnToValue2_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mdecToValue2 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnToValue2_Changed = mblnToValue2_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnToValue2_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string CheckValue1
			{
				get{return mstrCheckValue1;}
				set {
					// String == is ordinal and case-sensitive. Stored "abc", set "ABC", counts as
					// a change.
					if (mstrCheckValue1 != "" && mstrCheckValue1 == value && !mblnCheckValue1_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrCheckValue1 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnCheckValue1_Changed = mblnCheckValue1_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnCheckValue1_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string ReplaceValue1
			{
				get{return mstrReplaceValue1;}
				set {
					// Tracked independently of CheckValue1; writing one leaves the other's changed
					// and null flags untouched.
					if (mstrReplaceValue1 != "" && mstrReplaceValue1 == value && !mblnReplaceValue1_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrReplaceValue1 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnReplaceValue1_Changed = mblnReplaceValue1_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnReplaceValue1_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string CheckValue2
			{
				get{return mstrCheckValue2;}
				set {
					// Uses the same non-empty, equal and not-null test as the other string
					// columns.
					if (mstrCheckValue2 != "" && mstrCheckValue2 == value && !mblnCheckValue2_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrCheckValue2 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnCheckValue2_Changed = mblnCheckValue2_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnCheckValue2_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string ReplaceValue2
			{
				get{return mstrReplaceValue2;}
				set {
					// Writing "" over a non-empty value is a change and also clears the null flag.
					if (mstrReplaceValue2 != "" && mstrReplaceValue2 == value && !mblnReplaceValue2_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrReplaceValue2 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnReplaceValue2_Changed = mblnReplaceValue2_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnReplaceValue2_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string CheckValue3
			{
				get{return mstrCheckValue3;}
				set {
					// Uses the same comparison as CheckValue1, so a difference only in letter case
					// still marks the column changed.
					if (mstrCheckValue3 != "" && mstrCheckValue3 == value && !mblnCheckValue3_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrCheckValue3 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnCheckValue3_Changed = mblnCheckValue3_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnCheckValue3_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string ReplaceValue3
			{
				get{return mstrReplaceValue3;}
				set {
					// The row moves to Modified here only if it was Unchanged; a row in another
					// status keeps that status.
					if (mstrReplaceValue3 != "" && mstrReplaceValue3 == value && !mblnReplaceValue3_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrReplaceValue3 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnReplaceValue3_Changed = mblnReplaceValue3_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnReplaceValue3_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string CheckValue4
			{
				get{return mstrCheckValue4;}
				set {
					// The write is stored even while mblnObjectInit_Flag is true; only the
					// tracking steps are skipped.
					if (mstrCheckValue4 != "" && mstrCheckValue4 == value && !mblnCheckValue4_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrCheckValue4 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnCheckValue4_Changed = mblnCheckValue4_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnCheckValue4_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string ReplaceValue4
			{
				get{return mstrReplaceValue4;}
				set {
					// As with the other string columns, the first write of any value, even "",
					// marks the column changed.
					if (mstrReplaceValue4 != "" && mstrReplaceValue4 == value && !mblnReplaceValue4_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrReplaceValue4 = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnReplaceValue4_Changed = mblnReplaceValue4_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnReplaceValue4_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public bool ActiveFlag
			{
				get{return mblnActiveFlag;}
				set {
					// Trace: stored false, set false, gives changed, because false is the unset
					// marker; stored true, set true, with isNull false, gives unchanged; stored
					// true, set false, gives changed.
					if (mblnActiveFlag && mblnActiveFlag == value && !mblnActiveFlag_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mblnActiveFlag = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnActiveFlag_Changed = mblnActiveFlag_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnActiveFlag_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string CreateBy
			{
				get{return mstrCreateBy;}
				set {
					// Tracked like any other column; nothing here fills it automatically or blocks
					// later edits.
					if (mstrCreateBy != "" && mstrCreateBy == value && !mblnCreateBy_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrCreateBy = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnCreateBy_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public DateTime CreateDate
			{
				get{return mdatCreateDate;}
				set {
					// DateTime == compares ticks only, so values that differ only in Kind compare
					// equal. Writing 1900-01-01 midnight always counts as a change.
					if (mdatCreateDate != new DateTime(1900,1,1) && mdatCreateDate == value && !mblnCreateDate_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mdatCreateDate = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnCreateDate_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public string UpdatedBy
			{
				get{return mstrUpdatedBy;}
				set {
					// Same rule as the other string columns; nothing here fills this column from
					// the current user or time.
					if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mstrUpdatedBy = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnUpdatedBy_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
			
			public DateTime UpdatedDate
			{
				get{return mdatUpdatedDate;}
				set {
					// A stored value that differs from the sentinel by even one tick is compared
					// normally; only the exact sentinel is treated as unset.
					if (mdatUpdatedDate != new DateTime(1900,1,1) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull)
        			    mblnValueChanged_Flag = false;
        			else
        			    mblnValueChanged_Flag = true;
					mdatUpdatedDate = value;
				if(mblnObjectInit_Flag) return;					//  以下設定 若為  Object讀取資料庫時不設定此值
					mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;	//  記錄資料是否有變更
					mblnUpdatedDate_isNull = false;
				//	表格未異動時變更 RowStatus ; status = false 代表表格未異動
				if(RtnRowStatus == Convert.ToInt32(Model.ObjectRowStatus.Unchanged) && mblnValueChanged_Flag)   	RtnRowStatus = Convert.ToInt32(Model.ObjectRowStatus.Modified);
				}
			}
		#endregion
		#region	定義回傳值
			// 執行後回傳的訊息
			[DefaultValue("")]
			public string RtnLastOperateInfo
			{
				// This is plain storage: the backing field starts null, and DefaultValue("") does
				// not change that.
				get { return mstrRtnLastOperateInfo; }
				set { mstrRtnLastOperateInfo = value; }
			}
			
			// 執行後回傳執行成功或失敗
			[DefaultValue(true)]
			public bool RtnExecuteSuccess
			{
				// The backing field starts false; DefaultValue(true) is metadata only.
				get { return mblnRtnExecuteSuccess; }
				set { mblnRtnExecuteSuccess = value; }
			}
			
			// 表格未異動:0 
			// 表格已異動:1, 執行新增
			// 表格已異動:2, 執行修改
			// 表格已異動:3, 執行刪除
			[DefaultValue(ObjectRowStatus.New)]
			public int RtnRowStatus
			{
				// The field starts at 0 (Unchanged), while DefaultValue(ObjectRowStatus.New) does not change that.
				// The setters above rely on 0 to move the row to Modified (2).
				get { return mintRtnRowStatus; }
				// Any int is accepted here with no range check against the listed status codes.
				set { mintRtnRowStatus = value; }
			}
		#endregion
		#region	定義原始物件, 用於檢查資料是否有異動
			public ItemColumnASRRangeMaster OriginalClass
			{
				// Assigning this directly replaces the snapshot, and once it is non-null
				// CreateMySelfCopy no longer overwrites it.
				get {return moriItemColumnASRRangeMaster;}
				set {moriItemColumnASRRangeMaster=value;}       
			}
		#endregion
		#region	定義產生原始物件方法
			/// <summary>
			/// This runs only when no original exists yet, so repeated calls keep the first object.
			/// The new instance holds a copy of this object's current values.
			/// </summary>
			public void CreateMySelfCopy()
			{
				// MemberwiseClone copies every field, including the changed and null flags and the
				// row status as they are at this moment. The copy's own OriginalClass is null
				// because it is taken before the assignment. String fields are shared with the
				// copy, which is harmless because strings are immutable.
				if (OriginalClass==null)
		   			OriginalClass = (ItemColumnASRRangeMaster)this.MemberwiseClone();
			}
		#endregion
	}
}
