/*
 * Holds one row of the SALESHEADER table as a change-tracking object. The constants give the table
 * name, the column list and matching widths, and each property setter records whether its value
 * changed. Every setter compares the new value with the stored one and writes it. Unless
 * mblnObjectInit_Flag is true, it then updates its own Changed flag, clears its isNull flag and
 * moves RtnRowStatus from Unchanged to Modified. mblnValueChanged_Flag is shared by all setters,
 * and CreateMySelfCopy keeps a snapshot of the current state in OriginalClass.
 */
using System;

namespace DORLAVEX.Model
{
	/// <summary>
	///     ModelDescription class for SALESHEADER
	/// </summary>
	[Serializable()]
	public class SalesHeader
	{
		#region "Property row data/status related"
		// Record fields: 
		public const string m_TableName = "SALESHEADER";
		/// <summary>
		/// The column list is one comma-separated string with a space at each end, so code that
		/// splits it must trim each entry; its order matches the property order below and the
		/// entries of m_TableAllFieldsLength.
		/// </summary>
		public const string m_TableAllFields = " SalesID,SalesNo,SalesDate,SalesBy,CustomerName,CRMNo,Country,DestinationAddr," + "TransportCompany,DeliveryType,DeliveryAmt,Remark,CreateBy,CreateDate,UpdatedBy,UpdatedDate,DoorAmt,CustomerSource ";
		/// <summary>
		/// The widths line up by position with m_TableAllFields, 18 entries each: SalesID maps to
		/// 50, SalesDate to -1, DestinationAddr to 500 and CustomerSource to 50. The -1 entries
		/// fall exactly on the DateTime and decimal columns. Adding or reordering a column means
		/// editing both strings at the same position.
		/// </summary>
		public const string m_TableAllFieldsLength = " 50,50,-1,50,100,50,100,500," + "100,100,-1,500,50,-1,50,-1,-1,50 ";
		// For field(s) in Table: 
		public const string m_SalesID = "SALESID";
		public const string m_SalesNo = "SALESNO";
		public const string m_SalesDate = "SALESDATE";
		public const string m_SalesBy = "SALESBY";
		public const string m_CustomerName = "CUSTOMERNAME";
		public const string m_CRMNo = "CRMNO";
		public const string m_Country = "COUNTRY";
		public const string m_DestinationAddr = "DESTINATIONADDR";
		public const string m_TransportCompany = "TRANSPORTCOMPANY";
		public const string m_DeliveryType = "DELIVERYTYPE";
		public const string m_DeliveryAmt = "DELIVERYAMT";
		public const string m_Remark = "REMARK";
		public const string m_CreateBy = "CREATEBY";
		public const string m_CreateDate = "CREATEDATE";
		public const string m_UpdatedBy = "UPDATEDBY";
		public const string m_UpdatedDate = "UPDATEDDATE";
		public const string m_DoorAmt = "DOORAMT";
		public const string m_CustomerSource = "CUSTOMERSOURCE";
		
		/// <summary>
		/// Each backing field starts at a placeholder: empty string for text, 1900-01-01 for dates,
		/// 0 for decimals. The setters treat that placeholder as not yet set, so assigning it again
		/// still counts as a change.
		/// </summary>
		private string mstrSalesID = "";
		/// <summary>
		/// DefaultValue is metadata only and assigns nothing; this auto-property starts false,
		/// which here matches the attribute.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnSalesID_Changed { get; set; }

		private string mstrSalesNo = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnSalesNo_Changed { get; set; }

		/// <summary>
		/// SalesDate's setter compares against the literal 1900-01-01, so changing this initial
		/// value means changing that literal too.
		/// </summary>
		private DateTime mdatSalesDate = new DateTime(1900, 1, 1);
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnSalesDate_Changed { get; set; }

		private string mstrSalesBy = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnSalesBy_Changed { get; set; }

		private string mstrCustomerName = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCustomerName_Changed { get; set; }

		private string mstrCRMNo = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCRMNo_Changed { get; set; }

		private string mstrCountry = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCountry_Changed { get; set; }

		private string mstrDestinationAddr = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnDestinationAddr_Changed { get; set; }

		private string mstrTransportCompany = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnTransportCompany_Changed { get; set; }

		private string mstrDeliveryType = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnDeliveryType_Changed { get; set; }

		/// <summary>
		/// Because the setter treats 0 as the placeholder, assigning 0 over a stored 0 always
		/// raises the change flag.
		/// </summary>
		private decimal mdecDeliveryAmt = 0;
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnDeliveryAmt_Changed { get; set; }

		private string mstrRemark = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnRemark_Changed { get; set; }

		private string mstrCreateBy = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCreateBy_Changed { get; set; }

		private DateTime mdatCreateDate = new DateTime(1900, 1, 1);
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCreateDate_Changed { get; set; }

		private string mstrUpdatedBy = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedBy_Changed { get; set; }

		private DateTime mdatUpdatedDate = new DateTime(1900, 1, 1);
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnUpdatedDate_Changed { get; set; }

		private decimal mdecDoorAmt = 0;
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnDoorAmt_Changed { get; set; }

		private string mstrCustomerSource = "";
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnCustomerSource_Changed { get; set; }


		/// <summary>
		/// The attribute does not initialize the property, so on a new instance it starts as false.
		/// No code here sets any isNull flag to true; the setters only clear them.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		public bool mblnSalesID_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnSalesNo_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnSalesDate_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnSalesBy_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCustomerName_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCRMNo_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCountry_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnDestinationAddr_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnTransportCompany_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnDeliveryType_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnDeliveryAmt_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnRemark_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCreateBy_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCreateDate_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedBy_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnUpdatedDate_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnDoorAmt_isNull { get; set; }

		[System.ComponentModel.DefaultValue(true)]
		public bool mblnCustomerSource_isNull { get; set; }

		/// <summary>
		/// While true, every setter still stores its value and computes mblnValueChanged_Flag. It
		/// then returns before touching its Changed flag, its isNull flag or RtnRowStatus, so a row
		/// can be filled without being marked modified.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnObjectInit_Flag { get; set; }

		/// <summary>
		/// All eighteen setters share this flag and overwrite it on each assignment, including
		/// those made while mblnObjectInit_Flag is true. It therefore describes only the most
		/// recent property set.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool mblnValueChanged_Flag { get; set; }

		#endregion

		#region "Public Properts"
		/// <summary>
		/// Every public property follows this same pattern; only the placeholder used in the
		/// comparison differs by type.
		/// </summary>
		public string SalesID
		{
			get
			{
				return mstrSalesID;
			}
			set
			{
				// The value counts as unchanged only when all three tests hold: the stored value
				// is not the empty placeholder, it equals the new value, and the field is not
				// flagged null. Example: with "S1" stored and isNull false, assigning "S1" gives
				// false and assigning "S2" gives true. With "" stored, assigning "" gives true
				// because the first test fails.
				if (mstrSalesID != "" && mstrSalesID == value && !mblnSalesID_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrSalesID = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				// This keeps any earlier Changed state for this field. Setting the same value
				// a second time leaves the flag as it was.
				mblnSalesID_Changed = mblnSalesID_Changed || mblnValueChanged_Flag;
				// Any assignment outside init clears the null flag, even one that repeats the
				// stored value.
				mblnSalesID_isNull = false;
				// Only an Unchanged row is moved to Modified. Any other status, such as New, is
				// left as it is, and nothing here ever returns a row to Unchanged.
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public string SalesNo
		{
			get
			{
				return mstrSalesNo;
			}
			set
			{
				if (mstrSalesNo != "" && mstrSalesNo == value && !mblnSalesNo_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrSalesNo = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnSalesNo_Changed = mblnSalesNo_Changed || mblnValueChanged_Flag;
				mblnSalesNo_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public DateTime SalesDate
		{
			get
			{
				return mdatSalesDate;
			}
			set
			{
				// This is the same rule as the string setters, with 1900-01-01 in place of the
				// empty string. While the stored date is still 1900-01-01, assigning 1900-01-01
				// reports a change.
				if (mdatSalesDate != new System.DateTime(1900, 1, 1) && mdatSalesDate == value && !mblnSalesDate_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mdatSalesDate = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnSalesDate_Changed = mblnSalesDate_Changed || mblnValueChanged_Flag;
				mblnSalesDate_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public string SalesBy
		{
			get
			{
				return mstrSalesBy;
			}
			set
			{
				if (mstrSalesBy != "" && mstrSalesBy == value && !mblnSalesBy_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrSalesBy = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnSalesBy_Changed = mblnSalesBy_Changed || mblnValueChanged_Flag;
				mblnSalesBy_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public string CustomerName
		{
			get
			{
				return mstrCustomerName;
			}
			set
			{
				if (mstrCustomerName != "" && mstrCustomerName == value && !mblnCustomerName_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrCustomerName = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnCustomerName_Changed = mblnCustomerName_Changed || mblnValueChanged_Flag;
				mblnCustomerName_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public string CRMNo
		{
			get
			{
				return mstrCRMNo;
			}
			set
			{
				if (mstrCRMNo != "" && mstrCRMNo == value && !mblnCRMNo_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrCRMNo = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnCRMNo_Changed = mblnCRMNo_Changed || mblnValueChanged_Flag;
				mblnCRMNo_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public string Country
		{
			get
			{
				return mstrCountry;
			}
			set
			{
				if (mstrCountry != "" && mstrCountry == value && !mblnCountry_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrCountry = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnCountry_Changed = mblnCountry_Changed || mblnValueChanged_Flag;
				mblnCountry_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public string DestinationAddr
		{
			get
			{
				return mstrDestinationAddr;
			}
			set
			{
				if (mstrDestinationAddr != "" && mstrDestinationAddr == value && !mblnDestinationAddr_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				// The value is written before the init check, so during init the field is updated
				// even though no tracking state changes.
				mstrDestinationAddr = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnDestinationAddr_Changed = mblnDestinationAddr_Changed || mblnValueChanged_Flag;
				mblnDestinationAddr_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public string TransportCompany
		{
			get
			{
				return mstrTransportCompany;
			}
			set
			{
				if (mstrTransportCompany != "" && mstrTransportCompany == value && !mblnTransportCompany_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrTransportCompany = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnTransportCompany_Changed = mblnTransportCompany_Changed || mblnValueChanged_Flag;
				mblnTransportCompany_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public string DeliveryType
		{
			get
			{
				return mstrDeliveryType;
			}
			set
			{
				if (mstrDeliveryType != "" && mstrDeliveryType == value && !mblnDeliveryType_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrDeliveryType = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnDeliveryType_Changed = mblnDeliveryType_Changed || mblnValueChanged_Flag;
				mblnDeliveryType_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public decimal DeliveryAmt
		{
			get
			{
				return mdecDeliveryAmt;
			}
			set
			{
				// With 12.5 stored and isNull false, assigning 12.5 reports no change. With 0
				// stored, assigning 0 reports a change, since 0 is the placeholder.
				if (mdecDeliveryAmt != 0 && mdecDeliveryAmt == value && !mblnDeliveryAmt_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mdecDeliveryAmt = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnDeliveryAmt_Changed = mblnDeliveryAmt_Changed || mblnValueChanged_Flag;
				mblnDeliveryAmt_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public string Remark
		{
			get
			{
				return mstrRemark;
			}
			set
			{
				if (mstrRemark != "" && mstrRemark == value && !mblnRemark_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrRemark = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnRemark_Changed = mblnRemark_Changed || mblnValueChanged_Flag;
				mblnRemark_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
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
				if (mstrCreateBy != "" && mstrCreateBy == value && !mblnCreateBy_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrCreateBy = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnCreateBy_Changed = mblnCreateBy_Changed || mblnValueChanged_Flag;
				mblnCreateBy_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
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
				if (mdatCreateDate != new System.DateTime(1900, 1, 1) && mdatCreateDate == value && !mblnCreateDate_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mdatCreateDate = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnCreateDate_Changed = mblnCreateDate_Changed || mblnValueChanged_Flag;
				mblnCreateDate_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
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
				if (mstrUpdatedBy != "" && mstrUpdatedBy == value && !mblnUpdatedBy_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrUpdatedBy = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnUpdatedBy_Changed = mblnUpdatedBy_Changed || mblnValueChanged_Flag;
				mblnUpdatedBy_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		/// <summary>
		/// A differing UpdatedDate passes through the same tracking, so setting it alone on an
		/// Unchanged row is enough to mark the row Modified.
		/// </summary>
		public DateTime UpdatedDate
		{
			get
			{
				return mdatUpdatedDate;
			}
			set
			{
				if (mdatUpdatedDate != new System.DateTime(1900, 1, 1) && mdatUpdatedDate == value && !mblnUpdatedDate_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mdatUpdatedDate = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnUpdatedDate_Changed = mblnUpdatedDate_Changed || mblnValueChanged_Flag;
				mblnUpdatedDate_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public decimal DoorAmt
		{
			get
			{
				return mdecDoorAmt;
			}
			set
			{
				// DoorAmt uses the same zero placeholder as DeliveryAmt, so a stored 0 never
				// compares as unchanged.
				if (mdecDoorAmt != 0 && mdecDoorAmt == value && !mblnDoorAmt_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mdecDoorAmt = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnDoorAmt_Changed = mblnDoorAmt_Changed || mblnValueChanged_Flag;
				mblnDoorAmt_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}

		public string CustomerSource
		{
			get
			{
				return mstrCustomerSource;
			}
			set
			{
				if (mstrCustomerSource != "" && mstrCustomerSource == value && !mblnCustomerSource_isNull)
				{
					mblnValueChanged_Flag = false;
				}
				else
				{
					mblnValueChanged_Flag = true;
				}
				mstrCustomerSource = value;
				if (mblnObjectInit_Flag)
				{
					return;
				}
				mblnCustomerSource_Changed = mblnCustomerSource_Changed || mblnValueChanged_Flag;
				mblnCustomerSource_isNull = false;
				if (RtnRowStatus == ObjectRowStatus.Unchanged)
				{
					if (mblnValueChanged_Flag)
					{
						RtnRowStatus = ObjectRowStatus.Modified;
					}
				}

			}
		}


		/// <summary>
		/// The attribute does not assign the property, so it starts as null rather than the empty
		/// string.
		/// </summary>
		[System.ComponentModel.DefaultValue("")]
		public string RtnLastOperateInfo { get; set; }

		/// <summary>
		/// The attribute assigns nothing; on a new instance this starts false until some caller
		/// sets it.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		public bool RtnExecuteSuccess { get; set; }

		/// <summary>
		/// The status is stored as an int and compared with ObjectRowStatus members in each setter.
		/// The attribute does not assign it, so a new instance starts at 0.
		/// </summary>
		[System.ComponentModel.DefaultValue(ObjectRowStatus.New)]
		public int RtnRowStatus { get; set; }

		/// <summary>
		/// The snapshot is filled by CreateMySelfCopy and is a separate instance, so later property
		/// assignments on this object do not alter it.
		/// </summary>
		public SalesHeader OriginalClass { get; set; }

		/// <summary>
		/// Creates OriginalClass only when it is null and leaves an existing one in place. The new
		/// instance holds a copy of this object's current values.
		/// </summary>
		public void CreateMySelfCopy()
		{
			if (OriginalClass == null)
			{
				// MemberwiseClone makes a shallow copy: the clone carries every current value and
				// flag, including RtnRowStatus and the Changed flags. The clone's own
				// OriginalClass is null, since cloning only happens while this one is null.
				// Calling CreateMySelfCopy again after further edits keeps the first snapshot.
				OriginalClass = (SalesHeader)this.MemberwiseClone();
			}
		}
		#endregion
	}
}
