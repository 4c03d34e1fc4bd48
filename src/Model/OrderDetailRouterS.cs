/*
 * Holds one row of the ORDERDETAILROUTERS table in memory as 22 typed column values, along with
 * constants that name the table and its columns. Every property setter compares the incoming value
 * with the stored one and records the outcome in the shared mblnValueChanged_Flag. Unless
 * mblnObjectInit_Flag is set, the setter then raises that column's _Changed flag, lowers its
 * _isNull flag and moves RtnRowStatus from Unchanged to Modified. Code that fills the object
 * without marking it dirty must set mblnObjectInit_Flag to true before the assignments and back to
 * false after them. CreateMySelfCopy takes a one-time snapshot of the current values and flags
 * into OriginalClass.
 */
using System;
using System.Data.SqlClient;


namespace DORLAVEX.Model
{
/// <summary>
/// The attribute lets the runtime serializer write every instance field. That includes the backing
/// fields of the flags, RtnRowStatus and the OriginalClass snapshot, so a serialized object keeps
/// its change-tracking state.
/// </summary>
[Serializable()] 
	public class OrderDetailRouterS
	{
		/// <summary>
		/// Name of the table this row maps to. No statement is built from it inside this class.
		/// </summary>
		public const string m_TableName = "ORDERDETAILROUTERS";
		/// <summary>
		/// Lists the 22 column names in the same order as the backing fields and the entries of
		/// m_TableAllFieldsLength. The string begins and ends with a space, so splitting it on
		/// commas yields a padded first and last name.
		/// </summary>
		public const string m_TableAllFields = " OrderID,ItemRouterID,ChooseFlag,PartnerID,CountryID,NetOperatorID,TeleCode,NewPrice,Price,ItemASRRangeID,ItemACDRangeID,LineCount,ItemClearTypeID,ItemLeasedTypeID,ItemPriceTypeID,OperatorBy,ChooseDate,LastUpdatedDate,ItemStatusID,ItemRouterRemark,UpdatedBy,UpdatedDate ";
		/// <summary>
		/// Positional partner to m_TableAllFields: the nth number belongs to the nth column, so
		/// adding or removing a column means editing both strings together. The five -1 entries sit
		/// exactly at the bool, decimal and DateTime columns, and the single 100 sits at
		/// NetOperatorID.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,50,-1,50,50,100,50,-1,50,50,50,50,50,50,50,50,-1,-1,50,50,50,-1 ";
		/// <summary>
		/// Upper-case column names, one per property. They differ in case from the names in
		/// m_TableAllFields, so code matching the two must compare case-insensitively.
		/// </summary>
		public const string m_OrderID = "ORDERID";
		public const string m_ItemRouterID = "ITEMROUTERID";
		public const string m_ChooseFlag = "CHOOSEFLAG";
		public const string m_PartnerID = "PARTNERID";
		public const string m_CountryID = "COUNTRYID";
		public const string m_NetOperatorID = "NETOPERATORID";
		public const string m_TeleCode = "TELECODE";
		public const string m_NewPrice = "NEWPRICE";
		public const string m_Price = "PRICE";
		public const string m_ItemASRRangeID = "ITEMASRRANGEID";
		public const string m_ItemACDRangeID = "ITEMACDRANGEID";
		public const string m_LineCount = "LINECOUNT";
		public const string m_ItemClearTypeID = "ITEMCLEARTYPEID";
		public const string m_ItemLeasedTypeID = "ITEMLEASEDTYPEID";
		public const string m_ItemPriceTypeID = "ITEMPRICETYPEID";
		public const string m_OperatorBy = "OPERATORBY";
		public const string m_ChooseDate = "CHOOSEDATE";
		public const string m_LastUpdatedDate = "LASTUPDATEDDATE";
		public const string m_ItemStatusID = "ITEMSTATUSID";
		public const string m_ItemRouterRemark = "ITEMROUTERREMARK";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";

		//內部變數
		#region **** 內部變數値是否改變物件 ****

		//是否原值改變旗標
		[System.ComponentModel.DefaultValue(false)]public bool mblnOrderID_Changed { get; set; }
		/// <summary>
		/// Per-column dirty flags. Each flag is raised only by its own setter outside init mode and
		/// is never lowered anywhere in this class, so resetting them is left to outside code.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]public bool mblnItemRouterID_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnChooseFlag_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnPartnerID_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnCountryID_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnNetOperatorID_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnTeleCode_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnNewPrice_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnPrice_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnItemASRRangeID_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnItemACDRangeID_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnLineCount_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnItemClearTypeID_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnItemLeasedTypeID_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnItemPriceTypeID_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnOperatorBy_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnChooseDate_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnLastUpdatedDate_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnItemStatusID_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnItemRouterRemark_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnUpdatedBy_Changed { get; set; }
		[System.ComponentModel.DefaultValue(false)]public bool mblnUpdatedDate_Changed { get; set; }

		//是否「空値」旗標
		[System.ComponentModel.DefaultValue(true)]public bool mblnOrderID_isNull { get; set; }
		/// <summary>
		/// Per-column null markers that each setter reads: while a column's marker is true, any
		/// assignment to it counts as a change. Setters only ever lower the marker, so raising it
		/// again is left to outside code.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]public bool mblnItemRouterID_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnChooseFlag_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnPartnerID_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnCountryID_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnNetOperatorID_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnTeleCode_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnNewPrice_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnPrice_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnItemASRRangeID_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnItemACDRangeID_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnLineCount_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnItemClearTypeID_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnItemLeasedTypeID_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnItemPriceTypeID_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnOperatorBy_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnChooseDate_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnLastUpdatedDate_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnItemStatusID_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnItemRouterRemark_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnUpdatedBy_isNull { get; set; }
		[System.ComponentModel.DefaultValue(true)]public bool mblnUpdatedDate_isNull { get; set; }

		//是否為資料初始化過程旗標
		[System.ComponentModel.DefaultValue(false)]public bool mblnObjectInit_Flag { get; set; }

		//是否有値改變旗標
		[System.ComponentModel.DefaultValue(false)]public bool mblnValueChanged_Flag { get; set; }

		#endregion

		#region **** 內部變數宣告 ****

		//內部變數宣告
		private string mstrOrderID = "";
		/// <summary>
		/// Each backing field starts at its type's empty sentinel: "", false, 0 or the fixed start
		/// date. The matching setter always reports a change when the stored value equals that
		/// sentinel, even if the new value is the same.
		/// </summary>
		private string mstrItemRouterID = "";
		private bool mblnChooseFlag = false;
		private string mstrPartnerID = "";
		private string mstrCountryID = "";
		private string mstrNetOperatorID = "";
		private string mstrTeleCode = "";
		private decimal mdecNewPrice = 0;
		private string mstrPrice = "";
		private string mstrItemASRRangeID = "";
		private string mstrItemACDRangeID = "";
		private string mstrLineCount = "";
		private string mstrItemClearTypeID = "";
		private string mstrItemLeasedTypeID = "";
		private string mstrItemPriceTypeID = "";
		private string mstrOperatorBy = "";
		/// <summary>
		/// This is the starting value for all three DateTime fields. Each DateTime setter treats
		/// this exact value as empty, the way the string setters treat "".
		/// </summary>
		private DateTime mdatChooseDate = new DateTime(1900, 1, 1);
		private DateTime mdatLastUpdatedDate = new DateTime(1900, 1, 1);
		private string mstrItemStatusID = "";
		private string mstrItemRouterRemark = "";
		private string mstrUpdatedBy = "";
		private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);

		//存取方法
		public string OrderID
		{
			get
			{
				return this.mstrOrderID;
			}
			// Works in three steps: decide whether the assignment counts as a change, store the
			// value unconditionally, then, outside init mode, update this column's flags and the
			// row status. All 22 setters share this shape; only the field, the flags and the empty
			// sentinel differ.
			set
			{
                // Counts as unchanged only when all three hold: the stored value is not "", it
                // equals the new value under ordinal, case-sensitive string equality, and the
                // column is not marked null. Example: stored "A01" with isNull false, set "A01"
                // gives false, set "a01" gives true. Stored "" and set "" also gives true.
                if (this.mstrOrderID != "" && this.mstrOrderID == value && this.mblnOrderID_isNull == false)
				{
					// mblnValueChanged_Flag is one field shared by every setter, so after a setter
					// returns it describes only that assignment. The next property set overwrites
					// it, including in init mode.
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					// Also reached whenever the column is still marked null, so an assignment
					// equal to the stored value still counts as a change until _isNull has been
					// lowered.
					this.mblnValueChanged_Flag = true;
				}
				// The value is stored even in init mode; only the bookkeeping below is skipped.
				// Assignments made while mblnObjectInit_Flag is true therefore leave no trace in
				// the per-column flags or RtnRowStatus.
				this.mstrOrderID = value;
				// When this block is skipped, RtnRowStatus and this column's _Changed and _isNull
				// flags keep whatever they held before. mblnValueChanged_Flag has still been set
				// above.
				if (this.mblnObjectInit_Flag == false)
				{
					// This ORs the flag rather than overwriting it. A later set of the same
					// non-empty value keeps a true _Changed.
					this.mblnOrderID_Changed = this.mblnOrderID_Changed || this.mblnValueChanged_Flag;
					// Lowered on every assignment outside init mode, whatever the value, including
					// "" or null. So false means the column has been assigned, not that it holds
					// data.
					this.mblnOrderID_isNull = false;
					// Only the Unchanged state is promoted; a row in any other state keeps that
					// state. No setter moves a row back to Unchanged, even when a later assignment
					// restores the earlier value.
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Same change-tracking setter as OrderID, bound to mstrItemRouterID and its two flags.
		/// </summary>
		public string ItemRouterID
		{
			get
			{
				return this.mstrItemRouterID;
			}
			set
			{
                if (this.mstrItemRouterID != "" && this.mstrItemRouterID == value && this.mblnItemRouterID_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrItemRouterID = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnItemRouterID_Changed = this.mblnItemRouterID_Changed || this.mblnValueChanged_Flag;
					this.mblnItemRouterID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public bool ChooseFlag
		{
			get
			{
				return this.mblnChooseFlag;
			}
			set
			{
                // For a bool the sentinel is false, so re-assigning false always reports a change,
                // while re-assigning true does not once the column is non-null. Example: stored
                // true with isNull false, set true gives false. Stored false, set false gives true
                // and can turn an Unchanged row into Modified.
                if (this.mblnChooseFlag != false && this.mblnChooseFlag == value && this.mblnChooseFlag_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mblnChooseFlag = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnChooseFlag_Changed = this.mblnChooseFlag_Changed || this.mblnValueChanged_Flag;
					this.mblnChooseFlag_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string PartnerID
		{
			get
			{
				return this.mstrPartnerID;
			}
			set
			{
                if (this.mstrPartnerID != "" && this.mstrPartnerID == value && this.mblnPartnerID_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrPartnerID = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnPartnerID_Changed = this.mblnPartnerID_Changed || this.mblnValueChanged_Flag;
					this.mblnPartnerID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string CountryID
		{
			get
			{
				return this.mstrCountryID;
			}
			set
			{
                if (this.mstrCountryID != "" && this.mstrCountryID == value && this.mblnCountryID_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrCountryID = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnCountryID_Changed = this.mblnCountryID_Changed || this.mblnValueChanged_Flag;
					this.mblnCountryID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		/// <summary>
		/// NetOperatorID is the column given 100 in m_TableAllFieldsLength. The setter applies no
		/// length check, so any string is stored as given.
		/// </summary>
		public string NetOperatorID
		{
			get
			{
				return this.mstrNetOperatorID;
			}
			set
			{
                if (this.mstrNetOperatorID != "" && this.mstrNetOperatorID == value && this.mblnNetOperatorID_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrNetOperatorID = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnNetOperatorID_Changed = this.mblnNetOperatorID_Changed || this.mblnValueChanged_Flag;
					this.mblnNetOperatorID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string TeleCode
		{
			get
			{
				return this.mstrTeleCode;
			}
			set
			{
                // A null assignment over a stored null counts as unchanged once isNull is false:
                // null differs from "", and null == null holds for C# strings.
                if (this.mstrTeleCode != "" && this.mstrTeleCode == value && this.mblnTeleCode_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrTeleCode = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnTeleCode_Changed = this.mblnTeleCode_Changed || this.mblnValueChanged_Flag;
					this.mblnTeleCode_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public decimal NewPrice
		{
			get
			{
				return this.mdecNewPrice;
			}
			set
			{
                // Decimal equality ignores scale, so with 1.0 stored and isNull false, setting
                // 1.00 is not a change. Because 0 is the sentinel, setting 0 over a stored 0
                // always counts as a change.
                if (this.mdecNewPrice != 0 && this.mdecNewPrice == value && this.mblnNewPrice_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mdecNewPrice = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnNewPrice_Changed = this.mblnNewPrice_Changed || this.mblnValueChanged_Flag;
					this.mblnNewPrice_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Price is held as text, unlike the decimal NewPrice. The comparison is ordinal, so "10"
		/// and "10.0" count as different values and re-assigning either one over the other marks a
		/// change.
		/// </summary>
		public string Price
		{
			get
			{
				return this.mstrPrice;
			}
			set
			{
                if (this.mstrPrice != "" && this.mstrPrice == value && this.mblnPrice_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrPrice = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnPrice_Changed = this.mblnPrice_Changed || this.mblnValueChanged_Flag;
					this.mblnPrice_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string ItemASRRangeID
		{
			get
			{
				return this.mstrItemASRRangeID;
			}
			set
			{
                if (this.mstrItemASRRangeID != "" && this.mstrItemASRRangeID == value && this.mblnItemASRRangeID_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrItemASRRangeID = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnItemASRRangeID_Changed = this.mblnItemASRRangeID_Changed || this.mblnValueChanged_Flag;
					this.mblnItemASRRangeID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string ItemACDRangeID
		{
			get
			{
				return this.mstrItemACDRangeID;
			}
			set
			{
                if (this.mstrItemACDRangeID != "" && this.mstrItemACDRangeID == value && this.mblnItemACDRangeID_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrItemACDRangeID = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnItemACDRangeID_Changed = this.mblnItemACDRangeID_Changed || this.mblnValueChanged_Flag;
					this.mblnItemACDRangeID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		/// <summary>
		/// LineCount is stored as a string, so the setter accepts any text and does no numeric
		/// parsing. Comparison is ordinal, as for the other string columns.
		/// </summary>
		public string LineCount
		{
			get
			{
				return this.mstrLineCount;
			}
			set
			{
                if (this.mstrLineCount != "" && this.mstrLineCount == value && this.mblnLineCount_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrLineCount = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnLineCount_Changed = this.mblnLineCount_Changed || this.mblnValueChanged_Flag;
					this.mblnLineCount_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string ItemClearTypeID
		{
			get
			{
				return this.mstrItemClearTypeID;
			}
			set
			{
                if (this.mstrItemClearTypeID != "" && this.mstrItemClearTypeID == value && this.mblnItemClearTypeID_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrItemClearTypeID = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnItemClearTypeID_Changed = this.mblnItemClearTypeID_Changed || this.mblnValueChanged_Flag;
					this.mblnItemClearTypeID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string ItemLeasedTypeID
		{
			get
			{
				return this.mstrItemLeasedTypeID;
			}
			set
			{
                if (this.mstrItemLeasedTypeID != "" && this.mstrItemLeasedTypeID == value && this.mblnItemLeasedTypeID_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrItemLeasedTypeID = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnItemLeasedTypeID_Changed = this.mblnItemLeasedTypeID_Changed || this.mblnValueChanged_Flag;
					this.mblnItemLeasedTypeID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string ItemPriceTypeID
		{
			get
			{
				return this.mstrItemPriceTypeID;
			}
			set
			{
                if (this.mstrItemPriceTypeID != "" && this.mstrItemPriceTypeID == value && this.mblnItemPriceTypeID_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrItemPriceTypeID = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnItemPriceTypeID_Changed = this.mblnItemPriceTypeID_Changed || this.mblnValueChanged_Flag;
					this.mblnItemPriceTypeID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string OperatorBy
		{
			get
			{
				return this.mstrOperatorBy;
			}
			set
			{
                if (this.mstrOperatorBy != "" && this.mstrOperatorBy == value && this.mblnOperatorBy_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrOperatorBy = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnOperatorBy_Changed = this.mblnOperatorBy_Changed || this.mblnValueChanged_Flag;
					this.mblnOperatorBy_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public DateTime ChooseDate
		{
			get
			{
				return this.mdatChooseDate;
			}
			set
			{
                // DateTime equality compares ticks only, so values with the same ticks but a
                // different Kind count as unchanged. Re-assigning the sentinel start date over
                // itself always counts as a change.
                if (this.mdatChooseDate != new System.DateTime(1900, 1, 1) && this.mdatChooseDate == value && this.mblnChooseDate_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mdatChooseDate = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnChooseDate_Changed = this.mblnChooseDate_Changed || this.mblnValueChanged_Flag;
					this.mblnChooseDate_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public DateTime LastUpdatedDate
		{
			get
			{
				return this.mdatLastUpdatedDate;
			}
			set
			{
                // This column goes through the same tracking as any other. Nothing in this class
                // sets LastUpdatedDate or UpdatedDate automatically when other columns change.
                if (this.mdatLastUpdatedDate != new System.DateTime(1900, 1, 1) && this.mdatLastUpdatedDate == value && this.mblnLastUpdatedDate_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mdatLastUpdatedDate = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnLastUpdatedDate_Changed = this.mblnLastUpdatedDate_Changed || this.mblnValueChanged_Flag;
					this.mblnLastUpdatedDate_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string ItemStatusID
		{
			get
			{
				return this.mstrItemStatusID;
			}
			set
			{
                if (this.mstrItemStatusID != "" && this.mstrItemStatusID == value && this.mblnItemStatusID_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrItemStatusID = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnItemStatusID_Changed = this.mblnItemStatusID_Changed || this.mblnValueChanged_Flag;
					this.mblnItemStatusID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string ItemRouterRemark
		{
			get
			{
				return this.mstrItemRouterRemark;
			}
			set
			{
                if (this.mstrItemRouterRemark != "" && this.mstrItemRouterRemark == value && this.mblnItemRouterRemark_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrItemRouterRemark = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnItemRouterRemark_Changed = this.mblnItemRouterRemark_Changed || this.mblnValueChanged_Flag;
					this.mblnItemRouterRemark_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string UpdatedBy
		{
			get
			{
				return this.mstrUpdatedBy;
			}
			set
			{
                if (this.mstrUpdatedBy != "" && this.mstrUpdatedBy == value && this.mblnUpdatedBy_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrUpdatedBy = value;
				if (this.mblnObjectInit_Flag == false)
				{
					this.mblnUpdatedBy_Changed = this.mblnUpdatedBy_Changed || this.mblnValueChanged_Flag;
					this.mblnUpdatedBy_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public DateTime UpdatedDate
		{
			get
			{
				return this.mdatUpdatedDate;
			}
			set
			{
                if (this.mdatUpdatedDate != new System.DateTime(1900, 1, 1) && this.mdatUpdatedDate == value && this.mblnUpdatedDate_isNull == false)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mdatUpdatedDate = value;
				if (this.mblnObjectInit_Flag == false)
				{
					// Like every other setter, this ORs into its _Changed flag, so the flag stays
					// raised until outside code clears it.
					this.mblnUpdatedDate_Changed = this.mblnUpdatedDate_Changed || this.mblnValueChanged_Flag;
					this.mblnUpdatedDate_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && this.mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		/// <summary>
		/// Holds whatever text outside code assigns; nothing in this class reads or writes it.
		/// </summary>
		[System.ComponentModel.DefaultValue("")]public string RtnLastOperateInfo { get; set; }
		/// <summary>
		/// Holds whatever outcome outside code assigns; nothing in this class reads or writes it.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]public bool  RtnExecuteSuccess { get; set; }
		/// <summary>
		/// Declared as int and compared directly with ObjectRowStatus members, so those members are
		/// int values. Within this class the only write is the Unchanged-to-Modified step in the
		/// setters.
		/// </summary>
		[System.ComponentModel.DefaultValue(ObjectRowStatus.New)]public int  RtnRowStatus { get; set; }

		#endregion

		//原始資料備份用
		public OrderDetailRouterS OriginalClass { get; set; }

		/// <summary>
		/// Copies the current field values into a new instance only when no backup exists yet,
		/// and a second call keeps the existing OriginalClass unchanged.
		/// </summary>
		public void CreateMySelfCopy()
		{
			// A null check, not a separate flag, decides whether the snapshot exists. Setting
			// OriginalClass back to null lets the next call take a fresh one.
			if (this.OriginalClass == null)
			{
				// MemberwiseClone makes a shallow copy: value-type fields, immutable strings and
				// every flag, including RtnRowStatus, are copied as they are now. The copy's own
				// OriginalClass is null because it was null here. Later setter calls on this
				// object do not alter the copy.
				this.OriginalClass = (OrderDetailRouterS)this.MemberwiseClone();
			}
		}

	}
}
