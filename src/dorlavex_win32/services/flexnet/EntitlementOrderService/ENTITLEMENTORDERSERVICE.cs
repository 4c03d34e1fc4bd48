namespace dorlavex_win32.services.flexnet.EntitlementOrderService
{
	using System.Diagnostics;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class partNumberIdentifierType
	{
		private string uniqueIdField;
		private partNumberPKType primaryKeysField;
		/// <remarks/>
		public string uniqueId
		{
			get
			{
				string e = this.uniqueIdField;
				return e;
			}
			set
			{
				this.uniqueIdField = value;
			}
		}
		/// <remarks/>
		public partNumberPKType primaryKeys
		{
			get
			{
				partNumberPKType e = this.primaryKeysField;
				return e;
			}
			set
			{
				this.primaryKeysField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class partNumberPKType
	{
		private string partIdField;
		/// <remarks/>
		public string partId
		{
			get
			{
				string e = this.partIdField;
				return e;
			}
			set
			{
				this.partIdField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class attributeDescriptorType
	{
		private string attributeNameField;
		private string stringValueField;
		private System.DateTime dateValueField;
		private bool dateValueFieldSpecified;
		private bool booleanValueField;
		private bool booleanValueFieldSpecified;
		private string integerValueField;
		private string[] arrayValueField;
		/// <remarks/>
		public string attributeName
		{
			get
			{
				string e = this.attributeNameField;
				return e;
			}
			set
			{
				this.attributeNameField = value;
			}
		}
		/// <remarks/>
		public string stringValue
		{
			get
			{
				string e = this.stringValueField;
				return e;
			}
			set
			{
				this.stringValueField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime dateValue
		{
			get
			{
				System.DateTime e = this.dateValueField;
				return e;
			}
			set
			{
				this.dateValueField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool dateValueSpecified
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.dateValueFieldSpecified;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.dateValueFieldSpecified = value;
			}
		}
		/// <remarks/>
		public bool booleanValue
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.booleanValueField;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.booleanValueField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool booleanValueSpecified
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.booleanValueFieldSpecified;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.booleanValueFieldSpecified = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string integerValue
		{
			get
			{
				string e = this.integerValueField;
				return e;
			}
			set
			{
				this.integerValueField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("arrayValue")]
		public string[] arrayValue
		{
			get
			{
				string[] e = this.arrayValueField;
				return e;
			}
			set
			{
				this.arrayValueField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class virtualLicensePolicyDataType
	{
		private bool isVirtualLicenseField;
		/// <remarks/>
		public bool isVirtualLicense
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.isVirtualLicenseField;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.isVirtualLicenseField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class policyAttributesListType
	{
		private policyDataType rehostsPolicyField;
		private policyDataType returnsPolicyField;
		private policyDataType repairsPolicyField;
		private extraActivationDataType extraActivationsPolicyField;
		private cancelLicensePolicyDataType cancelLicensePolicyField;
		private virtualLicensePolicyDataType virtualLicensePolicyField;
		private reinstallPolicyDataType reinstallPolicyField;
		/// <remarks/>
		public policyDataType rehostsPolicy
		{
			get
			{
				policyDataType e = this.rehostsPolicyField;
				return e;
			}
			set
			{
				this.rehostsPolicyField = value;
			}
		}
		/// <remarks/>
		public policyDataType returnsPolicy
		{
			get
			{
				policyDataType e = this.returnsPolicyField;
				return e;
			}
			set
			{
				this.returnsPolicyField = value;
			}
		}
		/// <remarks/>
		public policyDataType repairsPolicy
		{
			get
			{
				policyDataType e = this.repairsPolicyField;
				return e;
			}
			set
			{
				this.repairsPolicyField = value;
			}
		}
		/// <remarks/>
		public extraActivationDataType extraActivationsPolicy
		{
			get
			{
				extraActivationDataType e = this.extraActivationsPolicyField;
				return e;
			}
			set
			{
				this.extraActivationsPolicyField = value;
			}
		}
		/// <remarks/>
		public cancelLicensePolicyDataType cancelLicensePolicy
		{
			get
			{
				cancelLicensePolicyDataType e = this.cancelLicensePolicyField;
				return e;
			}
			set
			{
				this.cancelLicensePolicyField = value;
			}
		}
		/// <remarks/>
		public virtualLicensePolicyDataType virtualLicensePolicy
		{
			get
			{
				virtualLicensePolicyDataType e = this.virtualLicensePolicyField;
				return e;
			}
			set
			{
				this.virtualLicensePolicyField = value;
			}
		}
		/// <remarks/>
		public reinstallPolicyDataType reinstallPolicy
		{
			get
			{
				reinstallPolicyDataType e = this.reinstallPolicyField;
				return e;
			}
			set
			{
				this.reinstallPolicyField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class policyDataType
	{
		private string allowedCountField;
		private policyTermType policyTermField;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string allowedCount
		{
			get
			{
				string e = this.allowedCountField;
				return e;
			}
			set
			{
				this.allowedCountField = value;
			}
		}
		/// <remarks/>
		public policyTermType policyTerm
		{
			get
			{
				policyTermType e = this.policyTermField;
				return e;
			}
			set
			{
				this.policyTermField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class policyTermType
	{
		private string durationField;
		private DurationUnit durationUnitField;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string duration
		{
			get
			{
				string e = this.durationField;
				return e;
			}
			set
			{
				this.durationField = value;
			}
		}
		/// <remarks/>
		public DurationUnit durationUnit
		{
			get
			{
				DurationUnit e = this.durationUnitField;
				return e;
			}
			set
			{
				this.durationUnitField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class extraActivationDataType
	{
		private string allowedCountField;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string allowedCount
		{
			get
			{
				string e = this.allowedCountField;
				return e;
			}
			set
			{
				this.allowedCountField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class cancelLicensePolicyDataType
	{
		private bool isCancelLicenseField;
		/// <remarks/>
		public bool isCancelLicense
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.isCancelLicenseField;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.isCancelLicenseField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class reinstallPolicyDataType
	{
		private policyDataType defaultPolicyField;
		private advancedReinstallPolicyType advancedPolicyField;
		/// <remarks/>
		public policyDataType defaultPolicy
		{
			get
			{
				policyDataType e = this.defaultPolicyField;
				return e;
			}
			set
			{
				this.defaultPolicyField = value;
			}
		}
		/// <remarks/>
		public advancedReinstallPolicyType advancedPolicy
		{
			get
			{
				advancedReinstallPolicyType e = this.advancedPolicyField;
				return e;
			}
			set
			{
				this.advancedPolicyField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class advancedReinstallPolicyType
	{
		private policyDataType umn1PolicyField;
		private policyDataType umn2PolicyField;
		private policyDataType midPolicyField;
		/// <remarks/>
		public policyDataType umn1Policy
		{
			get
			{
				policyDataType e = this.umn1PolicyField;
				return e;
			}
			set
			{
				this.umn1PolicyField = value;
			}
		}
		/// <remarks/>
		public policyDataType umn2Policy
		{
			get
			{
				policyDataType e = this.umn2PolicyField;
				return e;
			}
			set
			{
				this.umn2PolicyField = value;
			}
		}
		/// <remarks/>
		public policyDataType midPolicy
		{
			get
			{
				policyDataType e = this.midPolicyField;
				return e;
			}
			set
			{
				this.midPolicyField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class DurationType
	{
		private string numDurationField;
		private DurationUnit durationUnitField;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string numDuration
		{
			get
			{
				string e = this.numDurationField;
				return e;
			}
			set
			{
				this.numDurationField = value;
			}
		}
		/// <remarks/>
		public DurationUnit durationUnit
		{
			get
			{
				DurationUnit e = this.durationUnitField;
				return e;
			}
			set
			{
				this.durationUnitField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class versionDateAttributesType
	{
		private VersionDateOptionType versionOptionField;
		private DurationType durationField;
		/// <remarks/>
		public VersionDateOptionType versionOption
		{
			get
			{
				VersionDateOptionType e = this.versionOptionField;
				return e;
			}
			set
			{
				this.versionOptionField = value;
			}
		}
		/// <remarks/>
		public DurationType duration
		{
			get
			{
				DurationType e = this.durationField;
				return e;
			}
			set
			{
				this.durationField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class entitlementLineItemDataType : createEntitlementLineItemDataType
	{
		private string numberOfRemainingCopiesField;
		private bool isTrustedTypeField;
		private bool isTrustedTypeFieldSpecified;
		private StateType stateField;
		private bool stateFieldSpecified;
		private licenseTechnologyIdentifierType licenseTechnologyField;
		private entitlementLineItemIdentifierType parentLineItemField;
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string numberOfRemainingCopies
		{
			get
			{
				string e = this.numberOfRemainingCopiesField;
				return e;
			}
			set
			{
				this.numberOfRemainingCopiesField = value;
			}
		}
		/// <remarks/>
		public bool isTrustedType
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.isTrustedTypeField;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.isTrustedTypeField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool isTrustedTypeSpecified
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.isTrustedTypeFieldSpecified;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.isTrustedTypeFieldSpecified = value;
			}
		}
		/// <remarks/>
		public StateType state
		{
			get
			{
				StateType e = this.stateField;
				return e;
			}
			set
			{
				this.stateField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool stateSpecified
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.stateFieldSpecified;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.stateFieldSpecified = value;
			}
		}
		/// <remarks/>
		public licenseTechnologyIdentifierType licenseTechnology
		{
			get
			{
				licenseTechnologyIdentifierType e = this.licenseTechnologyField;
				return e;
			}
			set
			{
				this.licenseTechnologyField = value;
			}
		}
		/// <remarks/>
		public entitlementLineItemIdentifierType parentLineItem
		{
			get
			{
				entitlementLineItemIdentifierType e = this.parentLineItemField;
				return e;
			}
			set
			{
				this.parentLineItemField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class licenseTechnologyIdentifierType
	{
		private string uniqueIdField;
		private licenseTechnologyPKType primaryKeysField;
		/// <remarks/>
		public string uniqueId
		{
			get
			{
				string e = this.uniqueIdField;
				return e;
			}
			set
			{
				this.uniqueIdField = value;
			}
		}
		/// <remarks/>
		public licenseTechnologyPKType primaryKeys
		{
			get
			{
				licenseTechnologyPKType e = this.primaryKeysField;
				return e;
			}
			set
			{
				this.primaryKeysField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class licenseTechnologyPKType
	{
		private string nameField;
		/// <remarks/>
		public string name
		{
			get
			{
				string e = this.nameField;
				return e;
			}
			set
			{
				this.nameField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class renewedEntitlementLineItemDataType
	{
		private string lineItemRecordRefNoField;
		private entitlementLineItemIdentifierType parentLineItemIdentifierField;
		private newEntitlementLineItemDataType newLineItemField;
		/// <remarks/>
		public string lineItemRecordRefNo
		{
			get
			{
				string e = this.lineItemRecordRefNoField;
				return e;
			}
			set
			{
				this.lineItemRecordRefNoField = value;
			}
		}
		/// <remarks/>
		public entitlementLineItemIdentifierType parentLineItemIdentifier
		{
			get
			{
				entitlementLineItemIdentifierType e = this.parentLineItemIdentifierField;
				return e;
			}
			set
			{
				this.parentLineItemIdentifierField = value;
			}
		}
		/// <remarks/>
		public newEntitlementLineItemDataType newLineItem
		{
			get
			{
				newEntitlementLineItemDataType e = this.newLineItemField;
				return e;
			}
			set
			{
				this.newLineItemField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class createdRenewEntitlementDataType
	{
		private string entitlementRecordRefNoField;
		private entitlementIdentifierType parentEntitlementIdentifierField;
		private renewedEntitlementLineItemDataType[] renewedLineItemField;
		/// <remarks/>
		public string entitlementRecordRefNo
		{
			get
			{
				string e = this.entitlementRecordRefNoField;
				return e;
			}
			set
			{
				this.entitlementRecordRefNoField = value;
			}
		}
		/// <remarks/>
		public entitlementIdentifierType parentEntitlementIdentifier
		{
			get
			{
				entitlementIdentifierType e = this.parentEntitlementIdentifierField;
				return e;
			}
			set
			{
				this.parentEntitlementIdentifierField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("renewedLineItem")]
		public renewedEntitlementLineItemDataType[] renewedLineItem
		{
			get
			{
				renewedEntitlementLineItemDataType[] e = this.renewedLineItemField;
				return e;
			}
			set
			{
				this.renewedLineItemField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class failedRenewEntitlementDataType
	{
		private renewEntitlementDataType entitlementDataField;
		private string reasonField;
		/// <remarks/>
		public renewEntitlementDataType entitlementData
		{
			get
			{
				renewEntitlementDataType e = this.entitlementDataField;
				return e;
			}
			set
			{
				this.entitlementDataField = value;
			}
		}
		/// <remarks/>
		public string reason
		{
			get
			{
				string e = this.reasonField;
				return e;
			}
			set
			{
				this.reasonField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class renewEntitlementDataType
	{
		private entitlementIdentifierType parentEntitlementIdentifierField;
		private renewLineItemDataType[] renewLineItemDataField;
		/// <remarks/>
		public entitlementIdentifierType parentEntitlementIdentifier
		{
			get
			{
				entitlementIdentifierType e = this.parentEntitlementIdentifierField;
				return e;
			}
			set
			{
				this.parentEntitlementIdentifierField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("renewLineItemData")]
		public renewLineItemDataType[] renewLineItemData
		{
			get
			{
				renewLineItemDataType[] e = this.renewLineItemDataField;
				return e;
			}
			set
			{
				this.renewLineItemDataField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class renewLineItemDataType
	{
		private entitlementLineItemIdentifierType parentLineItemIdentifierField;
		private renewParametersDataType renewParametersField;
		private bool isFullField;
		private bool isFullFieldSpecified;
		private bool allowActivationsOnParentField;
		private bool allowActivationsOnParentFieldSpecified;
		private bool autoDeployField;
		private bool autoDeployFieldSpecified;
		/// <remarks/>
		public entitlementLineItemIdentifierType parentLineItemIdentifier
		{
			get
			{
				entitlementLineItemIdentifierType e = this.parentLineItemIdentifierField;
				return e;
			}
			set
			{
				this.parentLineItemIdentifierField = value;
			}
		}
		/// <remarks/>
		public renewParametersDataType renewParameters
		{
			get
			{
				renewParametersDataType e = this.renewParametersField;
				return e;
			}
			set
			{
				this.renewParametersField = value;
			}
		}
		/// <remarks/>
		public bool isFull
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.isFullField;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.isFullField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool isFullSpecified
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.isFullFieldSpecified;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.isFullFieldSpecified = value;
			}
		}
		/// <remarks/>
		public bool allowActivationsOnParent
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.allowActivationsOnParentField;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.allowActivationsOnParentField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool allowActivationsOnParentSpecified
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.allowActivationsOnParentFieldSpecified;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.allowActivationsOnParentFieldSpecified = value;
			}
		}
		/// <remarks/>
		public bool autoDeploy
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.autoDeployField;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.autoDeployField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool autoDeploySpecified
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.autoDeployFieldSpecified;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.autoDeployFieldSpecified = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class renewParametersDataType
	{
		private idType activationIdField;
		private bool isPermanentField;
		private bool isPermanentFieldSpecified;
		private expirationTermsDataType expirationTermsField;
		private string numberOfCopiesField;
		private System.DateTime versionDateField;
		private bool versionDateFieldSpecified;
		private versionDateAttributesType versionDateAttributesField;
		private string orderIdField;
		private string orderLineNumberField;
		/// <remarks/>
		public idType activationId
		{
			get
			{
				idType e = this.activationIdField;
				return e;
			}
			set
			{
				this.activationIdField = value;
			}
		}
		/// <remarks/>
		public bool isPermanent
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.isPermanentField;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.isPermanentField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool isPermanentSpecified
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.isPermanentFieldSpecified;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.isPermanentFieldSpecified = value;
			}
		}
		/// <remarks/>
		public expirationTermsDataType expirationTerms
		{
			get
			{
				expirationTermsDataType e = this.expirationTermsField;
				return e;
			}
			set
			{
				this.expirationTermsField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
		public string numberOfCopies
		{
			get
			{
				string e = this.numberOfCopiesField;
				return e;
			}
			set
			{
				this.numberOfCopiesField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime versionDate
		{
			get
			{
				System.DateTime e = this.versionDateField;
				return e;
			}
			set
			{
				this.versionDateField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool versionDateSpecified
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.versionDateFieldSpecified;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.versionDateFieldSpecified = value;
			}
		}
		/// <remarks/>
		public versionDateAttributesType versionDateAttributes
		{
			get
			{
				versionDateAttributesType e = this.versionDateAttributesField;
				return e;
			}
			set
			{
				this.versionDateAttributesField = value;
			}
		}
		/// <remarks/>
		public string orderId
		{
			get
			{
				string e = this.orderIdField;
				return e;
			}
			set
			{
				this.orderIdField = value;
			}
		}
		/// <remarks/>
		public string orderLineNumber
		{
			get
			{
				string e = this.orderLineNumberField;
				return e;
			}
			set
			{
				this.orderLineNumberField = value;
			}
		}
	}
	
	


	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
	public partial class expirationTermsDataType
	{
		private DurationType termField;
		private System.DateTime expirationDateField;
		private bool expirationDateFieldSpecified;
		/// <remarks/>
		public DurationType term
		{
			get
			{
				DurationType e = this.termField;
				return e;
			}
			set
			{
				this.termField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime expirationDate
		{
			get
			{
				System.DateTime e = this.expirationDateField;
				return e;
			}
			set
			{
				this.expirationDateField = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool expirationDateSpecified
		{
			[return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				bool e = this.expirationDateFieldSpecified;
				return e;
			}
			[param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
			set
			{
				this.expirationDateFieldSpecified = value;
			}
		}
	}
}
