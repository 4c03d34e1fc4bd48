using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DORLAVEX
{
    /// <summary>
    /// 全局变量. The values here are the defaults at start. The login fields are set by FrmSystemLogin, the
    /// registration fields by Common.CheckRegisterHardWare, the date formats by Common.SetDateFormat and the
    /// material rates by FrmSystemSetup; the rest are only read.
    /// </summary>
    public static class Variables
    {
        //程序目录与文件夹
        public static string gstrApplictionPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
        //Export is where XML export, attachments and Excel files are written; it is there from the start, as installed
        public static string gstrExportPath = Directory.CreateDirectory(gstrApplictionPath + "Export").FullName + Path.DirectorySeparatorChar;
        public static string gstrImportPath = gstrApplictionPath + "Import" + Path.DirectorySeparatorChar;
        public static bool gblnChooseExportPathFlag = false;

        //系统管理者: the employee and rights template that InitDatabase.initCreateAdminUser seeds
        public static string gstrAdmin = "ADMIN";
        public static string gstrTemplateID = "SYSTEM";
        public static string gstrAdminPassword = "MASTERKEY";
        public static bool gblnTestVersion = false;

        //登入用户
        public static string gstrUserID = "";
        public static string gstrUserName = "";
        public static string gstrUserPassword = "";
        public static string gstrUserPasswordLogin = "";
        public static string gstrDepartmentID = "";
        public static string gstrRelationEmployeeID = "";
        public static bool gblnTechFlag;
        public static bool gblnManagerFlag;
        public static Const.LanguageType glanLanguageID = Const.LanguageType.Local;
        public static Dictionary<string, Model.SysLanguageMaster> gdicLanguage = new Dictionary<string, Model.SysLanguageMaster>();

        //连接: client mode calls the web service at gstrOfficeWebAddress; the login list offers the configured one first
        public static bool gblnSoftClientFlag;
        public static string gstrOfficeWebAddress = "";
        public static string gstrOfficeWebAddressSource = new Uri(Properties.Settings.Default.DORLAVEX_DORLAVEXService_RemoteService).Authority;
        public static bool gblnAccessVersionFlag = false;
        public static string gstrServerDatabaseName
        {
            get { return new System.Data.SqlClient.SqlConnectionStringBuilder(DAL.Common.GetConnectionString()).InitialCatalog; }
        }
        public static string gstrComputerID = Environment.MachineName;

        //注册
        public static string gstrHardWareID = "";
        public static string gstrHardWareIDPart1 = "";
        public static string gstrHardWareIDPart2 = "";
        public static string gstrHardWareIDPart3 = "";
        public static string gstrRegisterID = "";
        public static string gstrRegisterCompanyName = "";
        public static string gstrRegisterMobile = "";
        public static string gstrRegisterAddress = "";
        public static int gintRegisterWorkstationCount;
        public static int gintRecordCount;
        public static bool gblnDemoVersion;
        public static bool gblnOtherComputerRegister;
        public static string gstrDemoMessage1 = "";
        public static string gstrDemoMessage2 = "";

        //软件开发商 (placeholders)
        public static string gstrSoftCompanyName = "Software vendor";
        public static string gstrSoftMobile = "(vendor telephone)";
        public static string gstrSoftAddress = "(vendor address)";
        public static string gstrSoftEmail1 = "(vendor e-mail)";
        public static string gstrSoftEmail2 = "(vendor e-mail 2)";

        //格式与界面
        public static string gstrDateFormat = "yyyy-MM-dd";
        public static string gstrDateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        public static string gstrTimeFormat = "HH:mm:ss";
        public static string gstrQuantityFormat = "###,##0.##";
        public static string gstrUnitPriceFormat = "###,##0.00";
        public static decimal gdecMaterialQuantityRate;
        public static decimal gdecMaterialPriceRate;
        public static DateTime gdatLowerDate = new DateTime(1900, 1, 1);
        public static int gintLastDays = -30;
        public static string m_RowStatus = "rowstatus";
        public static bool gblnShowCountryAllField = false;
        public static int gintRowDetailHeight = 23;
        public static int gintRowPictureHeight = 40;
        public static Color gclrGridBackColor = Color.FromArgb(224, 224, 224);
        //按钮光标 (read when used, so that the class also loads where there is no display)
        public static Cursor gCurMouseHover { get { return Cursors.Hand; } }
        public static Cursor gCurMouseLeave { get { return Cursors.Default; } }
    }
}
