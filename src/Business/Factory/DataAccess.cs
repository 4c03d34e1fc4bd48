/*
 * Acts as a factory for business objects. Each Create method builds one fixed concrete class and
 * returns it through its IBusiness interface, so callers depend only on the interface. Every call
 * returns a new instance, and nothing is cached or shared between calls. The concrete class is
 * chosen in code rather than looked up at run time. One application setting is read into a static
 * field when the class is first initialized.
 */
using System.Configuration;

using DORLAVEX.IBusiness;

namespace DORLAVEX.Business.Factory
{
    /// <summary>
    /// The class is static, so it needs no setup before use and holds no per-caller state.
    /// </summary>
    public static class DataAccess
    {
        /// <summary>
        /// This value is read once from appSettings at type initialization and is null if the key
        /// is absent.
        /// </summary>
        private static readonly string strPath = ConfigurationManager.AppSettings["DORLAVEX.Business.Factory"];

		
        /// <summary>
        /// 创建一个IDeliveryTypeMaster对象实例
        /// </summary>
        public static IDeliveryTypeMaster CreateDeliveryTypeMaster()
        {
            // Each call gives a separate object. A caller that needs the same instance across
            // several steps must keep the returned reference itself.
            ObjectDeliveryTypeMaster objMaster = new ObjectDeliveryTypeMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个ITransportCompanyMaster对象实例
        /// </summary>
        public static ITransportCompanyMaster CreateTransportCompanyMaster()
        {
            ObjectTransportCompanyMaster objMaster = new ObjectTransportCompanyMaster();
            return objMaster;
        }

        /// <summary>
        /// 创建一个IProductMaster对象实例
        /// </summary>
        public static IProductMaster CreateProductMaster()
        {
            // Moving callers to another product implementation means changing only this line,
            // because the declared return type is the interface.
            ObjectProductMaster objMaster = new ObjectProductMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个ICustomerSourceMaster对象实例
        /// </summary>
        public static ICustomerSourceMaster CreateCustomerSourceMaster()
        {
            ObjectCustomerSourceMaster objMaster = new ObjectCustomerSourceMaster();
            return objMaster;
        }

        /// <summary>
        /// 创建一个ICurrencyMaster对象实例
        /// </summary>
        public static ICurrencyMaster CreateCurrencyMaster()
        {
            ObjectCurrencyMaster objMaster = new ObjectCurrencyMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个ISalesDetail对象实例
        /// </summary>
        public static ISalesDetail CreateSalesDetail()
        {
            // Detail objects are made the same way as masters. The factory takes no parent header
            // or key, so the returned object is not tied to any record.
            ObjectSalesDetail objBusiness = new ObjectSalesDetail();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个ISalesHeader对象实例
        /// </summary>
        public static ISalesHeader CreateSalesHeader()
        {
            // ObjectSalesHeader opens a new SalesHeader_Entity for each of its own calls. The
            // instance returned here therefore carries no database state and can be reused for
            // several operations.
            ObjectSalesHeader objBusiness = new ObjectSalesHeader();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个ISalesPayment对象实例
        /// </summary>
        public static ISalesPayment CreateSalesPayment()
        {
            ObjectSalesPayment objBusiness = new ObjectSalesPayment();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个IPaymentMaster对象实例
        /// </summary>
        public static IPaymentMaster CreatePaymentMaster()
        {
            ObjectPaymentMaster objMaster = new ObjectPaymentMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IWorkflowMaster对象实例
        /// </summary>
        public static IWorkflowMaster CreateWorkflowMaster()
        {
            ObjectWorkflowMaster objMaster = new ObjectWorkflowMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IPartnerMaster对象实例
        /// </summary>
        public static IPartnerMaster CreatePartnerMaster()
        {
            ObjectPartnerMaster objMaster = new ObjectPartnerMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IWorkProcessDetail对象实例
        /// </summary>
        public static IWorkProcessDetail CreateWorkProcessDetail()
        {
            ObjectWorkProcessDetail objBusiness = new ObjectWorkProcessDetail();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个IItemRouterAttention对象实例
        /// </summary>
        public static IItemRouterAttention CreateItemRouterAttention()
        {
            ObjectItemRouterAttention objBusiness = new ObjectItemRouterAttention();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个IEmployeeRelation对象实例
        /// </summary>
        public static IEmployeeRelation CreateEmployeeRelation()
        {
            // The returned ObjectEmployeeRelation has a disposed flag as its only field, and its
            // Dispose releases no resources.
            ObjectEmployeeRelation objBusiness = new ObjectEmployeeRelation();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个ISysTemplateMaster对象实例
        /// </summary>
        public static ISysTemplateMaster CreateSysTemplateMaster()
        {
            ObjectSysTemplateMaster objMaster = new ObjectSysTemplateMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IWorkProcessMaster对象实例
        /// </summary>
        public static IWorkProcessMaster CreateWorkProcessMaster()
        {
            ObjectWorkProcessMaster objMaster = new ObjectWorkProcessMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IOrderStatusMaster对象实例
        /// </summary>
        public static IOrderStatusMaster CreateOrderStatusMaster()
        {
            ObjectOrderStatusMaster objMaster = new ObjectOrderStatusMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IEmployeeMaster对象实例
        /// </summary>
        public static IEmployeeMaster CreateEmployeeMaster()
        {
            ObjectEmployeeMaster objMaster = new ObjectEmployeeMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IContinentMaster对象实例
        /// </summary>
        public static IContinentMaster CreateContinentMaster()
        {
            ObjectContinentMaster objMaster = new ObjectContinentMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IWorkProcessFiles对象实例
        /// </summary>
        public static IWorkProcessFiles CreateWorkProcessFiles()
        {
            ObjectWorkProcessFiles objBusiness = new ObjectWorkProcessFiles();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个ISysFunctionMaster对象实例
        /// </summary>
        public static ISysFunctionMaster CreateSysFunctionMaster()
        {
            ObjectSysFunctionMaster objMaster = new ObjectSysFunctionMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个ICustomerSearchLog对象实例
        /// </summary>
        public static ICustomerSearchLog CreateCustomerSearchLog()
        {
            ObjectCustomerSearchLog objMaster = new ObjectCustomerSearchLog();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个ISysLanguageMaster对象实例
        /// </summary>
        public static ISysLanguageMaster CreateSysLanguageMaster()
        {
            ObjectSysLanguageMaster objMaster = new ObjectSysLanguageMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个ISysParameterMaster对象实例
        /// </summary>
        public static ISysParameterMaster CreateSysParameterMaster()
        {
            ObjectSysParameterMaster objMaster = new ObjectSysParameterMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个ISysSetupMaster对象实例
        /// </summary>
        public static ISysSetupMaster CreateSysSetupMaster()
        {
            ObjectSysSetupMaster objMaster = new ObjectSysSetupMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个ISysTemplateDetail对象实例
        /// </summary>
        public static ISysTemplateDetail CreateSysTemplateDetail()
        {
            ObjectSysTemplateDetail objBusiness = new ObjectSysTemplateDetail();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个ITxAutoNo对象实例
        /// </summary>
        public static ITxAutoNo CreateTxAutoNo()
        {
            // Common.GetNextNoSave works on TxAutoNo_Entity directly with a caller-supplied
            // connection and transaction, rather than going through the object made here.
            ObjectTxAutoNo objMaster = new ObjectTxAutoNo();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IEmployeeTemplate对象实例
        /// </summary>
        public static IEmployeeTemplate CreateEmployeeTemplate()
        {
            ObjectEmployeeTemplate objMaster = new ObjectEmployeeTemplate();
            return objMaster;
        }
		/// <summary>
		/// The item column factories from here on carry no summary comment. They follow the same
		/// rule: one new instance per call, typed as its interface.
		/// </summary>
		public static IItemColumnClearTypeMaster CreateItemColumnClearTypeMaster()
		{
            ObjectItemColumnClearTypeMaster objMaster = new ObjectItemColumnClearTypeMaster();
            return objMaster;
        }
		public static IItemColumnLeasedTypeMaster CreateItemColumnLeasedTypeMaster()
		{
            ObjectItemColumnLeasedTypeMaster objMaster = new ObjectItemColumnLeasedTypeMaster();
            return objMaster;
        }
		public static IItemColumnPriceTypeMaster CreateItemColumnPriceTypeMaster()
		{
            ObjectItemColumnPriceTypeMaster objMaster = new ObjectItemColumnPriceTypeMaster();
            return objMaster;
        }
		public static IItemColumnStatusMaster CreateItemColumnStatusMaster()
		{
            ObjectItemColumnStatusMaster objMaster = new ObjectItemColumnStatusMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个ICountryMaster对象实例
        /// </summary>
        public static ICountryMaster CreateCountryMaster()
        {
            ObjectCountryMaster objMaster = new ObjectCountryMaster();
            return objMaster;
        }
		/// <summary>
		/// This returns a new Excel column master object. Like the neighbouring item column
		/// factories, it takes no arguments and hands back the interface type.
		/// </summary>
		public static IItemExcelColumnMaster CreateItemExcelColumnMaster()
		{
            ObjectItemExcelColumnMaster objMaster = new ObjectItemExcelColumnMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IItemRouterPriceMaster对象实例
        /// </summary>
        public static IItemRouterPriceMaster CreateItemRouterPriceMaster()
        {
            ObjectItemRouterPriceMaster objMaster = new ObjectItemRouterPriceMaster();
            return objMaster;
        }
		/// <summary>
		/// The ASR and ACD range factories are separate methods with separate interfaces, so each
		/// range master can be swapped without touching the other.
		/// </summary>
		public static IItemColumnASRRangeMaster CreateItemColumnASRRangeMaster()
		{
            ObjectItemColumnASRRangeMaster objMaster = new ObjectItemColumnASRRangeMaster();
            return objMaster;
        }
		public static IItemColumnACDRangeMaster CreateItemColumnACDRangeMaster()
		{
            ObjectItemColumnACDRangeMaster objMaster = new ObjectItemColumnACDRangeMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IOrderDetailRouterS对象实例
        /// </summary>
        public static IOrderDetailRouterS CreateOrderDetailRouterS()
        {
            ObjectOrderDetailRouterS objBusiness = new ObjectOrderDetailRouterS();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个IOrderDetail对象实例
        /// </summary>
        public static IOrderDetail CreateOrderDetail()
        {
            // Order detail and order header objects come from separate calls. Each call returns an
            // independent object, and the two share nothing through this factory.
            ObjectOrderDetail objBusiness = new ObjectOrderDetail();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个IItemRouterMaster对象实例
        /// </summary>
        public static IItemRouterMaster CreateItemRouterMaster()
        {
            ObjectItemRouterMaster objMaster = new ObjectItemRouterMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IDepartmentMaster对象实例
        /// </summary>
        public static IDepartmentMaster CreateDepartmentMaster()
        {
            ObjectDepartmentMaster objMaster = new ObjectDepartmentMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IWorkflowDetail对象实例
        /// </summary>
        public static IWorkflowDetail CreateWorkflowDetail()
        {
            ObjectWorkflowDetail objBusiness = new ObjectWorkflowDetail();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个INetOperatorMaster对象实例
        /// </summary>
        public static INetOperatorMaster CreateNetOperatorMaster()
        {
            ObjectNetOperatorMaster objMaster = new ObjectNetOperatorMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IOrderHeader对象实例
        /// </summary>
        public static IOrderHeader CreateOrderHeader()
        {
            ObjectOrderHeader objBusiness = new ObjectOrderHeader();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个IGloveCarOrder对象实例
        /// </summary>
        public static IGloveCarOrder CreateGloveCarOrder()
        {
            // The returned object takes its three-part key (operator, card name, router ID) on
            // each method call rather than at construction. That is why this factory needs no
            // arguments.
            ObjectGloveCarOrder objBusiness = new ObjectGloveCarOrder();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个IProjectMaster对象实例
        /// </summary>
        public static IProjectMaster CreateProjectMaster()
        {
            ObjectProjectMaster objMaster = new ObjectProjectMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IProjectTicket对象实例
        /// </summary>
        public static IProjectTicket CreateProjectTicket()
        {
            ObjectProjectTicket objBusiness = new ObjectProjectTicket();
            return objBusiness;
        }
		
        /// <summary>
        /// 创建一个IProjectEmployeeGroupMaster对象实例
        /// </summary>
        public static IProjectEmployeeGroupMaster CreateProjectEmployeeGroupMaster()
        {
            ObjectProjectEmployeeGroupMaster objMaster = new ObjectProjectEmployeeGroupMaster();
            return objMaster;
        }
		
        /// <summary>
        /// 创建一个IProjectEmployeeGroupDetail对象实例
        /// </summary>
        public static IProjectEmployeeGroupDetail CreateProjectEmployeeGroupDetail()
        {
            ObjectProjectEmployeeGroupDetail objBusiness = new ObjectProjectEmployeeGroupDetail();
            return objBusiness;
        }

        /// <summary>
        /// 创建一个Common对象实例
        /// </summary>
        /// <returns></returns>
         public static ICommon CreateCommon()
        {
            // ObjectCommon is an instance type behind ICommon. It is separate from the static
            // Common class in DORLAVEX.Business, which cannot implement an interface and so cannot
            // be handed out this way.
            ObjectCommon objBusiness = new ObjectCommon();
            return objBusiness;
        }
         /// <summary>
         /// 库存接口
         /// </summary>
         /// <returns></returns>
         public static IStock CreateStock()
         {

             // Like every other factory method here, this returns a new concrete object typed only
             // as its interface.
             ObjectStock objStock = new ObjectStock();
             return objStock;
         }
    }
}
