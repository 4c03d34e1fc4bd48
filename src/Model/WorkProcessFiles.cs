/*
 * Holds one row of the WORKPROCESSFILES table as a serializable object that tracks changes per
 * column. Each column has a stored value, a Changed flag and an isNull flag. Each public setter
 * compares the incoming value with the stored one and records the result in a value-changed flag
 * that all setters share. Unless the init flag is set, it then marks the column changed, clears
 * its null flag and moves the row status from Unchanged to Modified. CreateMySelfCopy can save the
 * current state into OriginalClass so later edits can be compared against it.
 */
using System;



namespace DORLAVEX.Model
{
	/// <summary>
	/// Marked serializable, so binary serialization carries every field, including the change flags
	/// and the OriginalClass snapshot.
	/// </summary>
	[Serializable()]
	public class WorkProcessFiles
	{
        //Class Define
		public const string m_TableName = "WORKPROCESSFILES";
		/// <summary>
		/// Column names in table order. The entries of m_TableAllFieldsLength line up with these by
		/// position, nine each, so adding or reordering a column means editing both strings
		/// together.
		/// </summary>
		public const string m_TableAllFields = " WorkProcessID,SeqGuid,FileName,DepartmentID,EmployeeID,FileBytes,FileSize,LastWriteDateTime,UpdatedDate ";
		/// <summary>
		/// FileBytes is given 2147483647, the largest Int32 value; the two date columns carry -1.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,50,250,50,50,2147483647,50,-1,-1 ";
		/// <summary>
		/// Upper-case column names, one for each mapped property.
		/// </summary>
		public const string m_WorkProcessID = "WORKPROCESSID";
		public const string m_SeqGuid = "SEQGUID";
		public const string m_FileName = "FILENAME";
		public const string m_DepartmentID = "DEPARTMENTID";
		public const string m_EmployeeID = "EMPLOYEEID";
		public const string m_FileBytes = "FILEBYTES";
		public const string m_FileSize = "FILESIZE";
		public const string m_LastWriteDateTime = "LASTWRITEDATETIME";
		public const string m_UpdatedDate = "UPDATEDDATE";
		#region "Field Dim"
        //Field Define
		private bool _mblnWorkProcessID_Changed = false;
		/// <summary>
		/// The Changed flags start false and the setters only OR a new result into them, so once
		/// set they stay set until a caller resets them through the public properties.
		/// </summary>
		private bool _mblnSeqGuid_Changed = false;
		private bool _mblnFileName_Changed = false;
		private bool _mblnDepartmentID_Changed = false;
		private bool _mblnEmployeeID_Changed = false;
		private bool _mblnFileBytes_Changed = false;
		private bool _mblnFileSize_Changed = false;
		private bool _mblnLastWriteDateTime_Changed = false;
		private bool _mblnUpdatedDate_Changed = false;
		/// <summary>
		/// The isNull flags have no initializer, so they start false even though their properties
		/// declare DefaultValue(true); that attribute is metadata for designers and serializers and
		/// does not set the field.
		/// </summary>
		private bool _mblnWorkProcessID_isNull;
		private bool _mblnSeqGuid_isNull;
		private bool _mblnFileName_isNull;
		private bool _mblnDepartmentID_isNull;
		private bool _mblnEmployeeID_isNull;
		private bool _mblnFileBytes_isNull;
		private bool _mblnFileSize_isNull;
		private bool _mblnLastWriteDateTime_isNull;
		private bool _mblnUpdatedDate_isNull;
		/// <summary>
		/// While this flag is true, the setters store values without touching Changed, isNull or
		/// RtnRowStatus.
		/// </summary>
		private bool _mblnObjectInit_Flag;
		/// <summary>
		/// Shared by all setters: it holds the outcome of whichever setter ran last, not a state
		/// for each column.
		/// </summary>
		private bool _mblnValueChanged_Flag;
		private string _mstrWorkProcessID = "";
		private string _mstrSeqGuid = "";
		private string _mstrFileName = "";
		private string _mstrDepartmentID = "";
		private string _mstrEmployeeID = "";
		/// <summary>
		/// Starting values are an empty array, empty strings and 1900-01-01 dates. The setters
		/// treat an empty string or the 1900-01-01 date as never set, so assigning it again still
		/// counts as a change.
		/// </summary>
		private byte[] _mbytFileBytes = new byte[0];
		private string _mstrFileSize = "";
		private DateTime _mdatLastWriteDateTime = new DateTime(1900, 1, 1);
		private DateTime _mdatUpdatedDate = new DateTime(1900, 1, 1);
		/// <summary>
		/// These three fields hold operation results (message, success, row status); this class has
		/// no logic for them, and RtnRowStatus starts at 0 as an int field.
		/// </summary>
		private string _mstrRtnLastOperateInfo;
		private bool _mblnRtnExecuteSuccess;
		private int _mintRtnRowStatus;
		/// <summary>
		/// Snapshot filled by CreateMySelfCopy; it is null until then.
		/// </summary>
		private WorkProcessFiles _objOriginalClass;
		#endregion

		#region "Properties"
        //Field Properties
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnWorkProcessID_Changed
		{
			get{return _mblnWorkProcessID_Changed;}
			set{_mblnWorkProcessID_Changed = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnSeqGuid_Changed
		{
			get{return _mblnSeqGuid_Changed;}
			set{_mblnSeqGuid_Changed = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnFileName_Changed
		{
			get{return _mblnFileName_Changed;}
			set{_mblnFileName_Changed = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnDepartmentID_Changed
		{
			get{return _mblnDepartmentID_Changed;}
			set{_mblnDepartmentID_Changed = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnEmployeeID_Changed
		{
			get{return _mblnEmployeeID_Changed;}
			set{_mblnEmployeeID_Changed = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnFileBytes_Changed
		{
			get{return _mblnFileBytes_Changed;}
			set{_mblnFileBytes_Changed = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnFileSize_Changed
		{
			get{return _mblnFileSize_Changed;}
			set{_mblnFileSize_Changed = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnLastWriteDateTime_Changed
		{
			get{return _mblnLastWriteDateTime_Changed;}
			set{_mblnLastWriteDateTime_Changed = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedDate_Changed
		{
			get{return _mblnUpdatedDate_Changed;}
			set{_mblnUpdatedDate_Changed = value;}
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnWorkProcessID_isNull
		{
			get{return _mblnWorkProcessID_isNull;}
			set{_mblnWorkProcessID_isNull = value;}
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnSeqGuid_isNull
		{
			get{return _mblnSeqGuid_isNull;}
			set{_mblnSeqGuid_isNull = value;}
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnFileName_isNull
		{
			get{return _mblnFileName_isNull;}
			set{_mblnFileName_isNull = value;}
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnDepartmentID_isNull
		{
			get{return _mblnDepartmentID_isNull;}
			set{_mblnDepartmentID_isNull = value;}
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnEmployeeID_isNull
		{
			get{return _mblnEmployeeID_isNull;}
			set{_mblnEmployeeID_isNull = value;}
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnFileBytes_isNull
		{
			get{return _mblnFileBytes_isNull;}
			set{_mblnFileBytes_isNull = value;}
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnFileSize_isNull
		{
			get{return _mblnFileSize_isNull;}
			set{_mblnFileSize_isNull = value;}
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnLastWriteDateTime_isNull
		{
			get{return _mblnLastWriteDateTime_isNull;}
			set{_mblnLastWriteDateTime_isNull = value;}
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedDate_isNull
		{
			get{return _mblnUpdatedDate_isNull;}
			set{_mblnUpdatedDate_isNull = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnObjectInit_Flag
		{
			get{return _mblnObjectInit_Flag;}
			set{_mblnObjectInit_Flag = value;}
		}

		[System.ComponentModel.DefaultValue(false)]
		public bool mblnValueChanged_Flag
		{
			get{return _mblnValueChanged_Flag;}
			set{_mblnValueChanged_Flag = value;}
		}

		public string WorkProcessID
		{
			get
			{
				return _mstrWorkProcessID;
			}

			set
			{
				// A value counts as unchanged only when the stored value is non-empty, equals the
				// new one and the column is not null. Example: stored "A" and set "A" gives false;
				// stored "" and set "" gives true, as does any set while isNull is true.
				if (_mstrWorkProcessID != "" && _mstrWorkProcessID == value && !mblnWorkProcessID_isNull)
				{
					_mblnValueChanged_Flag = false;
				}
				else
				{
					_mblnValueChanged_Flag = true;
				}
				// The value is stored whatever the comparison found, so the flag only affects the
				// tracking below.
				_mstrWorkProcessID = value;
				if (_mblnObjectInit_Flag)
				{
				}
				else
				{
					// The OR keeps an earlier change recorded even if this assignment writes the
					// same value back.
					mblnWorkProcessID_Changed = mblnWorkProcessID_Changed || _mblnValueChanged_Flag;
					mblnWorkProcessID_isNull = false;
					// Only an Unchanged row is promoted to Modified; any other status, such as a
					// new row, is left as it is.
					if (RtnRowStatus == ObjectRowStatus.Unchanged && _mblnValueChanged_Flag == true)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string SeqGuid
		{
			get
			{
				return _mstrSeqGuid;
			}

			set
			{
				if (_mstrSeqGuid != "" && _mstrSeqGuid == value && !mblnSeqGuid_isNull)
				{
					_mblnValueChanged_Flag = false;
				}
				else
				{
					_mblnValueChanged_Flag = true;
				}
				_mstrSeqGuid = value;
				if (_mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnSeqGuid_Changed = mblnSeqGuid_Changed || _mblnValueChanged_Flag;
					mblnSeqGuid_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && _mblnValueChanged_Flag == true)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string FileName
		{
			get
			{
				return _mstrFileName;
			}

			set
			{
				if (_mstrFileName != "" && _mstrFileName == value && !mblnFileName_isNull)
				{
					_mblnValueChanged_Flag = false;
				}
				else
				{
					_mblnValueChanged_Flag = true;
				}
				_mstrFileName = value;
				if (_mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnFileName_Changed = mblnFileName_Changed || _mblnValueChanged_Flag;
					mblnFileName_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && _mblnValueChanged_Flag == true)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string DepartmentID
		{
			get
			{
				return _mstrDepartmentID;
			}

			set
			{
				if (_mstrDepartmentID != "" && _mstrDepartmentID == value && !mblnDepartmentID_isNull)
				{
					_mblnValueChanged_Flag = false;
				}
				else
				{
					_mblnValueChanged_Flag = true;
				}
				_mstrDepartmentID = value;
				if (_mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnDepartmentID_Changed = mblnDepartmentID_Changed || _mblnValueChanged_Flag;
					mblnDepartmentID_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && _mblnValueChanged_Flag == true)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string EmployeeID
		{
			get
			{
				return _mstrEmployeeID;
			}

			set
			{
				if (_mstrEmployeeID != "" && _mstrEmployeeID == value && !mblnEmployeeID_isNull)
				{
					_mblnValueChanged_Flag = false;
				}
				else
				{
					_mblnValueChanged_Flag = true;
				}
				_mstrEmployeeID = value;
				if (_mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnEmployeeID_Changed = mblnEmployeeID_Changed || _mblnValueChanged_Flag;
					mblnEmployeeID_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && _mblnValueChanged_Flag == true)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public Byte[] FileBytes
		{
			get
			{
				return _mbytFileBytes;
			}

			set
			{
				// Arrays compare by reference here, so assigning the same array instance counts as
				// unchanged, while a different array with identical bytes counts as changed.
				if (_mbytFileBytes != new byte[0] && _mbytFileBytes == value && !mblnFileBytes_isNull)
				{
					_mblnValueChanged_Flag = false;
				}
				else
				{
					_mblnValueChanged_Flag = true;
				}
				_mbytFileBytes = value;
				if (_mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnFileBytes_Changed = mblnFileBytes_Changed || _mblnValueChanged_Flag;
					mblnFileBytes_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && _mblnValueChanged_Flag == true)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public string FileSize
		{
			get
			{
				return _mstrFileSize;
			}

			set
			{
				if (_mstrFileSize != "" && _mstrFileSize == value && !mblnFileSize_isNull)
				{
					_mblnValueChanged_Flag = false;
				}
				else
				{
					_mblnValueChanged_Flag = true;
				}
				_mstrFileSize = value;
				if (_mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnFileSize_Changed = mblnFileSize_Changed || _mblnValueChanged_Flag;
					mblnFileSize_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && _mblnValueChanged_Flag == true)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public DateTime LastWriteDateTime
		{
			get
			{
				return _mdatLastWriteDateTime;
			}

			set
			{
				// The string setters' rule applies here with 1900-01-01 as the empty marker, so
				// re-assigning that date is recorded as a change.
				if (_mdatLastWriteDateTime != new DateTime(1900, 1, 1) && _mdatLastWriteDateTime == value && !mblnLastWriteDateTime_isNull)
				{
					_mblnValueChanged_Flag = false;
				}
				else
				{
					_mblnValueChanged_Flag = true;
				}
				_mdatLastWriteDateTime = value;
				if (_mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnLastWriteDateTime_Changed = mblnLastWriteDateTime_Changed || _mblnValueChanged_Flag;
					mblnLastWriteDateTime_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && _mblnValueChanged_Flag == true)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

		public DateTime UpdatedDate
		{
			get
			{
				return _mdatUpdatedDate;
			}

			set
			{
				if (_mdatUpdatedDate != new DateTime(1900, 1, 1) && _mdatUpdatedDate == value && !mblnUpdatedDate_isNull)
				{
					_mblnValueChanged_Flag = false;
				}
				else
				{
					_mblnValueChanged_Flag = true;
				}
				_mdatUpdatedDate = value;
				if (_mblnObjectInit_Flag)
				{
				}
				else
				{
					mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || _mblnValueChanged_Flag;
					mblnUpdatedDate_isNull = false;
					if (RtnRowStatus == ObjectRowStatus.Unchanged && _mblnValueChanged_Flag == true)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}
			}
		}

        //Non-Field Properties
		[System.ComponentModel.DefaultValue("")]
		public string RtnLastOperateInfo
		{
			get{return _mstrRtnLastOperateInfo;}
			set{_mstrRtnLastOperateInfo = value;}
		}

		[System.ComponentModel.DefaultValue(true)]
		public bool RtnExecuteSuccess
		{
			get{return _mblnRtnExecuteSuccess;}
			set{_mblnRtnExecuteSuccess = value;}
		}

		/// <summary>
		/// Held as an int and compared with ObjectRowStatus constants. The DefaultValue attribute
		/// does not initialise it, so a new object reports 0 until a status is assigned.
		/// </summary>
		[System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus
		{
			get{return _mintRtnRowStatus;}
			set{_mintRtnRowStatus = value;}
		}


		public WorkProcessFiles OriginalClass
		{
			get{return _objOriginalClass;}
			set{_objOriginalClass = value;}
		}
		#endregion

		#region "Initial Methods"
        //Initial Methods

		public void CreateMySelfCopy()
		{
			// Only the first call takes a snapshot; later calls leave it in place, so the copy
			// reflects the state at that first call.
			if (OriginalClass == null)
			{
				// MemberwiseClone is shallow: the copy shares the FileBytes array, so editing
				// bytes in place shows in both, while assigning a new array through the setter
				// does not. The copy's own OriginalClass is null because this branch runs only
				// when it is null.
				OriginalClass = (WorkProcessFiles)this.MemberwiseClone();
			}
		}

		#endregion
	}
}
