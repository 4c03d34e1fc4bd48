/*
 * Holds one PROJECTEMPLOYEEGROUPDETAIL row as typed fields. For each column it tracks whether a
 * set changed it and whether it is marked as database null. Every property setter compares the
 * incoming value with the stored one, writes the result to the shared mblnValueChanged_Flag and
 * stores the value. Unless mblnObjectInit_Flag is true, the setter then ORs that result into the
 * column's _Changed flag, clears its _isNull flag and moves RtnRowStatus from Unchanged to
 * Modified. Code that fills the object can set mblnObjectInit_Flag first so loading marks nothing
 * changed, then clear it before edits. CreateMySelfCopy keeps a one-time snapshot in
 * OriginalClass.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	[Serializable]
	public class ProjectEmployeeGroupDetail
	{
		#region memNew
		/// <summary>
		/// Assigns a copy of this instance only once. Later calls keep the existing OriginalClass.
		/// </summary>
		public void CreateMySelfCopy()
		{
			// The clone is taken while OriginalClass is still null, so the snapshot's own
			// OriginalClass is null and no chain of copies forms. Every data field is a string,
			// decimal, bool or DateTime, so later sets on this object leave the shallow copy's
			// values as they were.
			if(this.OriginalClass == null)
			{
				this.OriginalClass = (ProjectEmployeeGroupDetail)this.MemberwiseClone();
			}
		}
		#endregion

		#region memTableDate
		public const string m_TableName = "PROJECTEMPLOYEEGROUPDETAIL";
		/// <summary>
		/// The columns form one comma-separated string with a space at each end. Its order matches
		/// m_TableAllFieldsLength position by position.
		/// </summary>
		public const string m_TableAllFields = " ProjectEmployeeGroupID,EmployeeID,Distribution,ChooseFlag,UpdatedBy,UpdatedDate ";
		/// <summary>
		/// One entry per column of m_TableAllFields, in the same order: 50 on each string column
		/// and -1 on the decimal, bool and DateTime columns.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,50,-1,-1,50,-1 ";
		/// <summary>
		/// These are the upper-case forms of the column names in m_TableAllFields, one per
		/// property.
		/// </summary>
		public const string m_ProjectEmployeeGroupID = "PROJECTEMPLOYEEGROUPID";
		public const string m_EmployeeID = "EMPLOYEEID";
		public const string m_Distribution = "DISTRIBUTION";
		public const string m_ChooseFlag = "CHOOSEFLAG";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";
		#endregion

		#region Private Member Variables
		/// <summary>
		/// The starting values are "", 0, false and 1-Jan-1900, and each setter treats them as no
		/// value yet. While a field still holds its starting value, any set, even of that same
		/// value, counts as a change.
		/// </summary>
		private string mstrProjectEmployeeGroupID = "";
		private string mstrEmployeeID = "";
		private decimal mdecDistribution = 0;
		private bool mblnChooseFlag = false;
		private string mstrUpdatedBy = "";
		private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);
		#endregion

		#region  Define Member Variables' Changed
		/// <summary>
		/// Per-column change flags. The setters raise them outside init mode and never lower them;
		/// only a direct write through the public property resets one.
		/// </summary>
		private bool blnProjectEmployeeGroupID_Changed = false;
		private bool blnEmployeeID_Changed = false;
		private bool blnDistribution_Changed = false;
		private bool blnChooseFlag_Changed = false;
		private bool blnUpdatedBy_Changed = false;
		private bool blnUpdatedDate_Changed = false;

		[DefaultValue(false)]
		public bool mblnProjectEmployeeGroupID_Changed
		{
			get{return blnProjectEmployeeGroupID_Changed;}
			set{blnProjectEmployeeGroupID_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnEmployeeID_Changed
		{
			get{return blnEmployeeID_Changed;}
			set{blnEmployeeID_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnDistribution_Changed
		{
			get{return blnDistribution_Changed;}
			set{blnDistribution_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnChooseFlag_Changed
		{
			get{return blnChooseFlag_Changed;}
			set{blnChooseFlag_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnUpdatedBy_Changed
		{
			get{return blnUpdatedBy_Changed;}
			set{blnUpdatedBy_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnUpdatedDate_Changed
		{
			get{return blnUpdatedDate_Changed;}
			set{blnUpdatedDate_Changed = value;}
		}
		#endregion

		#region  Define Member Variables' IsDBNull
		/// <summary>
		/// Per-column database-null flags. The setters only clear them; while one is true, setting
		/// that column counts as a change even when the value is equal.
		/// </summary>
		private bool blnProjectEmployeeGroupID_isNull = false;
		private bool blnEmployeeID_isNull = false;
		private bool blnDistribution_isNull = false;
		private bool blnChooseFlag_isNull = false;
		private bool blnUpdatedBy_isNull = false;
		private bool blnUpdatedDate_isNull = false;

		[DefaultValue(true)]
		public bool mblnProjectEmployeeGroupID_isNull
		{
			get{return blnProjectEmployeeGroupID_isNull;}
			set{blnProjectEmployeeGroupID_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnEmployeeID_isNull
		{
			get{return blnEmployeeID_isNull;}
			set{blnEmployeeID_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnDistribution_isNull
		{
			get{return blnDistribution_isNull;}
			set{blnDistribution_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnChooseFlag_isNull
		{
			get{return blnChooseFlag_isNull;}
			set{blnChooseFlag_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnUpdatedBy_isNull
		{
			get{return blnUpdatedBy_isNull;}
			set{blnUpdatedBy_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnUpdatedDate_isNull
		{
			get{return blnUpdatedDate_isNull;}
			set{blnUpdatedDate_isNull = value;}
		}
		#endregion

		#region Define Member Variables
		/// <summary>
		/// When true, setters store the value and update mblnValueChanged_Flag only. They leave the
		/// _Changed and _isNull flags and RtnRowStatus as they are.
		/// </summary>
		private bool blnObjectInit_Flag = false;
		[DefaultValue(false)]
		public bool mblnObjectInit_Flag
		{
			get {return this.blnObjectInit_Flag;}
			set {this.blnObjectInit_Flag = value;}
		}

		// mblnValueChanged_Flag = TRUE then value changed, and vice versa.
		private bool blnValueChanged_Flag = false;
		/// <summary>
		/// All setters share this flag, so it reflects only the most recent set on any property.
		/// </summary>
		[DefaultValue(false)]
		public bool mblnValueChanged_Flag
		{
			get {return this.blnValueChanged_Flag;}
			set {this.blnValueChanged_Flag = value;}
		}
		#endregion

		#region Public Properties

		public string ProjectEmployeeGroupID
		{
			get
			{
				return mstrProjectEmployeeGroupID;
			}
			set
			{
				// Stored "G1" with _isNull false and value "G1" gives false. Stored "" with value
				// "" gives true, and so does stored "G1" when _isNull is true.
				if(this.mstrProjectEmployeeGroupID != "" && this.mstrProjectEmployeeGroupID==value && !this.mblnProjectEmployeeGroupID_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrProjectEmployeeGroupID = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					// Stays true once a tracked set has changed the column. A repeat of the same
					// non-empty value does not reset it to false.
					this.mblnProjectEmployeeGroupID_Changed = this.mblnProjectEmployeeGroupID_Changed || this.mblnValueChanged_Flag;
					// A set outside init mode always marks the column as holding a value, even
					// when the value is unchanged.
					this.mblnProjectEmployeeGroupID_isNull = false;
					// Only Unchanged moves to Modified; a row in any other status, such as New,
					// keeps it.
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}

		public string EmployeeID
		{
			get
			{
				return mstrEmployeeID;
			}
			set
			{
				if(this.mstrEmployeeID != "" && this.mstrEmployeeID==value && !this.mblnEmployeeID_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrEmployeeID = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnEmployeeID_Changed = this.mblnEmployeeID_Changed || this.mblnValueChanged_Flag;
					this.mblnEmployeeID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}

		public decimal Distribution
		{
			get
			{
				return mdecDistribution;
			}
			set
			{
				// Stored 0 with value 0 gives true. Stored 2.5 with value 2.5 and _isNull false
				// gives false. Decimal equality ignores trailing zeros, so 2.50 matches 2.5.
				if(!this.mdecDistribution.Equals(0m) && this.mdecDistribution==value && !this.mblnDistribution_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mdecDistribution = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnDistribution_Changed = this.mblnDistribution_Changed || this.mblnValueChanged_Flag;
					this.mblnDistribution_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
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
				return mblnChooseFlag;
			}
			set
			{
				// Only a stored true can count as unchanged. Stored false with value false still
				// reports a change, so outside init mode it raises mblnChooseFlag_Changed and can
				// mark the row Modified.
				if(this.mblnChooseFlag && this.mblnChooseFlag==value && !this.mblnChooseFlag_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mblnChooseFlag = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnChooseFlag_Changed = this.mblnChooseFlag_Changed || this.mblnValueChanged_Flag;
					this.mblnChooseFlag_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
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
				return mstrUpdatedBy;
			}
			set
			{
				if(this.mstrUpdatedBy != "" && this.mstrUpdatedBy==value && !this.mblnUpdatedBy_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrUpdatedBy = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnUpdatedBy_Changed = this.mblnUpdatedBy_Changed || this.mblnValueChanged_Flag;
					this.mblnUpdatedBy_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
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
				return mdatUpdatedDate;
			}
			set
			{
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind matches the 1-Jan-1900 start value or the stored date.
				if(!this.mdatUpdatedDate.Equals(new DateTime(1900, 1, 1)) && this.mdatUpdatedDate==value && !this.mblnUpdatedDate_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mdatUpdatedDate = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnUpdatedDate_Changed = this.mblnUpdatedDate_Changed || this.mblnValueChanged_Flag;
					this.mblnUpdatedDate_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}
		#endregion

		#region memOther
		/// <summary>
		/// The operation text and success flag are only read and written through their properties.
		/// mintRtnRowStatus is also read and set by every column setter.
		/// </summary>
		private string mstrRtnLastOperateInfo;
		private bool mblnRtnExecuteSuccess;
		private int mintRtnRowStatus;

		[DefaultValue("")]
		public string RtnLastOperateInfo
		{
			get {return this.mstrRtnLastOperateInfo;}
			set {this.mstrRtnLastOperateInfo = value;}
		}

		[DefaultValue(true)]
		public bool RtnExecuteSuccess
		{
			get {return this.mblnRtnExecuteSuccess;}
			set {this.mblnRtnExecuteSuccess = value;}
		}

		/// <summary>
		/// Holds an ObjectRowStatus member as an int; the setters compare it with Unchanged and
		/// assign Modified.
		/// </summary>
		[DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus
		{
			get {return this.mintRtnRowStatus;}
			set {this.mintRtnRowStatus = value;}
		}

		/// <summary>
		/// Stays null until CreateMySelfCopy runs or a caller assigns it through the property.
		/// </summary>
		ProjectEmployeeGroupDetail mobjOriginalClass = null;
		public ProjectEmployeeGroupDetail OriginalClass
		{
			get {return this.mobjOriginalClass;}
			set {this.mobjOriginalClass = value;}
		}
		#endregion
	}
}
