/*
 * Holds one row of the ITEMCOLUMNSTATUSMASTER table as a serializable record and tracks edits to
 * it. Constants give the table name, a column list with a matching list of lengths, and each
 * column name in upper case. Every data property setter compares the new value with the stored one
 * and records the outcome in one shared flag. Unless load mode is on, the setter also marks that
 * column as changed and not null, and moves the row status from Unchanged to Modified.
 * CreateMySelfCopy can keep a one-time snapshot of the record in OriginalClass.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	/// <summary>
	/// With this attribute, .NET serialization can write the whole record, including the
	/// OriginalClass snapshot it references.
	/// </summary>
	[Serializable()]
	public class ItemColumnStatusMaster
	{
		public const string m_TableName = "ITEMCOLUMNSTATUSMASTER";
		/// <summary>
		/// The column order here matches the order of entries in m_TableAllFieldsLength, so a
		/// change to one list needs the same change in the other.
		/// </summary>
		public const string m_TableAllFields = " ItemStatusID,ItemStatusEnName,ItemStatusChName,LikeValues,ActiveFlag,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
		/// <summary>
		/// Entries line up with m_TableAllFields by position. The bool and DateTime columns get -1
		/// and the string columns get a size; for example, LikeValues gets 1500. Both strings have
		/// a leading and a trailing space, so code that splits them on commas gets padded first and
		/// last items.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,100,100,1500,-1,50,-1,50,-1 ";
		/// <summary>
		/// Upper-case column names, one for each data property; their case differs from the names
		/// in m_TableAllFields.
		/// </summary>
		public const string m_ItemStatusID = "ITEMSTATUSID";
		public const string m_ItemStatusEnName = "ITEMSTATUSENNAME";
		public const string m_ItemStatusChName = "ITEMSTATUSCHNAME";
		public const string m_LikeValues = "LIKEVALUES";
		public const string m_ActiveFlag = "ACTIVEFLAG";
		public const string m_CreateBy = "CREATEBY";
		public const string m_CreateDate = "CREATEDATE";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";

		/// <summary>
		/// Per-column change flags. A setter outside load mode turns one on when it counts a
		/// change, and nothing in this class turns them off, so they stay true until a caller
		/// resets them.
		/// </summary>
		private bool _mblnItemStatusID_Changed;
		private bool _mblnItemStatusEnName_Changed;
		private bool _mblnItemStatusChName_Changed;
		private bool _mblnLikeValues_Changed;
		private bool _mblnActiveFlag_Changed;
		private bool _mblnCreateBy_Changed;
		private bool _mblnCreateDate_Changed;
		private bool _mblnUpdatedBy_Changed;
		private bool _mblnUpdatedDate_Changed;
		/// <summary>
		/// Per-column null markers, which a setter outside load mode sets to false. They start
		/// false even though the properties carry DefaultValue(true), because that attribute is
		/// only metadata and assigns nothing.
		/// </summary>
		private bool _mblnItemStatusID_isNull;
		private bool _mblnItemStatusEnName_isNull;
		private bool _mblnItemStatusChName_isNull;
		private bool _mblnLikeValues_isNull;
		private bool _mblnActiveFlag_isNull;
		private bool _mblnCreateBy_isNull;
		private bool _mblnCreateDate_isNull;
		private bool _mblnUpdatedBy_isNull;
		private bool _mblnUpdatedDate_isNull;
		/// <summary>
		/// While this is true, the setters are in load mode: they store values but do no change,
		/// null or status bookkeeping.
		/// </summary>
		private bool _mblnObjectInit_Flag;
		/// <summary>
		/// Every setter writes this flag, so it reflects only the most recent assignment to any
		/// column, not the state of the whole record.
		/// </summary>
		private bool _mblnValueChanged_Flag;
		private string _RtnLastOperateInfo;
		private bool _RtnExecuteSuccess;
		/// <summary>
		/// Every setter compares this with ObjectRowStatus constants.
		/// </summary>
		private int _RtnRowStatus;
		/// <summary>
		/// Filled by CreateMySelfCopy and null until then.
		/// </summary>
		private ItemColumnStatusMaster _OriginalClass;

		private string mstrItemStatusID = "";
		/// <summary>
		/// The public setters let callers clear these flags, for example after the changes have
		/// been written out.
		/// </summary>
		[DefaultValue(false)]
		public bool mblnItemStatusID_Changed
		{    get { return this._mblnItemStatusID_Changed; }
			set { this._mblnItemStatusID_Changed = value; }
		}
		[DefaultValue(false)]
		public bool mblnItemStatusEnName_Changed
		{    get { return this._mblnItemStatusEnName_Changed; }
			set { this._mblnItemStatusEnName_Changed = value; }
		}
		[DefaultValue(false)]
		public bool mblnItemStatusChName_Changed
		{    get { return this._mblnItemStatusChName_Changed; }
			set { this._mblnItemStatusChName_Changed = value; }
		}
		[DefaultValue(false)]
		public bool mblnLikeValues_Changed
		{    get { return this._mblnLikeValues_Changed; }
			set { this._mblnLikeValues_Changed = value; }
		}
		[DefaultValue(false)]
		public bool mblnActiveFlag_Changed
		{    get { return this._mblnActiveFlag_Changed; }
			set { this._mblnActiveFlag_Changed = value; }
		}
		[DefaultValue(false)]
		public bool mblnCreateBy_Changed
		{    get { return this._mblnCreateBy_Changed; }
			set { this._mblnCreateBy_Changed = value; }
		}
		[DefaultValue(false)]
		public bool mblnCreateDate_Changed
		{    get { return this._mblnCreateDate_Changed; }
			set { this._mblnCreateDate_Changed = value; }
		}
		[DefaultValue(false)]
		public bool mblnUpdatedBy_Changed
		{    get { return this._mblnUpdatedBy_Changed; }
			set { this._mblnUpdatedBy_Changed = value; }
		}
		[DefaultValue(false)]
		public bool mblnUpdatedDate_Changed
		{    get { return this._mblnUpdatedDate_Changed; }
			set { this._mblnUpdatedDate_Changed = value; }
		}

		[DefaultValue(true)]
		public bool mblnItemStatusID_isNull
		{    get { return this._mblnItemStatusID_isNull; }
			set { this._mblnItemStatusID_isNull = value; }
		}
		[DefaultValue(true)]
		public bool mblnItemStatusEnName_isNull
		{    get { return this._mblnItemStatusEnName_isNull; }
			set { this._mblnItemStatusEnName_isNull = value; }
		}
		[DefaultValue(true)]
		public bool mblnItemStatusChName_isNull
		{    get { return this._mblnItemStatusChName_isNull; }
			set { this._mblnItemStatusChName_isNull = value; }
		}
		[DefaultValue(true)]
		public bool mblnLikeValues_isNull
		{    get { return this._mblnLikeValues_isNull; }
			set { this._mblnLikeValues_isNull = value; }
		}
		[DefaultValue(true)]
		public bool mblnActiveFlag_isNull
		{    get { return this._mblnActiveFlag_isNull; }
			set { this._mblnActiveFlag_isNull = value; }
		}
		[DefaultValue(true)]
		public bool mblnCreateBy_isNull
		{    get { return this._mblnCreateBy_isNull; }
			set { this._mblnCreateBy_isNull = value; }
		}
		[DefaultValue(true)]
		public bool mblnCreateDate_isNull
		{    get { return this._mblnCreateDate_isNull; }
			set { this._mblnCreateDate_isNull = value; }
		}
		[DefaultValue(true)]
		public bool mblnUpdatedBy_isNull
		{    get { return this._mblnUpdatedBy_isNull; }
			set { this._mblnUpdatedBy_isNull = value; }
		}
		[DefaultValue(true)]
		public bool mblnUpdatedDate_isNull
		{    get { return this._mblnUpdatedDate_isNull; }
			set { this._mblnUpdatedDate_isNull = value; }
		}


		/// <summary>
		/// Turn this on before filling the record from stored data so the loaded values are not
		/// counted as edits, then turn it off.
		/// </summary>
		[DefaultValue(false)]
		public bool mblnObjectInit_Flag
		{    get { return this._mblnObjectInit_Flag; }
			set { this._mblnObjectInit_Flag = value; }
		}
		/// <summary>
		/// Callers can read this right after an assignment to see whether the setter counted it as
		/// a change.
		/// </summary>
		[DefaultValue(false)]
		public bool mblnValueChanged_Flag
		{    get { return this._mblnValueChanged_Flag; }
			set { this._mblnValueChanged_Flag = value; }
		}



		//属性
		public string ItemStatusID
		{
			get
			{
				return mstrItemStatusID;
			}
			set
			{
				// An assignment counts as no change only when the stored value is non-empty,
				// equals the new value, and the column is not marked null. Example: with "A01"
				// stored and isNull false, assigning "A01" gives false. With "" stored, assigning
				// "" gives true, because an empty string is treated as never set.
				if (mstrItemStatusID != "" && mstrItemStatusID == value && !this.mblnItemStatusID_isNull)
					mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;

				// The value is stored before the load-mode check, so in load mode it is still
				// kept, but Changed, isNull and RtnRowStatus are left as they were.
				mstrItemStatusID = value;
				if (mblnObjectInit_Flag == true)
					return;
				// The changed flag accumulates. A later same-value assignment to a non-empty,
				// non-null field keeps a change recorded earlier.
				mblnItemStatusID_Changed = mblnItemStatusID_Changed || mblnValueChanged_Flag;
				mblnItemStatusID_isNull = false;
				// Only Unchanged moves to Modified; any other status, such as New, stays as it is.
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
					if (mblnValueChanged_Flag == true)
						RtnRowStatus = ObjectRowStatus.Modified;
			}
		}

		private string mstrItemStatusEnName = "";
		public string ItemStatusEnName
		{
			get
			{
				return mstrItemStatusEnName;
			}
			set
			{
				if (mstrItemStatusEnName != "" && mstrItemStatusEnName == value && !this.mblnItemStatusEnName_isNull)
					mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;

				mstrItemStatusEnName = value;
				if (mblnObjectInit_Flag == true)
					return;
				mblnItemStatusEnName_Changed = mblnItemStatusEnName_Changed || mblnValueChanged_Flag;
				mblnItemStatusEnName_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
					if (mblnValueChanged_Flag == true)
						RtnRowStatus = ObjectRowStatus.Modified;
			}
		}

		private string mstrItemStatusChName = "";
		public string ItemStatusChName
		{
			get
			{
				return mstrItemStatusChName;
			}
			set
			{
				if (mstrItemStatusChName != "" && mstrItemStatusChName == value && !this.mblnItemStatusChName_isNull)
					mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;

				mstrItemStatusChName = value;
				if (mblnObjectInit_Flag == true)
					return;
				mblnItemStatusChName_Changed = mblnItemStatusChName_Changed || mblnValueChanged_Flag;
				mblnItemStatusChName_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
					if (mblnValueChanged_Flag == true)
						RtnRowStatus = ObjectRowStatus.Modified;
			}
		}

		private string mstrLikeValues = "";
		public string LikeValues
		{
			get
			{
				return mstrLikeValues;
			}
			set
			{
				if (mstrLikeValues != "" && mstrLikeValues == value && !this.mblnLikeValues_isNull)
					mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;

				mstrLikeValues = value;
				if (mblnObjectInit_Flag == true)
					return;
				mblnLikeValues_Changed = mblnLikeValues_Changed || mblnValueChanged_Flag;
				mblnLikeValues_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
					if (mblnValueChanged_Flag == true)
						RtnRowStatus = ObjectRowStatus.Modified;
			}
		}

		private bool mblnActiveFlag;
		public bool ActiveFlag
		{
			get
			{
				return mblnActiveFlag;
			}
			set
			{
				// Here false takes the place of the empty value: assigning false over false always
				// counts as a change, while assigning true over true on a non-null column does
				// not.
				if (mblnActiveFlag && mblnActiveFlag == value && !this.mblnActiveFlag_isNull)
					mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;

				mblnActiveFlag = value;
				if (mblnObjectInit_Flag == true)
					return;
				mblnActiveFlag_Changed = mblnActiveFlag_Changed || mblnValueChanged_Flag;
				mblnActiveFlag_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
					if (mblnValueChanged_Flag == true)
						RtnRowStatus = ObjectRowStatus.Modified;
			}
		}

		private string mstrCreateBy = "";
		public string CreateBy
		{
			get
			{
				return mstrCreateBy;
			}
			set
			{
				if (mstrCreateBy != "" && mstrCreateBy == value && !this.mblnCreateBy_isNull)
					mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;

				mstrCreateBy = value;
				if (mblnObjectInit_Flag == true)
					return;
				mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
				mblnCreateBy_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
					if (mblnValueChanged_Flag == true)
						RtnRowStatus = ObjectRowStatus.Modified;
			}
		}

		/// <summary>
		/// 1900-01-01 is the starting value and serves as the unset marker in the setter
		/// comparison.
		/// </summary>
		private DateTime mdatCreateDate = new DateTime(1900, 1, 1);
		public DateTime CreateDate
		{
			get
			{
				return mdatCreateDate;
			}
			set
			{
				// Assigning 1900-01-01 when that value is already stored always counts as a
				// change, just as an empty string does in the string setters.
				if (mdatCreateDate != new DateTime(1900, 1, 1) && mdatCreateDate == value && !this.mblnCreateDate_isNull)
					mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;

				mdatCreateDate = value;
				if (mblnObjectInit_Flag == true)
					return;
				mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
				mblnCreateDate_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
					if (mblnValueChanged_Flag == true)
						RtnRowStatus = ObjectRowStatus.Modified;
			}
		}

		private string mstrUpdatedBy = "";
		public string UpdatedBy
		{
			get
			{
				return mstrUpdatedBy;
			}
			set
			{
				if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !this.mblnUpdatedBy_isNull)
					mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;

				mstrUpdatedBy = value;
				if (mblnObjectInit_Flag == true)
					return;
				mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
				mblnUpdatedBy_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
					if (mblnValueChanged_Flag == true)
						RtnRowStatus = ObjectRowStatus.Modified;
			}
		}

		private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);
		public DateTime UpdatedDate
		{
			get
			{
				return mdatUpdatedDate;
			}
			set
			{
				// Same rule as CreateDate: only a stored date other than 1900-01-01, equal to the
				// new value, on a non-null column, counts as no change.
				if (mdatUpdatedDate != new DateTime(1900, 1, 1) && mdatUpdatedDate == value && !this.mblnUpdatedDate_isNull)
					mblnValueChanged_Flag = false;
				else
					mblnValueChanged_Flag = true;

				mdatUpdatedDate = value;
				if (mblnObjectInit_Flag == true)
					return;
				mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
				mblnUpdatedDate_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
					if (mblnValueChanged_Flag == true)
						RtnRowStatus = ObjectRowStatus.Modified;
			}
		}

		/// <summary>
		/// Plain result slots with no logic here. The fields start as null and false, whatever the
		/// DefaultValue attributes say.
		/// </summary>
		[DefaultValue("")]
		public string RtnLastOperateInfo
		{
			get
			{
				return this._RtnLastOperateInfo;
			}
			set
			{
				this._RtnLastOperateInfo = value;
			}
		}
		[DefaultValue(true)]
		public bool RtnExecuteSuccess
		{
			get
			{
				return this._RtnExecuteSuccess;
			}
			set
			{
				this._RtnExecuteSuccess = value;
			}
		}
		/// <summary>
		/// The backing field is not set by the attribute, so a setter moves the status to Modified
		/// only after a caller has set it to Unchanged.
		/// </summary>
		[DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus
		{
			get
			{
				return this._RtnRowStatus;
			}
			set
			{
				this._RtnRowStatus = value;
			}
		}
		/// <summary>
		/// The public setter lets a caller replace the snapshot or clear it; after it is cleared to
		/// null, CreateMySelfCopy takes a new one.
		/// </summary>
		public ItemColumnStatusMaster OriginalClass
		{
			get
			{
				return this._OriginalClass;
			}
			set
			{
				this._OriginalClass = value;
			}
		}

		/// <summary>
		/// A snapshot holder is created only when none exists, so repeated calls keep the first
		/// one. The new instance is a copy of this record's current values.
		/// </summary>
		public void CreateMySelfCopy()
		{
			// MemberwiseClone copies every field as it is now, including the change flags, null
			// markers, load flag and row status. The copy's own OriginalClass is null, because a
			// copy is made only while this one is null. Strings and DateTime values need no deeper
			// copy for the snapshot to keep its values.
			if (OriginalClass == null)
				OriginalClass = (ItemColumnStatusMaster)this.MemberwiseClone();
		}

	}
}
