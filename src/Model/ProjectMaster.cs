/*
 * Holds one PROJECTMASTER row in typed fields, alongside per-column _Changed and _isNull flags, a
 * row status and an optional snapshot. Every column setter follows the same path: it decides
 * whether the value changed, records that in the shared mblnValueChanged_Flag and assigns the
 * field. When mblnObjectInit_Flag is false, the setter also ORs into the column's _Changed flag,
 * clears its _isNull flag and turns an Unchanged row into Modified. With mblnObjectInit_Flag true,
 * values can be filled without touching any flag except mblnValueChanged_Flag. CreateMySelfCopy
 * stores a single shallow copy in OriginalClass.
 */
using System;
using System.ComponentModel;

namespace DORLAVEX.Model
{
	[Serializable]
	public class ProjectMaster
	{
		#region memNew
		/// <summary>
		/// Creates OriginalClass only when none exists, so a second call never replaces the first
		/// snapshot. The new instance holds a copy of this object's current values.
		/// </summary>
		public void CreateMySelfCopy()
		{
			// Because the copy is made only while OriginalClass is null, the copy carries a null
			// OriginalClass of its own. It also takes the _Changed, _isNull, init and status
			// fields as they stand at the call.
			if(this.OriginalClass == null)
			{
				// The clone is shallow, but all columns are strings, bools and DateTimes. Later
				// assignments on this object therefore leave the copy's values as they were.
				this.OriginalClass = (ProjectMaster)this.MemberwiseClone();
			}
		}
		#endregion

		#region memTableDate
		public const string m_TableName = "PROJECTMASTER";
		/// <summary>
		/// Eleven columns in the order m_TableAllFieldsLength follows. The string keeps a space at
		/// each end, so splitting it on commas yields padded first and last names.
		/// </summary>
		public const string m_TableAllFields = " ProjectID,ProjectNo,StartDate,EndDate,CloseFlag,CandidateID,VoteID,CreateBy,CreateDate,UpdatedBy,UpdatedDate ";
		/// <summary>
		/// Positional with m_TableAllFields, for example ProjectID 50, StartDate -1, CloseFlag -1
		/// and CreateDate -1. Each string column has 50, and each DateTime or bool column has -1.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,50,-1,-1,-1,50,50,50,-1,50,-1 ";
		/// <summary>
		/// Upper-case column names that match the properties below one to one.
		/// </summary>
		public const string m_ProjectID = "PROJECTID";
		public const string m_ProjectNo = "PROJECTNO";
		public const string m_StartDate = "STARTDATE";
		public const string m_EndDate = "ENDDATE";
		public const string m_CloseFlag = "CLOSEFLAG";
		public const string m_CandidateID = "CANDIDATEID";
		public const string m_VoteID = "VOTEID";
		public const string m_CreateBy = "CREATEBY";
		public const string m_CreateDate = "CREATEDATE";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";
		#endregion

		#region Private Member Variables
		/// <summary>
		/// The starting values are "" for strings, false for CloseFlag and 1-Jan-1900 for all four
		/// dates. The setters read each of these as no value yet.
		/// </summary>
		private string mstrProjectID = "";
		private string mstrProjectNo = "";
		private DateTime mdatStartDate = new DateTime(1900, 1, 1);
		private DateTime mdatEndDate = new DateTime(1900, 1, 1);
		private bool mblnCloseFlag = false;
		private string mstrCandidateID = "";
		private string mstrVoteID = "";
		private string mstrCreateBy = "";
		private DateTime mdatCreateDate = new DateTime(1900, 1, 1);
		private string mstrUpdatedBy = "";
		private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);
		#endregion

		#region  Define Member Variables' Changed
		/// <summary>
		/// Each flag is raised by its setter outside init mode and stays raised after that.
		/// </summary>
		private bool blnProjectID_Changed = false;
		private bool blnProjectNo_Changed = false;
		private bool blnStartDate_Changed = false;
		private bool blnEndDate_Changed = false;
		private bool blnCloseFlag_Changed = false;
		private bool blnCandidateID_Changed = false;
		private bool blnVoteID_Changed = false;
		private bool blnCreateBy_Changed = false;
		private bool blnCreateDate_Changed = false;
		private bool blnUpdatedBy_Changed = false;
		private bool blnUpdatedDate_Changed = false;

		/// <summary>
		/// These public properties are the only way to lower a change flag once a setter has raised
		/// it.
		/// </summary>
		[DefaultValue(false)]
		public bool mblnProjectID_Changed
		{
			get{return blnProjectID_Changed;}
			set{blnProjectID_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnProjectNo_Changed
		{
			get{return blnProjectNo_Changed;}
			set{blnProjectNo_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnStartDate_Changed
		{
			get{return blnStartDate_Changed;}
			set{blnStartDate_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnEndDate_Changed
		{
			get{return blnEndDate_Changed;}
			set{blnEndDate_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnCloseFlag_Changed
		{
			get{return blnCloseFlag_Changed;}
			set{blnCloseFlag_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnCandidateID_Changed
		{
			get{return blnCandidateID_Changed;}
			set{blnCandidateID_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnVoteID_Changed
		{
			get{return blnVoteID_Changed;}
			set{blnVoteID_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnCreateBy_Changed
		{
			get{return blnCreateBy_Changed;}
			set{blnCreateBy_Changed = value;}
		}

		[DefaultValue(false)]
		public bool mblnCreateDate_Changed
		{
			get{return blnCreateDate_Changed;}
			set{blnCreateDate_Changed = value;}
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
		/// These start false and nothing in this class sets them true; the setters only clear them.
		/// A true flag makes the next set of that column count as a change.
		/// </summary>
		private bool blnProjectID_isNull = false;
		private bool blnProjectNo_isNull = false;
		private bool blnStartDate_isNull = false;
		private bool blnEndDate_isNull = false;
		private bool blnCloseFlag_isNull = false;
		private bool blnCandidateID_isNull = false;
		private bool blnVoteID_isNull = false;
		private bool blnCreateBy_isNull = false;
		private bool blnCreateDate_isNull = false;
		private bool blnUpdatedBy_isNull = false;
		private bool blnUpdatedDate_isNull = false;

		[DefaultValue(true)]
		public bool mblnProjectID_isNull
		{
			get{return blnProjectID_isNull;}
			set{blnProjectID_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnProjectNo_isNull
		{
			get{return blnProjectNo_isNull;}
			set{blnProjectNo_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnStartDate_isNull
		{
			get{return blnStartDate_isNull;}
			set{blnStartDate_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnEndDate_isNull
		{
			get{return blnEndDate_isNull;}
			set{blnEndDate_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnCloseFlag_isNull
		{
			get{return blnCloseFlag_isNull;}
			set{blnCloseFlag_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnCandidateID_isNull
		{
			get{return blnCandidateID_isNull;}
			set{blnCandidateID_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnVoteID_isNull
		{
			get{return blnVoteID_isNull;}
			set{blnVoteID_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnCreateBy_isNull
		{
			get{return blnCreateBy_isNull;}
			set{blnCreateBy_isNull = value;}
		}

		[DefaultValue(true)]
		public bool mblnCreateDate_isNull
		{
			get{return blnCreateDate_isNull;}
			set{blnCreateDate_isNull = value;}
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
		/// In init mode, setters still assign values and compute mblnValueChanged_Flag but skip
		/// every other flag and RtnRowStatus.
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
		/// Every setter overwrites this one flag for the whole object. It tells about the latest
		/// set only, not whether any column has changed.
		/// </summary>
		[DefaultValue(false)]
		public bool mblnValueChanged_Flag
		{
			get {return this.blnValueChanged_Flag;}
			set {this.blnValueChanged_Flag = value;}
		}
		#endregion

		#region Public Properties

		public string ProjectID
		{
			get
			{
				return mstrProjectID;
			}
			set
			{
				// A set counts as unchanged only when the stored value is not empty, equals value
				// and _isNull is false. Stored "P1" set to "P1" gives false; stored "" set to ""
				// gives true.
				if(this.mstrProjectID != "" && this.mstrProjectID==value && !this.mblnProjectID_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrProjectID = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					// This ORs the changed flag in rather than overwriting it. Setting a value
					// and then setting the same non-empty value again keeps the flag, as the
					// row status stays Modified.
					this.mblnProjectID_Changed = this.mblnProjectID_Changed || this.mblnValueChanged_Flag;
					// Any set outside init mode marks the column as not null, including a set of
					// the same value.
					this.mblnProjectID_isNull = false;
					// A row that is not Unchanged keeps its status. No setter ever assigns
					// Unchanged, so a repeated set cannot move a Modified row back.
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}

		public string ProjectNo
		{
			get
			{
				return mstrProjectNo;
			}
			set
			{
				// ProjectNo follows the same rule as ProjectID, so an empty ProjectNo set to empty
				// still counts as a change.
				if(this.mstrProjectNo != "" && this.mstrProjectNo==value && !this.mblnProjectNo_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrProjectNo = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnProjectNo_Changed = this.mblnProjectNo_Changed || this.mblnValueChanged_Flag;
					this.mblnProjectNo_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}

		public DateTime StartDate
		{
			get
			{
				return mdatStartDate;
			}
			set
			{
				// Stored 1-Jan-1900 with value 1-Jan-1900 gives true, because the starting date is
				// read as empty. Any other stored date set to the same date, with _isNull false,
				// gives false.
				if(!this.mdatStartDate.Equals(new DateTime(1900, 1, 1)) && this.mdatStartDate==value && !this.mblnStartDate_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mdatStartDate = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnStartDate_Changed = this.mblnStartDate_Changed || this.mblnValueChanged_Flag;
					this.mblnStartDate_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}

		public DateTime EndDate
		{
			get
			{
				return mdatEndDate;
			}
			set
			{
				// EndDate is checked on its own. Nothing here compares it with StartDate, so an
				// EndDate earlier than StartDate is stored as given.
				if(!this.mdatEndDate.Equals(new DateTime(1900, 1, 1)) && this.mdatEndDate==value && !this.mblnEndDate_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mdatEndDate = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnEndDate_Changed = this.mblnEndDate_Changed || this.mblnValueChanged_Flag;
					this.mblnEndDate_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}

		public bool CloseFlag
		{
			get
			{
				return mblnCloseFlag;
			}
			set
			{
				// A stored false never counts as unchanged, so setting CloseFlag to false, even
				// when it is already false, raises mblnCloseFlag_Changed outside init mode. A
				// stored true set to true, with _isNull false, does not.
				if(this.mblnCloseFlag && this.mblnCloseFlag==value && !this.mblnCloseFlag_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mblnCloseFlag = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnCloseFlag_Changed = this.mblnCloseFlag_Changed || this.mblnValueChanged_Flag;
					this.mblnCloseFlag_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}

		public string CandidateID
		{
			get
			{
				return mstrCandidateID;
			}
			set
			{
				// With a null value, stored "" is unequal to null, so the set counts as a change
				// and the field then holds null. A second null set finds null != "" and null ==
				// null, so it counts as unchanged once _isNull has been cleared.
				if(this.mstrCandidateID != "" && this.mstrCandidateID==value && !this.mblnCandidateID_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrCandidateID = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnCandidateID_Changed = this.mblnCandidateID_Changed || this.mblnValueChanged_Flag;
					this.mblnCandidateID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}

		public string VoteID
		{
			get
			{
				return mstrVoteID;
			}
			set
			{
				// VoteID is treated like every other string column: a first set of "" still counts
				// as a change and can mark the row Modified.
				if(this.mstrVoteID != "" && this.mstrVoteID==value && !this.mblnVoteID_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrVoteID = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnVoteID_Changed = this.mblnVoteID_Changed || this.mblnValueChanged_Flag;
					this.mblnVoteID_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}

		public string CreateBy
		{
			get
			{
				return mstrCreateBy;
			}
			set
			{
				// Outside init mode, CreateBy and CreateDate raise their _Changed flags like any
				// other column.
				if(this.mstrCreateBy != "" && this.mstrCreateBy==value && !this.mblnCreateBy_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mstrCreateBy = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnCreateBy_Changed = this.mblnCreateBy_Changed || this.mblnValueChanged_Flag;
					this.mblnCreateBy_isNull = false;
					if (this.RtnRowStatus == ObjectRowStatus.Unchanged && mblnValueChanged_Flag == true)
					{
						this.RtnRowStatus = ObjectRowStatus.Modified;
					}
				} 
			}
		}

		public DateTime CreateDate
		{
			get
			{
				return mdatCreateDate;
			}
			set
			{
				if(!this.mdatCreateDate.Equals(new DateTime(1900, 1, 1)) && this.mdatCreateDate==value && !this.mblnCreateDate_isNull)
				{
					this.mblnValueChanged_Flag = false;
				}
				else
				{
					this.mblnValueChanged_Flag = true;
				}
				this.mdatCreateDate = value;
				if(this.mblnObjectInit_Flag == true)
				{
				}
				else
				{
					this.mblnCreateDate_Changed = this.mblnCreateDate_Changed || this.mblnValueChanged_Flag;
					this.mblnCreateDate_isNull = false;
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
				// DateTime == compares ticks only, so two dates with equal ticks but a different
				// Kind count as the same value here.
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
		/// The last-operation text and success flag are plain storage. mintRtnRowStatus is also
		/// read and written by the column setters.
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
		/// Stored as an int; the setters compare it with ObjectRowStatus.Unchanged and assign
		/// ObjectRowStatus.Modified as int values.
		/// </summary>
		[DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus
		{
			get {return this.mintRtnRowStatus;}
			set {this.mintRtnRowStatus = value;}
		}

		/// <summary>
		/// Stays null until CreateMySelfCopy runs or a caller assigns it; the property setter
		/// replaces it without checks.
		/// </summary>
		ProjectMaster mobjOriginalClass = null;
		public ProjectMaster OriginalClass
		{
			get {return this.mobjOriginalClass;}
			set {this.mobjOriginalClass = value;}
		}
		#endregion
	}
}
