namespace dorlavex_win32.services.flexnet.EntitlementOrderService {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    public class policyAttributesDataType {
        
        private bool needRehostsPolicyField;
        
        private bool needReturnsPolicyField;
        
        private bool needRepairsPolicyField;
        
        private bool needExtraActivationsPolicyField;
        
        private bool needCancelLicensePolicyField;
        
        private bool needReinstallPolicyField;

        public bool needRehostsPolicy {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.needRehostsPolicyField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.needRehostsPolicyField = value;
            }
        }

        public bool needReturnsPolicy {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.needReturnsPolicyField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.needReturnsPolicyField = value;
            }
        }

        public bool needRepairsPolicy {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.needRepairsPolicyField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.needRepairsPolicyField = value;
            }
        }

        public bool needExtraActivationsPolicy {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.needExtraActivationsPolicyField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.needExtraActivationsPolicyField = value;
            }
        }

        public bool needCancelLicensePolicy {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.needCancelLicensePolicyField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.needCancelLicensePolicyField = value;
            }
        }

        public bool needReinstallPolicy {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.needReinstallPolicyField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.needReinstallPolicyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class attributeMetaDescriptorType {
        
        private string attributeNameField;
        
        private AttributeDataType attributeDataTypeField;
        
        private string namespaceField;
        
        private string[] validValuesField;

        public string attributeName {
            get {
                return this.attributeNameField;
            }
            set {
                this.attributeNameField = value;
            }
        }

        public AttributeDataType attributeDataType {
            get {
                return this.attributeDataTypeField;
            }
            set {
                this.attributeDataTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("namespace")]
        public string _namespace {
            get {
                return this.namespaceField;
            }
            set {
                this.namespaceField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("value", IsNullable=false)]
        public string[] validValues {
            get {
                return this.validValuesField;
            }
            set {
                this.validValuesField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class webRegKeysDataListType {
        
        private string[] webRegKeysField;

        [System.Xml.Serialization.XmlArrayItemAttribute("webRegKey", IsNullable=false)]
        public string[] webRegKeys {
            get {
                return this.webRegKeysField;
            }
            set {
                this.webRegKeysField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class webRegKeyCountDataType {
        
        private string totalCountField;
        
        private string redeemedCountField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string totalCount {
            get {
                return this.totalCountField;
            }
            set {
                this.totalCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string redeemedCount {
            get {
                return this.redeemedCountField;
            }
            set {
                this.redeemedCountField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class failedEntitlementStateDataType {
        
        private entitlementStateDataType entitlementField;
        
        private string reasonField;

        public entitlementStateDataType entitlement {
            get {
                return this.entitlementField;
            }
            set {
                this.entitlementField = value;
            }
        }

        public string reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class entitlementStateDataType {
        
        private entitlementIdentifierType entitlementIdentifierField;
        
        private StateType stateToSetField;

        public entitlementIdentifierType entitlementIdentifier {
            get {
                return this.entitlementIdentifierField;
            }
            set {
                this.entitlementIdentifierField = value;
            }
        }

        public StateType stateToSet {
            get {
                return this.stateToSetField;
            }
            set {
                this.stateToSetField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    public class getActivatableItemCountResponseType {
        
        private StatusInfoType statusInfoField;
        
        private string countField;

        public StatusInfoType statusInfo {
            get {
                return this.statusInfoField;
            }
            set {
                this.statusInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    public class getActivatableItemCountRequestType {
        
        private searchActivatableItemDataType queryParamsField;

        public searchActivatableItemDataType queryParams {
            get {
                return this.queryParamsField;
            }
            set {
                this.queryParamsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class searchActivatableItemDataType {
        
        private SimpleQueryType parentBulkEntitlementIdField;
        
        private SimpleQueryType entitlementIdField;
        
        private SimpleQueryType activationIdField;
        
        private SimpleQueryType productNameField;
        
        private SimpleQueryType productVersionField;
        
        private ProductType productTypeField;
        
        private bool productTypeFieldSpecified;
        
        private SimpleQueryType partNumberField;
        
        private DateQueryType startDateField;
        
        private bool isPermanentField;
        
        private bool isPermanentFieldSpecified;
        
        private DateQueryType expirationDateField;
        
        private DateQueryType versionDateField;
        
        private SimpleQueryType licenseTechnologyField;
        
        private SimpleQueryType orderIdField;
        
        private bool withNoOrderIdField;
        
        private bool withNoOrderIdFieldSpecified;
        
        private bool restrictToItemsWithCountField;
        
        private bool restrictToItemsWithCountFieldSpecified;
        
        private string userIdField;
        
        private customAttributeQueryType[] customAttributesField;

        public SimpleQueryType parentBulkEntitlementId {
            get {
                return this.parentBulkEntitlementIdField;
            }
            set {
                this.parentBulkEntitlementIdField = value;
            }
        }

        public SimpleQueryType entitlementId {
            get {
                return this.entitlementIdField;
            }
            set {
                this.entitlementIdField = value;
            }
        }

        public SimpleQueryType activationId {
            get {
                return this.activationIdField;
            }
            set {
                this.activationIdField = value;
            }
        }

        public SimpleQueryType productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }

        public SimpleQueryType productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
            }
        }

        public ProductType productType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productTypeSpecified {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.productTypeFieldSpecified;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.productTypeFieldSpecified = value;
            }
        }

        public SimpleQueryType partNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
            }
        }

        public DateQueryType startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }

        public bool isPermanent {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.isPermanentField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.isPermanentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPermanentSpecified {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.isPermanentFieldSpecified;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.isPermanentFieldSpecified = value;
            }
        }

        public DateQueryType expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }

        public DateQueryType versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
            }
        }

        public SimpleQueryType licenseTechnology {
            get {
                return this.licenseTechnologyField;
            }
            set {
                this.licenseTechnologyField = value;
            }
        }

        public SimpleQueryType orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }

        public bool withNoOrderId {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.withNoOrderIdField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.withNoOrderIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool withNoOrderIdSpecified {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.withNoOrderIdFieldSpecified;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.withNoOrderIdFieldSpecified = value;
            }
        }

        public bool restrictToItemsWithCount {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.restrictToItemsWithCountField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.restrictToItemsWithCountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool restrictToItemsWithCountSpecified {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.restrictToItemsWithCountFieldSpecified;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.restrictToItemsWithCountFieldSpecified = value;
            }
        }

        public string userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("attribute", IsNullable=false)]
        public customAttributeQueryType[] customAttributes {
            get {
                return this.customAttributesField;
            }
            set {
                this.customAttributesField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SimpleQueryType {
        
        private string valueField;
        
        private simpleSearchType searchTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public simpleSearchType searchType {
            get {
                return this.searchTypeField;
            }
            set {
                this.searchTypeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DateQueryType {
        
        private System.DateTime valueField;
        
        private datedSearchType searchTypeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public datedSearchType searchType {
            get {
                return this.searchTypeField;
            }
            set {
                this.searchTypeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class customAttributeQueryType {
        
        private string attributeNameField;
        
        private SimpleQueryType stringValueField;
        
        private NumberQueryType numberValueField;
        
        private DateQueryType dateValueField;
        
        private bool booleanValueField;
        
        private bool booleanValueFieldSpecified;

        public string attributeName {
            get {
                return this.attributeNameField;
            }
            set {
                this.attributeNameField = value;
            }
        }

        public SimpleQueryType stringValue {
            get {
                return this.stringValueField;
            }
            set {
                this.stringValueField = value;
            }
        }

        public NumberQueryType numberValue {
            get {
                return this.numberValueField;
            }
            set {
                this.numberValueField = value;
            }
        }

        public DateQueryType dateValue {
            get {
                return this.dateValueField;
            }
            set {
                this.dateValueField = value;
            }
        }

        public bool booleanValue {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.booleanValueField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.booleanValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool booleanValueSpecified {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.booleanValueFieldSpecified;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.booleanValueFieldSpecified = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class NumberQueryType {
        
        private string valueField;
        
        private numberSearchType searchTypeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public numberSearchType searchType {
            get {
                return this.searchTypeField;
            }
            set {
                this.searchTypeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    public class getEntitlementCountResponseType {
        
        private StatusInfoType statusInfoField;
        
        private string countField;

        public StatusInfoType statusInfo {
            get {
                return this.statusInfoField;
            }
            set {
                this.statusInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class getEntitlementCountRequestType {
        
        private searchEntitlementDataType queryParamsField;

        public searchEntitlementDataType queryParams {
            get {
                return this.queryParamsField;
            }
            set {
                this.queryParamsField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class searchEntitlementDataType {
        
        private SimpleQueryType entitlementIdField;
        
        private SimpleQueryType entDescriptionField;
        
        private SimpleQueryType productNameField;
        
        private SimpleQueryType productVersionField;
        
        private ProductType productTypeField;
        
        private bool productTypeFieldSpecified;
        
        private SimpleQueryType partNumberField;
        
        private bool isBulkField;
        
        private bool isBulkFieldSpecified;
        
        private SimpleQueryType soldToField;
        
        private SimpleQueryType shipToEmailField;
        
        private SimpleQueryType shipToAddressField;
        
        private DateQueryType startDateField;
        
        private bool isPermanentField;
        
        private bool isPermanentFieldSpecified;
        
        private DateQueryType expirationDateField;
        
        private DateQueryType createdOnField;
        
        private DateQueryType versionDateField;
        
        private DateQueryType lastModifiedDateField;
        
        private SimpleQueryType descriptionField;
        
        private StateQueryType stateField;
        
        private SimpleQueryType licenseTechnologyField;
        
        private SimpleQueryType createdUserIdField;

        public SimpleQueryType entitlementId {
            get {
                return this.entitlementIdField;
            }
            set {
                this.entitlementIdField = value;
            }
        }

        public SimpleQueryType entDescription {
            get {
                return this.entDescriptionField;
            }
            set {
                this.entDescriptionField = value;
            }
        }

        public SimpleQueryType productName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }

        public SimpleQueryType productVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
            }
        }

        public ProductType productType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productTypeSpecified {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.productTypeFieldSpecified;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.productTypeFieldSpecified = value;
            }
        }

        public SimpleQueryType partNumber {
            get {
                return this.partNumberField;
            }
            set {
                this.partNumberField = value;
            }
        }

        public bool isBulk {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.isBulkField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.isBulkField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isBulkSpecified {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.isBulkFieldSpecified;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.isBulkFieldSpecified = value;
            }
        }

        public SimpleQueryType soldTo {
            get {
                return this.soldToField;
            }
            set {
                this.soldToField = value;
            }
        }

        public SimpleQueryType shipToEmail {
            get {
                return this.shipToEmailField;
            }
            set {
                this.shipToEmailField = value;
            }
        }

        public SimpleQueryType shipToAddress {
            get {
                return this.shipToAddressField;
            }
            set {
                this.shipToAddressField = value;
            }
        }

        public DateQueryType startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }

        public bool isPermanent {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.isPermanentField;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.isPermanentField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPermanentSpecified {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.isPermanentFieldSpecified;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.isPermanentFieldSpecified = value;
            }
        }

        public DateQueryType expirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }

        public DateQueryType createdOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }

        public DateQueryType versionDate {
            get {
                return this.versionDateField;
            }
            set {
                this.versionDateField = value;
            }
        }

        public DateQueryType lastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
            }
        }

        public SimpleQueryType description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public StateQueryType state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }

        public SimpleQueryType licenseTechnology {
            get {
                return this.licenseTechnologyField;
            }
            set {
                this.licenseTechnologyField = value;
            }
        }

        public SimpleQueryType createdUserId {
            get {
                return this.createdUserIdField;
            }
            set {
                this.createdUserIdField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StateQueryType {
        
        private StateType valueField;
        
        private simpleSearchType searchTypeField;

        public StateType value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public simpleSearchType searchType {
            get {
                return this.searchTypeField;
            }
            set {
                this.searchTypeField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:com.macrovision:flexnet/operations")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class activatableItemDetailType {
        
        private ActivatableItemType activatableItemTypeField;
        
        private string parentBulkEntitlementIdField;
        
        private string entitlementIdField;
        
        private string soldToField;
        
        private string shipToEmailField;
        
        private string shipToAddressField;
        
        private StateType entitlementStateField;
        
        private bool entitlementStateFieldSpecified;
        
        private entitlementLineItemDataType activatableItemDataField;

        public ActivatableItemType activatableItemType {
            get {
                return this.activatableItemTypeField;
            }
            set {
                this.activatableItemTypeField = value;
            }
        }

        public string parentBulkEntitlementId {
            get {
                return this.parentBulkEntitlementIdField;
            }
            set {
                this.parentBulkEntitlementIdField = value;
            }
        }

        public string entitlementId {
            get {
                return this.entitlementIdField;
            }
            set {
                this.entitlementIdField = value;
            }
        }

        public string soldTo {
            get {
                return this.soldToField;
            }
            set {
                this.soldToField = value;
            }
        }

        public string shipToEmail {
            get {
                return this.shipToEmailField;
            }
            set {
                this.shipToEmailField = value;
            }
        }

        public string shipToAddress {
            get {
                return this.shipToAddressField;
            }
            set {
                this.shipToAddressField = value;
            }
        }

        public StateType entitlementState {
            get {
                return this.entitlementStateField;
            }
            set {
                this.entitlementStateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool entitlementStateSpecified {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.entitlementStateFieldSpecified;
            }
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.entitlementStateFieldSpecified = value;
            }
        }

        public entitlementLineItemDataType activatableItemData {
            get {
                return this.activatableItemDataField;
            }
            set {
                this.activatableItemDataField = value;
            }
        }
    }
}
