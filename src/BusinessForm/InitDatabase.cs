/*
 * Brings the application's database up to the running program. It keeps the program version in a
 * parameter row keyed by the process name. It seeds an administrator, a system template and the
 * menu entries and rights that template grants, and it applies a fixed series of schema updates.
 * Init compares the stored and program versions; when the database is older it saves the new
 * version and then calls initCreateAdminUser, which calls AdminRights once per form function.
 * UpdateS runs the update steps in order; each asks CheckParameterExist whether its marker is set
 * and sends its SQL through RunSQLCommandByConnectstringTry.
 */
using System;

namespace DORLAVEX.BusinessForm
{

	/// <summary>
	/// 初始化数据库
	/// </summary>
	public class InitDatabase
	{

		/// <summary>
		/// 初始化數據庫
		/// </summary>
		/// <param name="strVersion">DORLAVEX.const.SystemInfo.Version</param>
		/// <returns>Message</returns>
		public string Init(string strVersion)
		{
			// Stays null unless the stored version sorts below the program version, because only
			// that branch saves and reads a result.
			DORLAVEX.Model.ReturnInfo RtnObj = null;
			string strMsg = "";

			// The version row is looked up by the current process name, so the executable's name,
			// not a fixed key, decides which parameter row holds the version.
			DORLAVEX.Model.SysParameterMaster SPMItem = this.IOBJSysParameterMaster.View(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
			// string.Compare orders by characters, not by numeric version parts: "1.9" compares
			// greater than "1.10" because '9' sorts after '1'. A null stored value compares lower
			// than any version string. A negative result means the stored value sorts first, and
			// the database is brought up to the program version.
			if(string.Compare(SPMItem.ParameterValue,DORLAVEX.Const.SystemInfo.Version) < 0)
			{
				// ID and name are both set to the process name so that the next View with the same
				// key finds this row again.
				SPMItem.ParameterID = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
				SPMItem.ParameterName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
				// After this save, a later Init with the same program takes the equal branch and
				// returns an empty string.
				SPMItem.ParameterValue = DORLAVEX.Const.SystemInfo.Version;
				// The audit fields take the logged-in user from Variables.gstrUserID and the local
				// clock.
				SPMItem.UpdatedBy = Variables.gstrUserID;
				SPMItem.UpdatedDate = System.DateTime.Now;
				// Save reports its outcome in a ReturnInfo rather than by throwing; no exception
				// handling surrounds the call here.
				RtnObj = this.IOBJSysParameterMaster.Save(SPMItem);
				if(RtnObj.RtnExecuteSuccess  == false)
				{
					// On a failed save the error text is shown in a message box and the seeding
					// below is skipped. The method still returns an empty string, so the result
					// alone does not tell this case apart from success.
					System.Windows.Forms.MessageBox.Show(RtnObj.RtnLastOperateInfo,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
				}
				else
				{
					// Seeding follows a successful version save, so it runs on each version
					// increase. The administrator and template are written only when missing,
					// while every seeded right is written again.
					this.initCreateAdminUser();
				}
					
				// The upgrade path returns an empty string whether or not the save worked.
				strMsg ="";
			}
			else
			{
				// Reached when the stored version is equal to or greater than the program version;
				// only the greater case produces text.
				if(string.Compare(SPMItem.ParameterValue,DORLAVEX.Const.SystemInfo.Version) > 0)
				{
					// Builds a three-line Chinese message giving the database version, the program
					// version and a request to update the program. Each line ends with "\n\r" in
					// that order.
					strMsg = "数据库版本是:" + SPMItem.ParameterValue + "\n\r";
					strMsg = strMsg + "程序版本是:" + DORLAVEX.Const.SystemInfo.Version+ "\n\r";
					strMsg += "请更新程序.";
				}
				else
				{
					// Equal versions leave nothing to report.
					strMsg = "";
				}
			}

			SPMItem = null;

			// Non-empty only when the stored database version sorts above the program version.
			return strMsg;
		}

		/// <summary>
		/// 初始化建立管理者.
		/// </summary>
		public void initCreateAdminUser()
		{
			//建立基礎選單，管理者Login
			int i=0;
			// Receives the save results for the employee and template rows.
			DORLAVEX.Model.ReturnInfo RtnObj;

			// The administrator is looked up by Variables.gstrAdmin, the same ID recorded as
			// UpdatedBy on every row this class seeds.
			DORLAVEX.Model.EmployeeMaster EMItemA = this.IOBJEmployeeMaster.View(Variables.gstrAdmin);
			// Only an object whose RtnRowStatus is New is filled in and saved. Once the
			// administrator row exists, repeated calls leave its name, flags and password as
			// stored.
			if(EMItemA.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
			{
				// The key, the number "001" and the display name are fixed values. ActiveFlag and
				// LoginFlag are both set true.
				EMItemA.EmployeeID = Variables.gstrAdmin;
				EMItemA.EmployeeNo = "001";
				EMItemA.EmployeeName = "System Manager";
				EMItemA.ActiveFlag = true;
				EMItemA.LoginFlag = true;
				EMItemA.Password = "";
				// The administrator record names itself as its last updater.
				EMItemA.UpdatedBy = Variables.gstrAdmin;
				EMItemA.UpdatedDate = System.DateTime.Now;
				RtnObj = this.IOBJEmployeeMaster.Save(EMItemA);
			}

			// The system template is found by Variables.gstrTemplateID. AdminRights writes every
			// rights row under that same key, so this template receives all the rights seeded
			// below.
			DORLAVEX.Model.SysTemplateMaster SMItem = this.IOBJSysTemplateMaster.View(Variables.gstrTemplateID);
			// The same New-status guard as the administrator: an existing template keeps its
			// number and name.
			if(SMItem.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
			{
				SMItem.TemplateID = Variables.gstrTemplateID;
				SMItem.TemplateNo = "T01";
				SMItem.TemplateName = "System Template";
				SMItem.UpdatedBy = Variables.gstrAdmin;
				SMItem.UpdatedDate = System.DateTime.Now;
				RtnObj = this.IOBJSysTemplateMaster.Save(SMItem);
			}

			//Sytem
			i = 0;
			//OrderStatus
			i++;
			// Each AdminRights call registers a form under a menu group and enables one function
			// on it in the system template. The counter i is the form's position in the group: it
			// restarts at 0 per group and is incremented once per form before that form's calls.
			// OrderStatus is form 1 of MMBase, Continent form 2, and so on to Workflow as form 16.
			// The last argument runs 1 to 4 for View, Add, Modify and Delete.
			AdminRights("FrmOrderStatusForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmOrderStatusForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmOrderStatusForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmOrderStatusForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//Continent
			i++;
			// Every base-data form from here to Workflow repeats the same four rights with the
			// next form index.
			AdminRights("FrmContinentForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmContinentForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmContinentForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmContinentForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//Payment
			i++;
			AdminRights("FrmPaymentForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmPaymentForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmPaymentForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmPaymentForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//NetOperator
			i++;
			AdminRights("FrmNetOperatorForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmNetOperatorForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmNetOperatorForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmNetOperatorForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//ItemColumnACDRange
			i++;
			AdminRights("FrmItemColumnACDRangeForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmItemColumnACDRangeForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmItemColumnACDRangeForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmItemColumnACDRangeForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//ItemColumnASRRange
			i++;
			AdminRights("FrmItemColumnASRRangeForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmItemColumnASRRangeForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmItemColumnASRRangeForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmItemColumnASRRangeForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//ItemColumnClearType
			i++;
			AdminRights("FrmItemColumnClearTypeForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmItemColumnClearTypeForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmItemColumnClearTypeForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmItemColumnClearTypeForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//ItemColumnLeasedType
			i++;
			AdminRights("FrmItemColumnLeasedTypeForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmItemColumnLeasedTypeForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmItemColumnLeasedTypeForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmItemColumnLeasedTypeForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//ItemColumnPriceType
			i++;
			AdminRights("FrmItemColumnPriceTypeForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmItemColumnPriceTypeForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmItemColumnPriceTypeForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmItemColumnPriceTypeForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//ItemColumnStatus
			i++;
			AdminRights("FrmItemColumnStatusForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmItemColumnStatusForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmItemColumnStatusForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmItemColumnStatusForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//Currency基本資料
			i++;
			// Currency is form 11 of the base group and Product form 12.
			AdminRights("FrmCurrencyForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmCurrencyForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmCurrencyForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmCurrencyForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//Product基本資料
			i++;
			AdminRights("FrmProductForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmProductForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmProductForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmProductForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//DeliveryType
			i++;
			AdminRights("FrmDeliveryTypeForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmDeliveryTypeForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmDeliveryTypeForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmDeliveryTypeForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//TransportCompany
			i++;
			AdminRights("FrmTransportCompanyForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmTransportCompanyForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmTransportCompanyForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmTransportCompanyForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//CustomerSource
			i++;
			AdminRights("FrmCustomerSourceForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmCustomerSourceForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmCustomerSourceForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmCustomerSourceForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
			//Workflow流程資料
			i++;
			// Workflow closes the base group as form 16.
			AdminRights("FrmWorkflowForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 1);
			AdminRights("FrmWorkflowForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 2);
			AdminRights("FrmWorkflowForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 3);
			AdminRights("FrmWorkflowForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMBase, i, 4);
				
			//生產.
			i = 0;
			//Partner
			i++;
			// The production group under MenuType.MMDAILY restarts its numbering, so Partner is
			// form 1 of that group.
			AdminRights("FrmPartnerForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);
			AdminRights("FrmPartnerForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 2);
			AdminRights("FrmPartnerForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 3);
			AdminRights("FrmPartnerForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 4);
			//ItemRouter
			i++;
			// An import screen is its own form with its own index and a single Import right. The
			// ItemRouter import is therefore form 2, and the ItemRouter form is form 3.
			AdminRights("FrmItemRouterImport", "Right801Import", "Import", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);
			i++;
			AdminRights("FrmItemRouterForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);
			AdminRights("FrmItemRouterForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 2);
			AdminRights("FrmItemRouterForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 3);
			AdminRights("FrmItemRouterForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 4);
			// Print is a fifth right on this form and is passed function index 4, the same index
			// given to Delete.
			AdminRights("FrmItemRouterForm", "Right601Print", "Print", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 4);
			//CustomerOrder
			i++;
			// CustomerOrder follows the same pattern: the import is form 4 and the order form is
			// form 5.
			AdminRights("FrmCustomerOrderImport", "Right801Import", "Import", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);
			i++;
			AdminRights("FrmCustomerOrderForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);
			AdminRights("FrmCustomerOrderForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 2);
			AdminRights("FrmCustomerOrderForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 3);
			AdminRights("FrmCustomerOrderForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 4);
			i++;
			// The order detail form gets its own index, 6, and only the View right.
			AdminRights("FrmCustomerOrderDetailForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);
			//Work流程作業.
			i++;
			// WorkProcess, form 7, has the four standard rights plus UnLock as function 5.
			AdminRights("FrmWorkProcessForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);
			AdminRights("FrmWorkProcessForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 2);
			AdminRights("FrmWorkProcessForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 3);
			AdminRights("FrmWorkProcessForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 4);
			AdminRights("FrmWorkProcessForm", "RightF05UnLock", "UnLock", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 5);
			//WorkProcessReport
			i++;
			// The two report forms, 8 and 9, grant View alone.
			AdminRights("FrmWorkProcessReport", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);

			//SaleReport
			i++;
			AdminRights("FrmSaleReport", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);

			//project
			i++;
			// Project, form 10, and ProjectEmployeeGroup, form 11, get the four standard rights.
			AdminRights("FrmProjectForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);
			AdminRights("FrmProjectForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 2);
			AdminRights("FrmProjectForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 3);
			AdminRights("FrmProjectForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 4);
			//ProjectEmployeeGroup
			i++;
			AdminRights("FrmProjectEmployeeGroupForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);
			AdminRights("FrmProjectEmployeeGroupForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 2);
			AdminRights("FrmProjectEmployeeGroupForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 3);
			AdminRights("FrmProjectEmployeeGroupForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 4);
			//ProjectTicketReport
			i++;
			// ProjectTicketReport, form 12, adds an ALL right as function 2 beside View.
			AdminRights("FrmProjectTicketReport", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 1);
			AdminRights("FrmProjectTicketReport", "RightC02All", "ALL", true, DORLAVEX.BusinessForm.MenuType.MMDAILY, i, 2);

			//Maintenance
			i = 0;
			//Department
			i++;
			// The maintenance group under MenuType.MMMainenance restarts at form 1 with
			// Department; Employee is form 2 and SystemTemplate form 3.
			AdminRights("FrmDepartmentForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 1);
			AdminRights("FrmDepartmentForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 2);
			AdminRights("FrmDepartmentForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 3);
			AdminRights("FrmDepartmentForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 4);
			//Employee
			i++;
			AdminRights("FrmEmployeeForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 1);
			AdminRights("FrmEmployeeForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 2);
			AdminRights("FrmEmployeeForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 3);
			AdminRights("FrmEmployeeForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 4);
			//SystemTemplate
			i++;
			AdminRights("FrmSystemTemplateForm", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 1);
			AdminRights("FrmSystemTemplateForm", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 2);
			AdminRights("FrmSystemTemplateForm", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 3);
			AdminRights("FrmSystemTemplateForm", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 4);
			//Backup
			i++;
			// Backup, form 4, has View alone; SystemTxAutoNo follows as form 5 with the four
			// standard rights.
			AdminRights("FrmSystemBackup", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 1);
			//SystemTxAutoNo
			i++;
			AdminRights("FrmSystemTxAutoNo", "Right101View", "View", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 1);
			AdminRights("FrmSystemTxAutoNo", "Right201Add", "Add", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 2);
			AdminRights("FrmSystemTxAutoNo", "Right301Modify", "Modify", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 3);
			AdminRights("FrmSystemTxAutoNo", "Right401Delete", "Delete", true, DORLAVEX.BusinessForm.MenuType.MMMainenance, i, 4);
		}

		/// <summary>
		/// GetDatabaseVersion
		/// </summary>
		public string GetDatabaseVersion()
		{
			// This new object is replaced by the result of View on the next step.
			DORLAVEX.Model.SysParameterMaster SPMItem = new DORLAVEX.Model.SysParameterMaster();
			string strMsg = "";

			// Uses the same process-name key as Init, so both methods read the same version row.
			SPMItem = this.IOBJSysParameterMaster.View(System.Diagnostics.Process.GetCurrentProcess().ProcessName);
			// When the row's ParameterID is blank, no comparison is made and an empty string is
			// returned.
			if(SPMItem.ParameterID.Trim().Length > 0)
			{
				// Unlike Init, both sides are trimmed and upper-cased before comparing, so "1.0A "
				// and "1.0a" count as equal here. Only a database version that sorts above the
				// program version yields a message.
				if(string.Compare(SPMItem.ParameterValue.Trim().ToUpper(),DORLAVEX.Const.SystemInfo.Version.Trim().ToUpper()) > 0)
				{
					// This is the same three-line message that Init builds for that case.
					strMsg = "数据库版本是:" + SPMItem.ParameterValue + "\n\r";
					strMsg = strMsg + "程序版本是:" + DORLAVEX.Const.SystemInfo.Version+ "\n\r";
					strMsg += "请更新程序.";
				}
			}

			// Empty unless the database is newer; an older database is not reported here.
			return strMsg;
		}

		/// <summary>
		/// AdminMenuFunction
		/// </summary>
		/// <param name="mFormID"></param>
		/// <param name="mMenuID"></param>
		/// <param name="mFormIndex"></param>
		public void AdminMenuFunction(string mFormID,string mMenuID,int mFormIndex)
		{
			//增加Function
			DORLAVEX.Model.SysFunctionMaster SFMItem = this.IOBJSysFunctionMaster.View(mMenuID,mFormID);
			// The menu entry is looked up by menu ID and then form ID. It is written only when
			// New, so a second call with the same pair keeps the first form index.
			if(SFMItem.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
			{
				// The form ID goes into SystemID, the column that AdminRights and SetRights also
				// use for the form on rights rows.
				SFMItem.SystemID = mFormID;
				SFMItem.MenuID = mMenuID;
				SFMItem.FormIndex = mFormIndex;
				SFMItem.UpdatedBy = Variables.gstrAdmin;
				SFMItem.UpdatedDate = System.DateTime.Now;
				// The save result is not passed back to the caller.
				this.IOBJSysFunctionMaster.Save(SFMItem);
			}
		}

		/// <summary>
		/// AdminRights
		/// </summary>
		/// <param name="mFormID"></param>
		/// <param name="mFunctionID"></param>
		/// <param name="mFunctionName"></param>
		/// <param name="mRightEnable"></param>
		/// <param name="mMenuID"></param>
		/// <param name="mFormIndex"></param>
		/// <param name="mFunctionIndex"></param>
		public void AdminRights(string mFormID,string mFunctionID,string mFunctionName,bool mRightEnable,string mMenuID,int mFormIndex,int mFunctionIndex)
		{
			//增加Function
			DORLAVEX.Model.SysFunctionMaster SFMItem = this.IOBJSysFunctionMaster.View(mMenuID,mFormID);
			// Like AdminMenuFunction, this creates the menu entry for a menu and form only once.
			// For example, the View, Add, Modify and Delete calls for one form create one entry,
			// and the three later calls find it already present.
			if(SFMItem.RtnRowStatus == DORLAVEX.Model.ObjectRowStatus.New)
			{
				SFMItem.SystemID = mFormID;
				SFMItem.MenuID = mMenuID;
				// FormIndex is written only when the entry is created, so changing an index in
				// initCreateAdminUser does not move a form that is already stored.
				SFMItem.FormIndex = mFormIndex;
				SFMItem.UpdatedBy = Variables.gstrAdmin;
				SFMItem.UpdatedDate = System.DateTime.Now;
				this.IOBJSysFunctionMaster.Save(SFMItem);
			}

			// The rights row is keyed by the system template ID, the form ID and the function ID.
			DORLAVEX.Model.SysTemplateDetail SLDItem = this.IOBJSysTemplateDetail.View(Variables.gstrTemplateID,mFormID,mFunctionID);
			// This row is filled in and saved whatever its status. Each call therefore resets
			// RightEnable to the value passed and refreshes the audit fields, and a rerun of
			// initCreateAdminUser re-enables every seeded right.
			SLDItem.TemplateID = Variables.gstrTemplateID;
			SLDItem.SystemID = mFormID;
			SLDItem.FunctionID = mFunctionID;
			SLDItem.RightEnable = mRightEnable;
			SLDItem.UpdatedBy = Variables.gstrAdmin;
			SLDItem.UpdatedDate = System.DateTime.Now;
			// No status check precedes this save, so the last call for a given template, form and
			// function decides its stored value.
			this.IOBJSysTemplateDetail.Save(SLDItem);
		}

		/// <summary>
		/// SetRights
		/// </summary>
		/// <param name="mUserID"></param>
		/// <param name="mFormID"></param>
		/// <param name="mFunctionID"></param>
		/// <param name="mFunctionName"></param>
		/// <param name="mRightEnable"></param>
		public void SetRights(string mUserID,string mFormID,string mFunctionID,string mFunctionName,bool mRightEnable)
		{
			// Writes a rights row the same way as the second half of AdminRights, but keyed by
			// mUserID instead of the system template ID and with no menu entry. The row is saved
			// whether or not it already existed.
			DORLAVEX.Model.SysTemplateDetail SLDItem = this.IOBJSysTemplateDetail.View(mUserID,mFormID,mFunctionID);
			// mUserID is stored in the TemplateID column.
			SLDItem.TemplateID = mUserID;
			SLDItem.SystemID = mFormID;
			SLDItem.FunctionID = mFunctionID;
			SLDItem.RightEnable = mRightEnable;
			// The audit user is the administrator ID, not mUserID.
			SLDItem.UpdatedBy = Variables.gstrAdmin;
			SLDItem.UpdatedDate = System.DateTime.Now;
			this.IOBJSysTemplateDetail.Save(SLDItem);
		}

        /// <summary>
        /// Applies the schema update steps in a fixed order. Several steps add columns to tables
        /// made by earlier ones (WorkflowDetail, WorkProcessMaster, ProjectMaster,
        /// ProjectEmployeeGroupDetail and the sales tables), so the order must hold and new steps
        /// belong at the end. Each step skips itself once its marker is set, and a false result
        /// from one step does not stop the next.
        /// </summary>
        public void UpdateS()
        {
            // Creates the workflow, work-process and department tables that several later steps
            // extend.
            Update20131205();

            Update20131210();

            Update20131221();

            Update20140104();

            Update20140314();

            // Creates ProjectEmployeeGroupDetail, which the next step gives a Distribution column.
            Update20140323();
            
            Update20140415();

            Update20171224();

            // Creates the product, currency, payment and sales tables that the following steps
            // extend.
            Update20171226();

            Update20180303();

            Update20180305();

            Update20180306();

            Update20180307();

            // Last step in the sequence; a step added after it needs its own marker key for
            // CheckParameterExist.
            Update20180410();
        }

        /// <summary>
        /// CheckParameterExist
        /// </summary>
        /// <param name="strUpdateVersion"></param>
        /// <returns></returns>
        private bool CheckParameterExist(string strUpdateVersion)
        {
            // True means the named step is already recorded as done.
            bool bolRtn = false;
            DORLAVEX.Model.SysParameterMaster SPMItem = new DORLAVEX.Model.SysParameterMaster();
            // Uses its own parameter business object from the factory. This local variable hides
            // the IOBJSysParameterMaster field inside the method.
            DORLAVEX.IBusiness.ISysParameterMaster IOBJSysParameterMaster = DORLAVEX.Business.Factory.DataAccess.CreateSysParameterMaster();

            // The parameter row is keyed by the step name passed in; each update method passes its
            // own method name.
            SPMItem = IOBJSysParameterMaster.View(strUpdateVersion);
            // A value of "Y", ignoring case and surrounding spaces, means the step has already
            // been applied.
            if(SPMItem.ParameterValue.Trim().ToUpper() == "Y")
            {
                bolRtn = true;
            }
            else
            {
                // Otherwise the marker is written now, before the caller runs its SQL. A step
                // whose statements fail afterwards is therefore still marked and is skipped on
                // later runs.
                SPMItem.ParameterID = strUpdateVersion;
                SPMItem.ParameterName = "System Update";
                // Sets the value to "Y" so the next check with this key returns true.
                SPMItem.ParameterValue = "Y";
                SPMItem.CreateBy = DORLAVEX.Variables.gstrUserID;
                SPMItem.CreateDate = System.DateTime.Now;
                SPMItem.UpdatedBy = DORLAVEX.Variables.gstrUserID;
                SPMItem.UpdatedDate = System.DateTime.Now;
                // The save result is not examined; if the marker is not stored, the next check
                // returns false again and the step's SQL runs again.
                IOBJSysParameterMaster.Save(SPMItem);

                // False tells the caller to apply its changes.
                bolRtn = false;
            }

            return bolRtn;
        }

        /// <summary>
        /// Update20130510
        /// </summary>
        /// <returns></returns>
        private bool Update20130510()
        {
            // Adds the PaymentMaster table and payment columns on PurchaseHeader, guarded by its
            // own marker key.
            try
            {
                // The body runs only while the marker is unset, and CheckParameterExist sets it in
                // the same call that returns false.
                if(CheckParameterExist("Update20130510") == false)
                {
                    //PaymentMaster.
                    string SQL = " CREATE TABLE [PaymentMaster] (";
                    SQL += " [PaymentID] [nvarchar] (50) NOT NULL ,";
                    SQL += " [PaymentNo] [nvarchar] (30) NULL ,";
                    SQL += " [PaymentName] [nvarchar] (100) NULL ,";
                    SQL += " [CreateBy] [nvarchar] (50) NULL ,";
                    SQL += " [CreateDate] [datetime] NULL ,";
                    SQL += " [UpdatedBy] [nvarchar] (50) NULL ,";
                    SQL += " [UpdatedDate] [datetime] NULL ,";
                    // PaymentID alone is the clustered primary key.
                    SQL += " CONSTRAINT [PK_PaymentMaster] PRIMARY KEY  CLUSTERED ";
                    SQL += " (";
                    SQL += "    [PaymentID]";
                    SQL += "   )  ON [PRIMARY] ";
                    SQL += " ) ON [PRIMARY] ";
                    // The CREATE TABLE has no existence check. If the table is already there, the
                    // helper shows the SQL error in a message box, and the statements below still
                    // run.
                    this.RunSQLCommandByConnectstringTry(SQL);

                    //PurchaseHeader
                    SQL = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='PurchaseHeader'  And COLUMN_NAME='PaymentID') alter table PurchaseHeader add [PaymentID] nvarchar(50) null DEFAULT ''";
                    // Column additions are guarded through INFORMATION_SCHEMA.COLUMNS, so each is
                    // skipped when the column exists. In SQL Server, a nullable column added with
                    // a DEFAULT but without WITH VALUES leaves existing rows NULL; the default
                    // applies only to later inserts.
                    this.RunSQLCommandByConnectstringTry(SQL);

                    SQL = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='PurchaseHeader'  And COLUMN_NAME='PaymentAmount') alter table PurchaseHeader add [PaymentAmount] money null DEFAULT 0 ";
                    this.RunSQLCommandByConnectstringTry(SQL);

                    // These updates replace the NULLs left in existing rows with '' and 0,
                    // matching the defaults that new rows receive.
                    SQL = " Update PurchaseHeader Set PaymentID=''  Where PaymentID is null ";
                    this.RunSQLCommandByConnectstringTry(SQL);
                    SQL = " Update PurchaseHeader Set PaymentAmount=0  Where PaymentAmount is null ";
                    this.RunSQLCommandByConnectstringTry(SQL);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                // The SQL helper catches its own exceptions, so this handler mainly sees errors
                // from checking or writing the marker. It shows the text and returns false.
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }


        /// <summary>
        /// Update20131205
        /// </summary>
        /// <returns></returns>
        private bool Update20131205()
        {
            // Creates WorkflowDetail, WorkflowMaster, WorkProcessDetail, WorkProcessFiles,
            // WorkProcessMaster and DepartmentMaster, then adds SalesFlag and DepartmentID to
            // EmployeeMaster.
            try
            {
                if(CheckParameterExist("Update20131205") == false)
                {
                    //Table 
                    string strSQLCommand = " CREATE TABLE [WorkflowDetail] (";
                    // WorkflowDetail is keyed by WorkflowID plus SeqGuid, so many rows can share
                    // one WorkflowID and SortIndex is not part of the key.
                    strSQLCommand += " [WorkflowID] [nvarchar] (50) NOT NULL ,";
                    strSQLCommand += " [SeqGuid] [nvarchar] (50) NOT NULL ,";
                    strSQLCommand += " [SortIndex] [int]  NULL ,";
                    strSQLCommand += " [DepartmentID] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [AllowWaitFlag] [bit]  NULL ,";
                    strSQLCommand += " [UpdatedBy] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [UpdatedDate] [datetime] NULL ,";
                    strSQLCommand += " CONSTRAINT [PK_WorkflowDetail] PRIMARY KEY  CLUSTERED ";
                    strSQLCommand += " (";
                    strSQLCommand += "    [WorkflowID],";
                    strSQLCommand += "    [SeqGuid]";
                    strSQLCommand += "   )  ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    // WorkflowMaster is keyed by WorkflowID alone, the first part of the
                    // WorkflowDetail key.
                    strSQLCommand = " CREATE TABLE [WorkflowMaster] (";
                    strSQLCommand += " [WorkflowID] [nvarchar] (50) NOT NULL ,";
                    strSQLCommand += " [WorkflowName] [nvarchar] (100) NULL ,";
                    strSQLCommand += " [EffectiveDateFlag] [bit]  NULL ,";
                    strSQLCommand += " [CreateBy] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [CreateDate] [datetime] NULL ,";
                    strSQLCommand += " [UpdatedBy] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [UpdatedDate] [datetime] NULL ,";
                    strSQLCommand += " CONSTRAINT [PK_WorkflowMaster] PRIMARY KEY  CLUSTERED ";
                    strSQLCommand += " (";
                    strSQLCommand += "    [WorkflowID] ";
                    strSQLCommand += "   )  ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    // WorkProcessDetail uses the same key shape, WorkProcessID plus SeqGuid.
                    // WorkProcessContent starts at 500 characters and a later step widens it to
                    // 4000.
                    strSQLCommand = " CREATE TABLE [WorkProcessDetail](";
                    strSQLCommand += " [WorkProcessID] [nvarchar](50) NOT NULL,";
                    strSQLCommand += " [SeqGuid] [nvarchar](50) NOT NULL,";
                    strSQLCommand += " [SortIndex] [int] NULL,";
                    strSQLCommand += " [DepartmentID] [nvarchar](50) NULL,";
                    strSQLCommand += " [AllowWaitFlag] [bit] NULL,";
                    strSQLCommand += " [EmployeeID] [nvarchar](50) NULL,";
                    strSQLCommand += " [WorkProcessContent] [nvarchar](500) NULL,";
                    strSQLCommand += " [ProcessTimes] [int] NULL,";
                    strSQLCommand += " [ProcessMinute] [int] NULL,";
                    strSQLCommand += " [ProcessFlag] [int] NULL,";
                    strSQLCommand += " [ProcessDateTime] [datetime] NULL,";
                    strSQLCommand += " [FileNames] [nvarchar](500) NULL,";
                    strSQLCommand += " [UpdatedBy] [nvarchar](50) NULL,";
                    strSQLCommand += " [UpdatedDate] [datetime] NULL,";
                    strSQLCommand += " CONSTRAINT [PK_WorkProcessDetail] PRIMARY KEY  CLUSTERED ";
                    strSQLCommand += " (";
                    strSQLCommand += "    [WorkProcessID],";
                    strSQLCommand += "    [SeqGuid]";
                    strSQLCommand += "   )  ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    // WorkProcessFiles adds FileName to that key, so one detail row can hold
                    // several files as long as their names differ. The file content goes in
                    // FileBytes, an image column.
                    strSQLCommand = " CREATE TABLE [WorkProcessFiles](";
                    strSQLCommand += " [WorkProcessID] [nvarchar](50) NOT NULL,";
                    strSQLCommand += " [SeqGuid] [nvarchar](50) NOT NULL,";
                    strSQLCommand += " [FileName] [nvarchar](250) NOT NULL,";
                    strSQLCommand += " [DepartmentID] [nvarchar](50) NULL,";
                    strSQLCommand += " [EmployeeID] [nvarchar](50) NULL,";
                    strSQLCommand += " [FileBytes] [image] NULL,";
                    strSQLCommand += " [FileSize] [nvarchar](50) NULL,";
                    strSQLCommand += " [LastWriteDateTime] [datetime] NULL,";
                    strSQLCommand += " [UpdatedDate] [datetime] NULL,";
                    strSQLCommand += " CONSTRAINT [PK_WorkProcessFiles] PRIMARY KEY  CLUSTERED ";
                    strSQLCommand += " (";
                    strSQLCommand += "    [WorkProcessID],";
                    strSQLCommand += "    [SeqGuid],";
                    strSQLCommand += "    [FileName]";
                    strSQLCommand += "   )  ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    // WorkProcessMaster is keyed by WorkProcessID. CurrentSeqGuid and
                    // CurrentDepartmentID have the same nvarchar(50) type as the matching detail
                    // columns.
                    strSQLCommand = " CREATE TABLE [WorkProcessMaster](";
                    strSQLCommand += " [WorkProcessID] [nvarchar](50) NOT NULL,";
                    strSQLCommand += " [WorkProcessNo] [nvarchar](50) NULL,";
                    strSQLCommand += " [UrgentFlag] [int] NULL,";
                    strSQLCommand += " [PartnerID] [nvarchar](50) NULL,";
                    strSQLCommand += " [WorkflowID] [nvarchar](50) NULL,";
                    strSQLCommand += " [WorkContent] [nvarchar](500) NULL,";
                    strSQLCommand += " [StartEmployeeID] [nvarchar](50) NULL,";
                    strSQLCommand += " [StartFlag] [bit] NULL,";
                    strSQLCommand += " [StartDateTime] [datetime] NULL,";
                    strSQLCommand += " [CurrentStepIndex] [int] NULL,";
                    strSQLCommand += " [CurrentSeqGuid] [nvarchar](50) NULL,";
                    strSQLCommand += " [CurrentDepartmentID] [nvarchar](50) NULL,";
                    strSQLCommand += " [CurrentProcessFlag] [int] NULL,";
                    strSQLCommand += " [WorkMinute] [int] NULL,";
                    strSQLCommand += " [StepCount] [int] NULL,";
                    strSQLCommand += " [FinishFlag] [bit] NULL,";
                    strSQLCommand += " [FinishDateTime] [datetime] NULL,";
                    strSQLCommand += " [EffectiveDate] [datetime] NULL,";
                    // The lock columns record who holds the record and when; they are plain
                    // nullable fields with no constraint.
                    strSQLCommand += " [WorkProcessLockBy] [nvarchar](50) NULL,";
                    strSQLCommand += " [WorkProcessLockDateTime] [datetime] NULL,";
                    strSQLCommand += " [CreateBy] [nvarchar](50) NULL,";
                    strSQLCommand += " [CreateDate] [datetime] NULL,";
                    strSQLCommand += " [UpdatedBy] [nvarchar](50) NULL,";
                    strSQLCommand += " [UpdatedDate] [datetime] NULL,";
                    strSQLCommand += " CONSTRAINT [PK_WorkProcessMaster] PRIMARY KEY  CLUSTERED ";
                    strSQLCommand += " (";
                    strSQLCommand += "    [WorkProcessID] ";
                    strSQLCommand += "   )  ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    // DepartmentMaster is keyed by DepartmentID, and the
                    // EmployeeMaster.DepartmentID column added below has the same nvarchar(50)
                    // type.
                    strSQLCommand = " CREATE TABLE [DepartmentMaster](";
                    strSQLCommand += " [DepartmentID] [nvarchar](50) NOT NULL,";
                    strSQLCommand += " [DepartmentName] [nvarchar](100) NULL,";
                    strSQLCommand += " [CreateBy] [nvarchar](50) NULL,";
                    strSQLCommand += " [CreateDate] [datetime] NULL,";
                    strSQLCommand += " [UpdatedBy] [nvarchar](50) NULL,";
                    strSQLCommand += " [UpdatedDate] [datetime] NULL,";
                    strSQLCommand += " CONSTRAINT [PK_DepartmentMaster] PRIMARY KEY  CLUSTERED ";
                    strSQLCommand += " (";
                    strSQLCommand += "    [DepartmentID] ";
                    strSQLCommand += "   )  ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    // SalesFlag is added as a nullable bit and then set to 0 where NULL, so
                    // existing employees start unflagged.
                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='EmployeeMaster'  And COLUMN_NAME='SalesFlag') alter table EmployeeMaster add [SalesFlag] bit null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    // No NULL or NOT NULL is given here, so the column's nullability follows the
                    // connection's ANSI null default settings. The update below fills existing
                    // rows with ''.
                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='EmployeeMaster'  And COLUMN_NAME='DepartmentID') alter table EmployeeMaster add [DepartmentID] [nvarchar](50) ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update EmployeeMaster Set SalesFlag=0  Where SalesFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update EmployeeMaster Set DepartmentID=''  Where DepartmentID is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Update20131210
        /// </summary>
        /// <returns></returns>
        private bool Update20131210()
        {
            try
            {
                // Adds EffectiveDateFlag and EmployeeSalesID to WorkProcessMaster and TechFlag to
                // EmployeeMaster, then widens two content columns.
                if(CheckParameterExist("Update20131210") == false)
                {
                    // Each nullable column is followed by an UPDATE that fills existing rows: 0
                    // for flags and '' for IDs.
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkProcessMaster'  And COLUMN_NAME='EffectiveDateFlag') alter table WorkProcessMaster add [EffectiveDateFlag] bit null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkProcessMaster Set EffectiveDateFlag=0 Where  EffectiveDateFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkProcessMaster'  And COLUMN_NAME='EmployeeSalesID') alter table WorkProcessMaster add [EmployeeSalesID] nvarchar(50) null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkProcessMaster Set EmployeeSalesID='' Where  EmployeeSalesID is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='EmployeeMaster'  And COLUMN_NAME='TechFlag') alter table EmployeeMaster add [TechFlag] bit null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update EmployeeMaster Set TechFlag=0  Where TechFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);


                    // This guard is if exists, the reverse of the add guards, so it is skipped
                    // when the column is missing. WorkProcessContent goes from 500 to
                    // nvarchar(4000), the largest fixed nvarchar length SQL Server allows.
                    strSQLCommand = "if exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkProcessDetail'  And COLUMN_NAME='WorkProcessContent') alter table WorkProcessDetail alter column [WorkProcessContent] nvarchar(4000) null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    // WorkContent is widened from 500 to 4000 characters the same way.
                    strSQLCommand = "if exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkProcessMaster'  And COLUMN_NAME='WorkContent') alter table WorkProcessMaster alter column [WorkContent] nvarchar(4000) null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Adds the image column WorkProcessContentFile to WorkProcessDetail. No fill update
        /// follows, so existing rows keep NULL in it.
        /// </summary>
        private bool Update20131221()
        {
            try
            {
                if(CheckParameterExist("Update20131221") == false)
                {
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkProcessDetail'  And COLUMN_NAME='WorkProcessContentFile') alter table WorkProcessDetail add [WorkProcessContentFile] image null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Adds WorkDetailName and ManagerFlag to both WorkflowDetail and WorkProcessDetail,
        /// ManagerFlag to EmployeeRelation, and CurrentManagerFlag and CurrentWorkDetailName to
        /// WorkProcessMaster, filling NULLs with '' or 0.
        /// </summary>
        private bool Update20140104()
        {
            try
            {
                if(CheckParameterExist("Update20140104") == false)
                {
                    // WorkDetailName is nvarchar(50) in both detail tables, and
                    // CurrentWorkDetailName on WorkProcessMaster has the same type, so a value
                    // fits in any of the three columns.
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkflowDetail'  And COLUMN_NAME='WorkDetailName') alter table WorkflowDetail add [WorkDetailName]  nvarchar(50) null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkflowDetail Set WorkDetailName=''  Where WorkDetailName is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkflowDetail'  And COLUMN_NAME='ManagerFlag') alter table WorkflowDetail add [ManagerFlag]  bit null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkflowDetail Set ManagerFlag=0  Where ManagerFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkProcessDetail'  And COLUMN_NAME='WorkDetailName') alter table WorkProcessDetail add [WorkDetailName]  nvarchar(50) null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkProcessDetail Set WorkDetailName=''  Where WorkDetailName is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkProcessDetail'  And COLUMN_NAME='ManagerFlag') alter table WorkProcessDetail add [ManagerFlag]  bit null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkProcessDetail Set ManagerFlag=0  Where ManagerFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='EmployeeRelation'  And COLUMN_NAME='ManagerFlag') alter table EmployeeRelation add [ManagerFlag]  bit null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update EmployeeRelation Set ManagerFlag=0  Where ManagerFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);


                    // The master's current-step columns mirror the detail columns added above and
                    // are filled with 0 and '' the same way.
                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkProcessMaster'  And COLUMN_NAME='CurrentManagerFlag') alter table WorkProcessMaster add [CurrentManagerFlag]  bit null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkProcessMaster Set CurrentManagerFlag=0  Where CurrentManagerFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkProcessMaster'  And COLUMN_NAME='CurrentWorkDetailName') alter table WorkProcessMaster add [CurrentWorkDetailName]  nvarchar(50) null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkProcessMaster Set CurrentWorkDetailName=''  Where CurrentWorkDetailName is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Update20140314
        /// </summary>
        /// <returns></returns>
        private bool Update20140314()
        {
            try
            {
                // Adds CandidateFlag and VoteFlag to EmployeeMaster and creates ProjectMaster and
                // ProjectTicket.
                if(CheckParameterExist("Update20140314") == false)
                {
                    // Both columns are added before either fill update runs, so each UPDATE finds
                    // its column present.
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='EmployeeMaster'  And COLUMN_NAME='CandidateFlag') alter table EmployeeMaster add [CandidateFlag]  bit null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='EmployeeMaster'  And COLUMN_NAME='VoteFlag') alter table EmployeeMaster add [VoteFlag]  bit null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update EmployeeMaster Set CandidateFlag=0  Where CandidateFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update EmployeeMaster Set VoteFlag=0  Where VoteFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    // ProjectMaster requires both ProjectID and ProjectNo, while the dates and
                    // CloseFlag may be NULL.
                    strSQLCommand = " CREATE TABLE [ProjectMaster] (";
                    strSQLCommand += " [ProjectID] [nvarchar] (50) NOT NULL ,";
                    strSQLCommand += " [ProjectNo] [nvarchar] (50) NOT NULL ,";
                    strSQLCommand += " [StartDate] [datetime] NULL ,";
                    strSQLCommand += " [EndDate] [datetime] NULL ,";
                    strSQLCommand += " [CloseFlag] [bit] NULL ,";
                    strSQLCommand += " [CreateBy] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [CreateDate] [datetime] NULL ,";
                    strSQLCommand += " [UpdatedBy] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [UpdatedDate] [datetime] NULL ,";
                    strSQLCommand += " CONSTRAINT [PK_ProjectMaster] PRIMARY KEY  CLUSTERED ";
                    strSQLCommand += " (";
                    strSQLCommand += "    [ProjectID]";
                    strSQLCommand += "   )  ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    // ProjectTicket's CandidateID and EmployeeID are nvarchar(50) like
                    // EmployeeMaster's ID columns.
                    strSQLCommand = " CREATE TABLE [ProjectTicket] (";
                    strSQLCommand += " [ProjectID] [nvarchar] (50) NOT NULL ,";
                    strSQLCommand += " [CandidateID] [nvarchar] (50) NOT  NULL ,";
                    strSQLCommand += " [EmployeeID] [nvarchar] (50) NOT NULL ,";
                    strSQLCommand += " [Score] [int]  NULL ,";
                    strSQLCommand += " [ScoreReason] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [UpdatedBy] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [UpdatedDate] [datetime] NULL ,";
                    // The three-part key allows one row per project, candidate and employee; a
                    // second Score for the same three values fails as a duplicate key.
                    strSQLCommand += " CONSTRAINT [PK_ProjectTicket] PRIMARY KEY  CLUSTERED ";
                    strSQLCommand += " (";
                    strSQLCommand += "    [ProjectID], ";
                    strSQLCommand += "    [CandidateID], ";
                    strSQLCommand += "    [EmployeeID] ";
                    strSQLCommand += "   )  ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Update20140323
        /// </summary>
        /// <returns></returns>
        private bool Update20140323()
        {
            try
            {
                // Adds CandidateID and VoteID to ProjectMaster, filled with '', and creates the
                // two project employee group tables.
                if(CheckParameterExist("Update20140323") == false)
                {
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='ProjectMaster'  And COLUMN_NAME='CandidateID') alter table ProjectMaster add [CandidateID]  [nvarchar] (50) null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='ProjectMaster'  And COLUMN_NAME='VoteID') alter table ProjectMaster add [VoteID]  [nvarchar] (50) null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update ProjectMaster Set CandidateID=''  Where CandidateID is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update ProjectMaster Set VoteID=''  Where VoteID is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);


                    // The group master is keyed by ProjectEmployeeGroupID.
                    strSQLCommand = " CREATE TABLE [ProjectEmployeeGroupMaster] (";
                    strSQLCommand += " [ProjectEmployeeGroupID] [nvarchar] (50) NOT NULL ,";
                    strSQLCommand += " [ProjectEmployeeGroupName] [nvarchar] (100) NULL ,";
                    strSQLCommand += " [CreateBy] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [CreateDate] [datetime] NULL ,";
                    strSQLCommand += " [UpdatedBy] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [UpdatedDate] [datetime] NULL ,";
                    strSQLCommand += " CONSTRAINT [PK_ProjectEmployeeGroupMaster] PRIMARY KEY  CLUSTERED ";
                    strSQLCommand += " (";
                    strSQLCommand += "    [ProjectEmployeeGroupID]";
                    strSQLCommand += "   )  ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    strSQLCommand = " CREATE TABLE [ProjectEmployeeGroupDetail] (";
                    strSQLCommand += " [ProjectEmployeeGroupID] [nvarchar] (50) NOT NULL ,";
                    strSQLCommand += " [EmployeeID] [nvarchar] (50) NOT NULL ,";
                    strSQLCommand += " [ChooseFlag] [bit] NULL ,";
                    strSQLCommand += " [UpdatedBy] [nvarchar] (50) NULL ,";
                    strSQLCommand += " [UpdatedDate] [datetime] NULL ,";
                    // The detail is keyed by group and employee, so an employee appears at most
                    // once per group. ChooseFlag gets no fill update.
                    strSQLCommand += " CONSTRAINT [PK_ProjectEmployeeGroupDetail] PRIMARY KEY  CLUSTERED ";
                    strSQLCommand += " (";
                    strSQLCommand += "    [ProjectEmployeeGroupID],";
                    strSQLCommand += "    [EmployeeID]";
                    strSQLCommand += "   )  ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Update20140415
        /// </summary>
        /// <returns></returns>
        private bool Update20140415()
        {
            try
            {
                if(CheckParameterExist("Update20140415") == false)
                {
                    // Distribution is a money column, which holds four decimal places in SQL
                    // Server.
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='ProjectEmployeeGroupDetail'  And COLUMN_NAME='Distribution') alter table ProjectEmployeeGroupDetail add [Distribution]  [Money]  null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    // Existing group members get a Distribution of 100.
                    strSQLCommand = " Update ProjectEmployeeGroupDetail Set Distribution=100  Where Distribution is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Update20171224
        /// </summary>
        /// <returns></returns>
        private bool Update20171224()
        {
            try
            {
                if(CheckParameterExist("Update20171224") == false)
                {
                    // OrderFlag on WorkflowMaster is added and set to 0 for existing workflows.
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkflowMaster'  And COLUMN_NAME='OrderFlag') alter table WorkflowMaster add [OrderFlag]  [bit]  null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkflowMaster Set OrderFlag=0  Where OrderFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Adds order and currency settings to WorkflowDetail and CurrencyID to PaymentMaster, then
        /// creates the product, payment, currency and sales tables.
        /// </summary>
        private bool Update20171226()
        {
            try
            {
                if(CheckParameterExist("Update20171226") == false)
                {
                    //WorkflowDetail
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkflowDetail'  And COLUMN_NAME='CurrencyID') alter table WorkflowDetail add [CurrencyID]  [nvarchar](50)  null ";
                    // CurrencyID on WorkflowDetail gets no fill update, so existing rows keep
                    // NULL; the two edit flags below are set to 0.
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkflowDetail'  And COLUMN_NAME='OrderEditFlag') alter table WorkflowDetail add [OrderEditFlag]  [bit]  null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkflowDetail Set OrderEditFlag=0  Where OrderEditFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkflowDetail'  And COLUMN_NAME='OrderRateEditFlag') alter table WorkflowDetail add [OrderRateEditFlag]  [bit]  null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkflowDetail Set OrderRateEditFlag=0  Where OrderRateEditFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    //PaymentMaster.
                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='PaymentMaster'  And COLUMN_NAME='CurrencyID') alter table PaymentMaster add [CurrencyID]  [nvarchar](50)  null ";
                    // The guard checks only for the column. If PaymentMaster does not exist, the
                    // ALTER itself errors and the helper reports it; the CREATE further down then
                    // makes the table with CurrencyID already included.
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update PaymentMaster Set CurrencyID=''  Where CurrencyID is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    //ProductMaster
                    strSQLCommand = " CREATE TABLE [dbo].[ProductMaster]( ";
                    // These statements embed tab characters, which SQL Server treats as
                    // whitespace.
                    strSQLCommand += " \t[ProductID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[ProductBrand] [nvarchar](50) NULL,  ";
                    strSQLCommand += " \t[ProductGroup] [nvarchar](50) NULL,  ";
                    strSQLCommand += " \t[ProductName] [nvarchar](50) NULL,  ";
                    strSQLCommand += " \t[ProductModel] [nvarchar](50) NULL,  ";
                    strSQLCommand += " \t[CostPrice] [money]  NULL,  ";
                    strSQLCommand += " \t[CreateBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[CreateDate] [datetime] NULL, ";
                    strSQLCommand += " \t[UpdatedBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[UpdatedDate] [datetime] NULL, ";
                    strSQLCommand += "  CONSTRAINT [PK_ProductMaster] PRIMARY KEY CLUSTERED  ";
                    strSQLCommand += " ( ";
                    strSQLCommand += " \t[ProductID] ASC ";
                    // The index options spell out SQL Server defaults: no index padding,
                    // statistics kept up to date, duplicate keys rejected, and row and page locks
                    // allowed.
                    strSQLCommand += " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);


                    //PaymentMaster.
                    strSQLCommand = " CREATE TABLE [dbo].[PaymentMaster]( ";
                    // This CREATE has no guard. When PaymentMaster already exists it fails, the
                    // helper shows the error, and the currency and sales tables below are still
                    // created.
                    strSQLCommand += " \t[PaymentID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[PaymentNo] [nvarchar](30) NULL, ";
                    strSQLCommand += " \t[PaymentName] [nvarchar](100) NULL, ";
                    strSQLCommand += " \t[CreateBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[CreateDate] [datetime] NULL, ";
                    strSQLCommand += " \t[UpdatedBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[UpdatedDate] [datetime] NULL, ";
                    strSQLCommand += " \t[CurrencyID] [nvarchar](50) NULL, ";
                    strSQLCommand += "  CONSTRAINT [PK_PaymentMaster] PRIMARY KEY CLUSTERED  ";
                    strSQLCommand += " ( ";
                    strSQLCommand += " \t[PaymentID] ASC ";
                    strSQLCommand += " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    //CurrencyMaster
                    strSQLCommand = " CREATE TABLE [dbo].[CurrencyMaster]( ";
                    // CurrencyMaster holds a name, a money rate and a LocalFlag per currency;
                    // SalesPayment below has its own CurrencyRate column.
                    strSQLCommand += " \t[CurrencyID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[CurrencyName] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[CurrencyRate] [money] NULL, ";
                    strSQLCommand += " \t[LocalFlag] [bit] NULL, ";
                    strSQLCommand += " \t[CreateBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[CreateDate] [datetime] NULL, ";
                    strSQLCommand += " \t[UpdatedBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[UpdatedDate] [datetime] NULL, ";
                    strSQLCommand += "  CONSTRAINT [PK_CurrencyMaster] PRIMARY KEY CLUSTERED  ";
                    strSQLCommand += " ( ";
                    strSQLCommand += " \t[CurrencyID] ASC ";
                    strSQLCommand += " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    //SalesHeader
                    strSQLCommand = " CREATE TABLE [dbo].[SalesHeader]( ";
                    // SalesHeader is keyed by SalesID. Country, transport company and delivery
                    // type are nvarchar(100) text columns here, while the master tables created by
                    // a later step use nvarchar(50) IDs.
                    strSQLCommand += " \t[SalesID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[SalesNo] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[SalesDate] [datetime] NULL, ";
                    strSQLCommand += " \t[SalesBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[CustomerName] [nvarchar](100) NULL, ";
                    strSQLCommand += " \t[CRMNo] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[Country] [nvarchar](100) NULL, ";
                    strSQLCommand += " \t[DestinationAddr] [nvarchar](500) NULL, ";
                    strSQLCommand += " \t[TransportCompany] [nvarchar](100) NULL, ";
                    strSQLCommand += " \t[DeliveryType] [nvarchar](100) NULL, ";
                    strSQLCommand += " \t[DeliveryAmt] [money] NULL, ";
                    strSQLCommand += " \t[Remark] [nvarchar](500) NULL, ";
                    strSQLCommand += " \t[CreateBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[CreateDate] [datetime] NULL, ";
                    strSQLCommand += " \t[UpdatedBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[UpdatedDate] [datetime] NULL, ";
                    strSQLCommand += "  CONSTRAINT [PK_SalesHeader] PRIMARY KEY CLUSTERED  ";
                    strSQLCommand += " ( ";
                    strSQLCommand += " \t[SalesID] ASC ";
                    strSQLCommand += " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    //SalesDetail
                    strSQLCommand = " CREATE TABLE [dbo].[SalesDetail]( ";
                    // The SalesDetail key is sale plus product, so a product can appear only once
                    // per sale. Quantity, UnitPrice and Amount are all money, which keeps four
                    // decimal places.
                    strSQLCommand += " \t[SalesID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[ProductID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[Quantity] [money] NULL, ";
                    strSQLCommand += " \t[UnitPrice] [money] NULL, ";
                    strSQLCommand += " \t[Amount] [money] NULL, ";
                    strSQLCommand += " \t[UpdatedBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[UpdatedDate] [datetime] NULL, ";
                    strSQLCommand += "  CONSTRAINT [PK_SalesDetail] PRIMARY KEY CLUSTERED  ";
                    strSQLCommand += " ( ";
                    strSQLCommand += " \t[SalesID] ASC, ";
                    strSQLCommand += " \t[ProductID] ASC ";
                    strSQLCommand += " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    //SalesPayment
                    strSQLCommand = " CREATE TABLE [dbo].[SalesPayment]( ";
                    // SalesPayment is keyed by sale plus payment ID, so each payment ID appears at
                    // most once per sale. Currency, rate, paid amount and local amount are stored
                    // per row.
                    strSQLCommand += " \t[SalesID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[PaymentID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[CurrencyID] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[CurrencyRate] [money] NULL, ";
                    strSQLCommand += " \t[PaymentAmt] [money] NULL, ";
                    strSQLCommand += " \t[LocalAmt] [money] NULL, ";
                    strSQLCommand += " \t[UpdatedBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[UpdatedDate] [datetime] NULL, ";
                    strSQLCommand += "  CONSTRAINT [PK_SalesPayment] PRIMARY KEY CLUSTERED  ";
                    strSQLCommand += " ( ";
                    strSQLCommand += " \t[SalesID] ASC, ";
                    strSQLCommand += " \t[PaymentID] ASC ";
                    strSQLCommand += " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Adds DoorAmt (filled with 0) and CustomerSource (filled with '') to SalesHeader and
        /// creates the transport company and delivery type tables.
        /// </summary>
        private bool Update20180303()
        {
            try
            {
                if(CheckParameterExist("Update20180303") == false)
                {
                    //SalesHeader
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='SalesHeader'  And COLUMN_NAME='DoorAmt') alter table SalesHeader add [DoorAmt]  [money]  null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update SalesHeader Set DoorAmt=0  Where DoorAmt is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);


                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='SalesHeader'  And COLUMN_NAME='CustomerSource') alter table SalesHeader add [CustomerSource]  nvarchar(50)  null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update SalesHeader Set CustomerSource=''  Where CustomerSource is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    //TransportCompanyMaster
                    strSQLCommand = " CREATE TABLE [dbo].[TransportCompanyMaster]( ";
                    // Both master tables share one shape: an nvarchar(50) ID as the clustered key,
                    // a 50-character name and the audit columns.
                    strSQLCommand += " \t[TransportCompanyID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[TransportCompanyName] [nvarchar](50) NULL,  ";
                    strSQLCommand += " \t[CreateBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[CreateDate] [datetime] NULL, ";
                    strSQLCommand += " \t[UpdatedBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[UpdatedDate] [datetime] NULL, ";
                    strSQLCommand += "  CONSTRAINT [PK_TransportCompanyMaster] PRIMARY KEY CLUSTERED  ";
                    strSQLCommand += " ( ";
                    strSQLCommand += " \t[TransportCompanyID] ASC ";
                    strSQLCommand += " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    //DeliveryTypeMaster
                    strSQLCommand = " CREATE TABLE [dbo].[DeliveryTypeMaster]( ";
                    strSQLCommand += " \t[DeliveryTypeID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[DeliveryTypeName] [nvarchar](50) NULL,  ";
                    strSQLCommand += " \t[CreateBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[CreateDate] [datetime] NULL, ";
                    strSQLCommand += " \t[UpdatedBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[UpdatedDate] [datetime] NULL, ";
                    strSQLCommand += "  CONSTRAINT [PK_DeliveryTypeMaster] PRIMARY KEY CLUSTERED  ";
                    strSQLCommand += " ( ";
                    strSQLCommand += " \t[DeliveryTypeID] ASC ";
                    strSQLCommand += " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Adds a 50-character Remark to SalesPayment and fills existing rows with ''.
        /// </summary>
        private bool Update20180305()
        {
            try
            {
                if(CheckParameterExist("Update20180305") == false)
                {
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='SalesPayment'  And COLUMN_NAME='Remark') alter table SalesPayment add [Remark]  [nvarchar](50)  null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update SalesPayment Set Remark=''  Where Remark is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Creates CustomerSourceMaster with the same shape as the transport and delivery masters.
        /// SalesHeader.CustomerSource, added by the preceding step, is also nvarchar(50).
        /// </summary>
        private bool Update20180306()
        {
            try
            {
                if(CheckParameterExist("Update20180306") == false)
                {
                    //CustomerSourceMaster
                    string strSQLCommand = " CREATE TABLE [dbo].[CustomerSourceMaster]( ";
                    strSQLCommand += " \t[CustomerSourceID] [nvarchar](50) NOT NULL, ";
                    strSQLCommand += " \t[CustomerSourceName] [nvarchar](50) NULL,  ";
                    strSQLCommand += " \t[CreateBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[CreateDate] [datetime] NULL, ";
                    strSQLCommand += " \t[UpdatedBy] [nvarchar](50) NULL, ";
                    strSQLCommand += " \t[UpdatedDate] [datetime] NULL, ";
                    strSQLCommand += "  CONSTRAINT [PK_CustomerSourceMaster] PRIMARY KEY CLUSTERED  ";
                    strSQLCommand += " ( ";
                    strSQLCommand += " \t[CustomerSourceID] ASC ";
                    strSQLCommand += " )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY] ";
                    strSQLCommand += " ) ON [PRIMARY] ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Adds a 100-character Remark to SalesDetail, twice the length of the SalesPayment one,
        /// and fills it with ''.
        /// </summary>
        private bool Update20180307()
        {
            try
            {
                if(CheckParameterExist("Update20180307") == false)
                {
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='SalesDetail'  And COLUMN_NAME='Remark') alter table SalesDetail add [Remark]  [nvarchar](100)  null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update SalesDetail Set Remark=''  Where Remark is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Adds HidePaymentFlag and HideAmtFlag to WorkflowDetail, each set to 0 on existing rows.
        /// </summary>
        private bool Update20180410()
        {
            try
            {
                if(CheckParameterExist("Update20180410") == false)
                {
                    string strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkflowDetail'  And COLUMN_NAME='HidePaymentFlag') alter table WorkflowDetail add [HidePaymentFlag]  [bit]  null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkflowDetail Set HidePaymentFlag=0  Where HidePaymentFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);

                    strSQLCommand = "if not exists ( SELECT  * FROM INFORMATION_SCHEMA.COLUMNS  WHERE TABLE_NAME='WorkflowDetail'  And COLUMN_NAME='HideAmtFlag') alter table WorkflowDetail add [HideAmtFlag]  [bit]  null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                    strSQLCommand = " Update WorkflowDetail Set HideAmtFlag=0  Where HideAmtFlag is null ";
                    this.RunSQLCommandByConnectstringTry(strSQLCommand);
                }
                return true;
            }
            catch(System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// RunSQLCommandByConnectstringTry
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns></returns>
        private DORLAVEX.Model.ReturnInfo RunSQLCommandByConnectstringTry(string strSQL)
        {
            // Created first so that the catch block has an object to fill and return; a successful
            // call replaces it.
            DORLAVEX.Model.ReturnInfo RtnObj = new DORLAVEX.Model.ReturnInfo();
            try
            {
                // A new common business object is made for every statement.
                DORLAVEX.IBusiness.ICommon IOBJCommon = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
                // The ReturnInfo from the common object is passed back as is; the update steps in
                // this class do not read it.
                RtnObj = IOBJCommon.RunSQLCommandByConnectString(strSQL);
                return RtnObj;
            }
            catch(System.Exception ex)
            {
                // Exceptions stop here: the failing SQL and the error text are shown together,
                // separated by two carriage returns, and the caller carries on with its next
                // statement.
                System.Windows.Forms.MessageBox.Show(strSQL + "\r\r" + ex.Message,"",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Hand);
                RtnObj.RtnExecuteSuccess = false; 
                RtnObj.RtnLastOperateInfo = strSQL + "\r\r" + ex.Message; 
                // An RtnRecordCount of -1, together with RtnExecuteSuccess false, marks the
                // failure in the returned object.
                RtnObj.RtnRecordCount = -1; 
                return RtnObj;
            }
        }


        #region Variable
        /// <summary>
        /// Each business object is created by the data-access factory when an InitDatabase is
        /// constructed and reused for every call on that instance. This one holds the menu entries
        /// written by AdminMenuFunction and AdminRights.
        /// </summary>
        private DORLAVEX.IBusiness.ISysFunctionMaster IOBJSysFunctionMaster = DORLAVEX.Business.Factory.DataAccess.CreateSysFunctionMaster();
        /// <summary>
        /// Init and GetDatabaseVersion read and save the version row through this object;
        /// CheckParameterExist uses its own.
        /// </summary>
        private DORLAVEX.IBusiness.ISysParameterMaster IOBJSysParameterMaster = DORLAVEX.Business.Factory.DataAccess.CreateSysParameterMaster();
        /// <summary>
        /// Used only by initCreateAdminUser to look up and create the administrator.
        /// </summary>
        private DORLAVEX.IBusiness.IEmployeeMaster IOBJEmployeeMaster = DORLAVEX.Business.Factory.DataAccess.CreateEmployeeMaster();
        /// <summary>
        /// Used only by initCreateAdminUser to look up and create the system template.
        /// </summary>
        private DORLAVEX.IBusiness.ISysTemplateMaster IOBJSysTemplateMaster  = DORLAVEX.Business.Factory.DataAccess.CreateSysTemplateMaster();
        /// <summary>
        /// Used by AdminRights and SetRights for the rights rows keyed by template or user, form
        /// and function.
        /// </summary>
        private DORLAVEX.IBusiness.ISysTemplateDetail IOBJSysTemplateDetail  = DORLAVEX.Business.Factory.DataAccess.CreateSysTemplateDetail();
		#endregion
	}


}
