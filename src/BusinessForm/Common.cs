/*
 * Static helpers for a WinForms application, grouped around shared state in the Variables class.
 * The main groups are the registration check, setup-table values, the language dictionary, and
 * moving values between form controls and the first row of a DataTable. The rest builds grid, list
 * and combo columns and handles files, INI, config and XML. Controls are matched by comparing
 * their upper-cased runtime class name with the CnsObj constants, and a control's field or
 * language key is usually the part of its name after the first underscore. SetStartUICulture or
 * SetDateFormat must run before any date formatting, and LoadLanuageDictionary before TextChange.
 * TextChange writes every key missing from the dictionary into the language table and then reloads
 * that table. CheckRegisterHardWare relies on GetSetupValue stamping rows, GetHardWare,
 * GetStrongString and GetMd5Str together producing a stable machine fingerprint.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.Net;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Management;
using System.Reflection;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DORLAVEX.DAL;
using System.Diagnostics;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Threading;
using DORLAVEX.Model;

namespace DORLAVEX.BusinessForm
{ 
    /// <summary>
    /// 常用函数类，应用于应用程序 
    /// </summary>
    public static class Common
    {

        #region===== 常量定义 =====
        /// <summary>1.Label:标签</summary>
        public const string CnsObjLabel             = "LABEL";
        /// <summary>2.TextBox:文本框框</summary>
        public const string CnsObjTextBox           = "TEXTBOX";
        /// <summary>3.TextBoxEx:文本框框</summary>
        public const string CnsObjTextBoxEx         = "TEXTBOXEX";
        /// <summary>4.Button:按钮</summary>
        public const string CnsObjButton            = "BUTTON";
        /// <summary>5.ComboBox:下拉列表</summary>
        public const string CnsObjComboBox          = "COMBOBOX";
        /// <summary>6.DateTimePicker:日期时间框</summary>
        public const string CnsObjDateTimePicker    = "DATETIMEPICKER";
        /// <summary>7.RadioButton:单选按钮</summary>
        public const string CnsObjRadioButton       = "RADIOBUTTON";
        /// <summary>8.CheckBox:</summary>
        public const string CnsObjCheckBox          = "CHECKBOX";
        /// <summary>9.TreeView:树形菜单</summary>
        public const string CnsObjTreeView          = "TREEVIEW";
        /// <summary>10.ListView:列表框</summary>
        public const string CnsObjListView          = "LISTVIEW";
        /// <summary>11.GroupBox:面板框</summary>
        public const string CnsObjGroupBox          = "GROUPBOX";
        /// <summary>12.TabPage:</summary>
        public const string CnsObjTabPage           = "TABPAGE";
        /// <summary>13.TabControl:</summary>
        public const string CnsObjTabControl        = "TABCONTROL";
        /// <summary>14.NumericUpDown:数字控件</summary>
        public const string CnsObjNumericUpDown     = "NUMERICUPDOWN";
        /// <summary>15.DataGridView:</summary>
        public const string CnsObjDataGridView      = "DATAGRIDVIEW";
        /// <summary>16.DataGridViewEx:</summary>
        public const string CnsObjDataGridViewEx    = "DATAGRIDVIEWEX"; 

        #endregion

        #region===== 授权注册 =====
        /// <summary>
        /// 检查系统是否授权，如未授权,设置变量值
        /// </summary>
        public static void CheckRegisterHardWare()
        {
            // In client mode (gblnSoftClientFlag) the whole check is skipped and the program
            // counts as registered with empty demo messages. Otherwise the method compares a
            // stored key against hashes of this machine's fingerprint, workstation count and
            // company name. If that fails, it looks for a recently stamped key row written by
            // another computer. Only when both fail are the demo flag and the order-count messages
            // set. All results are written to Variables, not returned.
            if (Variables.gblnSoftClientFlag)
            {
                Variables.gblnDemoVersion = false;
                Variables.gstrDemoMessage1 = "";
                Variables.gstrDemoMessage2 = "";
                return;
            }
            Variables.gblnDemoVersion = false;
            Variables.gstrDemoMessage1 = "";
            Variables.gstrDemoMessage2 = "";

            // These reads pass blnPasswordFlag true, so GetSetupValue saves each row again with
            // this computer's ID and a hashed UpdatedBy stamp. A missing row is created with the
            // given default, for example a workstation count of "10". GetSetupValue returns ""
            // when it fails, and Convert.ToInt32 then throws, as it does for any stored count that
            // is not an integer.
            Variables.gintRegisterWorkstationCount  = Convert.ToInt32(GetSetupValue("RegisterWorkstationCount" ,"10",true )); //工作数
            Variables.gstrRegisterCompanyName       = GetSetupValue("RegisterCompanyName"       ,"演示客户未注册",true ); //客户名
            Variables.gstrRegisterMobile            = GetSetupValue("RegisterTelephone"         ,""              ,true ); //电话
            Variables.gstrRegisterAddress           = GetSetupValue("RegisterAddress"           ,""              ,true ); //地址
            
            // An empty stored company name is replaced by the trial text. The registration ID
            // built below therefore never hashes an empty company name.
            if (Variables.gstrRegisterCompanyName.Length == 0)
            {
                Variables.gstrRegisterCompanyName = "试用客户,功能会受到限制";
            }
            bool    blnRegisterOk   = true;
            string  strRegisterKey  = "";

            Variables.gintRegisterWorkstationCount  = Convert.ToInt32(GetSetupValue("RegisterWorkstationCount" ,"10",true ));  //工作数
            Variables.gstrRegisterCompanyName       = GetSetupValue("RegisterCompanyName"       ,"演示客户未注册",true );  //客户名
            Variables.gstrRegisterMobile            = GetSetupValue("RegisterTelephone"         ,""              ,true );  //电话
            Variables.gstrRegisterAddress           = GetSetupValue("RegisterAddress"           ,""              ,true );  //地址
            if (Variables.gstrRegisterCompanyName.Length == 0)
            {
                Variables.gstrRegisterCompanyName = "试用客户,功能会受到限制";
            }
            // The fingerprint is the 16-hex-character GetMd5Str of GetHardWare's string. The
            // registration ID is GetMd5Str of fingerprint + count digits + company name, for
            // example fingerprint F, count 10 and company C give GetMd5Str(F + "10" + C). Changing
            // the stored count or name changes the ID and therefore the key expected below.
            Variables.gstrHardWareID = GetMd5Str(GetHardWare());
            Variables.gstrRegisterID = GetMd5Str(Variables.gstrHardWareID
                    + Variables.gintRegisterWorkstationCount.ToString()
                    + Variables.gstrRegisterCompanyName );

            // Each computer reads its own row, "RegisterKey" followed by its fingerprint. Reading
            // with the password flag also rewrites that row's UpdatedDate and hashed UpdatedBy,
            // and that fresh stamp is what other computers test at the 15-day check below.
            strRegisterKey = GetSetupValue("RegisterKey" + Variables.gstrHardWareID ,"" ,true);

            // The stored key must equal a hash of the registration ID, which is itself a hash.
            // GetMd5Str always yields upper-case hex, so the comparison is exact and
            // case-sensitive.
            if (GetMd5Str(Variables.gstrRegisterID) == strRegisterKey)
            {
                blnRegisterOk = true;
            }
            else
            {
                blnRegisterOk = false;
            }
            // The demo flag is the inverse of the direct check, the messages are cleared, and
            // gblnOtherComputerRegister is reset. An earlier call's true value therefore does not
            // survive into this result.
            Variables.gblnDemoVersion = !blnRegisterOk;

            Variables.gstrDemoMessage1="";
            Variables.gstrDemoMessage2="";
            
            Variables.gblnOtherComputerRegister = false;

            // Fallback path. The LIKE pattern selects every setup ID starting with "RegisterKey",
            // and CreateBy <> this computer's ID drops rows that this machine stamped itself.
            if (!blnRegisterOk)
            {
                string strSQLString;

                strSQLString = "" +
                    "  Select * From SysSetupMaster Where SetupID Like 'RegisterKey%'";

                strSQLString = strSQLString + " And CreateBy <> " + DBHelper.FormatString(Variables.gstrComputerID);

                DataTable dt = CommonProject.GetTableByConnectString(strSQLString);

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string strHardWareID = "";

                    // "RegisterKey" is 11 characters long, so Substring(11) leaves only the
                    // fingerprint part of the setup ID. An ID of exactly "RegisterKey" gives an
                    // empty fingerprint.
                    strHardWareID = dt.Rows[i]["SETUPID"].ToString().Substring(11);
                    strRegisterKey = dt.Rows[i]["SETUPVALUE"].ToString();
                    // UPDATEDDATE must hold a date. A DBNull there makes Convert.ToDateTime throw
                    // InvalidCastException, which ends the whole check.
                    DateTime dtKeyUpdated = Convert.ToDateTime(dt.Rows[i]["UPDATEDDATE"]);
                    string strKeyUpdatedBy = dt.Rows[i]["UPDATEDBY"].ToString();
                    string strKeyCreateBy = dt.Rows[i]["CREATEBY"].ToString();


                    bool blnOtherCompanyRegister = false;
                    
                    // The other computer's key is tested against its own fingerprint combined with
                    // this machine's workstation count and company name. It therefore only counts
                    // when both machines store the same count and the same name.
                    if (GetMd5Str(strHardWareID 
                        + Variables.gintRegisterWorkstationCount.ToString()
                        + Variables.gstrRegisterCompanyName ) == strRegisterKey)
                    { 
                        blnOtherCompanyRegister=true;
                    }
                    else
                    {
                        blnOtherCompanyRegister=false;
                    }

                    if (blnOtherCompanyRegister)
                    {
                        // A matching key is accepted only if its row was updated within the last
                        // 15 days and no more than one day ahead of this clock, for example a row
                        // stamped 20 days ago fails even when the key matches. Its UpdatedBy must
                        // also equal GetMd5Str(CreateBy + UpdatedDate in gstrDateTimeFormat), the
                        // stamp GetSetupValue writes. SetDateFormat gives different formats per
                        // language, so machines with different language settings format the date
                        // differently and the stamp test fails. The first accepted row ends the
                        // scan.
                        if ((dtKeyUpdated > System.DateTime.Now.AddDays(-15) && dtKeyUpdated < System.DateTime.Now.AddDays(1))
                        && strKeyUpdatedBy == GetMd5Str(strKeyCreateBy + dtKeyUpdated.ToString(Variables.gstrDateTimeFormat)))
                        {
                            blnRegisterOk = true;
                            Variables.gblnOtherComputerRegister = true;
                            break;
                        }
                    }
                }

                if (blnRegisterOk)
                {
                    Variables.gblnDemoVersion = false;
                    Variables.gstrDemoMessage1 = "";
                    Variables.gstrDemoMessage2 = "";
                }
                else
                {
                    // When still unregistered, the company name is forced to the trial text and
                    // the ORDERHEADER count selects the message. With 50 orders only the warning
                    // is set in gstrDemoMessage1. With 150 orders the warning is cleared and the
                    // stop message is set in gstrDemoMessage2. With 30 or fewer orders both stay
                    // empty.
                    Variables.gstrRegisterCompanyName = "试用客户,功能会受到限制";
                    Variables.gintRecordCount = GetInvoiceCount();
                    if (Variables.gintRecordCount > 30)
                    {
                        Variables.gstrDemoMessage1 = Const.SystemInfo.Version + " 未注册,将会停止,请联系开发人员" + Variables.gstrSoftMobile + "!!!";
                    }
                    if (Variables.gintRecordCount > 100)
                    {
                        Variables.gstrDemoMessage1 = "";
                        Variables.gstrDemoMessage2 = Const.SystemInfo.Version + " 未注册,系统已停止,请联系开发人员" + Variables.gstrSoftMobile + "!!!";
                    }
                }
            }
            return;
            
        }
        /// <summary>
        /// 系统单据数目
        /// </summary>
        /// <returns></returns>
        public static int GetInvoiceCount()
        {
            // Counts ORDERHEADER rows through CommonProject. The row and DBNull checks make an
            // empty or null result give 0.
            int intRtn = 0;
            DataTable dtTemp = null;
            dtTemp = CommonProject.GetTableByConnectString("Select Count(*) From ORDERHEADER");
            if (dtTemp.Rows.Count > 0)
            {
                if (dtTemp.Rows[0][0] != DBNull.Value)
                {
                    // Convert.ToInt16 accepts counts up to 32767; a larger count throws
                    // OverflowException, and the exception reaches CheckRegisterHardWare.
                    intRtn = Convert.ToInt16(dtTemp.Rows[0][0]);
                }
            }
            return intRtn;
        }

        /// <summary>
        /// 获取硬件设备的特征字符串，合并CPU ID，MAC地址，硬盘ID
        /// </summary>
        /// <returns>合并后的字符串</returns>
        public static string GetHardWare()
        {
            // Builds the fingerprint as disk serials, "-", processor IDs, "-", MAC addresses. Each
            // part that cannot be read becomes "HW0000000". The three gstrHardWareIDPart fields
            // receive the same parts without the dashes and are cleared first, so repeated calls
            // do not accumulate text.
            string strRtn="";
            Variables.gstrHardWareIDPart1 = "";
            Variables.gstrHardWareIDPart2 = "";
            Variables.gstrHardWareIDPart3 = "";

            try
            {
                // Serial numbers of all physical media are joined in WMI order with no separator,
                // and entries with a null SerialNumber are skipped. Adding or removing a listed
                // medium changes the string and therefore the fingerprint.
                ManagementClass mc = new ManagementClass("Win32_PhysicalMedia");
                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if (mo["SerialNumber"]!=null)
                    {
                        strRtn += mo["SerialNumber"].ToString().Trim();
                        Variables.gstrHardWareIDPart1 += mo["SerialNumber"].ToString().Trim();
                    }
                }
            }
            catch
            {
                // When the WMI class cannot be queried, a fixed placeholder is used so the
                // fingerprint still has a disk part.
                strRtn +="HW0000000" ;
                Variables.gstrHardWareIDPart1 +="HW0000000"  ;
            }

            try
            {
                // The separator is added inside the try before the query runs, so it is present
                // even when the query throws. The part fields never receive a dash.
                strRtn += "-";

                ManagementObjectSearcher searcher_cpu = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                
                foreach (ManagementObject mo_cpu in searcher_cpu.Get())
                {
                     // Each processor's ProcessorId is appended. A null ProcessorId makes ToString
                     // throw, and the catch then appends the placeholder after whatever was
                     // already added.
                     strRtn += mo_cpu["ProcessorId"].ToString();
                     Variables.gstrHardWareIDPart2 += mo_cpu["ProcessorId"].ToString();
                }
            }
            catch
            {
                strRtn +="HW0000000" ;
                Variables.gstrHardWareIDPart2 +="HW0000000"  ;
            }

            try
            {
                strRtn += "-";
                // An empty MAC string from GetAllNic is treated like a failure and replaced by the
                // placeholder. The fingerprint therefore always has three parts.
                string strMac = GetAllNic();
                if (strMac.Length > 0)
                {
                    strRtn += strMac;
                    Variables.gstrHardWareIDPart3 += strMac;
                }
                else
                {
                    strRtn += "HW0000000";
                    Variables.gstrHardWareIDPart3 += "HW0000000";
                }

            }
            catch
            {
                strRtn +="HW0000000" ;
                Variables.gstrHardWareIDPart3 += "HW0000000"  ;
            }

            // Filtering runs after assembly, so characters outside GetStrongString's allowed set
            // disappear from both the full string and each part. That set has no 'n' or 'N', and
            // changing it would change every fingerprint and invalidate stored keys.
            strRtn = GetStrongString(strRtn);
            Variables.gstrHardWareIDPart1 = GetStrongString(Variables.gstrHardWareIDPart1);
            Variables.gstrHardWareIDPart2 = GetStrongString(Variables.gstrHardWareIDPart2);
            Variables.gstrHardWareIDPart3 = GetStrongString(Variables.gstrHardWareIDPart3);

            return strRtn;
        }
        public static string GetAllNic()
        {
            // Makes up to three passes over the same interface list, and each later pass runs only
            // when the earlier ones found nothing. The first pass takes Ethernet adapters whose
            // description contains "PCI" in any case, the second takes those containing exactly
            // "Wireless", and the third takes any Ethernet adapter. All passes require the
            // Ethernet interface type.
            System.Net.NetworkInformation.NetworkInterface[] nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

            string MacAddress  = "";
            foreach (System.Net.NetworkInformation.NetworkInterface nic in nics)
            { 
                if (nic.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
                {
                    if (nic.Description.ToUpper().Contains("PCI"))
                    {
                        // BitConverter.ToString gives "00-1A-2B-3C-4D-5E" style text. Several
                        // matching adapters are joined with no separator, in the order
                        // GetAllNetworkInterfaces returns them.
                        MacAddress += BitConverter.ToString(nic.GetPhysicalAddress().GetAddressBytes());
                    }
                }

            }
            if (MacAddress.Length == 0)
            {
                foreach (System.Net.NetworkInformation.NetworkInterface nic in nics)
                {
                    if (nic.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
                    {
                        if (nic.Description.Contains("Wireless"))
                        {
                            MacAddress += BitConverter.ToString(nic.GetPhysicalAddress().GetAddressBytes());
                        }
                    }

                }
            }
            if (MacAddress.Length == 0)
            {
                foreach (System.Net.NetworkInformation.NetworkInterface nic in nics)
                {
                    if (nic.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet)
                    {
                        MacAddress += BitConverter.ToString(nic.GetPhysicalAddress().GetAddressBytes());
                    }

                }
            }
            // Dashes become colons, so "00-1A" turns into "00:1A". An adapter with an empty
            // physical address adds nothing.
            return MacAddress.Replace("-", ":");
        } 

        #endregion


        #region===== 基本系统函数及运算 =====


        /// <summary>
        /// 获取系统特殊表值
        /// </summary>
        /// <param name="strSetupID"></param>
        /// <param name="strDefaultValue"></param>
        /// <param name="blnPasswordFlag"></param>
        /// <returns>值</returns>
        public static string GetSetupValue(string strSetupID, string strDefaultValue,bool blnPasswordFlag)
        {
            // Reads one setup row through the ISysSetupMaster factory and returns its trimmed
            // value. Audit fields are rewritten on every call, including CreateBy and CreateDate
            // of existing rows. In password mode UpdatedBy becomes GetMd5Str of this computer's ID
            // plus the timestamp in gstrDateTimeFormat, which is the stamp CheckRegisterHardWare
            // verifies. Any exception shows a message box and returns "".
            DateTime dtmNow = DateTime.Now ;

            try
            {
                DORLAVEX.Model.SysSetupMaster aSet;
                DORLAVEX.IBusiness.ISysSetupMaster aSetMgr = DORLAVEX.Business.Factory.DataAccess.CreateSysSetupMaster();
                aSet = aSetMgr.View(strSetupID);
                if (blnPasswordFlag)
                {
                    aSet.CreateBy = Variables.gstrComputerID;
                    aSet.CreateDate = dtmNow;
                    aSet.UpdatedBy = GetMd5Str(Variables.gstrComputerID + dtmNow.ToString(Variables.gstrDateTimeFormat)); ;
                    aSet.UpdatedDate = dtmNow;
                }
                else
                {
                    aSet.CreateBy = Variables.gstrComputerID;
                    aSet.CreateDate = dtmNow;
                    aSet.UpdatedBy = Variables.gstrComputerID;
                    aSet.UpdatedDate = dtmNow;
                }
                // View is expected to return a record with an empty SetupID when no row exists.
                // That record gets the ID and the default value and is saved. An existing row is
                // saved only in password mode, which refreshes its stamps without changing its
                // value.
                if (aSet.SetupID.Length == 0 || blnPasswordFlag)
                {
                    if (aSet.SetupID.Length == 0)
                    {
                        aSet.SetupID = strSetupID;
                        aSet.SetupValue = strDefaultValue;
                    }
                    aSetMgr.Save(aSet);
                }

                // The value is trimmed, so leading or trailing spaces in a stored value are never
                // returned.
                return aSet.SetupValue.Trim();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GetSetupValue", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }
        

        /// <summary>
        /// 保存系统特殊表值
        /// </summary>
        /// <param name="strSetupID"></param>
        /// <param name="strDefaultValue"></param>
        /// <param name="blnPasswordFlag"></param>
        /// <returns></returns>
        public static bool SetSetupValue(string strSetupID, string strDefaultValue, bool blnPasswordFlag)
        {
            try
            {
                // Writes the value under strSetupID on every call. Password mode stamps UpdatedBy
                // with the same hash GetSetupValue uses; otherwise UpdatedBy is the plain computer
                // ID. The result comes from the record's own RtnExecuteSuccess after Save. On an
                // exception the setup ID and message are shown and false is returned.
                DateTime dtmNow = DateTime.Now;
                DORLAVEX.Model.SysSetupMaster aSet;
                DORLAVEX.IBusiness.ISysSetupMaster aSetMgr = DORLAVEX.Business.Factory.DataAccess.CreateSysSetupMaster();
                aSet = aSetMgr.View(strSetupID);
                aSet.SetupID = strSetupID;
                aSet.SetupValue = strDefaultValue;
                if (blnPasswordFlag)
                {
                    aSet.CreateBy = Variables.gstrComputerID;
                    aSet.CreateDate = dtmNow;
                    aSet.UpdatedBy = GetMd5Str(Variables.gstrComputerID + dtmNow.ToString(Variables.gstrDateTimeFormat));
                    aSet.UpdatedDate = dtmNow;
                }
                else
                {
                    if (aSet.SetupID.Length == 0)
                    {
                        aSet.CreateBy = Variables.gstrComputerID;
                        aSet.CreateDate = System.DateTime.Now;
                    }
                    aSet.UpdatedBy = Variables.gstrComputerID;
                    aSet.UpdatedDate = System.DateTime.Now;
                }
                // Save is called whether the row was found or newly created, so this works as an
                // insert or an update.
                aSetMgr.Save(aSet);
                return aSet.RtnExecuteSuccess;
            }
            catch (Exception ex)
            {
                MessageBox.Show(strSetupID + "\r\n" + ex.Message, "SetSetupValue", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 过滤出字母数字字符串
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string GetStrongString(string strValue)
        {
            // Keeps only characters that occur in the allowed set, copied one at a time in order,
            // for example "ab-Nc" becomes "ab-c". An empty input returns "", and a null input
            // throws NullReferenceException at strValue.Length.
            string strRtn = "";
            string strChar = "";
            string strChar0 = "";

            // The set holds a space, the letters without 'n' and 'N', the digits and a list of
            // punctuation that includes '-' and ':'. The fingerprint's separators and the colons
            // of MAC text therefore survive the filter.
            strChar0 = " abcdefghijklmopqrstuvwxyz";
            strChar0 += "ABCDEFGHIJKLMOPQRSTUVWXYZ";
            strChar0 += "1234567890";
            strChar0 += "!@#$%^&*()_+-={}[]:;'<>?,./";

            for (int i = 0; i < strValue.Length; i++)
            {
                strChar = strValue.Substring(i, 1);
                if (strChar0.IndexOf(strChar) >= 0)
                {
                    strRtn += strChar;
                }
            }
            return strRtn;
        }

        /// <summary>
        /// 获取系统参数表数据
        /// </summary>
        /// <param name="strSetupID"></param>
        /// <param name="strDefaultValue"></param>
        /// <returns></returns>
        public static string GetSetupValue(string strSetupID, string strDefaultValue)
        {
            // Unlike the three-argument overload, this one writes only when View reports a new
            // record (RtnRowStatus New). It stores the default value and stamps the host name from
            // Dns.GetHostName. Existing rows are read without being saved, and the Save result is
            // not checked.
            ReturnInfo objResult;
            string strRtn = null;

            try
            {
                DORLAVEX.IBusiness.ISysSetupMaster aSetMgr = DORLAVEX.Business.Factory.DataAccess.CreateSysSetupMaster();
                SysSetupMaster aSet = new SysSetupMaster();
                aSet = aSetMgr.View(strSetupID);
                if (aSet.RtnRowStatus == ObjectRowStatus.New)
                {
                    aSet.SetupID = strSetupID;
                    aSet.SetupValue = strDefaultValue;
                    // A new record's CreateBy is expected to be an empty string; a null would
                    // throw at Length and reach the catch.
                    if (aSet.CreateBy.Length == 0)
                    {
                        aSet.CreateBy = System.Net.Dns.GetHostName();
                        aSet.CreateDate = System.DateTime.Now;
                    }
                    aSet.UpdatedBy = System.Net.Dns.GetHostName();
                    aSet.UpdatedDate = System.DateTime.Now;
                    objResult = aSetMgr.Save(aSet);

                }
                aSetMgr = null;
                strRtn = aSet.SetupValue.Trim();
                return strRtn;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "GetSetupValue", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }
        /// <summary>
        /// 保存系统参数表数据
        /// </summary>
        /// <param name="strSetupID"></param>
        /// <param name="strDefaultValue"></param>
        /// <returns></returns>
        public static bool SetSetupValue(string strSetupID, string strDefaultValue)
        {
            ReturnInfo objResult;

            try
            {
                // Always saves the value. An existing CreateBy is kept, while UpdatedBy and
                // UpdatedDate get the host name and the current time. The return value is the
                // success flag of the ReturnInfo that Save gives back.
                DORLAVEX.IBusiness.ISysSetupMaster aSetMgr = DORLAVEX.Business.Factory.DataAccess.CreateSysSetupMaster();
                SysSetupMaster aSet = new SysSetupMaster();
                aSet = aSetMgr.View(strSetupID);
                aSet.SetupID = strSetupID;
                aSet.SetupValue = strDefaultValue;
                if (aSet.CreateBy.Length == 0)
                {
                    aSet.CreateBy = System.Net.Dns.GetHostName();
                    aSet.CreateDate = System.DateTime.Now;
                }
                aSet.UpdatedBy = System.Net.Dns.GetHostName();
                aSet.UpdatedDate = System.DateTime.Now;
                objResult = aSetMgr.Save(aSet);
                aSetMgr = null;
                return objResult.RtnExecuteSuccess;
            }
            catch (Exception ex)
            {
                MessageBox.Show(strSetupID + "\r\n" + ex.Message, "SetSetupValue", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// PartKeg16 of MD5
        /// </summary>
        /// <param name="ConvertString"></param>
        /// <returns></returns>
        public static string GetMd5Str(string ConvertString)
        {
            // Turns the input into bytes with Encoding.Default, which is the ANSI code page on
            // .NET Framework and UTF-8 on newer runtimes, then computes the 16-byte MD5. Non-ASCII
            // input, such as the Chinese trial company name, can therefore hash differently on
            // machines whose default encodings differ.
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // BitConverter.ToString(hash, 4, 8) renders bytes 4 to 11 as "XX-XX-..." (23
            // characters). Removing the dashes leaves 16 upper-case hex characters.
            string t2 = BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(ConvertString)),4,8);
            t2 = t2.Replace("-", "");
            return t2;
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        /// <param name="mForm"></param>
        public static bool ShowDialogChangeLanguage(Form mForm)
        {
            // Opens FrmSystemLanguage for a key derived from the form's active control. It returns
            // true only when the editor reports a save, after reloading the whole dictionary. The
            // form must have an active control, because its Name is read without a null check.
            FrmSystemLanguage f;
            string strSectionID;
            Control Co = mForm.ActiveControl;

            strSectionID = Co.Name;

            // A control whose name contains "grd" anywhere, in any case, is replaced by the form's
            // name, so the form's own title key is edited instead.
            if (Co.Name.ToLower().IndexOf("grd") >= 0)
            {
                strSectionID = mForm.Name;
            }

            // Only names containing "_" or "frm" open the editor. Names starting with "btn" keep
            // the full name, and others drop everything up to the first "_", for example
            // "lbl_Total" gives "Total". "FrmOrder" has no "_", so IndexOf returns -1,
            // Substring(0) runs and the whole name is kept. These are the same keys
            // FormControlSetText uses.
            if (strSectionID.IndexOf("_") >= 0 || strSectionID.ToLower().IndexOf("frm") >= 0)
            {
                if (strSectionID.Substring(0, 3).ToLower() == "btn")
                {
                }
                else
                {
                    strSectionID = strSectionID.Substring(strSectionID.IndexOf("_") + 1);
                }
                f = new FrmSystemLanguage();

                f.IOLanguageID = strSectionID;
                f.ShowDialog();
                // Disposed: under Mono, the finalizer of an undisposed closed dialog ends the program (GDI+ InvalidParameter).
                f.Dispose();
                if (f.IOSaveOk)
                {
                    LoadLanuageDictionary();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 显示常用查询窗口，返回用户选择当前行号
        /// </summary>
        /// <param name="dtData"></param>
        /// <param name="strHideColumns"></param>
        /// <param name="strTitle"></param>
        /// <returns></returns>
        public static int GetDataTableChooseItem(DataTable dtData,string strHideColumns,string strTitle)
        {
            // An empty table returns -1 without showing a dialog. Otherwise the rows are shown in
            // FrmChooseItem with the listed columns hidden, and whatever ChooseIndex holds when
            // the dialog closes is returned.
            if (dtData.Rows.Count > 0)
            {
                int intIndex = -1;

                FrmChooseItem f = new FrmChooseItem();

                f.ChooseTitle =strTitle;
                f.ChooseItem = dtData;
                f.HideColumns = strHideColumns; 
                f.ShowDialog();
                intIndex = f.ChooseIndex;
                return intIndex;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// 输入超级密码
        /// </summary>
        /// <returns>验证密码</returns>
        public static bool InputAdminPassword()
        {
            // Shows a masked input box and compares the upper-cased entry with the upper-cased
            // gstrAdminPassword, so letter case is ignored. Any exception shows a message and
            // counts as a wrong password.
            try
            {
                string strPassword = "";
                FrmInputBox frmForm = new FrmInputBox();
                frmForm.InputData = "";
                frmForm.InputPassword = true;
                frmForm.TitleData =TextChange ("InputAdminPassword", "请输入超级密码", "Enter Admin Password");
                frmForm.ShowDialog();
                strPassword = frmForm.InputData ;
                if (strPassword.ToUpper() == Variables.gstrAdminPassword.ToUpper())
                {
                    return true;
                }
                return false ;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// 输入零售价
        /// </summary>
        /// <returns>输入价格</returns>
        public static decimal InputRetailPrice()
        {
            // The box starts at "0" and Convert.ToDecimal parses the entry with the current
            // culture. Empty or non-numeric input throws, is caught, shows an error and returns 0.
            // A result of 0 therefore covers a cancelled, invalid or zero entry alike.
            try
            {
                decimal decRtn = 0;
                FrmInputBox frmForm = new FrmInputBox();
                frmForm.InputData = "0";
                frmForm.TitleData = TextChange ("InputRetailPrice", "请输入零销价", "Enter Retail Price");
                frmForm.ShowDialog();
                decRtn = Convert.ToDecimal(frmForm.InputData);
                return decRtn;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// 翻译表字段
        /// </summary>
        /// <param name="dtData"></param>
        /// <param name="strFieldName"></param>
        public static void GetDataTableOperateLanguage(DataTable dtData, string strFieldName)
        {
            // Each cell's text serves as its own language key and both default texts. A value with
            // no dictionary entry is inserted into the language table by TextChange, so one pass
            // can add one row per distinct unknown value, each followed by a full dictionary
            // reload. A missing column makes the method do nothing.
            if (!dtData.Columns.Contains(strFieldName)) return;
            for (int i = 0; i < dtData.Rows.Count; i++)
            {
                dtData.Rows[i][strFieldName] = Common.TextChange(
                    dtData.Rows[i][strFieldName].ToString(),
                    dtData.Rows[i][strFieldName].ToString(),
                    dtData.Rows[i][strFieldName].ToString());
            }
        }

        /// <summary>
        /// 判断是否有访问权限
        /// </summary>
        /// <param name="strFormID"></param>
        /// <returns></returns>
        public static bool GetFormPermission(string strFormID)
        {

            //判断用户是否有权限访问窗体
            if (Variables.gstrUserID.ToUpper() == Variables.gstrAdmin.ToUpper())
            {
                // The admin user, matched case-insensitively, skips the query. Any other user is
                // allowed when at least one SYSTEMPLATEDETAIL row of the user's templates carries
                // this form ID, whatever its function ID. Each call runs one remote query through
                // CommonNet.
                return true;
            }
            StringBuilder strSQLString = new StringBuilder();

            strSQLString.Append(" Select ");
            strSQLString.Append("SYSTEMPLATEDETAIL.TEMPLATEID ,");
            strSQLString.Append("SYSTEMPLATEDETAIL.FUNCTIONID ,");
            strSQLString.Append("SYSTEMPLATEDETAIL.SYSTEMID");
            strSQLString.Append(" From EMPLOYEETEMPLATE");
            strSQLString.Append(" Inner Join  SYSTEMPLATEDETAIL");
            strSQLString.Append(" On EMPLOYEETEMPLATE.TEMPLATEID=SYSTEMPLATEDETAIL.TEMPLATEID");
            strSQLString.Append(" Where EMPLOYEETEMPLATE.EMPLOYEEID=" + DBHelper.FormatString(Variables.gstrUserID));
            strSQLString.Append(" And SYSTEMPLATEDETAIL.SYSTEMID=" + DBHelper.FormatString(strFormID));

            DataTable dt = CommonNet.GetTableByConnectRemote(strSQLString.ToString());

            if (dt.Rows.Count > 0) return true;
            else return false;

        }

        /// <summary>
        /// 判断是否有功能操控权限
        /// </summary>
        /// <param name="strFormID"></param>
        /// <param name="strFunctionID"></param>
        /// <returns></returns>
        public static bool GetPermission(string strFormID, string strFunctionID)
        {

            //判断用户是否有权限访问窗体
            if (Variables.gstrUserID.ToUpper() == Variables.gstrAdmin.ToUpper())
            {
                // Same check as GetFormPermission with FUNCTIONID also required to match, so
                // access needs a template row for this exact form and function pair.
                return true;
            }
            StringBuilder strSQLString = new StringBuilder();

            strSQLString.Append(" Select ");
            strSQLString.Append("SYSTEMPLATEDETAIL.TEMPLATEID ,");
            strSQLString.Append("SYSTEMPLATEDETAIL.FUNCTIONID ,");
            strSQLString.Append("SYSTEMPLATEDETAIL.SYSTEMID");
            strSQLString.Append(" From EMPLOYEETEMPLATE");
            strSQLString.Append(" Inner Join  SYSTEMPLATEDETAIL");
            strSQLString.Append(" On EMPLOYEETEMPLATE.TEMPLATEID=SYSTEMPLATEDETAIL.TEMPLATEID");
            strSQLString.Append(" Where EMPLOYEETEMPLATE.EMPLOYEEID=" + DBHelper.FormatString(Variables.gstrUserID));
            strSQLString.Append(" And SYSTEMPLATEDETAIL.SYSTEMID=" + DBHelper.FormatString(strFormID));
            strSQLString.Append(" And SYSTEMPLATEDETAIL.FUNCTIONID=" + DBHelper.FormatString(strFunctionID));

            DataTable dt = CommonNet.GetTableByConnectRemote(strSQLString.ToString());

            if (dt.Rows.Count > 0) return true;
            else return false;

        }

        /// <summary>
        /// 根据查询输入条件生成条件语句
        /// </summary>
        /// <param name="strFieldName">字段名/表达式</param>
        /// <param name="strFieldVBType">字段类型</param>
        /// <param name="strOperation">操作方法</param>
        /// <param name="strValue">传入的数值</param>
        /// <returns></returns>
        public static string GetFilterWhere(string strFieldName, string strFieldVBType, string strOperation, string strValue)
        {
            // Returns "" or one clause that starts with " And ", so callers can append it to a
            // WHERE that already has a first condition. The test mixes && and & but still requires
            // all four arguments to be non-empty. The field name and operator are inserted into
            // the SQL text as given.
            string strRtn = "";
            decimal decValue;

            if ((strFieldName.Length > 0) && (strFieldVBType.Length > 0) & (strOperation.Length > 0) & (strValue.Length > 0))
            {

                switch (strFieldVBType)
                {
                    case "string":
                        // The operator is trimmed and upper-cased only for this test, so " like "
                        // counts as LIKE. LIKE values go through DBHelper.FormatLikeString and all
                        // other string values through DBHelper.FormatString.
                        if (strOperation.ToUpper().Trim() == "LIKE")
                        {
                            strRtn += " And " + strFieldName + " " + strOperation + " " + DBHelper.FormatLikeString(strValue);
                        }
                        else
                        {
                            strRtn += " And " + strFieldName + " " + strOperation + " " + DBHelper.FormatString(strValue);
                        }
                        break;
                    case "integer":
                        // Integers are parsed as decimals, so "5.5" is accepted for an integer
                        // field. TryParse uses the current culture while the output uses the
                        // invariant culture: ("Qty", "integer", ">=", "12") gives " And Qty >=
                        // 12", and "1,5" under a comma-decimal culture becomes 1.5. A value that
                        // cannot be parsed adds no clause.
                        if (decimal.TryParse(strValue, out decValue))
                        {
                            strRtn += " And " + strFieldName + " " + strOperation + " " + decValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        }
                        break;
                    case "decimal":
                        if (decimal.TryParse(strValue, out decValue))
                        {
                            strRtn += " And " + strFieldName + " " + strOperation + " " + decValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        }
                        break;
                    case "date":
                        // Dates use Convert.ToDateTime with no TryParse, so an invalid date throws
                        // here. GetInputValue is the check that rejects such input beforehand.
                        strRtn += " And " + strFieldName + " " + strOperation + " " + DBHelper.FormatDate(Convert.ToDateTime(strValue));
                        break;
                    case "boolean":
                        // Boolean fields accept any number and print it as is, for example "1" or
                        // "-1".
                        if (decimal.TryParse(strValue, out decValue))
                        {
                            strRtn += " And " + strFieldName + " " + strOperation + " " + decValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        }
                        break;
                    // Binary fields and unknown type names add no clause, so the filter is
                    // silently dropped.
                    case "byte()":
                        break;
                    default:
                        break;
                }

            }

            return strRtn;
        }

        /// <summary>
        /// 检查输入的条件是否合格
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="strFieldType"></param>
        /// <param name="strOperation"></param>
        /// <param name="blnCheckNull"></param>
        /// <returns></returns>
        public static string GetInputValue(string strValue, string strFieldType, string strOperation, bool blnCheckNull)
        {
            // Returns "" when the condition is acceptable, otherwise a translated message to show
            // the user. It expects the same type names GetFilterWhere switches on, as produced by
            // GetVBDataType.
            string strRtn = "";

            if ((strValue.Length > 0) && (strOperation.Length > 0))
            {

                switch (strFieldType)
                {
                    case "string":
                        break;
                    case "integer":
                    case "decimal":
                        decimal decRtn;
                        if (!decimal.TryParse(strValue, out decRtn))
                        {
                            // Integer and decimal share one check, so an integer field also
                            // accepts "10.5".
                            strRtn = TextChange("PleaseEnterNumeric", "输入的条件要求是数字型,如:10.0", "Please Input conditions and requirements of the digital type");
                        }
                        break;
                    case "date":
                        DateTime datDate;

                        if (!DateTime.TryParse(strValue, out datDate))
                        {
                            // The message ends with today's date in gstrDateFormat, which serves
                            // as an example of the expected input.
                            strRtn = TextChange("PleaseEnterDate", "输入的条件要求是日期", "The conditions require that the input is the date") + System.DateTime.Now.ToString(Variables.gstrDateFormat);
                        }
                        break;

                    case "boolean":
                        // Booleans accept only the exact strings "-1", "1" and "0"; "true" is
                        // rejected.
                        if (!((strValue == "-1") || (strValue == "1") || (strValue == "0")))
                        {
                            strRtn = TextChange("PleaseEnterbool", "输入的条件要求是布尔型,如:1表示是,0表示否", "The input condition is Boolean");
                        }
                        break;
                    default:
                        // Any other type, including "byte()", cannot be used as a query condition.
                        strRtn = TextChange("PleaseEnterError", "此字段不能做为查询条件", "This field can not be used as the query");
                        break;
                }
                // LIKE on a non-string field replaces any earlier message, including the one set
                // by the default case.
                if (strFieldType != "string" && strOperation.ToUpper() == "LIKE")
                {
                    strRtn = TextChange("PleaseEnterCannotLike", "不能使用包含的方法查此字段", "Can not be used to check this field contains");
                }
            }
            else
            {
                // An empty value or operator is an error only when blnCheckNull is set; otherwise
                // "" means "no condition".
                if (blnCheckNull)
                {
                    strRtn = TextChange("Pleaseenterthesearchcriteria", "请输入查询条件", "Please enter the search criteria");
                }
            }
            return strRtn;
        }

        /// <summary>
        /// 直接执行SQL语句
        /// </summary>
        /// <param name="strTableName"></param>
        /// <param name="strSelectFields"></param>
        /// <returns></returns>
        public static DataTable GetTableFieldList(string strTableName, string strSelectFields)
        {
            // "Where 1=0" returns the table's schema with no rows, which is all this method needs.
            // The result has one row per column: ID is the column name, Name is its translation
            // and DataType the .NET type's full name, such as "System.Decimal", which
            // GetComboBoxDataSourceType later maps.
            DataTable dtTable = null;
            DataTable dtNew = null;
            int intRow = 0;
            DataRow drRow = null;
            DORLAVEX.IBusiness.ICommon c = DORLAVEX.Business.Factory.DataAccess.CreateCommon();

            if (strSelectFields.Length == 0)
            {
                dtTable = c.GetTableByConnectString("Select * From   " + strTableName + " Where 1=0", false);
            }
            else
            {
                dtTable = c.GetTableByConnectString("Select " + strSelectFields + " From   " + strTableName + " Where 1=0", false);
            }
            dtNew = new DataTable();
            dtNew.Columns.Add("ID", typeof(string));
            dtNew.Columns.Add("Name", typeof(string));
            dtNew.Columns.Add("DataType", typeof(string));

            intRow = 0;
            while (intRow <= dtTable.Columns.Count - 1)
            {
                drRow = dtNew.NewRow();
                drRow["ID"] = dtTable.Columns[intRow].ColumnName;
                // The English default is empty, so TextChange falls back to the column name. Each
                // unknown column name becomes a new language row.
                drRow["Name"] = TextChange(dtTable.Columns[intRow].ColumnName, dtTable.Columns[intRow].ColumnName, "");
                drRow["DataType"] = dtTable.Columns[intRow].DataType.ToString();
                dtNew.Rows.Add(drRow);
                intRow += 1;
            }

            return dtNew;

        }

        /// <summary>
        /// 根据ID得到类型
        /// </summary>
        /// <param name="dtFields"></param>
        /// <param name="strFiledID"></param>
        /// <returns></returns>
        public static string GetComboBoxDataSourceType(DataTable dtFields, string strFiledID)
        {
            // Scans the rows GetTableFieldList builds for a case-insensitive ID match and maps
            // that row's .NET type name through GetVBDataType, for example "System.Decimal" gives
            // "decimal". A field that is not found returns "".
            int intRow;
            string strDataType = "";

            intRow = 0;
            while (intRow <= dtFields.Rows.Count - 1)
            {
                if (strFiledID.ToUpper() == dtFields.Rows[intRow]["ID"].ToString().ToUpper())
                {
                    strDataType = GetVBDataType(dtFields.Rows[intRow]["DataType"].ToString());
                    break;
                }
                intRow += 1;
            }
            return strDataType;
        }

        /// <summary>
        /// 返回SQL语句Like
        /// </summary>
        /// <param name="strFiled"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string SQLFieldLike(string strFiled, string strValue)
        {
            // An empty value gives "". '#' becomes '*' and '?' becomes '_' before the wildcard
            // test. Without '*', the value is wrapped in '%' on both sides, so "abc" gives Like
            // N'%abc%'. With '*', each '*' becomes '%', so "AB#" becomes "AB*" and then Like
            // N'AB%'. A lone "*" adds no clause.
            string strRtn = "";
            if (strValue.Length > 0)
            {
                strValue = strValue.Replace("#", "*").Replace("?", "_");
                if (strValue.Trim().IndexOf("*") < 0)
                {
                    strRtn += " And  " + strFiled + " Like " + DBHelper.FormatString("%" + strValue + "%");
                }
                else
                {
                    if (strValue.Trim() != "*")
                    {
                        strRtn += " And  " + strFiled + " Like " + DBHelper.FormatString(strValue.Trim().Replace("*", "%"));
                    }
                }
            }
            return strRtn;
        }

        /// <summary>
        /// 将传入的ComboBox填写SQL中的匹配方式
        /// </summary>
        /// <param name="CboObject"></param>
        public static void FormComboBoxSQLMatch(ComboBox CboObject)
        {
            // Binds a fixed list of comparison operators. The blank first row is selected, meaning
            // "no condition", and DropDownList stops users typing other operators. IDs and display
            // texts are both the raw operator.
            DataRow drData;
            DataTable dtData;

            dtData = new DataTable();
            dtData.Columns.Clear();
            dtData.Rows.Clear();
            dtData.Columns.Add(new DataColumn("ID", typeof(string)));
            dtData.Columns.Add(new DataColumn("Name", typeof(string)));

            drData = dtData.NewRow();
            drData[0] = "";
            drData[1] = "";
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "=";
            drData[1] = "=";
            dtData.Rows.Add(drData);


            drData = dtData.NewRow();
            drData[0] = ">=";
            drData[1] = ">=";
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "<=";
            drData[1] = "<=";
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "<>";
            drData[1] = "<>";
            dtData.Rows.Add(drData);

            CboObject.DropDownStyle = ComboBoxStyle.DropDownList;
            CboObject.DisplayMember = "Name";
            CboObject.ValueMember = "ID";
            CboObject.DataSource = dtData;
            CboObject.SelectedIndex = 0;
        }

        /// <summary>
        /// 四舍五入函数(-1.511ch可以四舍五入)
        /// </summary>
        /// <param name="decValue"></param>
        /// <param name="intRound"></param>
        /// <returns></returns>
        public static decimal MathRound(decimal decValue, int intRound)
        {
            // The value is made positive, rounded by formatting with intRound decimal places,
            // parsed back and given its sign again. Example with -1.515 and 2 places: the sign is
            // -1, 1.515 formats as "1.52" and the result is -1.52. Custom numeric formats round
            // half away from zero, unlike Math.Round's default. Zero takes the negative branch,
            // but -0 is still 0.
            int intPositive = 1;
            if (decValue > 0)
            {
                intPositive = 1;
            }
            else
            {
                intPositive = -1;
                decValue = -decValue;
            }
            // intRound zeros are padded after the point, for example 3 gives "##########0.000".
            // Formatting and parsing both use the current culture, so the decimal separator
            // matches in both directions.
            return (Convert.ToDecimal(decValue.ToString("##########0." + "".PadLeft(intRound, Convert.ToChar("0")))) * intPositive);
        }

        /// <summary>
        /// 创建一个DataGridView中的列 DataGridView_TextBoxColumn
        /// </summary>
        /// <param name="strColumName"></param>
        /// <param name="intMaxLength"></param>
        /// <param name="alignment"></param>
        /// <param name="strFormat"></param>
        /// <param name="blnVisible"></param>
        /// <param name="intWidth"></param>
        /// <param name="blnReadOnly"></param>
        /// <param name="clrBackColor"></param>
        /// <returns></returns>
        public static DataGridViewTextBoxColumn DataGridView_TextBoxColumn(string strColumName, int intMaxLength
            , DataGridViewContentAlignment alignment, string strFormat, bool blnVisible, int intWidth
            , bool blnReadOnly, System.Drawing.Color clrBackColor)
        {
           // Eight-argument form: same as the full overload with sorting turned off.
           return Common.DataGridView_TextBoxColumn(strColumName, intMaxLength
            , alignment, strFormat, blnVisible, intWidth
            , blnReadOnly, clrBackColor ,false);
        }
        public static void DataGridView_Init(DataGridView objGrid
            , DataGridViewSelectionMode objSelectionMode
            , bool blnMultiSelect
            , bool blnReadOnly)
        {
            // Default row height of 40 pixels.
            DataGridView_Init( objGrid
             , objSelectionMode
             , blnMultiSelect
             , blnReadOnly,40);
        }
        public static void DataGridView_Init(DataGridView objGrid
            , DataGridViewSelectionMode objSelectionMode
            , bool blnMultiSelect
            , bool blnReadOnly, int intRowHeight)
        {
            // Prepares a grid for columns built by the helpers here. AutoGenerateColumns is off,
            // so binding a DataSource adds nothing by itself. Copies include header text, row
            // heights below 10 are raised to 10, EditOnEnter starts editing as soon as a cell gets
            // focus, and users cannot add or delete rows.
            objGrid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            objGrid.AllowUserToResizeColumns = true;
            objGrid.AllowUserToResizeRows = true;
            objGrid.MultiSelect = blnMultiSelect;
            objGrid.AutoGenerateColumns = false;
            if (intRowHeight < 10)
                intRowHeight = 10;
            objGrid.ColumnHeadersHeight = 20;
            objGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            objGrid.SelectionMode = objSelectionMode;
            objGrid.ReadOnly = blnReadOnly;
            objGrid.RowTemplate.Height = intRowHeight;
            objGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            objGrid.AllowUserToAddRows = false;
            objGrid.AllowUserToDeleteRows = false; 
        
        }
        public static DataGridViewTextBoxColumn DataGridView_TextBoxColumn(string strColumName, int intMaxLength
            , DataGridViewContentAlignment alignment, string strFormat, bool blnVisible, int intWidth
            , bool blnReadOnly, System.Drawing.Color clrBackColor,bool blnSort)
        {
            // Header text, column name and bound property are the same string. The header shows
            // the raw column name until DataGridView_ChangeHeaderText translates it.
            DataGridViewTextBoxColumn dvCol = new DataGridViewTextBoxColumn();
            dvCol.HeaderText = strColumName;
            dvCol.Name = strColumName;
            dvCol.DataPropertyName = strColumName;

            // DataSourceNullValue is what the grid writes back when a cell is cleared. It is ""
            // for text columns with a length limit, 0 when the format contains "#0", and
            // 1900-01-01 when the upper-cased format contains "YY", so "yyyy-MM-dd" qualifies. The
            // later assignment wins when more than one applies.
            if (intMaxLength > 0)
            {
                dvCol.MaxInputLength = intMaxLength;
                dvCol.DefaultCellStyle.DataSourceNullValue = "";
            }
            dvCol.DefaultCellStyle.Alignment = alignment;
            dvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Only read-only columns get the given back color, so editable columns keep the grid's
            // default and stand apart.
            if (blnReadOnly)
            {
                dvCol.DefaultCellStyle.BackColor = clrBackColor;
            }
            if (strFormat.Length > 0)
            {
                dvCol.DefaultCellStyle.Format = strFormat;

                if (strFormat.ToUpper().IndexOf("#0") >= 0)
                {
                    dvCol.DefaultCellStyle.DataSourceNullValue = 0;
                }
                if (strFormat.ToUpper().IndexOf("YY") >= 0)
                {
                    dvCol.DefaultCellStyle.DataSourceNullValue = new DateTime(1900, 1, 1);
                }
            }
            if (blnSort)
            {
                dvCol.SortMode = DataGridViewColumnSortMode.Automatic;
            }
            else
            {
                dvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dvCol.Visible = blnVisible;
            dvCol.ReadOnly = blnReadOnly;
            dvCol.MinimumWidth = 10;
            if (intWidth > 0)
            {
                dvCol.Width = intWidth;
            }
            else
            {
                // Width when none is given: a name ending in "Date" gets 100, for example
                // "OrderDate" becomes "ORDERDATE " with "DATE " at index 5. A column named just
                // "Date" finds it at index 0 and falls through. Formats containing "#0.0", such as
                // "#,##0.00", give 70; other "#0" formats, such as "#,##0", give 30; everything
                // else gets 70.
                if ((strColumName + " ").ToUpper().IndexOf("DATE ") > 0)
                {
                    dvCol.Width = 100;
                }
                else
                {
                    if (strFormat.ToUpper().IndexOf("#0.0") >= 0)
                    {
                        dvCol.Width = 70;
                    }
                    else
                    {
                        if (strFormat.ToUpper().IndexOf("#0") >= 0)
                        {
                            dvCol.Width = 30;
                        }
                        else
                        {
                            dvCol.Width = 70;
                        }
                    }
                }
            }
            return dvCol;
        }

        /// <summary>
        /// 创建一个DataGridView中的列 DataGridView_CheckBoxColumn
        /// </summary>
        /// <param name="strColumName"></param>
        /// <param name="blnVisible"></param>
        /// <param name="blnReadOnly"></param>
        /// <returns></returns>
        public static DataGridViewCheckBoxColumn DataGridView_CheckBoxColumn(string strColumName, bool blnVisible, bool blnReadOnly)
        {
            // Check box column 60 pixels wide, centred and not sortable. It uses the CheckBoxCell
            // template below so committed edits keep the box's own state.
            DataGridViewCheckBoxColumn dvCol = new DataGridViewCheckBoxColumn();
            dvCol.HeaderText = strColumName;
            dvCol.Name = strColumName;
            dvCol.DataPropertyName = strColumName;
            dvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dvCol.Visible = blnVisible;
            dvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            dvCol.Width = 60;
            dvCol.MinimumWidth = 20;
            dvCol.ReadOnly = blnReadOnly;
            dvCol.CellTemplate = new CheckBoxCell();
            return dvCol;
        }

        /// <summary>
        /// Mono keeps the grid's text editing control after a text cell's edit ends and hands its text to a check box
        /// cell being committed, which then fails; the check box's own state is taken instead.
        /// </summary>
        private class CheckBoxCell : DataGridViewCheckBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                // Only a non-null formatted value whose type differs from the cell's
                // FormattedValueType, such as a string where a Boolean is expected, is swapped for
                // the cell's own value read in the Commit context. Matching values pass to the
                // base unchanged.
                if (formattedValue != null && formattedValue.GetType() != FormattedValueType) formattedValue = GetEditingCellFormattedValue(DataGridViewDataErrorContexts.Commit);
                return base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        /// <summary>
        /// 创建一个DataGridView中的列 DataGridView_ButtonColumn
        /// </summary>
        /// <param name="strColumName"></param>
        /// <param name="strButtonText"></param>
        /// <returns></returns>
        public static DataGridViewButtonColumn DataGridView_ButtonColumn(string strColumName, string strButtonText)
        {
            // Default width of 60 pixels.
            return DataGridView_ButtonColumn(strColumName, strButtonText, 60);
        }

        /// <summary>
        /// 创建一个DataGridView中的列 DataGridView_ButtonColumn
        /// </summary>
        /// <param name="strColumName"></param>
        /// <param name="strButtonText"></param>
        /// <param name="intWidth"></param>
        /// <returns></returns>
        public static DataGridViewButtonColumn DataGridView_ButtonColumn(string strColumName, string strButtonText,int intWidth)
        {
            // UseColumnTextForButtonValue makes every cell show strButtonText, and no
            // DataPropertyName is set, so the column is unbound. DisplayedCells auto-sizing can
            // widen the column to fit its content, while MinimumWidth keeps it at least intWidth.
            DataGridViewButtonColumn dvCol = new DataGridViewButtonColumn();
            dvCol.HeaderText = strColumName;
            dvCol.Name = strColumName;
            dvCol.Text = strButtonText;
            dvCol.UseColumnTextForButtonValue = true;
            dvCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            dvCol.FlatStyle = FlatStyle.Standard;
            dvCol.CellTemplate.Style.BackColor = Color.Honeydew;
            dvCol.MinimumWidth = intWidth;
            dvCol.Width = intWidth;
            return dvCol;
        }

        /// <summary>
        /// 创建一个DataGridView中的列 DataGridView_LinkColumn
        /// </summary>
        /// <param name="strColumName"></param>
        /// <param name="intDisplayIndex"></param>
        /// <returns></returns>
        public static DataGridViewLinkColumn DataGridView_LinkColumn(string strColumName, int intDisplayIndex)
        {
            // Link column bound by name and at least 80 pixels wide. TrackVisitedState recolours a
            // link once it has been clicked; intDisplayIndex is not read.
            DataGridViewLinkColumn dvCol = new DataGridViewLinkColumn();
            dvCol.HeaderText = strColumName;
            dvCol.Name = strColumName;
            dvCol.DataPropertyName = strColumName;
            dvCol.ActiveLinkColor = Color.White;
            dvCol.LinkBehavior = LinkBehavior.SystemDefault;
            dvCol.LinkColor = Color.Blue;
            dvCol.TrackVisitedState = true;
            dvCol.VisitedLinkColor = Color.YellowGreen;
            dvCol.MinimumWidth = 80;
            return dvCol;
        }

        /// <summary>
        /// 创建一个DataGridView中的列 DataGridView_ImageColumn
        /// </summary>
        /// <param name="strColumName"></param>
        /// <param name="intDisplayIndex"></param>
        /// <returns></returns>
        public static DataGridViewImageColumn DataGridView_ImageColumn(string strColumName, int intDisplayIndex)
        {
            // Image column bound by name with default settings; the index argument is not read.
            DataGridViewImageColumn dvCol = new DataGridViewImageColumn();
            dvCol.HeaderText = strColumName;
            dvCol.Name = strColumName;
            dvCol.DataPropertyName = strColumName;
            return dvCol;
        }
        /// <summary>
        /// 创建一个DataGridView中的列DataGridView_ComboBoxColumn
        /// </summary>
        /// <param name="strColumName"></param>
        /// <param name="dtSource"></param>
        /// <param name="strValueMember"></param>
        /// <param name="strDisplayMember"></param>
        /// <param name="intWidth"></param>
        /// <param name="blnReadOnly"></param>
        /// <returns></returns>
        public static DataGridViewComboBoxColumn DataGridView_ComboBoxColumn(string strColumName
            , System.Data.DataTable dtSource
            , string strValueMember
            , string strDisplayMember
            , int intWidth
            , bool blnReadOnly)
        {
            DataGridViewComboBoxColumn dvCol = new DataGridViewComboBoxColumn();
            // The template is replaced before the other properties are set. The column's
            // DataSource, ValueMember and DisplayMember setters write into the current cell
            // template, so setting the template afterwards would discard them.
            dvCol.CellTemplate = new ComboBoxCell();

            dvCol.HeaderText = strColumName;
            dvCol.Name = strColumName;
            dvCol.DataPropertyName = strColumName;
            dvCol.DropDownWidth = 160;
            dvCol.Width = 90;
            dvCol.MaxDropDownItems = 8;
            dvCol.FlatStyle = FlatStyle.Flat;
            dvCol.ValueMember = strValueMember;
            dvCol.DisplayMember = strDisplayMember;
            dvCol.DataSource = dtSource;
            dvCol.MinimumWidth = 80;
            dvCol.ReadOnly = blnReadOnly;
            // A non-zero width is raised to the 80-pixel minimum, for example 50 gives 80 and 120
            // stays 120; zero keeps 90.
            if (intWidth != 0)
            {
                dvCol.Width = Math.Max(intWidth, dvCol.MinimumWidth);
            }

            return dvCol;
        }

        /// <summary>
        /// Mono shows a combo cell's value, starts its edit on the first item and, when the edit ends, stores the
        /// DisplayMember text as the value; as .NET does, the text shown and the item the edit starts on are looked up by
        /// value, and the value stored by the text chosen.
        /// </summary>
        private class ComboBoxCell : DataGridViewComboBoxCell
        {
            object Lookup(object key, string strFrom, string strTo)
            {
                // Scans the DataTable source and returns the strTo value of the first row whose
                // strFrom value, as a string, equals the key's string. For example, with
                // ValueMember "ID" and DisplayMember "Name", key "2" returns that row's Name. A
                // null key, a source that is not a DataTable, or no match returns null, and the
                // callers then defer to the base cell.
                if (key != null && DataSource is DataTable dt)
                    foreach (DataRow dr in dt.Rows)
                        if (dr[strFrom].ToString() == key.ToString()) return dr[strTo];
                return null;
            }

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // Value to display text: the stored value is looked up in the value column and its
                // display column is shown.
                return Lookup(value, ValueMember, DisplayMember) ?? base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
            {
                // Display text to value: the chosen text is looked up in the display column and
                // its value is stored. Text that is not in the list falls through to the base
                // parser.
                return Lookup(formattedValue, DisplayMember, ValueMember) ?? base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                // After the base sets up the editing ComboBox, the item whose text exactly matches
                // the initial formatted value, the display text from GetFormattedValue, is
                // selected. With no exact match the base's choice stays.
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                ComboBox cmbEdit = (ComboBox)DataGridView.EditingControl;
                int intIndex = cmbEdit.FindStringExact(initialFormattedValue as string);
                if (intIndex >= 0) cmbEdit.SelectedIndex = intIndex;
            }
        }

        /// <summary>
        /// 改变列格式 依据 DataSource 
        /// </summary>
        /// <param name="grdObject"></param>
        /// <param name="dtSource"></param>
        /// <param name="intWidth"></param>
        /// <param name="blnReadOnly"></param>
        /// <param name="strHideColumns"></param>
        public static void DataGridView_ChangeStyle(DataGridView grdObject, DataTable dtSource, int intWidth, bool blnReadOnly, string strHideColumns)
        {
            // Five-argument form: same as the full overload with sorting on.
            DataGridView_ChangeStyle(grdObject, dtSource, intWidth, blnReadOnly, strHideColumns, true);
        }
        public static void DataGridView_ChangeStyle(DataGridView grdObject, DataTable dtSource, int intWidth, bool blnReadOnly, string strHideColumns, bool blnSort)
        {
            DataGridViewTextBoxColumn dvCol;
            DataGridViewCheckBoxColumn dvCheckBoxCol;
            DataGridViewImageColumn dvImageCol;

            int intCol = 0;

            // The hide list is normalised to ",A,B," with spaces removed and upper case. Matching
            // ",NAME," keeps names exact but case-insensitive, so hiding "QTY" does not hide
            // "QTY2".
            strHideColumns = "," + strHideColumns.Trim().ToUpper().Replace(" ", "") + ",";

            // Any columns already on the grid are removed, including ones added by hand.
            grdObject.Columns.Clear();

            for (intCol = 0; intCol < dtSource.Columns.Count; intCol++)
            {
                if (strHideColumns.IndexOf("," + dtSource.Columns[intCol].ColumnName.ToUpper() + ",") < 0)
                {
                    // The switch uses the column type's full name. Types not listed, such as byte
                    // arrays or Guid, get no grid column at all.
                    switch (dtSource.Columns[intCol].DataType.ToString().ToUpper())
                    {
                        case "SYSTEM.STRING":
                            // A string column whose name contains "image" becomes a read-only
                            // image column, gintRowPictureHeight + 5 pixels wide.
                            if (dtSource.Columns[intCol].ColumnName.ToLower().IndexOf("image") >= 0)
                            {
                                dvImageCol = new DataGridViewImageColumn();
                                dvImageCol.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                                dvImageCol.HeaderText = dtSource.Columns[intCol].ColumnName;
                                dvImageCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                dvImageCol.DataPropertyName = dtSource.Columns[intCol].ColumnName;
                                if (!blnSort) dvImageCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                                dvImageCol.Name = dtSource.Columns[intCol].ColumnName;
                                dvImageCol.Width = Variables.gintRowPictureHeight + 5;
                                dvImageCol.ReadOnly = true;
                                grdObject.Columns.Add(dvImageCol);
                            }
                            else
                            {
                                dvCol = new DataGridViewTextBoxColumn();
                                dvCol.HeaderText = dtSource.Columns[intCol].ColumnName;
                                dvCol.Name = dtSource.Columns[intCol].ColumnName;
                                dvCol.DataPropertyName = dtSource.Columns[intCol].ColumnName;
                                dvCol.SortMode = DataGridViewColumnSortMode.Automatic;
                                if (!blnSort) dvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                                if (dtSource.Columns[intCol].MaxLength > 0)
                                {
                                    dvCol.MaxInputLength = dtSource.Columns[intCol].MaxLength;

                                    // Text columns with a MaxLength of 40 or less are centred and
                                    // longer ones left-aligned. Columns without a length limit
                                    // (MaxLength -1) keep the default alignment.
                                    if (dvCol.MaxInputLength <= 40)
                                    {
                                        dvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    }
                                    else
                                    {
                                        dvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                                    }
                                }
                                // Row-status and audit columns are still added but hidden, so they
                                // stay bound and keep their values.
                                if (dvCol.Name == Variables.m_RowStatus || dvCol.Name.ToUpper() == "CREATEBY" || dvCol.Name.ToUpper() == "UPDATEDBY")
                                {
                                    dvCol.Visible = false;
                                }
                                // Width and minimum width become max(30, intWidth), for example 80
                                // for intWidth 80 and 30 for 0.
                                dvCol.MinimumWidth = 30;
                                dvCol.Width = 30;
                                if (dvCol.MinimumWidth < intWidth)
                                {
                                    dvCol.MinimumWidth = intWidth;
                                }
                                if (dvCol.Width < intWidth)
                                {
                                    dvCol.Width = intWidth;
                                }
                                dvCol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                                dvCol.DefaultCellStyle.DataSourceNullValue = "";
                                dvCol.ReadOnly = blnReadOnly;
                                grdObject.Columns.Add(dvCol);
                            }
                            break;
                        case "SYSTEM.INT16":
                        case "SYSTEM.INT32":
                        case "SYSTEM.INT64":
                        case "SYSTEM.INTEGER":
                            dvCol = new DataGridViewTextBoxColumn();
                            dvCol.HeaderText = dtSource.Columns[intCol].ColumnName;
                            dvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
                            dvCol.Name = dtSource.Columns[intCol].ColumnName;
                            dvCol.DataPropertyName = dtSource.Columns[intCol].ColumnName;
                            dvCol.MaxInputLength = 20;
                            dvCol.SortMode = DataGridViewColumnSortMode.Automatic;
                            if (!blnSort) dvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                            dvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            // The format "###,###,###.##" shows 1234 as "1,234" and shows zero as
                            // an empty cell. A cleared cell writes 0 back. Only Width, not
                            // MinimumWidth, follows intWidth here.
                            if (dtSource.Columns[intCol].ColumnName.ToUpper().IndexOf("QTY") >= 0 || dtSource.Columns[intCol].ColumnName.ToUpper().IndexOf("QUANTITY") >= 0)
                            {
                                dvCol.DefaultCellStyle.Format = "###,###,###.##";
                            }
                            else
                            {
                                dvCol.DefaultCellStyle.Format = "###,###,###.##";
                            }
                            dvCol.MinimumWidth = 30;
                            dvCol.Width = 30;
                            if (dvCol.Width < intWidth)
                            {
                                dvCol.Width = intWidth;
                            }
                            dvCol.ReadOnly = blnReadOnly;
                            dvCol.DefaultCellStyle.DataSourceNullValue = 0;
                            grdObject.Columns.Add(dvCol);

                            break;
                        case "SYSTEM.DECIMAL":
                        case "SYSTEM.DOUBLE":
                        case "SYSTEM.OBJECT":
                            // Decimal, double and Object-typed columns get the same right-aligned
                            // numeric styling as integer columns.
                            dvCol = new DataGridViewTextBoxColumn();
                            dvCol.HeaderText = dtSource.Columns[intCol].ColumnName;
                            dvCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
                            dvCol.Name = dtSource.Columns[intCol].ColumnName;
                            dvCol.DataPropertyName = dtSource.Columns[intCol].ColumnName;
                            dvCol.MaxInputLength = 20;
                            dvCol.SortMode = DataGridViewColumnSortMode.Automatic;
                            if (!blnSort) dvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                            dvCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            if (dtSource.Columns[intCol].ColumnName.ToUpper().IndexOf("QTY") >= 0 || dtSource.Columns[intCol].ColumnName.ToUpper().IndexOf("QUANTITY") >= 0)
                            {
                                dvCol.DefaultCellStyle.Format = "###,###,###.##";
                            }
                            else
                            {
                                dvCol.DefaultCellStyle.Format = "###,###,###.##";
                            }
                            dvCol.ReadOnly = blnReadOnly;
                            dvCol.MinimumWidth = 30;
                            dvCol.Width = 30;
                            if (dvCol.Width < intWidth)
                            {
                                dvCol.Width = intWidth;
                            }
                            dvCol.DefaultCellStyle.DataSourceNullValue = 0;
                            grdObject.Columns.Add(dvCol);
                            break;
                        case "SYSTEM.DATE":
                        case "SYSTEM.DATETIME":
                            dvCol = new DataGridViewTextBoxColumn();
                            dvCol.HeaderText = dtSource.Columns[intCol].ColumnName;
                            dvCol.Name = dtSource.Columns[intCol].ColumnName;
                            dvCol.DataPropertyName = dtSource.Columns[intCol].ColumnName;
                            dvCol.MaxInputLength = 25;
                            dvCol.SortMode = DataGridViewColumnSortMode.Automatic;
                            if (!blnSort) dvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                            // CREATEDATE and UPDATEDDATE show date and time. Names containing
                            // START_TIME or END_TIME show time only, names containing DATETIME
                            // show date and time, and all others show the date only.
                            switch (dtSource.Columns[intCol].ColumnName.ToUpper())
                            {
                                case "CREATEDATE":
                                case "UPDATEDDATE":
                                    dvCol.DefaultCellStyle.Format = Variables.gstrDateTimeFormat;
                                    break;
                                default:
                                    if (dtSource.Columns[intCol].ColumnName.ToUpper().IndexOf("START_TIME") >= 0
                                        || dtSource.Columns[intCol].ColumnName.ToUpper().IndexOf("END_TIME") >= 0)
                                    {
                                        dvCol.DefaultCellStyle.Format = Variables.gstrTimeFormat;
                                    }
                                    else
                                        if (dtSource.Columns[intCol].ColumnName.ToUpper().IndexOf("DATETIME") >= 0)
                                        {
                                            dvCol.DefaultCellStyle.Format = Variables.gstrDateTimeFormat;
                                        }
                                        else
                                        {
                                            dvCol.DefaultCellStyle.Format = Variables.gstrDateFormat;
                                        }
                                    break;

                            }
                            dvCol.ReadOnly = blnReadOnly;
                            dvCol.MinimumWidth = 80;
                            dvCol.Width = 80;
                            // A cleared date cell writes 1900-01-01, the code's "no date" value.
                            // The width is a fixed 80 pixels and ignores intWidth.
                            dvCol.DefaultCellStyle.DataSourceNullValue = new DateTime(1900, 1, 1);
                            grdObject.Columns.Add(dvCol);
                            break;
                        case "SYSTEM.BOOLEAN":
                            // Boolean columns become 40-pixel centred check boxes. They use the
                            // standard cell, not the CheckBoxCell template above.
                            dvCheckBoxCol = new DataGridViewCheckBoxColumn();
                            dvCheckBoxCol.HeaderText = dtSource.Columns[intCol].ColumnName;
                            dvCheckBoxCol.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dvCheckBoxCol.Name = dtSource.Columns[intCol].ColumnName;
                            dvCheckBoxCol.DataPropertyName = dtSource.Columns[intCol].ColumnName;
                            dvCheckBoxCol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dvCheckBoxCol.Width = 40;
                            dvCheckBoxCol.SortMode = DataGridViewColumnSortMode.Automatic;
                            if (!blnSort) dvCheckBoxCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                            grdObject.Columns.Add(dvCheckBoxCol);

                            break;
                        default:
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// 输出消息，到本地电脑c盘
        /// </summary>
        /// <param name="strLine"></param>
        /// <returns></returns>
        public static bool WriteTextLog(string strLine)
        {
            try
            {
                // Appends to one file per day named "c:\system" + yyyyMMdd + ".log". Any failure,
                // such as no write access to the drive root, returns false without a message.
                string strFileName = "c:\\system" + System.DateTime.Now.ToString("yyyyMMdd") + ".log";
                StreamWriter objWrite = new StreamWriter(strFileName, true);
                // "   ".PadLeft(80) is 80 spaces, so each entry starts with a timestamp pushed to
                // column 81, followed by the message on the next line.
                objWrite.WriteLine("   ".ToString().PadLeft(80) + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                objWrite.WriteLine(strLine);
                objWrite.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 打印机名称转换窗体
        /// </summary>
        /// <param name="objCombo"></param>
        public static void FormComboBoxPrinter(ComboBox objCombo)
        {
            // Binds installed printer names as both ID and Name. DataTableInsertBlankRow(dtData,
            // true, true) finds no empty name and inserts a blank row at the top, which is then
            // selected, so "no printer chosen" is the default. With no printers installed the list
            // holds only the blank row.
            DataTable dtData = new DataTable();
            DataRow drNew;
            System.Drawing.Printing.PrinterSettings prtPrint = new System.Drawing.Printing.PrinterSettings();
            dtData.Columns.Add(new DataColumn("ID", typeof(string)));
            dtData.Columns.Add(new DataColumn("Name", typeof(string)));

            System.Drawing.Printing.PrinterSettings.StringCollection lstPrinterNames = System.Drawing.Printing.PrinterSettings.InstalledPrinters;

            for (int i = 0; i < lstPrinterNames.Count; i++)
            {
                drNew = dtData.NewRow();
                drNew[0] = lstPrinterNames[i].ToString();
                drNew[1] = lstPrinterNames[i].ToString();
                dtData.Rows.Add(drNew);
            }
            DataTableInsertBlankRow(dtData, true, true);
            objCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            objCombo.DisplayMember = "Name";
            objCombo.ValueMember = "ID";
            objCombo.DataSource = dtData;
            objCombo.SelectedIndex = 0;

        }

        /// <summary>
        /// 返回打印机名称集
        /// </summary>
        /// <returns></returns>
        public static DataTable FormComboBoxPrinter()
        {
            // Same list as the ComboBox overload, returned as a table with the blank row already
            // inserted at index 0.
            DataTable dtData = new DataTable();
            DataRow drNew;
            System.Drawing.Printing.PrinterSettings prtPrint = new System.Drawing.Printing.PrinterSettings();
            dtData.Columns.Add(new DataColumn("ID", typeof(string)));
            dtData.Columns.Add(new DataColumn("Name", typeof(string)));

            System.Drawing.Printing.PrinterSettings.StringCollection lstPrinterNames = System.Drawing.Printing.PrinterSettings.InstalledPrinters;

            for (int i = 0; i < lstPrinterNames.Count; i++)
            {
                drNew = dtData.NewRow();
                drNew[0] = lstPrinterNames[i].ToString();
                drNew[1] = lstPrinterNames[i].ToString();
                dtData.Rows.Add(drNew);
            }
            DataTableInsertBlankRow(dtData);
            return dtData;

        }

        /// <summary>
        /// 将传入的ComboBox填入ID/Name格式
        /// </summary>
        /// <param name="objCombo"></param>
        public static void FormComboBoxOperation(ComboBox objCombo)
        {
            // Binds the operator list with no blank row, so Like is selected by default. " Like "
            // is padded with spaces so it can be placed straight between a field name and a value.
            DataRow drData;
            DataTable dtData;

            dtData = new DataTable();
            dtData.Columns.Clear();
            dtData.Rows.Clear();
            dtData.Columns.Add(new DataColumn("ID", typeof(string)));
            dtData.Columns.Add(new DataColumn("Name", typeof(string)));

            drData = dtData.NewRow();
            // These keys are shared with FormComboBoxOperation(ComboBox, bool). TextChange only
            // inserts missing keys, so whichever overload runs first fixes the stored text, for
            // example "完全相同" or "等于" for OperationMatch.
            drData[0] = " Like ";
            drData[1] = TextChange("OperationInclude", "包含", "包含");
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "=";
            drData[1] = TextChange("OperationMatch", "完全相同", "完全相同"); ;
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = ">=";
            drData[1] = TextChange("OperationOver", "大于等于", "大于等于");
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "<=";
            drData[1] = TextChange("OperationLittle", "小于等于", "小于等于");
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "<>";
            drData[1] = TextChange("OperationNoMatch", "不等于", "不等于");
            dtData.Rows.Add(drData);

            objCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            objCombo.DisplayMember = "Name";
            objCombo.ValueMember = "ID";
            objCombo.DataSource = dtData;
            objCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// 将语言返回表
        /// </summary>
        public static DataTable FormComboBoxLanguageID()
        {
            DataRow drData;
            DataTable dtData;

            // Two rows whose IDs come from Const.LanguageDBType and whose names are translated
            // through TextChange.
            dtData = new DataTable("Language");
            dtData.Columns.Add("ID", typeof(string));
            dtData.Columns.Add("Name", typeof(string));
            drData = dtData.NewRow();
            drData[0] = Const.LanguageDBType.English;
            drData[1] = TextChange("LanguageEnglish", "英文", "English");
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = Const.LanguageDBType.SimplifiedChinese;
            drData[1] = TextChange("LanguageLocal", "简体中文", "Chinese");
            dtData.Rows.Add(drData);

            return dtData;

        }

        /// <summary>
        /// 返回年的表
        /// </summary>
        /// <returns></returns>
        public static DataTable FormComboBoxYearID()
        {
            DataTable dtData = new DataTable("Year");
            dtData.Columns.Add("ID", typeof(string));
            DataRow drData;

            // If the current year is Y, the rows run from Y+1 down to Y-9, 11 four-digit strings
            // with the newest first.
            for (int i = System.DateTime.Now.Year + 1; i > System.DateTime.Now.Year - 10; i--)
            {
                drData = dtData.NewRow();
                drData[0] = i.ToString("0000");
                dtData.Rows.Add(drData);
            }
            return dtData;
        }

        /// <summary>
        /// 返回月表
        /// </summary>
        /// <returns></returns>
        public static DataTable FormComboBoxMonthID()
        {
            // Twelve rows "01" to "12", zero-padded so they sort and compare as text.
            DataTable dtData = new DataTable("Month");
            dtData.Columns.Add("ID", typeof(string));
            DataRow drData;

            for (int i = 1; i <= 12; i++)
            {
                drData = dtData.NewRow();
                drData[0] = i.ToString("00");
                dtData.Rows.Add(drData);
            }
            return dtData;
        }

        /// <summary>
        /// 返回条件表ID/Name格式,((=，<=，>=，<>))
        /// </summary>
        /// <param name="blnAllowLike"></param>
        public static DataTable FormComboBoxConditionID(bool blnAllowLike)
        {
            // Same operators as the ComboBox overload with a blank first row meaning "no
            // condition". "Like" has no surrounding spaces here, so callers must add their own.
            DataRow drData;
            DataTable dtData;

            dtData = new DataTable();
            dtData.Columns.Clear();
            dtData.Rows.Clear();
            dtData.Columns.Add(new DataColumn("ID", typeof(string)));
            dtData.Columns.Add(new DataColumn("Name", typeof(string)));

            drData = dtData.NewRow();
            drData[0] = "";
            drData[1] = "";
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "=";
            drData[1] = TextChange("Condition=", "等于", "=");
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = ">=";
            drData[1] = TextChange("Condition>=", "大于等于", ">=");
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "<=";
            drData[1] = TextChange("Condition<=", "小于等于", "<=");
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "<>";
            drData[1] = TextChange("Condition<>", "不等于", "<>");
            dtData.Rows.Add(drData);

            if (blnAllowLike)
            {
                drData = dtData.NewRow();
                drData[0] = "Like";
                drData[1] = TextChange("ConditionLike", "包含", "Like");
                dtData.Rows.Add(drData);
            }
            return dtData;

        }

        /// <summary>
        /// 将传入的ComboBox填入ID/Name格式,((=，<=，>=，<>))
        /// </summary>
        /// <param name="objCombo"></param>
        public static void FormComboBoxOperation(ComboBox objCombo, bool blnAllowLike)
        {
            // Binds the operator list with a blank first row selected and an optional Like row
            // without padding. Keys are shared with the one-argument overload, see the note there.
            DataRow drData;
            DataTable dtData;

            dtData = new DataTable();
            dtData.Columns.Clear();
            dtData.Rows.Clear();
            dtData.Columns.Add(new DataColumn("ID", typeof(string)));
            dtData.Columns.Add(new DataColumn("Name", typeof(string)));

            drData = dtData.NewRow();
            drData[0] = "";
            drData[1] = "";
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "=";
            drData[1] = TextChange("OperationMatch", "等于", "Exactly the same");
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = ">=";
            drData[1] = TextChange("OperationOver", "大于等于", "Greater than or equal");
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "<=";
            drData[1] = TextChange("OperationLittle", "小于等于", "Less than or equal");
            dtData.Rows.Add(drData);

            drData = dtData.NewRow();
            drData[0] = "<>";
            drData[1] = TextChange("OperationNoMatch", "不等于", "Is not equal to");
            dtData.Rows.Add(drData);

            if (blnAllowLike)
            {
                drData = dtData.NewRow();
                drData[0] = "Like";
                drData[1] = TextChange("OperationInclude", "包含", "Include");
                dtData.Rows.Add(drData);

            }
            objCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            objCombo.DisplayMember = "Name";
            objCombo.ValueMember = "ID";
            objCombo.DataSource = dtData;
            objCombo.SelectedIndex = 0;
        }


        /// <summary>
        /// 为新增行设置GUID
        /// </summary>
        /// <param name="dtData"></param>
        /// <param name="strColumnName"></param>
        public static void Datatable_UpdatedGUIDInformation(DataTable dtData, string strColumnName)
        {
            // Only rows in Added state get a value from GetGUID, and only when the column exists.
            // A second call before AcceptChanges gives those rows new IDs again.
            int intRow = 0;

            intRow = 0;
            while (intRow <= dtData.Rows.Count - 1)
            {
                switch (dtData.Rows[intRow].RowState)
                {
                    case DataRowState.Added:
                        if (dtData.Columns.Contains(strColumnName))
                        {
                            dtData.Rows[intRow][strColumnName] = GetGUID();
                        }
                        break;
                    case DataRowState.Modified:
                        break;
                    default:
                        break;
                }
                intRow = intRow + 1;
            }
        }
        /// <summary>
        /// 更新行的创建及修改信息
        /// </summary>
        /// <param name="dtData"></param>
        public static void Datatable_UpdatedInformation(DataTable dtData)
        {
            // Fills audit columns before saving. Added rows get blank CreateBy and UpdatedBy and
            // the current time in both date columns. Modified rows keep their creation data unless
            // it is null or the 1900-01-01 "no date" value. Unchanged and Deleted rows are left
            // alone.
            int intRow = 0;

            intRow = 0;
            while (intRow <= dtData.Rows.Count - 1)
            {
                switch (dtData.Rows[intRow].RowState)
                {
                    case DataRowState.Added:
                        if (dtData.Columns.Contains("CreateBy"))
                        {
                            dtData.Rows[intRow]["CreateBy"] = "";
                        }
                        if (dtData.Columns.Contains("CreateDate"))
                        {
                            dtData.Rows[intRow]["CreateDate"] = System.DateTime.Now;
                        }
                        if (dtData.Columns.Contains("UpdatedBy"))
                        {
                            dtData.Rows[intRow]["UpdatedBy"] = "";
                        }
                        if (dtData.Columns.Contains("UpdatedDate"))
                        {
                            dtData.Rows[intRow]["UpdatedDate"] = System.DateTime.Now;
                        }
                        break;

                    // Writing to a Modified row leaves it Modified. Each column is touched only if
                    // the table contains it.
                    case DataRowState.Modified:
                        if (dtData.Columns.Contains("CreateBy"))
                        {
                            if (dtData.Rows[intRow]["CreateBy"] == DBNull.Value)
                            {
                                dtData.Rows[intRow]["CreateBy"] = "";
                            }
                            else
                            {
                                if (dtData.Rows[intRow]["CreateBy"].ToString().Length == 0 )
                                {
                                    dtData.Rows[intRow]["CreateBy"] = "";
                                }
                            }
                        }
                        if (dtData.Columns.Contains("CreateDate"))
                        {
                            if (dtData.Rows[intRow]["CreateDate"] == DBNull.Value)
                            {
                                dtData.Rows[intRow]["CreateDate"] = System.DateTime.Now;
                            }
                            else
                            {
                                // 1900-01-01 counts as "never set", the same value the grid and
                                // picker helpers use for empty dates.
                                if (Convert.ToDateTime(dtData.Rows[intRow]["CreateDate"]) == new DateTime(1900, 1, 1))
                                {
                                    dtData.Rows[intRow]["CreateDate"] = System.DateTime.Now;
                                }
                            }
                        }
                        // UpdatedBy is always blanked for modified rows rather than filled with a
                        // user.
                        if (dtData.Columns.Contains("UpdatedBy"))
                        {
                            dtData.Rows[intRow]["UpdatedBy"] = "";
                        }
                        if (dtData.Columns.Contains("UpdatedDate"))
                        {
                            dtData.Rows[intRow]["UpdatedDate"] = System.DateTime.Now;
                        }
                        break;
                    default:
                        break;
                }
                intRow = intRow + 1;
            }
        }

        public static void ExportToExcel(System.Data.DataTable dtData, string strFile,bool blnOpenFolder)
        {
            // Creates the workbook through ICommon.ExcelCreate. If asked, and the file now exists,
            // Explorer opens with the file selected.
            DORLAVEX.Model.ReturnInfo objInfo = new DORLAVEX.Model.ReturnInfo();
            DORLAVEX.IBusiness.ICommon cmComm = DORLAVEX.Business.Factory.DataAccess.CreateCommon();
            objInfo = cmComm.ExcelCreate(strFile, dtData);
            cmComm = null;
            if (blnOpenFolder)
            {
                if (System.IO.File.Exists(strFile))
                {
                    Common.OpenFodlerFileBrowse(strFile);
                    
                }
            }
        }
        public static void SetDataGridViewWidth(DataGridView grd_Detail, bool blnMustChangeWidth)
        {
            // Sums the widths of visible columns only. Unless blnMustChangeWidth is set, nothing
            // changes when they already fill the grid width minus 50 pixels.
            int intTotalWidth = 0;
            decimal decPercent = 0;
            for (int i = 0; i < grd_Detail.ColumnCount; i++)
            {
                if (grd_Detail.Columns[i].Visible)
                {
                    intTotalWidth += grd_Detail.Columns[i].Width;
                }
            }
            if (!blnMustChangeWidth)
            { 
                if(intTotalWidth >= grd_Detail.Width - 50 )return;
            }
            // Every visible column is scaled by the same factor. Example: a grid 650 wide with
            // visible total 400 gives (650 - 50) / 400 = 1.5, so a 100-pixel column becomes 150.
            decPercent = Convert.ToDecimal(grd_Detail.Width - 50) / Convert.ToDecimal(intTotalWidth);
            for (int i = 0; i < grd_Detail.ColumnCount; i++)
            {
                if (grd_Detail.Columns[i].Visible)
                {
                    // Mono throws below MinimumWidth where .NET clamps.
                    grd_Detail.Columns[i].Width = Math.Max(Convert.ToInt16(Convert.ToDecimal(grd_Detail.Columns[i].Width) * decPercent), grd_Detail.Columns[i].MinimumWidth);
                }
            }
        
        }

        public static void GetTotalLabelTotal(IList<Label> lstLabel, DataTable dtDetail,bool blnShowCount)
        {
            // Label 0 is the caption, and labels 1 onward carry a column name in Tag, as
            // GetTotalLabelList sets up. Each label shows Sum of its column from Compute. Nothing
            // visible in the view, or a column holding only nulls, shows "#".
            for (int i = 1; i < lstLabel.Count; i++)
            {
                if (dtDetail.DefaultView.Count > 0)
                {
                    object val = dtDetail.Compute("Sum(" + lstLabel[i].Tag.ToString() + ")", "");
                    if (val == DBNull.Value)
                    {
                        lstLabel[i].Text = "#";
                    }
                    else
                    {
                        // "###,##0.##" turns 1234.5 into "1,234.5" and 0 into "0".
                        lstLabel[i].Text = Convert.ToDecimal(val).ToString("###,##0.##");
                    }
                }
                else
                {
                    lstLabel[i].Text = "#";
                }
            }
            // The caption shows the number of rows in the DefaultView, for example "合计:12行" with
            // the default texts.
            if (lstLabel.Count > 0 && blnShowCount)
            {
                lstLabel[0].Text = TextChange("Summary", "合计", "合计") + ":" + dtDetail.DefaultView.Count.ToString("###,##0.##") + TextChange("Row", "行", "行");
            }
        }

        public static IList<Label> GetTotalLabelList(string strColumnNames, Panel pnl_Total, DataGridView grd_Detail)
        {
            // Builds the totals strip under a grid. One caption label is docked left, and one
            // label follows for each listed column, placed at that column's current on-screen X.
            // Tags hold the column names GetTotalLabelTotal reads. Label colours and fonts copy
            // the grid's header style.
            IList<Label> lstRtn = new List<Label>();

            string[] strColumNames;
            string strColumnName = "";

            strColumNames = strColumnNames.Split(',');

            Label lbl;
            pnl_Total.BackColor = grd_Detail.ColumnHeadersDefaultCellStyle.BackColor;
            pnl_Total.BorderStyle = BorderStyle.FixedSingle;

            lbl = new Label();
            lbl.AutoSize = false;
            lbl.Dock = DockStyle.Left;
            lbl.Text = TextChange("Summary", "合计", "合计");
            lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lbl.BackColor = grd_Detail.ColumnHeadersDefaultCellStyle.BackColor;
            lbl.Font = grd_Detail.ColumnHeadersDefaultCellStyle.Font;
            lbl.Location = new Point(0, 0);
            lbl.Tag = "";
            pnl_Total.Controls.Add(lbl);
            pnl_Total.Height = grd_Detail.ColumnHeadersHeight;
            lstRtn.Add(lbl);
            // Names are split on commas and trimmed, and empty entries are skipped. Each name must
            // be an existing grid column, because Columns[name] returns null otherwise and the
            // next line throws.
            for (int i = 0; i < strColumNames.Length; i++)
            {
                strColumnName = strColumNames[i].ToString().Trim();
                if (strColumnName.Length > 0)
                {
                    lbl = new Label();
                    lbl.AutoSize = false;
                    lbl.Text = "0";
                    lbl.Width = grd_Detail.Columns[strColumnName].Width;
                    lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
                    lbl.BackColor = grd_Detail.ColumnHeadersDefaultCellStyle.BackColor;
                    lbl.Font = grd_Detail.ColumnHeadersDefaultCellStyle.Font;
                    // Row index -1 gives the header cell's display rectangle. A column scrolled
                    // out of view gives an empty rectangle, so its label sits at X 0. Positions
                    // are computed only here and do not follow later scrolling or resizing.
                    int intLocationX = grd_Detail.GetCellDisplayRectangle(grd_Detail.Columns[strColumnName].Index, -1, true).Location.X;
                    lbl.Location = new Point(intLocationX, 0);
                    lbl.Tag = strColumnName;
                    lbl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                    lbl.Height = grd_Detail.ColumnHeadersHeight;
                    pnl_Total.Controls.Add(lbl);
                    lstRtn.Add(lbl);
                }
            }
            return lstRtn;
        }


        public static void DataGridSummary(DataTable dtData, IList<string> lstColumns)
        {
            // Appends one total row with the sum of each listed column. The filter "1>0" selects
            // every row, and a DBNull sum (all nulls) gives 0.
            DataRow dr = dtData.NewRow();
            for (int i = 0; i < lstColumns.Count; i++)
            {
                decimal decSum = 0;
                if (dtData.Compute("sum(" + lstColumns[i] + ")", "1>0") != DBNull.Value)
                    decSum = Convert.ToDecimal(dtData.Compute("sum(" + lstColumns[i] + ")", "1>0"));

                dr[lstColumns[i]] = decSum;
            }
            // The first column gets the "SubTotal" text only when it holds strings. The row is
            // added to the same table, so a second call includes it in the sums: 10 and 20 give
            // 30, and calling again gives 60.
            if (dtData.Columns[0].DataType.Name.ToUpper() == "String".ToUpper())
            {
                dr[0] = Common.TextChange("SubTotal", "合计", "Sub Total");
            }
            dtData.Rows.Add(dr);
        }

        public static IList<string> DataTableSummaryFields(DataTable dtData)
        {
            // Picks Decimal and Int32 columns by type Name, so Int64 and Double are left out. The
            // four price-like names are then removed by exact, case-sensitive match.
            IList<string> lstColumns = new List<string>();

            for (int i = 0; i < dtData.Columns.Count; i++)
            {
                if (dtData.Columns[i].DataType.Name.ToUpper() == "Decimal".ToUpper() || dtData.Columns[i].DataType.Name.ToUpper() == "int32".ToUpper())
                {
                    lstColumns.Add(dtData.Columns[i].ColumnName);
                }
            }
            if (lstColumns.Contains("UNIT_PRICE")) lstColumns.Remove("UNIT_PRICE");
            if (lstColumns.Contains("ORIGINAL_PRICE")) lstColumns.Remove("ORIGINAL_PRICE");
            if (lstColumns.Contains("DISCOUNT")) lstColumns.Remove("DISCOUNT");
            if (lstColumns.Contains("RATE")) lstColumns.Remove("RATE");

            return lstColumns;
        }

        public static bool SetStartUICulture()
        {
            try
            {
                // InstalledUICulture is the operating system's install language, not the current
                // user's setting. zh-CN and zh-TW select the local language and any other culture
                // selects English. The date formats follow, and an exception shows a message and
                // returns false.
                Variables.glanLanguageID =Const.LanguageType.Local;
                switch (System.Globalization.CultureInfo.InstalledUICulture.Name.ToUpper())
                {
                    case "ZH-CN":
                        Variables.glanLanguageID = Const.LanguageType.Local;
                        break;
                    case "ZH-TW":
                        Variables.glanLanguageID = Const.LanguageType.Local;
                        break;
                    default:
                        Variables.glanLanguageID = Const.LanguageType.English;
                        break;
                }
                SetDateFormat(Variables.glanLanguageID);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "StartMain", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        
        }
        /// <summary>
        /// 日期格式定义
        /// </summary>
        /// <param name="lanLanguageID"></param>
        public static void SetDateFormat(Const.LanguageType lanLanguageID)
        {
            // In both languages the date-time format is the date format plus " HH:mm:ss".
            // LoadListView relies on that to tell midnight values apart. A language value not
            // listed leaves all three formats unchanged.
            switch (lanLanguageID)
            {
                case Const.LanguageType.Local:
                    //------------------简体版格式------------------
                    Variables.gstrDateTimeFormat   = "yyyy-MM-dd HH:mm:ss";
                    Variables.gstrDateFormat       = "yyyy-MM-dd";
                    Variables.gstrTimeFormat       = "HH:mm:ss";
                    break;
                case Const.LanguageType.English:
                    //-------------------英文版格式---------------------
                    Variables.gstrDateTimeFormat   = "MM-dd-yyyy HH:mm:ss";
                    Variables.gstrDateFormat       = "MM-dd-yyyy";
                    Variables.gstrTimeFormat       = "HH:mm:ss";
                    break;
            }
        }


        /// <summary>
        /// 格式化ComboBox
        /// </summary>
        /// <param name="objCombo"></param>
        /// <param name="dtData"></param>
        public static void FormComboBoxFill(ComboBox objCombo, DataTable dtData)
        {
            // DataSource is cleared first so changing ValueMember and DisplayMember does not try
            // to bind against the previous source. The first column is the value and the second,
            // when present, the display text. An empty table leaves nothing selected.
            objCombo.DataSource = null;
            objCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            objCombo.ValueMember = dtData.Columns[0].ColumnName.ToString();
            if (dtData.Columns.Count > 1)
            {
                objCombo.DisplayMember = dtData.Columns[1].ColumnName.ToString();
            }
            else
            {
                objCombo.DisplayMember = dtData.Columns[0].ColumnName.ToString();
            }
            objCombo.DataSource = dtData;
            objCombo.MaxDropDownItems = 12;
            if (dtData.Rows.Count > 0)
            {
                objCombo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 格式化ComboBox可使相应元素的下拉框显示的内容，与以下拉框一致
        /// </summary>
        /// <param name="objCombo"></param>
        /// <param name="dtData"></param>
        public static void FormComboBoxFillDropDown(ComboBox objCombo, DataTable dtData)
        {
            // Fills Items with first-column strings instead of binding, so ValueMember stays empty
            // and the other helpers treat the box as text-only. DropDown lets users type values
            // not in the list. An empty table still adds one blank item.
            objCombo.Items.Clear();
            objCombo.MaxDropDownItems = 12;
            objCombo.DropDownStyle = ComboBoxStyle.DropDown;
            if (dtData.Rows.Count == 0)
            {
                 objCombo.Items.Add("");
            }
            else
            {
                for (int i = 0; i < dtData.Rows.Count; i++)
                {
                    objCombo.Items.Add(dtData.Rows[i][0].ToString());

                }
            }
            // Suggestions are drawn from the list items while typing.
            objCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
            objCombo.AutoCompleteMode = AutoCompleteMode.Suggest;
            
            
        }

        /// <summary>
        /// 格式化字符
        /// </summary>
        /// <param name="pMenu"></param>
        public static void FormEachMenuStripText(ContextMenuStrip pMenu)
        {
            // Only items whose class name is exactly ToolStripMenuItem are translated; separators
            // and other item types are skipped.
            for (int i = 0; i < pMenu.Items.Count; i++)
            {
                if (pMenu.Items[i].GetType().Name.ToUpper() == "TOOLSTRIPMENUITEM")
                {
                    FormEachToolStripMenuItemText((ToolStripMenuItem)pMenu.Items[i]);
                }

            }
        }
        /// <summary>
        /// 格式化字符
        /// </summary>
        /// <param name="pMenu"></param>
        public static void FormEachMenuStripText(MenuStrip pMenu)
        {
            for (int i = 0; i < pMenu.Items.Count; i++)
            {
                if (pMenu.Items[i].GetType().Name.ToUpper() == "TOOLSTRIPMENUITEM")
                {
                    FormEachToolStripMenuItemText((ToolStripMenuItem)pMenu.Items[i]);
                }

            }
        }

        /// <summary>
        /// 翻译菜单项文字
        /// </summary>
        /// <param name="tsmenuItem"></param>
        public static void FormEachToolStripMenuItemText(ToolStripMenuItem tsmenuItem)
        {
            // The key is the part of the item name after the first "_", for example
            // "mnu_OrderList" gives "OrderList". The current Text is both default, so an unknown
            // key is stored with the designer text. Names with no "_", or one only at index 0,
            // keep their text, but their children are still visited.
            string strName = tsmenuItem.Name;

            if (strName.IndexOf("_") > 0)
            {
                tsmenuItem.Text = TextChange(strName.Substring(strName.IndexOf("_") + 1), tsmenuItem.Text, tsmenuItem.Text);
            }
            if (tsmenuItem.HasDropDownItems)
            {

                for (int j = 0; j < tsmenuItem.DropDownItems.Count; j++)
                {
                    if (tsmenuItem.DropDownItems[j].GetType().Name.ToUpper() == "TOOLSTRIPMENUITEM")
                    {
                        FormEachToolStripMenuItemText((ToolStripMenuItem)tsmenuItem.DropDownItems[j]);
                    }

                }

            }
        }


        /// <summary>
        /// 菜单访问权限
        /// </summary>
        /// <param name="pMenu"></param>
        public static void FormEachMenuStripEnable(ContextMenuStrip pMenu)
        {
            // Applies permissions to every top-level menu item; the recursion lives in
            // FormEachToolStripMenuItemEnable.
            for (int i = 0; i < pMenu.Items.Count; i++)
            {

                if (pMenu.Items[i].GetType().Name.ToUpper() == "TOOLSTRIPMENUITEM")
                {
                    FormEachToolStripMenuItemEnable((ToolStripMenuItem)pMenu.Items[i]);
                }

            }
        }

        /// <summary>
        /// 菜单访问权限
        /// </summary>
        /// <param name="pMenu"></param>
        public static void FormEachMenuStripEnable(MenuStrip pMenu)
        {
            for (int i = 0; i < pMenu.Items.Count; i++)
            {

                if (pMenu.Items[i].GetType().Name.ToUpper() == "TOOLSTRIPMENUITEM")
                {
                    FormEachToolStripMenuItemEnable((ToolStripMenuItem)pMenu.Items[i]);
                }

            }
        }

        /// <summary>
        /// 设置菜单项访问权限
        /// </summary>
        /// <param name="tsmenuItem"></param>
        public static void FormEachToolStripMenuItemEnable(ToolStripMenuItem tsmenuItem)
        {
            // Only leaf items change Enabled, so a parent stays enabled even when all its children
            // are disabled. A leaf with "_" in its name is disabled in client mode; otherwise it
            // follows GetFormPermission for the part after "_", for example "mnu_FrmOrder" checks
            // "FrmOrder". Each leaf costs one remote query unless the user is admin.
            string strName = tsmenuItem.Name;
            if (tsmenuItem.HasDropDownItems == false)
            {
                if (strName.IndexOf("_") > 0)
                {
                    if (Variables.gblnSoftClientFlag)
                    {
                        tsmenuItem.Enabled = false;
                    }
                    else
                    {
                        tsmenuItem.Enabled = GetFormPermission(strName.Substring(strName.IndexOf("_") + 1));
                    }
                }
            }
            else
            {

                for (int j = 0; j < tsmenuItem.DropDownItems.Count; j++)
                {
                    if (tsmenuItem.DropDownItems[j].GetType().Name.ToUpper() == "TOOLSTRIPMENUITEM")
                    {
                        FormEachToolStripMenuItemEnable((ToolStripMenuItem)tsmenuItem.DropDownItems[j]);
                    }

                }

            }
        }

        public static void FormControlSize(Control Source)
        { 
        
        
        
        }

        /// <summary>
        /// 设置可否编辑
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="blnEnable"></param>
        /// <param name="strTag"></param>
        public static void FormControlEnable(Control Source, bool blnEnable, string strTag)
        {
            // Walks the control tree depth-first and changes only controls whose class name
            // matches a listed constant. Children are handled before their parent.
            int i;
            bool blnForm;
            for (i = 0; i < Source.Controls.Count; i++)
            {
                // Writes each visited control's name to standard output, which is only visible
                // when a console is attached.
                Console.WriteLine(Source.Controls[i].Name);
                
                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlEnable(Source.Controls[i], blnEnable, strTag);
                }
                blnForm = false;
                switch (Source.Controls[i].GetType().Name.ToUpper())
                {
                    case CnsObjLabel:
                    case CnsObjTextBox:
                    case CnsObjTextBoxEx:
                    case CnsObjButton:
                    case CnsObjRadioButton:
                    case CnsObjCheckBox:
                    case CnsObjTreeView:
                    case CnsObjGroupBox:

                    case CnsObjComboBox:
                    case CnsObjDateTimePicker:
                    case CnsObjNumericUpDown:
                        // An empty strTag selects every listed control. Otherwise the trimmed,
                        // upper-cased Tag must contain strTag and the raw Tag must be shorter than
                        // 10 characters: Tag "EDIT" matches strTag "ed", while "EDIT,SAVE,NEW" (13
                        // characters) never matches.
                        if (strTag.Length == 0)
                        {
                            blnForm = true;
                        }
                        else
                        {
                            if (Source.Controls[i].Tag != null)
                            {
                                if (Source.Controls[i].Tag.ToString().ToUpper().Trim().IndexOf(strTag.ToUpper().Trim()) >= 0
                                    && Source.Controls[i].Tag.ToString().Length < 10)
                                {
                                    blnForm = true;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
                if (blnForm)
                {
                    switch (Source.Controls[i].GetType().Name.ToUpper())
                    {
                        // Labels and group boxes are always enabled. A disabled group box would
                        // disable everything inside it, overriding the per-control settings below.
                        case CnsObjLabel: //Label                   
                            ((System.Windows.Forms.Label)Source.Controls[i]).Enabled = true;
                            break;
                        // Text boxes become read-only instead of disabled, so their text can still
                        // be selected and copied.
                        case CnsObjTextBox: //TextBoxd             
                            ((System.Windows.Forms.TextBox)(Source.Controls[i])).ReadOnly = !blnEnable;                            
                            break;
                        case CnsObjNumericUpDown:
                            // Increment 0 makes the up and down arrows change nothing, while
                            // ReadOnly blocks typing.
                            if (blnEnable)
                            {
                                ((System.Windows.Forms.NumericUpDown)(Source.Controls[i])).Increment = 1;
                            }
                            else
                            {
                                ((System.Windows.Forms.NumericUpDown)(Source.Controls[i])).Increment = 0;
                            }
                            ((System.Windows.Forms.NumericUpDown)(Source.Controls[i])).ReadOnly = !blnEnable;
                            break;
                        case CnsObjButton://Button              
                            ((System.Windows.Forms.Button)(Source.Controls[i])).Enabled = blnEnable;                            
                            break;
                        case CnsObjRadioButton: //RadioButton  
                            ((System.Windows.Forms.RadioButton)(Source.Controls[i])).Enabled = blnEnable;                           
                            break;
                        case CnsObjCheckBox: //CheckBox
                            ((System.Windows.Forms.CheckBox)(Source.Controls[i])).Enabled = blnEnable;                           
                            break;
                        case CnsObjTreeView://TreeView
                            ((System.Windows.Forms.TreeView)Source.Controls[i]).Enabled = blnEnable;                           
                            break;
                        case CnsObjGroupBox://GroupBox
                            ((GroupBox)Source.Controls[i]).Enabled = true;                           
                            break;

                        case CnsObjComboBox: //ComboBox
                            ((System.Windows.Forms.ComboBox)(Source.Controls[i])).Enabled = blnEnable;

                            break;
                        case CnsObjDateTimePicker: //DateTimePicker             
                            ((System.Windows.Forms.DateTimePicker)(Source.Controls[i])).Enabled = blnEnable;                         
                            break;
                        default:
                            break;
                    }
                }
            }
        }


        /// <summary>
        /// 设置Visible 状态
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="blnVisible"></param>
        /// <param name="strTag"></param>
        public static void FormControlVisible(Control Source, bool blnVisible, string strTag)
        {
            // Same walk and type filter as FormControlEnable, but the Tag only has to contain
            // strTag, with no length limit. Hiding a container hides its contents whatever their
            // own setting.
            int i;
            bool blnForm;
            for (i = 0; i < Source.Controls.Count; i++)
            {

                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlVisible(Source.Controls[i], blnVisible, strTag);
                }
                blnForm = false;
                switch (Source.Controls[i].GetType().Name.ToUpper())
                {
                    case CnsObjLabel:
                    case CnsObjTextBox:
                    case CnsObjTextBoxEx:
                    case CnsObjButton:
                    case CnsObjRadioButton:
                    case CnsObjCheckBox:
                    case CnsObjTreeView:
                    case CnsObjGroupBox:

                    case CnsObjComboBox:
                    case CnsObjDateTimePicker:
                    case CnsObjNumericUpDown:

                        if (strTag.Length == 0)
                        {
                            blnForm = true;
                        }
                        else
                        {
                            if (Source.Controls[i].Tag != null)
                            {
                                if (Source.Controls[i].Tag.ToString().ToUpper().Trim().IndexOf(strTag.ToUpper().Trim()) >= 0)
                                {
                                    blnForm = true;
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
                if (blnForm)
                {
                    Source.Controls[i].Visible = blnVisible;
                }
            }
        }

        /// <summary>
        /// 设置窗体的色彩
        /// </summary>
        /// <param name="Source"></param>
        public static void FormControlSetColor(Control Source)
        {
            // Applies a fixed colour scheme. Input controls keep their colours, buttons get light
            // grey, and every other type, including forms, panels and tab pages, gets light blue.
            switch (Source.GetType().Name.ToUpper())
            {

                case CnsObjDateTimePicker:
                case CnsObjTextBox:
                case CnsObjTextBoxEx:
                case CnsObjTreeView:
                case CnsObjTabControl:
                case CnsObjComboBox:
                case CnsObjListView:
                    break;
                // NumericUpDown, ToolStrip and StatusStrip return before the recursion below, so
                // their child controls are never recoloured.
                case CnsObjNumericUpDown:
                case "TOOLSTRIP":
                case "STATUSSTRIP":
                    return;
                case CnsObjButton:
                    // UseVisualStyleBackColor must be false or a button drawn with visual styles
                    // ignores BackColor.
                    Source.BackColor = Color.FromArgb(0xf0, 0xf0, 0xf0);
                    ((Button)Source).UseVisualStyleBackColor = false;
                    break;

                case CnsObjLabel:
                case CnsObjTabPage:
                case CnsObjRadioButton:
                case CnsObjCheckBox:
                case CnsObjGroupBox:
                default:
                    Source.BackColor = Color.FromArgb(196, 219, 249);
                    break;
            }

            int i;
            for (i = 0; i < Source.Controls.Count; i++)
            {
                // Each child is recoloured and, through the recursion, its descendants too.
                FormControlSetColor(Source.Controls[i]);
                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlSetColor(Source.Controls[i]);
                }
            }
        }

        /// <summary>
        /// 设置窗体的颜色
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="clrFore"></param>
        /// <param name="clrBack"></param>
        public static void FormControlSetColor(Control Source, Color clrFore, Color clrBack)
        {
            int i;
            try
            {
                // Only the root's assignment is guarded. Setting a colour a control does not
                // support, such as a transparent BackColor, throws, and children are set below
                // without a guard.
                Source.ForeColor = clrFore;
                Source.BackColor = clrBack;
            }
            catch
            {
            }
            for (i = 0; i < Source.Controls.Count; i++)
            {
                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlSetColor(Source.Controls[i], clrFore, clrBack);
                }
                Source.Controls[i].ForeColor = clrFore;
                Source.Controls[i].BackColor = clrBack;


            }
        }

        /// <summary>
        /// 设置Tooltip 替代文件
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="ttp_Title"></param>
        public static void FormControlSetToolTip(Control Source, ToolTip ttp_Title)
        {
            // Translates existing tooltips. Only controls whose names have "_" after the first
            // character and already have tooltip text take part. The key is the full control name,
            // for example "btn_Save", and the owner is recorded as "ContainerName.ControlName",
            // where the container is the one currently being walked.
            int i;
            string strTooltip = "";
            string strName;
            string strClassName = Source.Name;
            for (i = 0; i < Source.Controls.Count; i++)
            {
                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlSetToolTip(Source.Controls[i], ttp_Title);
                }

                strName = Source.Controls[i].Name;
                if (strName.IndexOf("_") > 0)
                {
                    strTooltip = ttp_Title.GetToolTip(Source.Controls[i]);
                    if (strTooltip.Length > 0)
                    {
                        ttp_Title.SetToolTip(Source.Controls[i], TextChange(strName, strTooltip, strTooltip, strClassName + "." + Source.Controls[i].Name));
                    }
                }
            }

        }


        /// <summary>
        /// 设置格式
        /// </summary>
        /// <param name="Source"></param>
        public static void FormControlSetFormat(Control Source)
        {
            // Walks all controls and applies formats to those whose names contain "_" after the
            // first character.
            int i;
            string strName;

            for (i = 0; i < Source.Controls.Count; i++)
            {
                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlSetFormat(Source.Controls[i]);
                }
                strName = Source.Controls[i].Name;
                if (strName.IndexOf("_") > 0)
                {
                    switch (Source.Controls[i].GetType().Name.ToUpper())
                    {
                        case CnsObjTextBox://TextBoxd      
                            if (Source.Controls[i].Tag != null)
                            {
                                // A Tag of exactly "K" after trimming and upper-casing, so "k"
                                // works too, makes the text box force upper case.
                                if (Source.Controls[i].Tag.ToString().ToUpper().Trim() == "K")
                                {
                                    ((System.Windows.Forms.TextBox)Source.Controls[i]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                                }
                            }
                            break;
                        case CnsObjDateTimePicker: //DateTimePicker     
                            // Pickers named with DATETIME, CREATEDATE or UPDATEDDATE show date and
                            // time, and all others show the date. The format is always Custom so
                            // the gstr formats from SetDateFormat apply, and the IME is turned
                            // off.
                            if (strName.ToUpper().IndexOf("DATETIME") >= 0)
                            {
                                ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                                ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).CustomFormat = Variables.gstrDateTimeFormat;
                                ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).ImeMode = System.Windows.Forms.ImeMode.Disable;
                            }
                            else
                            {
                                if (strName.ToUpper().IndexOf("CREATEDATE") >= 0 || strName.ToUpper().IndexOf("UPDATEDDATE") >= 0)
                                {
                                    ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                                    ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).CustomFormat = Variables.gstrDateTimeFormat;
                                    ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).ImeMode = System.Windows.Forms.ImeMode.Disable;
                                }
                                else
                                {
                                    ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Format = System.Windows.Forms.DateTimePickerFormat.Custom;
                                    ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).CustomFormat = Variables.gstrDateFormat;
                                    ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).ImeMode = System.Windows.Forms.ImeMode.Disable;
                                }
                            }
                            break;
                        case CnsObjNumericUpDown:
                            ((System.Windows.Forms.NumericUpDown)Source.Controls[i]).ImeMode = System.Windows.Forms.ImeMode.Disable;
                            break;
                        case CnsObjDataGridView:
                            ((System.Windows.Forms.DataGridView)Source.Controls[i]).ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
                            break;
                        case CnsObjDataGridViewEx:
                            break;                            
                        default:
                            break;
                    }                    
                }
            }
        }

        /// <summary>
        /// 使用语言设定，设置选单、按键、分隔符、标题、框名
        /// </summary>
        /// <param name="Source"></param>
        public static void FormControlSetText(Control Source)
        {
            // Translates a form's title and the texts of its buttons, labels, radio buttons, check
            // boxes, group boxes and tab pages. Any "+" is stripped from translated texts.
            int i;
            string strName;
            string strClassName = "";
            // Only the direct base class name is checked. A class deriving straight from Form
            // qualifies, as does one whose base class name starts with "BASE". That second branch
            // casts to Form, so such a base must itself be a Form. KeyPreview is turned on for
            // either.
            if (Source.GetType().BaseType.Name.ToUpper() == "FORM")
            {


                Source.Text = TextChange(Source.Name, Source.Text, Source.Text, Source.Name).Replace("+", "");
                ((System.Windows.Forms.Form)(Source)).KeyPreview = true;
                strClassName = Source.Name;
            }
            else
            {
                if (Source.GetType().BaseType.Name.ToUpper().IndexOf("BASE") == 0)
                {
                    Source.Text = TextChange(Source.Name, Source.Text, Source.Text , Source.Name).Replace("+", "");
                    ((System.Windows.Forms.Form)(Source)).KeyPreview = true;
                    strClassName = Source.Name;
                }
            }
            // The owner prefix is set only when Source is a form. Recursive calls for child
            // containers start with an empty strClassName, so controls nested inside them are
            // recorded with owner "." + name.
            for (i = 0; i < Source.Controls.Count; i++)
            {

                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlSetText(Source.Controls[i]);
                }
                strName = Source.Controls[i].Name;
                if (strName.IndexOf("_") > 0)
                {
                    switch (Source.Controls[i].GetType().Name.ToUpper())
                    {
                        case CnsObjButton://Button   
                            // A Tag containing "X" leaves a button's text alone. Names starting
                            // with "mnu" use the part after "_" as key, for example "mnu_Print"
                            // gives "Print", while other buttons use their full name, for example
                            // "btn_Save".
                            bool blnChangeFlag = true;
                            if (Source.Controls[i].Tag != null) 
                            {
                                if (Source.Controls[i].Tag.ToString().ToUpper().IndexOf("X") >= 0) 
                                {
                                    blnChangeFlag = false;
                                }
                            }
                            if (strName.Substring(0,3).ToLower() == "mnu") 
                            {
                                strName = strName.Substring(strName.IndexOf("_") + 1);
                            }
                            if (blnChangeFlag)
                            {
                                Source.Controls[i].Text = TextChange(strName, Source.Controls[i].Text, Source.Controls[i].Text, strClassName + "." + Source.Controls[i].Name);
                            }
                            break;
                        case CnsObjTabPage:
                        case CnsObjLabel:
                        case CnsObjRadioButton:
                        case CnsObjCheckBox:
                        case CnsObjGroupBox:
                            // These controls use the part after the first "_", for example
                            // "lbl_Customer" gives key "Customer".
                            strName = strName.Substring(strName.IndexOf("_") + 1);
                            Source.Controls[i].Text = TextChange(strName, Source.Controls[i].Text, Source.Controls[i].Text, strClassName + "." + Source.Controls[i].Name).Replace("+","");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 加载语言包
        /// </summary>
        public static void LoadLanuageDictionary()
        {
            // The dictionary is cleared first and rebuilt from the whole language table, so an
            // exception part-way leaves it partial. Keys are upper-cased EngID values, and
            // Dictionary.Add throws ArgumentException when two EngIDs differ only in letter case.
            // TextChange calls this after every insert.
            Variables.gdicLanguage.Clear();

            if (Variables.gblnSoftClientFlag)
            {
                // In client mode the rows come from the remote table through CommonNet and are
                // copied into model objects by hand.
                DataTable dtLanguage = CommonNet.GetTableByConnectRemote(" Select * From SYSLANGUAGEMASTER");

                for (int i = 0; i < dtLanguage.Rows.Count; i++)
                {
                    DORLAVEX.IBusiness.ISysLanguageMaster mgrMaster = DORLAVEX.Business.Factory.DataAccess.CreateSysLanguageMaster();
                    DORLAVEX.Model.SysLanguageMaster m = new DORLAVEX.Model.SysLanguageMaster();
                    m.EngID = dtLanguage.Rows[i]["ENGID"].ToString();
                    // Convert.ToInt32 and Convert.ToDateTime throw InvalidCastException on DBNull,
                    // so null OBJECTINDEX or date values stop the load.
                    m.ObjectIndex = Convert.ToInt32(dtLanguage.Rows[i]["OBJECTINDEX"]);
                    m.Language01Name = dtLanguage.Rows[i]["LANGUAGE01NAME"].ToString();
                    m.Language02Name = dtLanguage.Rows[i]["LANGUAGE02NAME"].ToString();
                    m.Language03Name = dtLanguage.Rows[i]["LANGUAGE03NAME"].ToString();
                    m.LanguageRemark = dtLanguage.Rows[i]["LANGUAGEREMARK"].ToString();
                    m.CreateBy = dtLanguage.Rows[i]["CREATEBY"].ToString();
                    m.CreateDate = Convert.ToDateTime(dtLanguage.Rows[i]["CREATEDATE"]);
                    m.UpdatedBy = dtLanguage.Rows[i]["UPDATEDBY"].ToString();
                    m.UpdatedDate = Convert.ToDateTime(dtLanguage.Rows[i]["UPDATEDDATE"]);

                    Variables.gdicLanguage.Add(dtLanguage.Rows[i]["ENGID"].ToString().ToUpper(), m);
                }
            }
            else
            {

                // Otherwise the rows come through the business layer's GetListByWhere, already as
                // model objects.
                DORLAVEX.IBusiness.ISysLanguageMaster mgrMaster = DORLAVEX.Business.Factory.DataAccess.CreateSysLanguageMaster();

                IList<DORLAVEX.Model.SysLanguageMaster> lstSYSLANGUAGEMASTER =
                    mgrMaster.GetListByWhere(" EngID,ObjectIndex,Language01Name,Language02Name,Language03Name,LanguageRemark,CreateBy,CreateDate,UpdatedBy,UpdatedDate ", "", "");

                for (int i = 0; i < lstSYSLANGUAGEMASTER.Count; i++)
                {
                    Variables.gdicLanguage.Add(lstSYSLANGUAGEMASTER[i].EngID.ToUpper(), lstSYSLANGUAGEMASTER[i]);
                }
            }

        }

        /// <summary>
        /// 加载List列表数据
        /// </summary>
        /// <param name="Lvw_List"></param>
        /// <param name="dtSource"></param>
        public static void LoadListView(ListView Lvw_List, DataTable dtSource, bool blnAppendDetail, string strHideColumns)
        {
            // Appends one ListViewItem per DefaultView row without clearing existing items;
            // clearing is done by the five-argument overload. Cell values are turned into display
            // text by type, and unless appending, visible columns are auto-sized afterwards.
            Lvw_List.SuspendLayout();
            Lvw_List.BeginUpdate();

            ListViewItem lvItem;
            bool blnHide = false;
            // The hide list is wrapped in commas. Coming from the five-argument overload it is
            // already wrapped, so "A,B" becomes ",,A,B,,", which still contains ",A,".
            strHideColumns = "," + strHideColumns.ToUpper() + ",";
            for (int i = 0; i < dtSource.DefaultView.Count; i++)
            {
                string strText = "";
                int j = 0;
                // The first column goes into the item's own Text and the rest into sub-items,
                // since a ListViewItem's first column is its Text.
                if (dtSource.DefaultView[i][j] != DBNull.Value)
                {
                    switch (dtSource.Columns[j].DataType.ToString().ToUpper())
                    {
                        case "SYSTEM.DATETIME":
                            DateTime dtTime = Convert.ToDateTime(dtSource.DefaultView[i][j]);
                            if (dtTime == new DateTime(1900, 1, 1))
                            {
                                strText = "";
                            }
                            else
                            {
                                // 1900-01-01 shows as blank. With date format "yyyy-MM-dd", a
                                // midnight value's full text equals the date text plus "
                                // 00:00:00", so only the date is shown, while 09:30 shows date and
                                // time. This relies on the paired formats SetDateFormat sets.
                                if (dtTime.ToString(Variables.gstrDateTimeFormat) != dtTime.ToString(Variables.gstrDateFormat) + " 00:00:00")
                                {
                                    strText = dtTime.ToString(Variables.gstrDateTimeFormat);
                                }
                                else
                                {
                                    strText = dtTime.ToString(Variables.gstrDateFormat);
                                }
                            }
                            break;
                        case "SYSTEM.INT32":
                            int intInt = Convert.ToInt32(dtSource.DefaultView[i][j]);
                            // Zero integers and decimals show as empty cells; other numbers get
                            // thousands separators, for example 1234 gives "1,234" and 1234.5
                            // gives "1,234.50".
                            if (intInt == 0)
                            {
                                strText = "";
                            }
                            else
                            {
                                strText = intInt.ToString("##,##0");
                            }
                            break;
                        case "SYSTEM.DECIMAL":
                            decimal decDecimal = Convert.ToDecimal(dtSource.DefaultView[i][j]);
                            if (decDecimal == 0)
                            {
                                strText = "";
                            }
                            else
                            {
                                strText = decDecimal.ToString("##,##0.00");
                            }
                            break;
                        case "SYSTEM.BOOLEAN":
                            // Booleans show as untranslated "Yes" or "No".
                            bool blnLOGC = Convert.ToBoolean(dtSource.DefaultView[i][j]);
                            if (blnLOGC == true)
                            {
                                strText = "Yes";
                            }
                            else
                            {
                                strText = "No";
                            }
                            break;
                        default:
                            string strValue = Convert.ToString(dtSource.DefaultView[i][j]);
                            strText = strValue;
                            break;
                    }
                }
                lvItem = new ListViewItem(strText);
                lvItem.UseItemStyleForSubItems = false;

                // Sub-item columns use the same rules as the first column, and a DBNull value adds
                // an empty sub-item.
                for (j = 1; j < dtSource.Columns.Count; j++)
                {
                    strText = "";
                    if (dtSource.DefaultView[i][j] != DBNull.Value)
                    {
                        switch (dtSource.Columns[j].DataType.ToString().ToUpper())
                        {
                            case "SYSTEM.DATETIME":
                                DateTime dtTime = Convert.ToDateTime(dtSource.DefaultView[i][j]);
                                if (dtTime == new DateTime(1900, 1, 1))
                                {
                                    strText = "";
                                }
                                else
                                {
                                    if (dtTime.ToString(Variables.gstrDateTimeFormat) != dtTime.ToString(Variables.gstrDateFormat) + " 00:00:00")
                                    {
                                        strText = dtTime.ToString(Variables.gstrDateTimeFormat);
                                    }
                                    else
                                    {
                                        strText = dtTime.ToString(Variables.gstrDateFormat);
                                    }
                                }
                                break;
                            case "SYSTEM.INT32":
                                int intInt = Convert.ToInt32(dtSource.DefaultView[i][j]);
                                if (intInt == 0)
                                {
                                    strText = "";
                                }
                                else
                                {
                                    strText = intInt.ToString("##,##0");
                                }
                                break;
                            case "SYSTEM.DECIMAL":
                                decimal decDecimal = Convert.ToDecimal(dtSource.DefaultView[i][j]);

                                if (decDecimal == 0)
                                {
                                    strText = "";
                                }
                                else
                                {
                                    strText = decDecimal.ToString("##,##0.00");
                                }
                                break;
                            case "SYSTEM.BOOLEAN":
                                bool blnLOGC = Convert.ToBoolean(dtSource.DefaultView[i][j]);
                                if (blnLOGC == true)
                                {
                                    strText = "Yes";
                                }
                                else
                                {
                                    strText = "No";
                                }
                                break;
                            default:
                                string strValue = Convert.ToString(dtSource.DefaultView[i][j]);
                                strText = strValue;
                                break;
                        }
                    }
                    lvItem.SubItems.Add(strText);
                }
                Lvw_List.Items.Add(lvItem);

            }
            Lvw_List.EndUpdate();
            Lvw_List.ResumeLayout(true);

            if (!blnAppendDetail)
            {

                // Unless appending, every column not in the hide list is sized to its header text.
                // Hidden columns keep the width they were created with, which is 0 for hidden
                // string columns.
                for (int intCol = 0; intCol < dtSource.Columns.Count; intCol++)
                {
                    blnHide = false;
                    if (strHideColumns.IndexOf("," + dtSource.Columns[intCol].ColumnName.ToUpper() + ",") >= 0)
                    {
                        blnHide = true;
                    }
                    if (!blnHide)
                    {
                        Lvw_List.AutoResizeColumn(intCol, ColumnHeaderAutoResizeStyle.HeaderSize);  //自动最隹化列宽
                    }
                }
            }

        }
        /// <summary>
        /// 加载List列表数据
        /// </summary>
        /// <param name="Lvw_List"></param>
        /// <param name="dtSearchResult"></param>
        public static void LoadListView(ListView Lvw_List, DataTable dtSearchResult, int intLast, bool blnAppendDetail, string strHideColumns)
        {
            // Rebuilds columns and items unless appending to a list that already has columns, then
            // loads the rows and selects one. Column headers are translated through TextChange.
            int intWidth;
            strHideColumns = "," + strHideColumns.ToUpper() + ",";
            if (!(blnAppendDetail && Lvw_List.Columns.Count > 0))
            {

                for (int i = 0; i < dtSearchResult.Columns.Count; i++)
                {
                    // Every column of the source table is made writable before the list is
                    // rebuilt.
                    dtSearchResult.Columns[i].ReadOnly = false;
                }
                // Columns and items are cleared, and the list is set to a single-select, full-row
                // details view with clickable headers and grid lines.
                Lvw_List.Columns.Clear();
                Lvw_List.Items.Clear();
                Lvw_List.MultiSelect = false;
                Lvw_List.FullRowSelect = true;
                Lvw_List.HeaderStyle = ColumnHeaderStyle.Clickable;
                Lvw_List.HideSelection = false;
                Lvw_List.View = View.Details;
                Lvw_List.Scrollable = true;
                Lvw_List.GridLines = true;

                for (int i = 0; i < dtSearchResult.Columns.Count; i++)
                {
                    switch (dtSearchResult.Columns[i].DataType.ToString().ToUpper())
                    {
                        case "SYSTEM.STRING":
                            // Widths by type: strings 60, or 0 when listed as hidden, dates 10,
                            // integers and decimals 40 and right-aligned, booleans 10 and others
                            // 30. Only string columns can be hidden this way.
                            intWidth = 60;
                            if (strHideColumns.IndexOf("," + dtSearchResult.Columns[i].ColumnName.ToUpper() + ",") >= 0)
                            {
                                intWidth = 0;
                            }
                            Lvw_List.Columns.Add(
                                dtSearchResult.Columns[i].ColumnName,
                                TextChange(
                                    dtSearchResult.Columns[i].ColumnName, 
                                    dtSearchResult.Columns[i].ColumnName, 
                                    dtSearchResult.Columns[i].ColumnName), 
                                intWidth, HorizontalAlignment.Left, 0);
                            break;
                        case "SYSTEM.DATETIME":
                            Lvw_List.Columns.Add(
                                 dtSearchResult.Columns[i].ColumnName,
                                 TextChange(
                                     dtSearchResult.Columns[i].ColumnName,
                                     dtSearchResult.Columns[i].ColumnName,
                                     dtSearchResult.Columns[i].ColumnName), 
                                 10, HorizontalAlignment.Left, 0);
                            break;
                        case "SYSTEM.INT32":
                        case "SYSTEM.DECIMAL":
                            Lvw_List.Columns.Add(
                                     dtSearchResult.Columns[i].ColumnName,
                                     TextChange(
                                         dtSearchResult.Columns[i].ColumnName,
                                         dtSearchResult.Columns[i].ColumnName,
                                         dtSearchResult.Columns[i].ColumnName), 
                                 40, HorizontalAlignment.Right, 0);
                            break;
                        case "SYSTEM.BOOLEAN":
                            Lvw_List.Columns.Add(
                                 dtSearchResult.Columns[i].ColumnName,
                                 TextChange(
                                     dtSearchResult.Columns[i].ColumnName,
                                     dtSearchResult.Columns[i].ColumnName,
                                     dtSearchResult.Columns[i].ColumnName), 
                                 10, HorizontalAlignment.Left, 0);
                            break;
                        default:
                            Lvw_List.Columns.Add(
                                 dtSearchResult.Columns[i].ColumnName,
                                 TextChange(
                                     dtSearchResult.Columns[i].ColumnName,
                                     dtSearchResult.Columns[i].ColumnName,
                                     dtSearchResult.Columns[i].ColumnName), 
                                 30, HorizontalAlignment.Left, 0);
                            break;
                    }
                }
            }

            LoadListView(Lvw_List, dtSearchResult, blnAppendDetail, strHideColumns);

            // Selects item intLast when it is a valid index for the table's view and gives the
            // list focus. Otherwise the first item is selected without taking focus; an empty view
            // selects nothing.
            if (dtSearchResult.DefaultView.Count > 0)
            {
                if (intLast >= 0 && intLast < dtSearchResult.DefaultView.Count)
                {
                    Lvw_List.Items[intLast].Selected = true;
                    Lvw_List.Items[intLast].Focused= true;
                    Lvw_List.EnsureVisible(intLast);
                    Lvw_List.Focus();
                }
                else
                {
                    Lvw_List.Items[0].Selected = true;
                    Lvw_List.Items[0].Focused= true;
                    Lvw_List.EnsureVisible(0);
                }
            }
        }

        
        /// <summary>
        /// 设置文本框的密码字符
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="strChar"></param>
        /// <param name="strTag"></param>
        public static void FormControlSetStart(Control Source, Char strChar, string strTag)
        {
            // Sets the password character of text boxes whose names contain "_" after the first
            // character. An empty strTag affects all of them; otherwise the Tag must contain
            // strTag, ignoring case. Passing '\0' removes the masking.
            int i;
            string strName;

            for (i = 0; i < Source.Controls.Count; i++)
            {
                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlSetStart(Source.Controls[i], strChar, strTag);
                }
                strName = Source.Controls[i].Name;
                if (strName.IndexOf("_") > 0)
                {
                    switch (Source.Controls[i].GetType().Name.ToUpper())
                    {
                        case CnsObjButton://Button             
                        case CnsObjTabPage:
                        case CnsObjLabel:
                        case CnsObjRadioButton:
                        case CnsObjCheckBox:
                        case CnsObjGroupBox:
                            break;

                        case CnsObjTextBox://TextBoxd    
                            if (strTag.Length > 0)
                            {
                                if (Source.Controls[i].Tag != null)
                                {
                                    if (Source.Controls[i].Tag.ToString().ToUpper().IndexOf(strTag.ToUpper()) >= 0 )
                                    {
                                        ((System.Windows.Forms.TextBox)Source.Controls[i]).PasswordChar = strChar;
                                    }
                                }
                            }
                            else
                            {
                                ((System.Windows.Forms.TextBox)Source.Controls[i]).PasswordChar = strChar;
                            }


                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 获取选单的控件名
        /// </summary>
        /// <param name="formInstance"></param>
        /// <param name="mnuItem"></param>
        /// <returns></returns>
        public static string FormGetMenuItemName(Form formInstance, MenuItem mnuItem)
        {
            // GetFields on the form's runtime type returns its own public and non-public instance
            // fields. Private fields declared in base classes are not included. The == between
            // objects compares references, so only the exact MenuItem instance matches. "" means
            // no field holds it.
            BindingFlags enuFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            FieldInfo[] objMemberInfo = formInstance.GetType().GetFields(enuFlags);
            foreach (FieldInfo objFieldInfo in objMemberInfo)
            {

                if (objFieldInfo.GetValue(formInstance) == mnuItem)
                {
                    return objFieldInfo.Name.Substring(0);
                }
            }
            return "";
        }

        /// <summary>
        /// 窗体Control定位
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="strControlName"></param>
        /// <param name="rtnControl"></param>
        public static void FormControlFind(Control Source, string strControlName, ref Control rtnControl)
        {
            // Compares names trimmed and case-insensitive, depth-first. rtnControl is only
            // assigned on a match, so a null passed in lets the caller detect a miss. The loop
            // continues after a nested match, so a later match can replace an earlier one.
            if (Source.Name.ToUpper().Trim() == strControlName.ToUpper().Trim())
            {
                rtnControl = Source;
            }
            else
            {
                for (int i = 0; i < Source.Controls.Count; i++)
                {
                    if (Source.Controls[i].Name.ToUpper().Trim() == strControlName.ToUpper().Trim())
                    {
                        rtnControl = Source.Controls[i];
                        break;
                    }
                    if (Source.Controls[i].Controls.Count > 0)
                    {
                        FormControlFind(Source.Controls[i], strControlName, ref rtnControl);
                    }
                }
            }
        }

        /// <summary>
        /// 语言转换
        /// </summary>
        /// <param name="strLanguageID"></param>
        /// <param name="strChineseName"></param>
        /// <returns></returns>
        public static string TextChange(string strLanguageID, string strChineseName)
        {
            // Uses the Chinese text as the English default too, with owner "Message".
            return TextChange(strLanguageID, strChineseName, strChineseName, "Message");
        }

        /// <summary>
        /// 语言转换
        /// </summary>
        /// <param name="strLanguageID"></param>
        /// <param name="strChineseName"></param>
        /// <param name="strEnglishName"></param>
        /// <returns></returns>
        public static string TextChange(string strLanguageID, string strChineseName, string strEnglishName)
        {
            // Owner defaults to "Message" for texts that do not belong to a control.
            return TextChange(strLanguageID, strChineseName, strEnglishName, "Message");
        }
        /// <summary>
        /// 语言转换
        /// </summary>
        /// <param name="strLanguageID"></param>
        /// <param name="strChineseName"></param>
        /// <param name="strEnglishName"></param>
        /// <param name="strOwer"></param>
        /// <returns></returns>
        public static string TextChange(string strLanguageID, string strChineseName, string strEnglishName, string strOwer)
        {
            // An empty English text falls back to the Chinese text before anything is stored.
            if (strEnglishName.Length == 0)
            {
                strEnglishName = strChineseName;
            }
            // Keys are compared upper-cased, so "Summary" and "SUMMARY" share one entry.
            // Language01Name holds the English text and Language02Name the Chinese, matching the
            // insert below, and GetLanguageValue picks by glanLanguageID.
            if (Variables.gdicLanguage.ContainsKey(strLanguageID.ToUpper()))
            {
                return GetLanguageValue(Variables.gdicLanguage[strLanguageID.ToUpper()].Language01Name, Variables.gdicLanguage[strLanguageID.ToUpper()].Language02Name);
            }
            else
            {
                //保存系统产生的语言内容
                DORLAVEX.IBusiness.ISysLanguageMaster mgrMaster = DORLAVEX.Business.Factory.DataAccess.CreateSysLanguageMaster();
                // A missing key is inserted with the English text in Language01Name and
                // Language03Name, the Chinese in Language02Name, the current time as remark, and
                // the owner in both audit fields.
                DORLAVEX.Model.SysLanguageMaster m = new DORLAVEX.Model.SysLanguageMaster();
                m.EngID = strLanguageID;
                m.ObjectIndex = 0;
                m.Language01Name = strEnglishName;
                m.Language02Name = strChineseName;
                m.Language03Name = strEnglishName;
                m.LanguageRemark = System.DateTime.Now.ToString();
                m.CreateBy = strOwer;
                m.CreateDate = System.DateTime.Now;
                m.UpdatedBy = strOwer;
                m.UpdatedDate = System.DateTime.Now;

                DORLAVEX.Model.ReturnInfo RtnInfo = mgrMaster.Insert(m);
                m = null;
                mgrMaster = null;
                // The whole dictionary is reloaded after every insert attempt, so each new key
                // costs one insert and one full read of the language table.
                Common.LoadLanuageDictionary();
                if (RtnInfo.RtnExecuteSuccess)
                {
                    return GetLanguageValue(Variables.gdicLanguage[strLanguageID.ToUpper()].Language01Name, Variables.gdicLanguage[strLanguageID.ToUpper()].Language02Name);
                }
                else
                {
                    // When the insert fails, the Chinese text is returned whatever language is
                    // active.
                    return strChineseName;
                }

            }
        }

        /// <summary>
        /// 设置Tag内容
        /// </summary>
        /// <param name="Source"></param>
        ///<param name="strTag"></param>
        /// <param name="dtValue"></param>
        public static void FormControlSetValue(Control Source, string strTag, DataTable dtValue)
        {
            // A null dtValue clears matching controls; otherwise each matching control gets the
            // value of the column named after the part of its name after the first "_", for
            // example "txt_CustomerID" reads "CustomerID". Only row 0 is used, and only control
            // types in the first switch take part.
            int i;
            bool blnForm;
            string strFieldName = "";
            bool blnClear = false;

            if (dtValue == null)
            {
                blnClear = true;
            }
            else
            {
                blnClear = false;

            }

            for (i = 0; i < Source.Controls.Count; i++)
            {
                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlSetValue(Source.Controls[i], strTag, dtValue);
                }
                blnForm = false;
                switch (Source.Controls[i].GetType().Name.ToString().ToUpper())
                {
                    case CnsObjTextBox:
                    case CnsObjTextBoxEx:
                    case CnsObjComboBox:
                    case CnsObjCheckBox:
                    case CnsObjTreeView:
                    case CnsObjDateTimePicker:
                    case CnsObjNumericUpDown:

                        strFieldName = Source.Controls[i].Name;
                        if (strFieldName.IndexOf("_") > 0)
                        {
                            strFieldName = strFieldName.Substring(strFieldName.IndexOf("_") + 1);
                        }
                        // Clearing needs only the Tag filter. Filling also needs the table to
                        // contain the column, so controls with no matching column keep their
                        // value.
                        if (blnClear)
                        {
                            if (strTag.Length == 0)
                            {
                                blnForm = true;
                            }
                            else
                            {
                                if (Source.Controls[i].Tag != null)
                                {
                                    if (Source.Controls[i].Tag.ToString().ToUpper().Trim().IndexOf(strTag.ToUpper().Trim()) >= 0)
                                    {
                                        blnForm = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (strTag.Length == 0)
                            {
                                if (dtValue.Columns.Contains(strFieldName))
                                {
                                    blnForm = true;
                                }
                            }
                            else
                            {
                                if (Source.Controls[i].Tag != null)
                                {
                                    if (Source.Controls[i].Tag.ToString().ToUpper().Trim().IndexOf(strTag.ToUpper().Trim()) >= 0)
                                    {
                                        if (dtValue.Columns.Contains(strFieldName))
                                        {
                                            blnForm = true;
                                        }
                                    }
                                }
                            }
                        }

                        break;
                    default:
                        break;
                }
                if (blnForm)
                {
                    switch (Source.Controls[i].GetType().Name.ToUpper())
                    {
                        case CnsObjTextBox://TextBoxd       
                            // DBNull shows as "". The column's MaxLength, when positive, also
                            // becomes the text box's limit.
                            if (blnClear)
                            {
                                ((System.Windows.Forms.TextBox)Source.Controls[i]).Text = "";
                            }
                            else
                            {
                                ((System.Windows.Forms.TextBox)Source.Controls[i]).Text = dtValue.Rows[0][strFieldName] == DBNull.Value ? "" : dtValue.Rows[0][strFieldName].ToString();
                            }
                            if (!blnClear && dtValue.Columns[strFieldName].MaxLength > 0)
                            {
                                ((System.Windows.Forms.TextBox)Source.Controls[i]).MaxLength = dtValue.Columns[strFieldName].MaxLength;
                            }
                            break;
                        case CnsObjNumericUpDown:
                            if (!blnClear)
                            {
                                // DBNull becomes 0, and Maximum or Minimum is widened to fit the
                                // value first. A value of 250 with Maximum 100 raises Maximum to
                                // 250 instead of throwing ArgumentOutOfRangeException.
                                Decimal decValue = dtValue.Rows[0][strFieldName] == DBNull.Value ? 0 : Convert.ToDecimal(dtValue.Rows[0][strFieldName]);
                                if (decValue > ((System.Windows.Forms.NumericUpDown)(Source.Controls[i])).Maximum)
                                {
                                    ((System.Windows.Forms.NumericUpDown)(Source.Controls[i])).Maximum = decValue;
                                }
                                if (decValue < ((System.Windows.Forms.NumericUpDown)(Source.Controls[i])).Minimum)
                                {
                                    ((System.Windows.Forms.NumericUpDown)(Source.Controls[i])).Minimum = decValue;
                                }
                                ((System.Windows.Forms.NumericUpDown)(Source.Controls[i])).Value = decValue;
                            }
                            else
                            {
                                ((System.Windows.Forms.NumericUpDown)(Source.Controls[i])).Value = 0;
                            }
                            break;
                        case CnsObjComboBox: //ComboBox
                            string strObjValue = "";
                            // With no ValueMember the box is treated as text-only. Otherwise the
                            // row whose trimmed ValueMember text equals the value is selected, or
                            // -1 when none matches. The DataSource must be a DataTable for the
                            // cast; a null source leaves the selection unchanged.
                            if (((System.Windows.Forms.ComboBox)(Source.Controls[i])).ValueMember != null)
                            {
                                strObjValue = ((System.Windows.Forms.ComboBox)(Source.Controls[i])).ValueMember;
                            }
                            if (strObjValue.Length == 0)
                            {
                                if (blnClear)
                                {
                                    ((System.Windows.Forms.ComboBox)(Source.Controls[i])).Text = "";
                                }
                                else
                                {
                                    ((System.Windows.Forms.ComboBox)(Source.Controls[i])).Text = dtValue.Rows[0][strFieldName] == DBNull.Value ? "" : dtValue.Rows[0][strFieldName].ToString();
                                }
                            }
                            else
                            {
                                if (blnClear)
                                {
                                    ((System.Windows.Forms.ComboBox)(Source.Controls[i])).SelectedIndex = -1;
                                }
                                else
                                {
                                    int intComboBox = -1;
                                    DataTable dtCombo = (DataTable)(((System.Windows.Forms.ComboBox)(Source.Controls[i])).DataSource);
                                    if (dtCombo != null)
                                    {
                                        for (int j = 0; j < dtCombo.Rows.Count; j++)
                                        {
                                            if (dtCombo.Rows[j][strObjValue].ToString().Trim() == (dtValue.Rows[0][strFieldName] == DBNull.Value ? "" : dtValue.Rows[0][strFieldName].ToString()))
                                            {
                                                intComboBox = j;
                                                break;
                                            }
                                        }
                                        ((System.Windows.Forms.ComboBox)(Source.Controls[i])).SelectedIndex = intComboBox;
                                    }
                                }
                            }
                            break;
                        case CnsObjRadioButton: //RadioButton
                            if (blnClear)
                            {
                                ((System.Windows.Forms.RadioButton)(Source.Controls[i])).Checked = false;
                            }
                            else
                            {
                                ((System.Windows.Forms.RadioButton)(Source.Controls[i])).Checked = (dtValue.Rows[0][strFieldName] != DBNull.Value) && Convert.ToBoolean(dtValue.Rows[0][strFieldName]);
                            }
                            break;
                        case CnsObjCheckBox: //CheckBox
                            if (blnClear)
                            {
                                ((System.Windows.Forms.CheckBox)(Source.Controls[i])).Checked = false;
                            }
                            else
                            {
                                ((System.Windows.Forms.CheckBox)(Source.Controls[i])).Checked = (dtValue.Rows[0][strFieldName] != DBNull.Value) && Convert.ToBoolean(dtValue.Rows[0][strFieldName]);
                            }
                            break;
                        case CnsObjTreeView: //TreeView
                            if (blnClear)
                            {
                                ((System.Windows.Forms.TreeView)Source.Controls[i]).Nodes.Clear();
                            }
                            break;
                        case CnsObjDateTimePicker: //DateTimePicker

                            DateTime datDate;
                            // Clearing or a DBNull value uses 1900-01-01, the "no date" value.
                            if (blnClear || dtValue.Rows[0][strFieldName] == DBNull.Value)
                            {
                                datDate = new DateTime(1900, 1, 1);
                            }
                            else
                            {
                                datDate = Convert.ToDateTime(dtValue.Rows[0][strFieldName]);
                            }
                            DateTime dtSelectValue = datDate;
                            if (blnClear)
                            {

                                ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Value = dtSelectValue;
                            }
                            else
                            {
                                // Without a check box, MinDate is lowered when needed so assigning
                                // an earlier value does not throw.
                                if (!(((System.Windows.Forms.DateTimePicker)Source.Controls[i]).ShowCheckBox))
                                {
                                    if (dtSelectValue < ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).MinDate)
                                    {
                                        ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).MinDate = dtSelectValue;
                                    }
                                    ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Value = dtSelectValue;
                                }
                                else
                                {
                                    // With a check box, dates up to 1900-01-01 mean "no date". The
                                    // picker gets the current time (for field names containing
                                    // "datetime") or today, and is then unchecked, so
                                    // FormDateTimePickerGetValue later returns 1900-01-01. Later
                                    // dates are shown checked.
                                    if (dtSelectValue <= new DateTime(1900, 1, 1))
                                    {
                                        if (strFieldName.ToLower().IndexOf("datetime") >= 0)
                                        {
                                            dtSelectValue = System.DateTime.Now;
                                        }
                                        else
                                        {
                                            dtSelectValue = System.DateTime.Now.Date;
                                        }
                                        // Seconds are dropped, so 14:05:37 becomes 14:05:00.
                                        dtSelectValue = dtSelectValue.AddSeconds(-dtSelectValue.Second);
                                        ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Checked = true;
                                        ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Value = dtSelectValue;
                                        ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Checked =false;
                                    }
                                    else
                                    {
                                        ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Checked = true;
                                        ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Value = dtSelectValue;
                                        ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Checked = true;
                                    }
                                }
                            }

                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 使用DataTable Filed 填充Combox
        /// </summary>
        /// <param name="objCombo"></param>
        /// <param name="strFields"></param>
        /// <param name="strMaxLength"></param>
        /// <param name="strFilter"></param>
        public static void FormComboBoxTableField(ComboBox objCombo, string strFields, string strMaxLength, string strFilter)
        {
            // strFields and strMaxLength are parallel comma lists. When lengths are given, only
            // fields with a length above 0 are listed. The combo is filled through
            // FormComboBoxFill, so the first field is selected.
            string strField = "";
            string[] strtblFeild;
            string[] strarrMaxLength;
            DataTable dtData;
            DataRow drRow;
            int i;
            strtblFeild = strFields.Split(',');
            strarrMaxLength = strMaxLength.Split(',');
            dtData = new DataTable();
            dtData.Columns.Add("ID", typeof(string));
            dtData.Columns.Add("Name", typeof(string));
            // The filter becomes ",a,b," with spaces removed. A field is skipped when its name
            // occurs anywhere in that text, so filter "CustomerName" also removes a field called
            // "Name".
            strFilter = "," + strFilter.Trim().Replace(" ", "") + ",";
            for (i = 0; i < strtblFeild.Length; i++)
            {
                if (strMaxLength.Length > 0)
                {
                    // Each length is read with Convert.ToDecimal, and the length list needs at
                    // least as many entries as the field list.
                    if (Convert.ToDecimal(strarrMaxLength[i]) > 0)
                    {
                        strField = strtblFeild[i].ToString().Trim();
                        if (strFilter.ToUpper().IndexOf(strField.ToUpper()) < 0)
                        {
                            drRow = dtData.NewRow();
                            drRow["ID"] = strField;
                            drRow["Name"] = TextChange(strField, strField, strField);
                            dtData.Rows.Add(drRow);
                        }

                    }
                }
                else
                {

                    strField = strtblFeild[i].ToString().Trim();
                    if (strFilter.ToUpper().IndexOf(strField.ToUpper()) < 0)
                    {
                        drRow = dtData.NewRow();
                        drRow["ID"] = strField;
                        drRow["Name"] = TextChange(strField, strField, strField);
                        dtData.Rows.Add(drRow);
                    }
                }
            }
            FormComboBoxFill(objCombo, dtData);
        }

        /// <summary>
        /// 通过名称确定长度
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="strTag"></param>
        /// <param name="strFields"></param>
        /// <param name="strMaxLength"></param>
        public static void FormControlSetLength(Control Source, string strTag, string strFields, string strMaxLength)
        {
            // Sets MaxLength on text boxes from the parallel field and length lists, matching the
            // part of the control name after the first "_" against the fields. Other control types
            // are visited but left unchanged.
            string strText = "";
            string[] strtblFeild;
            string[] strarrMaxLength;
            int i;
            int intSet, j;
            strtblFeild = strFields.Split(',');
            strarrMaxLength = strMaxLength.Split(',');
            for (i = 0; i < Source.Controls.Count; i++)
            {
                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlSetLength(Source.Controls[i], strTag, strFields, strMaxLength);
                }
               
                switch (Source.Controls[i].GetType().Name.ToString().ToUpper())
                {
                    case CnsObjTextBox:
                        strText = Source.Controls[i].Name;
                        if (strText.IndexOf("_") > 0)
                        {
                            strText = strText.Substring(strText.IndexOf("_") + 1);
                        }

                        if (strTag.Length > 0)
                        {
                            if (Source.Controls[i].Tag != null)
                            {
                                if (Source.Controls[i].Tag.ToString().ToUpper().Trim().IndexOf(strTag.ToUpper().Trim()) >= 0)
                                {
                                    intSet = -1;
                                    // When a field name occurs more than once, the last match
                                    // wins. Convert.ToInt16 reads the length, and only values
                                    // above 0 are applied; an empty length list changes nothing.
                                    for (j = 0; j < strtblFeild.Length; j++)
                                    {
                                        if (strMaxLength.Length > 0)
                                        {
                                            if (strText.ToUpper().Trim() == strtblFeild[j].ToUpper().Trim())
                                            {
                                                intSet = Convert.ToInt16(strarrMaxLength[j]);
                                            }
                                        }
                                    }
                                    if (intSet > 0)
                                    {
                                        ((System.Windows.Forms.TextBox)Source.Controls[i]).MaxLength = intSet;
                                    }
                                }
                            }
                        }
                        else
                        {
                            {
                                intSet = -1;
                                for (j = 0; j < strtblFeild.Length; j++)
                                {
                                    if (strMaxLength.Length > 0)
                                    {
                                        if (strText.ToUpper().Trim() == strtblFeild[j].ToUpper().Trim())
                                        {
                                            intSet = Convert.ToInt16(strarrMaxLength[j]);
                                        }
                                    }
                                }
                                if (intSet > 0)
                                {
                                    ((System.Windows.Forms.TextBox)Source.Controls[i]).MaxLength = intSet;
                                }
                            }
                        }


                        break;
                    case CnsObjTextBoxEx:
                    case CnsObjComboBox:
                    case CnsObjCheckBox:
                    case CnsObjTreeView:
                    case CnsObjDateTimePicker:
                    case CnsObjNumericUpDown:

                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// 清除欄位值
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="strTag"></param>
        public static void FormControlVisibleSetValue(Control Source, string strTag)
        {
            // Clears values of controls whose Visible is false. Visible also reads false when any
            // parent is hidden, so on a hidden form every listed control is cleared.
            int i;
            string strObjValue = ""; ;
            for (i = 0; i < Source.Controls.Count; i++)
            {
                if (Source.Controls[i].Controls.Count > 0)
                {
                    FormControlVisibleSetValue(Source.Controls[i], strTag);
                }
                switch (Source.Controls[i].GetType().Name.ToUpper())
                {
                    case CnsObjTextBox:
                        if (!(((System.Windows.Forms.TextBox)Source.Controls[i]).Visible))
                        {
                            ((System.Windows.Forms.TextBox)Source.Controls[i]).Text = "";
                        }
                        break;
                    case CnsObjNumericUpDown:
                        if (!(((System.Windows.Forms.NumericUpDown)Source.Controls[i]).Visible))
                        {
                            ((System.Windows.Forms.NumericUpDown)Source.Controls[i]).Value = 0;
                        }
                        break;
                    case CnsObjComboBox:
                        if (!(((System.Windows.Forms.ComboBox)Source.Controls[i]).Visible))
                        {
                            // With a ValueMember the selection is cleared; a text-only box gets
                            // empty text.
                            if (((System.Windows.Forms.ComboBox)Source.Controls[i]).ValueMember == null)
                            {
                                strObjValue = "";
                            }
                            else
                            {
                                strObjValue = ((System.Windows.Forms.ComboBox)Source.Controls[i]).ValueMember;
                            }
                            if (strObjValue.Length == 0)
                            {
                                ((System.Windows.Forms.ComboBox)Source.Controls[i]).Text = "";
                            }
                            else
                            {
                                ((System.Windows.Forms.ComboBox)Source.Controls[i]).SelectedIndex = -1;
                            }
                        }
                        break;
                    case CnsObjButton: //Button
                        break;
                    case CnsObjCheckBox: //CheckBox
                        if (!(((System.Windows.Forms.CheckBox)Source.Controls[i]).Visible))
                        {
                            ((System.Windows.Forms.CheckBox)Source.Controls[i]).Checked = false;
                        }
                        break;
                    case CnsObjTreeView: //TreeView
                        if (!(((System.Windows.Forms.TreeView)Source.Controls[i]).Visible))
                        {
                            ((System.Windows.Forms.TreeView)Source.Controls[i]).Nodes.Clear();
                        }
                        break;
                    case CnsObjDateTimePicker: //DateTimePicker
                        // MinDate is lowered to 1900-01-01 first so assigning that value stays in
                        // range.
                        if (!(((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Visible))
                        {
                            ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).MinDate = new DateTime(1900, 1, 1);
                            ((System.Windows.Forms.DateTimePicker)Source.Controls[i]).Value = new DateTime(1900, 1, 1);
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 设置日期格式
        /// </summary>
        /// <param name="objDateTimePicker"></param>
        /// <param name="datValue"></param>
        public static void FormDateTimePickerSetValue(DateTimePicker objDateTimePicker, DateTime datValue)
        {
            // With a check box, only dates after 1900-01-01 are shown checked. Earlier or equal
            // values show today unchecked, the form FormDateTimePickerGetValue reads as "no date".
            if (objDateTimePicker.ShowCheckBox)
            {
                if (datValue > new DateTime(1900, 1, 1))
                {
                    objDateTimePicker.Value = datValue;
                    objDateTimePicker.Checked = true;
                }
                else
                {
                    objDateTimePicker.Value = System.DateTime.Now.Date;
                    objDateTimePicker.Checked = false;
                }
            }
            else
            {
                objDateTimePicker.Value = datValue;
            }
        }

        /// <summary>
        /// 得到格式时间
        /// </summary>
        /// <param name="objDateTimePicker"></param>
        /// <returns></returns>
        public static DateTime FormDateTimePickerGetValue(DateTimePicker objDateTimePicker)
        {
            // An unchecked check-box picker returns 1900-01-01; otherwise the picker's value is
            // returned.
            DateTime dtRtnValue = new DateTime(1900, 1, 1);

            if (objDateTimePicker.ShowCheckBox)
            {
                if (objDateTimePicker.Checked)
                {
                    dtRtnValue = objDateTimePicker.Value;
                }
            }
            else
            {
                dtRtnValue = objDateTimePicker.Value;
            }
            return dtRtnValue;
        }

        /// <summary>
        /// 设置下拉框格式
        /// </summary>
        /// <param name="objCombox"></param>
        /// <param name="strValue"></param>
        public static int FormComboBoxSetValue(ComboBox objCombox, string strValue)
        {
            // Returns the selected index, or -1 when nothing matches. A box without a ValueMember
            // just gets the text and returns -1. Values compare trimmed and case-insensitive, and
            // the DataSource must be a DataTable for the cast.
            string strObjValue = "";
            DataTable dtCombo;
            int intRtn = -1;


            if (objCombox.ValueMember != null)
            {
                strObjValue = objCombox.ValueMember;
            }

            if (strObjValue.Length == 0)
            {
                objCombox.Text = strValue;
            }
            else
            {
                dtCombo = (DataTable)(objCombox.DataSource);
                if (dtCombo != null)
                {
                    for (int j = 0; j < dtCombo.Rows.Count; j++)
                    {
                        if (dtCombo.Rows[j][strObjValue].ToString().ToUpper().Trim() == strValue.ToUpper().Trim())
                        {
                            intRtn = j;
                            break;
                        }
                    }
                    objCombox.SelectedIndex = intRtn;
                }
            }
            return intRtn;
        }

        /// <summary>
        /// 得到下拉框并默认选择第一个
        /// </summary>
        /// <param name="objCombox"></param>
        /// <returns></returns>
        public static string FormComboBoxGetFirstValue(ComboBox objCombox)
        {
            // Only reads the first entry and does not change the selection. Text-only boxes return
            // the first item's text; bound boxes return the first row's ValueMember value, or ""
            // for an empty list.
            string strObjValue = "";
            string strValue = "";

            if (objCombox.ValueMember != null)
            {
                strObjValue = objCombox.ValueMember;
            }

            if (strObjValue.Length == 0)
            {
                if (objCombox.Items.Count > 0)
                {
                    strValue = objCombox.Items[0].ToString() ;
                }
            }
            else
            {
                DataTable dtCombox = (DataTable)(objCombox.DataSource);
                if (dtCombox.Rows.Count > 0)
                {
                    strValue = dtCombox.Rows[0][strObjValue].ToString();
                }
            }
            return strValue;
        }

        /// <summary>
        /// 返回选择当前的转换值
        /// </summary>
        /// <param name="objCombox"></param>
        /// <returns></returns>
        public static string FormComboBoxGetValue(ComboBox objCombox)
        {
            // Text-only boxes return their Text; bound boxes return the selected value as a
            // string, or "" when nothing is selected.
            string strObjValue = "";
            string strValue = "";

            if (objCombox.ValueMember != null)
            {
                strObjValue = objCombox.ValueMember;
            }

            if (strObjValue.Length == 0)
            {
                strValue = objCombox.Text;
            }
            else
            {
                if (objCombox.SelectedIndex >= 0)
                {
                    strValue = objCombox.SelectedValue.ToString();
                }
            }
            return strValue;
        }

        /// <summary>
        /// 写入Control值到DataTable 
        /// </summary>
        /// <param name="Source"></param>
        /// <param name="strTag"></param>
        /// <param name="dtValue"></param>
        public static void FormControlGetValue(Control Source, string strTag, DataTable dtValue)
        {

            // The reverse of FormControlSetValue: each matching control writes its value into row
            // 0 of dtValue. A null table does nothing, and the table must have at least one row.
            int intV;
            bool blnForm;
            string strFieldName = "";

            if (dtValue == null)
            {
                return;
            }
            for (intV = 0; intV < Source.Controls.Count; intV++)
            {
                if (Source.Controls[intV].Controls.Count > 0)
                {
                    FormControlGetValue(Source.Controls[intV], strTag, dtValue);
                }
                blnForm = false;
                switch (Source.Controls[intV].GetType().Name.ToUpper())
                {
                    case CnsObjTextBox:
                    case CnsObjTextBoxEx:
                    case CnsObjComboBox:
                    case CnsObjCheckBox:
                    case CnsObjTreeView:
                    case CnsObjDateTimePicker:
                    case CnsObjNumericUpDown:
                        strFieldName = Source.Controls[intV].Name;
                        if (strFieldName.IndexOf("_") > 0)
                        {
                            strFieldName = strFieldName.Substring(strFieldName.IndexOf("_") + 1);
                        }
                        if (strTag.Length > 0)
                        {
                            if (Source.Controls[intV].Tag != null)
                            {
                                if (Source.Controls[intV].Tag.ToString().ToUpper().Trim().IndexOf(strTag.ToUpper().Trim()) >= 0)
                                {
                                    if (dtValue.Columns.Contains(strFieldName))
                                    {
                                        blnForm = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (dtValue.Columns.Contains(strFieldName))
                            {
                                blnForm = true;
                            }
                        }

                        break;
                    default:
                        break;
                }
                if (blnForm)
                {
                    switch (Source.Controls[intV].GetType().Name.ToUpper())
                    {
                        case CnsObjTextBox://TextBoxd    
                            // Values are written only when they differ from the row. Any
                            // assignment marks an unchanged DataRow as Modified, so comparing
                            // first keeps untouched rows from being saved.
                            if (dtValue.Rows[0][strFieldName] == DBNull.Value)
                            {
                                dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.TextBox)Source.Controls[intV]).Text;
                            }
                            else
                            {
                                if (Convert.ToString (dtValue.Rows[0][strFieldName]) != ((System.Windows.Forms.TextBox)Source.Controls[intV]).Text)
                                {
                                    dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.TextBox)Source.Controls[intV]).Text;
                                }
                            }
                            break;
                        case CnsObjNumericUpDown:
                            if (dtValue.Rows[0][strFieldName] == DBNull.Value)
                            {
                                dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.NumericUpDown)Source.Controls[intV]).Value;
                            }
                            else
                            {
                                if (Convert.ToDecimal(dtValue.Rows[0][strFieldName]) != ((System.Windows.Forms.NumericUpDown)Source.Controls[intV]).Value)
                                {
                                    dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.NumericUpDown)Source.Controls[intV]).Value;
                                }
                            }
                            break;
                        case CnsObjComboBox: //ComboBox               
                            string strObjValue ="";
                            if (((System.Windows.Forms.ComboBox)Source.Controls[intV]).ValueMember != null)
                            {
                                strObjValue = ((System.Windows.Forms.ComboBox)Source.Controls[intV]).ValueMember;
                            }
                            // Text-only boxes store their Text. Bound boxes store the selected
                            // value as a string, or "" when nothing is selected.
                            if (strObjValue.Length == 0)
                            {
                                if (dtValue.Rows[0][strFieldName] == DBNull.Value)
                                {
                                    dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.ComboBox)Source.Controls[intV]).Text;
                                }
                                else
                                {
                                    if (Convert.ToString(dtValue.Rows[0][strFieldName]) != ((System.Windows.Forms.ComboBox)Source.Controls[intV]).Text)
                                    {
                                        dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.ComboBox)Source.Controls[intV]).Text;
                                    }
                                }

                            }
                            else
                            {
                                string strFieldValue = "";
                                if (((System.Windows.Forms.ComboBox)Source.Controls[intV]).ValueMember != null)
                                {
                                    if (((System.Windows.Forms.ComboBox)Source.Controls[intV]).SelectedValue == null)
                                    {
                                        strFieldValue = "";
                                    }
                                    else
                                    {
                                        strFieldValue = ((System.Windows.Forms.ComboBox)Source.Controls[intV]).SelectedValue.ToString();
                                    }

                                }
                                if (dtValue.Rows[0][strFieldName] == DBNull.Value)
                                {
                                    dtValue.Rows[0][strFieldName] = strFieldValue;
                                }
                                else
                                {
                                    if (Convert.ToString(dtValue.Rows[0][strFieldName]) != strFieldValue)
                                    {
                                        dtValue.Rows[0][strFieldName] = strFieldValue;
                                    }
                                }

                            }
                            break;
                        case CnsObjRadioButton: //RadioButton
                            if (dtValue.Rows[0][strFieldName] == DBNull.Value)
                            {
                                dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.RadioButton)Source.Controls[intV]).Checked;
                            }
                            else
                            {
                                if (Convert.ToBoolean(dtValue.Rows[0][strFieldName]) != ((System.Windows.Forms.RadioButton)Source.Controls[intV]).Checked)
                                {
                                    dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.RadioButton)Source.Controls[intV]).Checked;
                                }
                            }
                            break;
                        case CnsObjCheckBox: //CheckBox
                            if (dtValue.Rows[0][strFieldName] == DBNull.Value)
                            {
                                dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.CheckBox)Source.Controls[intV]).Checked;
                            }
                            else
                            {
                                if (Convert.ToBoolean(dtValue.Rows[0][strFieldName]) != ((System.Windows.Forms.CheckBox)Source.Controls[intV]).Checked)
                                {
                                    dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.CheckBox)Source.Controls[intV]).Checked;
                                }
                            }                            
                            break;
                        case CnsObjTreeView: //TreeView
                            break;
                        case CnsObjDateTimePicker: //DateTimePicker
                            // An unchecked check-box picker stores 1900-01-01 rather than null,
                            // matching how FormControlSetValue reads it back.
                            if (((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).ShowCheckBox)
                            {
                                if (dtValue.Rows[0][strFieldName] == DBNull.Value)
                                {
                                    if (((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Checked)
                                    {
                                        dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Value;
                                    }
                                    else
                                    {
                                        dtValue.Rows[0][strFieldName] = new DateTime(1900, 1, 1);
                                    }
                                }
                                else
                                {
                                    if (((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Checked)
                                    {
                                        if (Convert.ToDateTime(dtValue.Rows[0][strFieldName]) != ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Value)
                                        {
                                            dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Value;
                                        }
                                    }
                                    else
                                    {
                                        if (Convert.ToDateTime(dtValue.Rows[0][strFieldName]) != new DateTime(1900, 1, 1))
                                        {
                                            dtValue.Rows[0][strFieldName] = new DateTime(1900, 1, 1);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (dtValue.Rows[0][strFieldName] == DBNull.Value)
                                {
                                    dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Value;
                                }
                                else
                                {
                                    // A picker whose custom format is the time-only format stores
                                    // its Text, for example "14:05:00", compared as a string. This
                                    // suits a column that holds time as text.
                                    if ( ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).CustomFormat !=null  )
                                    {
                                        if( ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).CustomFormat.ToString () == Variables.gstrTimeFormat )
                                        {
                                            if ((Convert.ToString(dtValue.Rows[0][strFieldName])) != ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Text)
                                            {
                                                dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Text;
                                            }
                                        }
                                        else
                                        {
                                            if (Convert.ToDateTime(dtValue.Rows[0][strFieldName]) != ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Value)
                                            {
                                                dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Value;
                                            }
                                        }

                                    }
                                    else
                                    {
                                        if (Convert.ToDateTime(dtValue.Rows[0][strFieldName]) != ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Value)
                                        {
                                            dtValue.Rows[0][strFieldName] = ((System.Windows.Forms.DateTimePicker)Source.Controls[intV]).Value;
                                        }
                                    }
                                }
                            }

                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 改变窗体内容
        /// </summary>
        /// <param name="grdObject"></param>
        /// <param name="blnResize"></param>
        public static void DataGridView_ChangeHeaderText(DataGridView grdObject, bool blnResize)
        {
            // Translates each header, using its current text as key and both defaults. AllCells
            // auto-sizing runs only if asked, and the grid's ReadOnly is cleared afterwards while
            // column ReadOnly flags stay as they were.
            int j = 0;
            if (grdObject.Columns.Count > 2)
            {
                string strColName1 = grdObject.Columns[0].HeaderText;
                string strColName2 = grdObject.Columns[1].HeaderText;

                if (strColName1.Length > 2 && strColName2.Length > 4 && grdObject.ColumnCount <= 2)
                {

                    if (strColName1.Substring(0, strColName1.Length - 2) == strColName2.Substring(0, strColName2.Length - 4))
                    {
                        grdObject.Columns[0].HeaderText = TextChange("GridColumnID", "编号", "ID");
                        grdObject.Columns[1].HeaderText = TextChange("GridColumnName", "名称", "Name");
                        j = 2;
                    }
                }
            }
            for (int i = j; i < grdObject.Columns.Count; i++)
            {
                grdObject.Columns[i].HeaderText = TextChange(grdObject.Columns[i].HeaderText, grdObject.Columns[i].HeaderText, grdObject.Columns[i].HeaderText);
            }
            if (blnResize)
            {
                grdObject.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
            grdObject.ReadOnly = false;
        }

        /// <summary>
        /// SQL表函数
        /// </summary>
        /// <param name="sourceDT"></param>
        /// <param name="dataType"></param>
        /// <param name="likeStr"></param>
        /// <returns></returns>
        public static string GetDataTable_LikeString(DataTable sourceDT, string dataType, string likeStr)
        {
            // Collects the columns whose type full name, such as "System.String", matches
            // dataType, ignoring case. A null likeStr returns the names as "A,B"; otherwise it
            // returns a DataView-style filter that ORs a LIKE on each. A null table, a table with
            // no columns, or no match returns "".
            string strTempFilter = String.Empty;

            //如果为null，不返回
            if (sourceDT == null) return strTempFilter;

            //如果没有栏位，也不返回
            if (sourceDT.Columns.Count == 0) return strTempFilter;

            foreach (DataColumn dc in sourceDT.Columns)
            {
                if (dc.DataType.FullName.ToUpper() == dataType.ToUpper())
                {
                    if (likeStr == null)
                    {
                        strTempFilter += dc.ColumnName + ",";
                    }
                    else
                    {
                        // "{0}" is a placeholder filled once by string.Format below, so every
                        // column gets the same search text.
                        strTempFilter += "[" + dc.ColumnName + "] like  '%{0}%' OR ";
                    }
                }
            }
            if (strTempFilter != String.Empty)
            {
                if (likeStr == null)
                {
                    strTempFilter = strTempFilter.Substring(0, strTempFilter.Length - 1);
                }
                else
                {
                    // Single quotes are doubled, and Substring drops the trailing " OR ". Columns
                    // A and B with likeStr "x'y" give " AND ( [A] like  '%x''y%' OR [B] like
                    // '%x''y%')".
                    string strFilter = string.Format(strTempFilter, likeStr.Replace("'", "''"));
                    strTempFilter = " AND ( " + strFilter.Substring(0, strFilter.Length - 4) + ")";
                }
            }
            return strTempFilter;
        }
        /// <summary>
        /// 加上特殊字符 ‘  字符
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        public static string FormatString(string strData)
        {
            // Null or empty gives N''; otherwise quotes are doubled inside an N-prefixed literal,
            // so "it's" becomes N'it''s'.
            if (strData == null || strData.Length == 0)
            {
                return "N''";
            }
            else
            {
                return "N'" + strData.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// 格式化日期为SQL日期
        /// </summary>
        /// <param name="dtData"></param>
        /// <returns></returns>
        public static string FormatDate(DateTime dtData)
        {
            // Wraps the value in a SQL Server Convert with second precision; fractional seconds
            // are dropped.
            return " Convert(DateTime,'" + dtData.ToString("yyyy-MM-dd HH:mm:ss") + "') ";
        }

        /// <summary>
        /// 得到拼音全称
        /// </summary>
        /// <param name="strChineseString"></param>
        /// <returns></returns>
        public static string GetChineseSpell(string strChineseString)
        {
            try
            {
                // Replaces each character that encodes to two bytes in Encoding.Default with an
                // upper-case letter chosen by the numeric range of its code. Other characters are
                // kept and upper-cased, and any exception returns "*".
                byte[] arrCN = new byte[2];
                Int64 iCN;

                string strRtn = "";
                string strUnit;
                string strChar = "";
                for (int j = 0; j <= strChineseString.Length - 1; j++)
                {
                    strUnit = strChineseString.Substring(j, 1).ToString();
                    arrCN = System.Text.Encoding.Default.GetBytes(strUnit);
                    // Where the default encoding is UTF-8, as on newer runtimes, Chinese
                    // characters take three bytes and are kept unchanged.
                    if (arrCN.Length == 2)
                    {
                        int intAsc = arrCN[0];
                        int intAsc1 = arrCN[1];
                        // The code is first byte × 256 + second byte, for example bytes 0xB0 and
                        // 0xA1 give 176 × 256 + 161 = 45217, which falls in the first range and
                        // yields "A".
                        iCN = intAsc * 256 + intAsc1;
                        if ((iCN >= 45217 && iCN <= 45252))
                        {
                            strChar = "a";
                        }
                        else if ((iCN >= 45253 && iCN <= 45760))
                        {
                            strChar = "b";
                        }
                        else if ((iCN >= 45761 && iCN <= 46317))
                        {
                            strChar = "c";
                        }
                        else if ((iCN >= 46318 && iCN <= 46825))
                        {
                            strChar = "d";
                        }
                        else if ((iCN >= 46826 && iCN <= 47009))
                        {
                            strChar = "e";
                        }
                        else if ((iCN >= 47010 && iCN <= 47296))
                        {
                            strChar = "f";
                        }
                        else if ((iCN >= 47297 && iCN <= 47613))
                        {
                            strChar = "g";
                        }
                        else if ((iCN >= 47614 && iCN <= 48118))
                        {
                            strChar = "h";
                        }
                        else if ((iCN >= 48119 && iCN <= 49061))
                        {
                            strChar = "j";
                        }
                        else if ((iCN >= 49062 && iCN <= 49323))
                        {
                            strChar = "k";
                        }
                        else if ((iCN >= 49324 && iCN <= 49895))
                        {
                            strChar = "l";
                        }
                        else if ((iCN >= 49896 && iCN <= 50370))
                        {
                            strChar = "m";
                        }
                        else if ((iCN >= 50371 && iCN <= 50613))
                        {
                            strChar = "n";
                        }
                        else if ((iCN >= 50614 && iCN <= 50621))
                        {
                            strChar = "o";
                        }
                        else if ((iCN >= 50622 && iCN <= 50905))
                        {
                            strChar = "p";
                        }
                        else if ((iCN >= 50906 && iCN <= 51386))
                        {
                            strChar = "q";
                        }
                        else if ((iCN >= 51387 && iCN <= 51445))
                        {
                            strChar = "r";
                        }
                        else if ((iCN >= 51446 && iCN <= 52217))
                        {
                            strChar = "s";
                        }
                        else if ((iCN >= 52218 && iCN <= 52697))
                        {
                            strChar = "t";
                        }
                        else if ((iCN >= 52698 && iCN <= 52979))
                        {
                            strChar = "w";
                        }
                        else if ((iCN >= 52980 && iCN <= 53640))
                        {
                            strChar = "x";
                        }
                        else if ((iCN >= 53689 && iCN <= 54480))
                        {
                            strChar = "y";
                        }
                        else if ((iCN >= 54481 && iCN <= 55289))
                        {
                            strChar = "z";
                        }
                        else
                        {
                            // Codes inside no range, such as 53650, keep the original character.
                            // The ranges never produce i, u or v.
                            strChar = strUnit;
                        }
                    }
                    else
                    {
                        strChar = strUnit;
                    }
                    // Everything appended is upper-cased, so ASCII input such as "ab1" comes back
                    // as "AB1".
                    strRtn += strChar.ToUpper();
                }

                return strRtn;
            }
            catch
            {
                return "*";
            }
        }

        /// <summary>
        /// 判断chr第一个字符的ASCII值
        /// </summary>
        /// <param name="character"></param>
        /// <returns></returns>
        public static int Asc(string character)
        {
            // Requires exactly one character; any other length throws. ASCIIEncoding turns
            // characters above 127 into '?', so "A" returns 65 and any such character returns 63.
            if (character.Length == 1)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                int intAsciiCode = asciiEncoding.GetBytes(character)[0];
                return (intAsciiCode);
            }
            else
            {
                throw new Exception("Character is not valid.");
            }
        }

        /// <summary>
        /// 判断ASCIICode对应的字母
        /// </summary>
        /// <param name="asciiCode"></param>
        /// <returns></returns>
        public static string Chr(int asciiCode)
        {
            // Accepts 0 to 255, but ASCIIEncoding decodes bytes above 127 as "?", so 65 gives "A"
            // and 200 gives "?". Values outside the range throw.
            if (asciiCode >= 0 && asciiCode <= 255)
            {
                System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                byte[] byteArray = new byte[] { (byte)asciiCode };
                string strCharacter = asciiEncoding.GetString(byteArray);
                return (strCharacter);
            }
            else
            {
                throw new Exception("ASCII Code is not valid.");
            }
        }

        /// <summary>
        /// 判断应用程序是否正在执行!只共享Com端使用
        /// </summary>
        /// <returns></returns>
        public static Process RunningInstance()
        {
            // Looks for another process with the same process name. When one passes the check, it
            // shows a message and returns that process; null means no other instance was found.
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            foreach (Process process in processes)
            {
                if (process.Id != current.Id)
                {
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", "\\") == current.MainModule.FileName)
                    {                        
                        MessageBox.Show("Program is running...", current.MainModule.FileName , MessageBoxButtons.OK);
                        return process;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 判断应用程序是否正在执行,利用本测试
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        public static bool CheckProgramRuning(string strName)
        {
            // A named mutex detects another running copy: firstinstance false means the name was
            // already taken, and true is returned after a message. In the first-instance path,
            // visual styles are turned on before the mutex is released.
            // SetCompatibleTextRenderingDefault throws if any window already exists, so this must
            // run before the first form.
            bool firstinstance;
            Mutex mutex = new Mutex(true, strName, out firstinstance);
            if (!firstinstance)
            {
                System.Windows.Forms.MessageBox.Show("Program is running...", strName, MessageBoxButtons.OK);
                return true;
            }
            else
            {
                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
                mutex.ReleaseMutex();
                return false;
            }
            
        }
        /// <summary>
        /// 运行系统自带软键盘
        /// </summary>
        public static void CallKeyboard()
        {
            // Starts the on-screen keyboard by file name with the default start settings.
            Process ps = new Process();
            ps.StartInfo.FileName = "OSK.exe";

            ps.Start();

        }
        /// <summary>
        /// GUID
        /// </summary>
        /// <returns></returns>
        public static string GetGUID()
        {
            // Prefixes a 14-digit yyyyMMddHHmmss timestamp to an upper-case 36-character GUID, 50
            // characters in all. Columns receiving it must hold 50, and values created later sort
            // after earlier ones by the prefix.
            string strRtn = "";
            Guid g;

            g = Guid.NewGuid();
            strRtn = System.DateTime.Now.ToString("yyyyMMddHHmmss") + g.ToString().ToUpper();
            return strRtn;
        }

        /// <summary>
        /// 获取本电脑MAC地址
        /// </summary>
        /// <returns>MAC字符串</returns>
        public static string GetLocalMac()
        {
            // Keeps the MacAddress of the last IP-enabled adapter WMI lists, in its colon form,
            // for example "00:1A:2B:3C:4D:5E". With none found it falls back to
            // GetMacByNetworkInterface.
            string strRtn = "";
            ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection queryCollection = query.Get();
            foreach (ManagementObject mo in queryCollection)
            {
                if (mo["IPEnabled"].ToString() == "True")
                    strRtn = mo["MacAddress"].ToString();
            }

            if (strRtn.Length == 0)
            {
                strRtn = GetMacByNetworkInterface();
            }
            return strRtn;
        }

        /// <summary>
        /// GetMacByNetworkInterface
        /// </summary>
        /// <returns></returns>
        public static string GetMacByNetworkInterface()
        {
            // PhysicalAddress.ToString gives 12 hex digits without separators. Colons are inserted
            // in pairs, so "001A2B3C4D5E" becomes "00:1A:2B:3C:4D:5E", and the list skips
            // reformatting an address already seen. The value returned is the one from the last
            // interface enumerated.
            List<string> macs = new List<string>();
            System.Net.NetworkInformation.NetworkInterface[] interfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            string macAddress = "";
            string macAddressWithColons = "";
            foreach (System.Net.NetworkInformation.NetworkInterface theInterface in interfaces)
            {
                macAddress = theInterface.GetPhysicalAddress().ToString();
                if (macAddress.Length == 12)
                {
                    if (!macs.Contains(macAddress))
                    {
                        macAddressWithColons = "";
                        for (int i = 0; i < macAddress.Length; i = i + 2)
                        {
                            macAddressWithColons = macAddressWithColons + macAddress.Substring(i, 2) + ":";
                        }
                        macAddress = macAddressWithColons.Substring(0, macAddressWithColons.Length - 1);

                        macs.Add(macAddress);
                    }
                }
            }

            return macAddress;
        }

        /// <summary>
        /// PING
        /// </summary>
        /// <param name="strIPAddress"></param>
        /// <returns></returns>
        public static bool GetPingStatus(string strIPAddress)
        {
            try
            {
                // A single ping with a 120 ms timeout, DontFragment set and a 16-byte ASCII
                // payload. Any reply other than Success, and any exception, gives false.
                System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingOptions options = new System.Net.NetworkInformation.PingOptions();
                options.DontFragment = true;

                string data = "test data abcabc";
                byte[] buffer = System.Text.Encoding.ASCII.GetBytes(data);
                int timeout = 120;

                System.Net.NetworkInformation.PingReply reply = p.Send(strIPAddress, timeout, buffer, options);
                if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 判断是否需要翻译
        /// </summary>
        /// <param name="strEnName"></param>
        /// <param name="strChName"></param>
        /// <returns></returns>
        public static string GetLanguageValue(string strEnName, string strChName)
        {
            // The local language returns the Chinese text and any other language the English text.
            if (Variables.glanLanguageID == Const.LanguageType.Local)
            {
                return strChName;
            }
            else
            {
                return strEnName;
            }
        }


        /// <summary>
        /// 将图片文件转化为字节流存储
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static byte[] GetImageTobyte(Image img)
        {
            // The image is saved as BMP, which is uncompressed and usually larger than the source
            // format. The stream is rewound to 0 before being read into the array.
            MemoryStream ms = new MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            ms.Position = 0;
            byte[] fileData = new byte[ms.Length + 1];
            ms.Read(fileData, 0, fileData.Length);
            return fileData;
        }

        /// <summary>
        /// bitmap 转换成 ICON
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="destFileName"></param>
        public static void GetBitmapToIcon(string sourceFileName, string destFileName)
        {
            // Loads the bitmap and saves it as an icon through a GDI icon handle made by GetHicon.
            // OpenOrCreate opens an existing file without truncating it first.
            Bitmap bitmap = new Bitmap(sourceFileName);
            IntPtr iconHandle = bitmap.GetHicon();
            System.Drawing.Icon newIcon = System.Drawing.Icon.FromHandle(iconHandle);
            System.IO.FileStream outPutFile = new System.IO.FileStream(destFileName, System.IO.FileMode.OpenOrCreate);
            newIcon.Save(outPutFile);
            outPutFile.Close();
        }
        public static void GetBitmapToIcon(Bitmap bmp, string destFileName)
        {
            // Same conversion from a bitmap already in memory.
            IntPtr iconHandle = bmp.GetHicon();
            System.Drawing.Icon newIcon = System.Drawing.Icon.FromHandle(iconHandle);
            System.IO.FileStream outPutFile = new System.IO.FileStream(destFileName, System.IO.FileMode.OpenOrCreate);
            newIcon.Save(outPutFile);
            outPutFile.Close();
        }


        /// <summary>
        /// 将字节流转化为图片进行存储
        /// </summary>
        /// <param name="bytImage"></param>
        /// <returns></returns>
        public static Bitmap GetByteToBitmap(byte[] bytImage)
        {
            // Null or empty input returns null. Other bytes must form an image GDI+ can read, or
            // the Bitmap constructor throws.
            if (bytImage == null)
            {
                return null;
            }
            else
            {
                if (bytImage.Length == 0)
                {
                    return null;
                }
                else
                {
                    Bitmap bmpImage;
                    // The stream is left open, because GDI+ needs the source stream to live as
                    // long as the Bitmap built from it.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    ms.Write(bytImage, 0, bytImage.Length);
                    bmpImage = new Bitmap(ms);
                    return bmpImage;
                }
            }
        }

        /// <summary>
        ///  读取文件到字节流
        /// </summary>
        /// <param name="strFile"></param>
        /// <returns></returns>
        public static byte[] GetFileToByte(string strFile)
        {
            try
            {
                // Reads the whole file in one Read call, since Convert.ToInt32 limits it to 2 GB.
                // A failure shows a message with the path and returns null.
                FileStream fs = new FileStream(strFile, FileMode.Open, FileAccess.Read);
                byte[] mData = new byte[fs.Length];
                fs.Read(mData, 0, Convert.ToInt32(fs.Length));
                fs.Close();
                return mData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(strFile + "\n\r" + ex.Message, "Read File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// 设置文件的最后写入时间
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="datLastWriteTime"></param>
        /// <returns></returns>
        public static bool SetFileLastWriteTime(string strFileName, DateTime datLastWriteTime)
        {
            try
            {
                // Returns false when the file is missing or the time cannot be set.
                if (System.IO.File.Exists (strFileName ))
                {
                    System.IO.File.SetLastWriteTime(strFileName, datLastWriteTime);
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 将字节流写入到文件
        /// </summary>
        /// <param name="mData"></param>
        /// <param name="strFile"></param>
        /// <returns></returns>
        public static bool GetFileToByte(byte[] mData, string strFile)
        {
            try
            {
                // FileMode.Create replaces any existing file. A failure shows a message and
                // returns false.
                FileStream fs = new FileStream(strFile, FileMode.Create);
                fs.Write(mData, 0, mData.Length);
                fs.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(strFile + "\n\r" + ex.Message, "Write File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// 根据反射计算运行指定窗体
        /// </summary>
        /// <param name="strFormName"></param>
        /// <param name="objAssembly"></param>
        public static void RunForm(string strFormName, Assembly objAssembly)
        {
            // Every type in the assembly whose name matches, trimmed and case-insensitive, is
            // created and shown modally one after another. Each needs a public parameterless
            // constructor and must be a Form, or the cast throws. Errors are rethrown with Source
            // and message, and the original kept as inner exception.
            Type[] types = objAssembly.GetTypes();
            try
            {
                foreach (Type t in types)
                {
                    if (t.Name.ToUpper().Trim() == strFormName.ToUpper().Trim())
                    {
                        Form newForm = (Form)Activator.CreateInstance(t);
                        newForm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Source + "\r\n" + ex.Message, ex);
            }
        }

        /// <summary>
        /// 得到文件名
        /// </summary>
        /// <param name="strFile"></param>
        /// <returns></returns>
        public static string GetFileName(string strFile)
        {
            // Under Mono the file dialogs give paths with '/'.
            if (strFile.LastIndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) > 0)
            {
                // "C:\a\b.txt" gives "b.txt". A path with no separator, or one only at index 0
                // such as "\b.txt", gives "".
                return strFile.Substring(strFile.LastIndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }) + 1);
            }
            return "";
        }

        /// <summary>
        /// 得到文件大小
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns />
        public static long getFileLength(string strFileName)
        {
            // Returns the length in bytes, or -1 when the file cannot be opened.
            try
            {
                long lngDataLength;
                FileStream fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
                lngDataLength = fs.Length;
                fs.Close();
                return lngDataLength;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 得到文件最后写入时间
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DateTime getFileLastWriteTime(string strFileName)
        {
            try
            {
                // For a missing file GetLastWriteTime returns a fixed early date instead of
                // throwing. The 1900-01-01 fallback is reached only on errors such as an invalid
                // path.
                DateTime datTime = System.IO.File.GetLastWriteTime(strFileName);
                return datTime;
            }
            catch
            {
                return new DateTime (1900,1,1);
            }
        }

        /// <summary>
        ///  得到文件目录
        /// </summary>
        /// <param name="strFile"></param>
        /// <returns></returns>
        public static string GetFilePath(string strFile)
        {
            // "C:\a\b.txt" gives "C:\a\", trailing backslash included. Only backslashes count, and
            // a path with none gives "".
            if (strFile.LastIndexOf("\\") > 0)
            {
                return strFile.Substring(0, strFile.LastIndexOf("\\") + 1);
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 格式化路径字符
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static string GetPathFull(string strPath)
        {
            // Adds a trailing "\" and expands relative paths against the startup folder: ".\Data"
            // becomes StartupPath + "\Data\". Other paths starting with "." drop only the dot. An
            // empty or blank path is returned unchanged.
            if (strPath.Trim().Length > 0)
            {
                if (strPath.Substring(strPath.Length - 1) != "\\")
                {
                    strPath += "\\";
                }
                if (strPath.Length > 1 && strPath.Substring(0, 2) == ".\\")
                {
                    strPath = System.Windows.Forms.Application.StartupPath + '\\'  + strPath.Substring(2);
                }
                else
                {
                    if (strPath.Substring(0, 1) == ".") strPath = System.Windows.Forms.Application.StartupPath  + "\\" + strPath.Substring(1);
                }
            }
            return strPath;
        }
        /// <summary>
        /// 判断打印机是否存在
        /// </summary>
        /// <param name="strPrinterName"></param>
        /// <returns></returns>
        public static bool PrinterExist(string strPrinterName)
        {
            // Compares the name with each installed printer, ignoring case.
            bool blnRtn = false;
            for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
            {
                if (strPrinterName.ToUpper() == System.Drawing.Printing.PrinterSettings.InstalledPrinters[i].ToUpper())
                {
                    blnRtn = true;
                    break;
                }
            }
            return blnRtn;
        }

        /// <summary>
        /// 默认打印机名称
        /// </summary>
        /// <returns></returns>
        public static string PrinterDefaultName()
        {
            // Reads the default printer's name from a new PrintDocument, or returns "" when that
            // fails.
            string name = "";
            System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
            try
            {
                name = p.PrinterSettings.PrinterName;
                return name;       
            }
            catch
            {
                return name;
            }

        }

        /// <summary>
        ///  延时(为了倒计时)
        /// </summary>
        /// <param name="intSeconds"></param>
        public static void WaitSeconds(int intSeconds)
        {
            // Busy-waits while calling Application.DoEvents, so the window keeps repainting.
            // Queued handlers such as button clicks can also run during the wait, and the loop
            // keeps a CPU core busy.
            DateTime dtmBefore = System.DateTime.Now;
            do
            {
                Application.DoEvents();
            } while (!(System.DateTime.Now >= dtmBefore.AddSeconds(intSeconds)));
        }

        /// <summary>
        ///  从System.configFile得到值
        /// </summary>
        /// <param name="strKey"></param>
        /// <param name="strConfigFileName"></param>
        /// <returns></returns>
        public static string GetDataFromConfigFile( string strKey ,string strConfigFileName)
        {
            try
            {
                // Reads "<base directory><name>.exe.config". With XmlResolver null, no external
                // resources are loaded while parsing.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                string strFilePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + strConfigFileName + ".exe.config";
                doc.Load(strFilePath);
                XmlNodeList   nodes   = doc.GetElementsByTagName("add");
                for (int j = 0; j < nodes.Count; j++)
                {
                    XmlAttribute att = nodes[j].Attributes["key"];
                    // The first <add> element anywhere in the document whose key matches, ignoring
                    // case, wins, whatever section it is in. A missing value attribute throws, and
                    // "" means the key was not found.
                    if (att != null && att.Value.ToUpper() == strKey.ToUpper())
                    {
                        att   =   nodes[j].Attributes["value"];
                        return att.Value; 
                    }
                }
                return "";
            }
            catch(Exception ex)
            {
                // Rethrows with only the message, so the original exception type and stack trace
                // are lost.
                throw new Exception(ex.Message);  
            }
        }

        public static bool  WriteDataToConfigFile( string strKey,string strValue,string strConfigFle)
        {
            try
            {
                // Changes the value of the first matching <add> element.
                bool blnRtn = false;
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                string strFilePath = AppDomain.CurrentDomain.BaseDirectory.ToString() + strConfigFle + ".exe.config";
                doc.Load(strFilePath);
                XmlNodeList   nodes   = doc.GetElementsByTagName("add");
                for (int j   =   0;   j   <   nodes.Count;   j++)
                {
                    XmlAttribute att   =   nodes[j].Attributes["key"];
                    if   (att != null && att.Value.ToUpper()   ==   strKey.ToUpper())
                    {
                        att   =   nodes[j].Attributes["value"];
                        att.Value = strValue;
                        blnRtn = true;
                        break;
                    }
                }
                // The file is saved even when the key was not found, in which case false is
                // returned and no key is added.
                doc.Save(strFilePath);
                return blnRtn;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);  
            }
        }

        /// <summary>
        /// 將Color色彩轉換成字符串
        /// </summary>
        /// <param name="clrObject"></param>
        /// <returns></returns>
        public static string GetColorToString(Color clrObject)
        {
            //將Color分解成整數並用分隔符號連接
            return System.Convert.ToString(clrObject.R) + "," + System.Convert.ToString(clrObject.G) + "," + System.Convert.ToString(clrObject.B);
        }

        /// <summary>
        /// 將字符串轉換成Color色彩並返回，如果無法轉換回白色
        /// </summary>
        /// <param name="strColor"></param>
        /// <returns></returns>
        public static Color GetStringToColor(string strColor)
        {
            // Reads "R,G,B" as written by GetColorToString, for example "196,219,249". Fewer than
            // three parts, text that is not a number, or a value outside 0 to 255 (which makes
            // FromArgb throw) gives white, and extra parts are ignored.
            Color clrReturn;
            //依照分隔符號取得個字串
            string[] strColorRGB = strColor.Split(System.Convert.ToChar(","));

            //將字串分解後,將主字串專換成可以轉換的整數
            try
            {
                if (strColorRGB.Length > 2)
                {
                    clrReturn = Color.FromArgb(System.Convert.ToInt32(strColorRGB[0]), System.Convert.ToInt32(strColorRGB[1]), System.Convert.ToInt32(strColorRGB[2]));
                }
                else
                {
                    clrReturn = Color.FromArgb(255, 255, 255);
                }
                return clrReturn;
            }
            catch
            {
                clrReturn = Color.FromArgb(255, 255, 255);
                return clrReturn;
            }
        }

        /// <summary>
        ///  將字符串轉換成Font
        /// </summary>
        /// <param name="strFont"></param>
        /// <returns></returns>
        public static Font GetStringToFont(string strFont)
        {
            // Reads "Name,Size,B,I,U,S" as written by GetFontToString, where each flag is "Y" or
            // anything else. "Arial,9,Y,N,N,N" gives 9-point bold Arial. Fewer than six parts, or
            // any error, gives 8-point Arial.
            Font fntReturn;
            FontStyle fntStyle = FontStyle.Regular;

            //依照分隔符號取得個字串
            string[] strColorRGB = strFont.Split(System.Convert.ToChar(","));

            try
            {
                if (strColorRGB.Length > 5)
                {
                    if (strColorRGB[2] == "Y")
                    {
                        fntStyle |= FontStyle.Bold;
                    }
                    if (strColorRGB[3] == "Y")
                    {
                        fntStyle |= FontStyle.Italic;
                    }
                    if (strColorRGB[4] == "Y")
                    {
                        fntStyle |= FontStyle.Underline;
                    }
                    if (strColorRGB[5] == "Y")
                    {
                        fntStyle |= FontStyle.Strikeout;
                    }
                    // The size is parsed with the current culture, the same culture
                    // GetFontToString writes it with, so a round trip on one machine is
                    // consistent.
                    fntReturn = new Font(strColorRGB[0], System.Convert.ToSingle(strColorRGB[1]), fntStyle, GraphicsUnit.Point, 0);
                }
                else
                {
                    fntReturn = new Font("Arial", 8);
                }
                return fntReturn;
            }
            catch
            {
                fntReturn = new Font("Arial", 8);
                return fntReturn;
            }

        }

        /// <summary>
        /// 將Font轉換成字符串
        /// </summary>
        /// <param name="fnt"></param>
        /// <returns></returns>
        public static string GetFontToString(Font fnt)
        {
            // Produces "Name,Size,B,I,U,S" with Y or N flags, for example "Arial,9,Y,N,N,N", which
            // GetStringToFont reads back.
            string strFont;
            strFont = System.Convert.ToString(fnt.Name + "," + System.Convert.ToString(fnt.Size) + ",");
            if (fnt.Bold)
            {
                strFont += "Y,";
            }
            else
            {
                strFont += "N,";
            }
            if (fnt.Italic)
            {
                strFont += "Y,";
            }
            else
            {
                strFont += "N,";
            }
            if (fnt.Underline)
            {
                strFont += "Y,";
            }
            else
            {
                strFont += "N,";
            }
            if (fnt.Strikeout)
            {
                strFont += "Y";
            }
            else
            {
                strFont += "N";
            }
            return strFont;
        }

        /// <summary>
        /// 将逗号分隔的栏位 转换成大写
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="strFields"></param>
        public static void DataTable_Column_ToUpper(DataTable dtSource, string strFields)
        {
            // Only Added and Modified rows are touched, and a value is written only when
            // upper-casing changes it, so other rows keep their state.
            string[] strFields1;
            int intRow = 0;
            int intCol = 0;
            strFields1 = strFields.Split(",".ToCharArray());

            for (intRow = 0; intRow < dtSource.Rows.Count; intRow++)
            {
                switch (dtSource.Rows[intRow].RowState)
                {
                    case DataRowState.Added:
                    case DataRowState.Modified:
                        // The loop stops one short of the split length, so the field list is
                        // expected to end with a comma. "A,B," processes A and B, while "A,B"
                        // processes only A.
                        for (intCol = 0; intCol < strFields1.Length - 1; intCol++)
                        {
                            if (strFields1[intCol].Length > 0)
                            {
                                if (dtSource.Rows[intRow][strFields1[intCol]].ToString().ToUpper() != dtSource.Rows[intRow][strFields1[intCol]].ToString())
                                {
                                    dtSource.Rows[intRow][strFields1[intCol]] = dtSource.Rows[intRow][strFields1[intCol]].ToString().ToUpper();
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 将逗号分隔的栏位 添加到关键字
        /// </summary>
        /// <param name="strFields"></param>
        /// <returns></returns>
        public static void DataTable_AddPrimaryKeys(DataTable dtSource, string strFields)
        {
            string[] strFields1;
            int intCol = 0;

            strFields1 = strFields.Split(",".ToCharArray());
            DataColumn[] dtColumns;
            // Same trailing-comma convention as DataTable_Column_ToUpper: "A,B," gives a
            // two-column key. Each name must exist in the table.
            dtColumns = new DataColumn[strFields1.Length - 1];

            for (intCol = 0; intCol < strFields1.Length - 1; intCol++)
            {
                dtColumns[intCol] = dtSource.Columns[strFields1[intCol]];
            }
            dtSource.PrimaryKey = dtColumns;
        }

        /// <summary>
        /// 为datatable添加栏位  变更行类型注记栏
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="blnAccept"></param>
        public static void DataTable_AddColumn_RowStatus(DataTable dtSource, bool blnAccept)
        {
            // Adds the row-status column as a string and sets it to "" in every row when it is
            // missing.
            int intRow = 0;
            if (dtSource.Columns.Contains(Variables.m_RowStatus) == false)
            {
                dtSource.Columns.Add(new DataColumn(Variables.m_RowStatus, typeof(string)));
                for (intRow = 0; intRow < dtSource.Rows.Count; intRow++)
                {
                    dtSource.Rows[intRow][Variables.m_RowStatus] = "";
                }
            }
            if (blnAccept)
            {
                // AcceptChanges commits every pending change in the table, not only the new
                // column's values, and removes rows marked Deleted.
                dtSource.AcceptChanges();
            }
        }

        /// <summary>
        /// 去掉DataTable 关键字，并且设置栏位为可修改属性
        /// </summary>
        /// <param name="dtSource"></param>
        public static void DataTable_ChangeColumn_CanWrite(DataTable dtSource)
        {
            int intCol = 0;

            // Clearing the primary key also removes its unique constraint, so duplicate key values
            // are allowed afterwards.
            dtSource.PrimaryKey = null;
            for (intCol = 0; intCol < dtSource.Columns.Count; intCol++)
            {
                dtSource.Columns[intCol].ReadOnly = false;
            }
        }

        /// <summary>
        /// 保存数值到指定栏位
        /// </summary>
        /// <param name="dtSource"></param>
        /// <param name="strFieldName"></param>
        /// <param name="objData"></param>
        public static void DataTable_Column_SaveValue(DataTable dtSource, string strFieldName, object objData)
        {
            // Writes objData into every row the DefaultView shows, so rows hidden by its filter
            // are left unchanged.
            int intRow = 0;
            if (dtSource.Columns.Contains(strFieldName))
            {
                for (intRow = 0; intRow < dtSource.DefaultView.Count; intRow++)
                {
                    if (dtSource.DefaultView[intRow][strFieldName] == DBNull.Value)
                    {
                        dtSource.DefaultView[intRow][strFieldName] = objData;
                    }
                    if (dtSource.DefaultView[intRow][strFieldName] != objData)
                    {
                        dtSource.DefaultView[intRow][strFieldName] = objData;
                    }
                }
            }
        }

        /// <summary>
        /// 到文本型的INI文件取得设置值
        /// </summary>
        /// <param name="strFile"></param>
        /// <param name="strParameter"></param>
        /// <param name="blnWrite"></param>
        /// <returns></returns>
        public static string ReadParameterFromTextIniFile(string strFile, string strParameter, bool blnWrite)
        {
            // Uses "" as the default when the key has to be written.
            return Common.ReadParameterFromTextIniFile(strFile, strParameter, blnWrite, "");
        }
        public static string ReadParameterFromTextIniFile(string strFile, string strParameter, bool blnWrite, string strDefaultValue)
        {
            string strLineValue;
            string strRtnValue = "";
            bool blnOKFlag = false;
            try
            {
                strRtnValue = "";
                if (System.IO.File.Exists(strFile))
                {
                    // The reader is given Encoding.Default but still honours a byte order mark, so
                    // the Unicode files written by these methods are read correctly.
                    System.IO.StreamReader  f=new System.IO.StreamReader(strFile,System.Text.Encoding.Default  );
                    do
                    {
                        // Lines are "key=value" with spaces trimmed and the key compared
                        // case-insensitively: "Server = abc" answers "server" with "abc". The
                        // first match wins, and lines without "=" or starting with "=" are
                        // skipped.
                        strLineValue = f.ReadLine().Trim() ;
                        if (strLineValue.IndexOf("=") > 0)
                            if (strLineValue.Trim().ToUpper().Substring(0, strLineValue.IndexOf("=")).Trim() == strParameter.Trim().ToUpper())
                            {
                                strRtnValue = strLineValue.Trim().Substring(strLineValue.IndexOf("=") + 1).Trim();
                                blnOKFlag = true;
                                break;
                            }
                    }
                    while (f.Peek() != -1);
                    f.Close();
                }

                // When asked to write and the key was not found, "key=default" and a blank line
                // are appended in Unicode, and the default is returned.
                if (blnWrite && blnOKFlag == false)
                {                         
                    System.IO.StreamWriter stream=new System.IO.StreamWriter (strFile,true,System.Text.Encoding.Unicode); 
                    stream.WriteLine(strParameter + "=" + strDefaultValue );
                    stream.WriteLine("");
                    stream.Close();
                    strRtnValue = strDefaultValue ;
                }
                return strRtnValue.Trim();
            }
            catch (System.Exception)
            {
                return strRtnValue.Trim();
            }
        }

        /// <summary>
        /// 到文本型的INI文件写入设置值
        /// </summary>
        /// <param name="strFile"></param>
        /// <param name="strParameter"></param>
        /// <param name="strValue"></param>
        public static void WriteParameterFromTextIniFile(string strFile, string strParameter, string strValue)
        {
            // Rewrites the file with the key set. Lines are read and trimmed, matching lines are
            // replaced, the key is appended if it was missing, and the file is recreated in
            // Unicode. Any error is swallowed.
            try
            {
                string strLineValue;
                IList<string> lstLinesValue = new List<string>();
                bool blnFound = false;
                if (System.IO.File.Exists(strFile))
                {
                    System.IO.StreamReader f = new System.IO.StreamReader(strFile, System.Text.Encoding.Default);
                    do
                    {
                        strLineValue = f.ReadLine().Trim();
                        if (strLineValue.IndexOf("=") > 0)
                        {
                            // Every line with the key is replaced, written with strParameter's own
                            // letter case.
                            if (strLineValue.Trim().ToUpper().Substring(0, strLineValue.IndexOf("=")).Trim() == strParameter.Trim().ToUpper())
                            {
                                lstLinesValue.Add(strParameter + "=" + strValue);
                                blnFound = true;
                            }
                            else
                            {
                                lstLinesValue.Add(strLineValue);
                            }
                        }
                        else
                        {
                            lstLinesValue.Add(strLineValue);
                        }
                    }
                    while (f.Peek() != -1);
                    f.Close();
                }
                if (!blnFound)
                {
                    lstLinesValue.Add(strParameter + "=" + strValue);
                }
                // The old file is deleted before writing, so the StreamWriter's append mode starts
                // from an empty file.
                if (System.IO.File.Exists(strFile))
                {
                    System.IO.File.Delete(strFile);
                }
                System.IO.StreamWriter stream = new System.IO.StreamWriter(strFile, true, System.Text.Encoding.Unicode);
                for (int i = 0; i < lstLinesValue.Count; i++)
                {
                    stream.WriteLine(lstLinesValue[i]);
                }
                stream.Close();

            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 默认程序运行
        /// </summary>
        public static Process GetRunningInstance()
        {
            // Returns another process with the same name and the same executable path, or null.
            // Reading MainModule of a process the caller cannot open throws Win32Exception, and
            // that exception reaches the caller.
            Process current = Process.GetCurrentProcess();
            string strFileName = current.MainModule.FileName;
            Process[] processess = Process.GetProcessesByName(current.ProcessName);
            foreach (Process process in processess)
            {
                if (process.MainModule.FileName == strFileName)
                {
                    if (process.Id != current.Id)
                        return process;
                }
            }
            return null;
        }

        /// <summary>
        /// 得到VB的DataType
        /// </summary>
        /// <param name="strDataType"></param>
        /// <returns></returns>
        public static string GetVBDataType(string strDataType)
        {
            // Maps SQL type names, .NET full names and a few numeric codes to the type words
            // GetFilterWhere and GetInputValue switch on, comparing in lower case. Example:
            // "System.Int64" and "bigint" both give "integer".
            string strRtn = "";
            switch (strDataType.ToLower())
            {
                case "nvarchar":
                case "varchar":
                case "nchar":
                case "char":
                case "text":
                case "ntext":
                case "130":
                case "string":
                case "system.string":
                    strRtn = "string";
                    break;
                case "smallint":
                case "tinyint":
                case "int":
                case "bigint":
                case "system.int16":
                case "system.int32":
                case "system.int64":
                case "integer":
                case "system.integer":
                    strRtn = "integer";
                    break;
                case "numeric":
                case "float":
                case "real":
                case "131":
                case "3":
                case "money":
                case "smallmoney":
                case "decimal":
                case "system.decimal":
                    strRtn = "decimal";
                    break;
                case "datetime":
                case "smalldatetime":
                case "7":
                case "date":
                case "system.date":
                case "system.datetime":
                    strRtn = "date";
                    break;
                case "bit":
                case "11":
                case "boolean":
                case "system.boolean":
                    strRtn = "boolean";
                    break;
                case "binary":
                case "image":
                case "byte()":
                case "system.byte()":
                    strRtn = "byte()";
                    break;
                default:
                    // An unknown name shows a message box and returns "", which both filter
                    // helpers treat as unusable.
                    MessageBox.Show(strDataType + "  Not Found! ", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }

            return strRtn;
        }

        /// <summary>
        /// 将DataSet写入XML文件
        /// </summary>
        /// <param name="dsSource"></param>
        /// <param name="strFileName"></param>
        /// <param name="blnShowMsg"></param>
        /// <returns></returns>
        public static bool XMLWriteDataSetToFile(DataSet dsSource, string strFileName, bool blnShowMsg)
        {
            try
            {
                // FileMode.Create replaces any existing file, and the XML is written as Unicode.
                System.IO.FileStream outStream = new System.IO.FileStream(strFileName, System.IO.FileMode.Create);
                System.Xml.XmlTextWriter myXmlWriter = new System.Xml.XmlTextWriter(outStream, System.Text.Encoding.Unicode);
                // WriteXml here writes data without a schema. Reading the file back with
                // XMLReadFileToDataSet infers the schema, so every column comes back as a string.
                dsSource.WriteXml(myXmlWriter);
                myXmlWriter.Close();
                return true;
            }
            catch (Exception ex)
            {
                if (blnShowMsg)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }

        /// <summary>
        /// 从XML文件读取DataSet
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public static DataSet XMLReadFileToDataSet(string strFileName)
        {
            // A missing file returns an empty DataSet. A read error shows a message and returns
            // whatever was loaded before the error.
            DataSet dsSource = new DataSet();
            try
            {
                dsSource = new DataSet();
                if (File.Exists (strFileName))
                {
                    System.IO.FileStream inStream = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    System.Xml.XmlTextReader myXmlReader = new System.Xml.XmlTextReader(inStream);
                    myXmlReader.XmlResolver = null;
                    dsSource.ReadXml(myXmlReader);
                    myXmlReader.Close();
                }
                return dsSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return dsSource;
            }
        }

        /// <summary>
        /// 打开文件所在目录并选中文件
        /// </summary>
        /// <param name="strFile"></param>
        /// <returns></returns>
        public static bool OpenFodlerFileBrowse(string strFile)
        {
            try
            {
                // Opens Explorer with the file selected using "/e,/select,<path>". A missing file
                // returns false without starting anything.
                if (!System.IO.File.Exists(strFile))
                {
                    return false;
                }
                
                System.Diagnostics.ProcessStartInfo objProcessStartInfo;
                System.Diagnostics.Process objProcess;
                objProcessStartInfo = new System.Diagnostics.ProcessStartInfo();
                objProcess = new System.Diagnostics.Process();
                System.Diagnostics.ProcessStartInfo sinfo = new System.Diagnostics.ProcessStartInfo();
                sinfo.FileName = @"explorer.exe";
   
                sinfo.Arguments = " /e,/select,"+strFile;
                                

                // The shell is not used and no console window is created; the process handle is
                // released right after start.
                sinfo.UseShellExecute = false;
                sinfo.RedirectStandardInput = true;
                sinfo.RedirectStandardOutput = true;
                sinfo.RedirectStandardError = true;
                sinfo.CreateNoWindow = true;
                objProcess.StartInfo = sinfo;
                objProcess.Start();
                objProcess.Close ();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 得到默认打印机
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultPrinterName()
        {
            // Same lookup as PrinterDefaultName, except a failure is rethrown with only its
            // message instead of returning "".
            string strName;
            System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
            try
            {
                strName = p.PrinterSettings.PrinterName;
                return strName;
            }
            catch (Exception ex)
            {
                throw new Exception (ex.Message );
            }

        }



        /// <summary>
        /// 格式化路径字符
        /// </summary>
        /// <param name="strPathString"></param>
        /// <returns></returns>
        public static string CheckPathString(string strPathString)
        {
            // Like GetPathFull but based on Variables.gstrApplictionPath with no separator added,
            // so that value must end with "\". For example ".\Log" gives gstrApplictionPath +
            // "Log\".
            if (strPathString.Trim().Length > 0)
            {
                if (strPathString.Substring(strPathString.Length - 1) != "\\")
                {
                    strPathString += "\\";
                }
                if (strPathString.Length > 1 && strPathString.Substring(0, 2) == ".\\")
                {
                    strPathString = Variables.gstrApplictionPath + strPathString.Substring(2);
                }
                else if (strPathString.Substring(0, 1) == ".")
                {
                    strPathString = Variables.gstrApplictionPath + strPathString.Substring(1);
                }
            }
            return strPathString;
        }

        public static string CheckFileString(string strPathString)
        {
            // File-path variant of CheckPathString: the same expansion without adding a trailing
            // backslash.
            if (strPathString.Length > 1)
            {
                if (strPathString.Substring(0, 2) == ".\\")
                {
                    strPathString = Variables.gstrApplictionPath + strPathString.Substring(2);
                }
                else if (strPathString.Substring(0, 1) == ".")
                {
                    strPathString = Variables.gstrApplictionPath + strPathString.Substring(1);
                }
            }
            return strPathString;
        }

        /// <summary>
        /// 重新装建DataTable
        /// </summary>
        /// <param name="dtValue"></param>
        /// <returns></returns>
        public static DataTable GetDataTableCopy(DataTable dtValue)
        {
            // Clone copies the schema only. Rows are then copied in DefaultView order and filter,
            // and all of them are in Added state in the copy.
            DataTable dt = new DataTable();
            dt = dtValue.Clone();

            DataRow dr;
            for (int i = 0; i < dtValue.DefaultView.Count; i++)
            {
                dr = dt.NewRow();
                for (int j = 0; j < dtValue.Columns.Count; j++)
                {
                    dr[ dt.Columns [j].ColumnName ] = dtValue.DefaultView[i][j];
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        public static void GetDataTableCopyAtoB(DataTable dtFromValue,DataTable dtToValue)
        {

            // Copies the DefaultView rows into an existing table, only for columns with the same
            // name in both. Target columns without a source get their default values, and the new
            // rows are Added.
            DataRow dr;
            for (int i = 0; i < dtFromValue.DefaultView.Count; i++)
            {
                dr = dtToValue.NewRow();
                for (int j = 0; j < dtFromValue.Columns.Count; j++)
                {
                    if (dtToValue.Columns.Contains(dtFromValue.Columns[j].ColumnName))
                    {

                        dr[dtFromValue.Columns[j].ColumnName] = dtFromValue.DefaultView[i][j];
                    }
                }
                dtToValue.Rows.Add(dr);
            }

        }

        /// <summary>
        /// 设置默认空值
        /// </summary>
        /// <param name="dtDefault"></param>
        /// <param name="blnDateTimeFormat"></param>
        public static void SetDataTableDefaultValue(DataTable dtDefault, bool blnDateTimeFormat)
        {
            // Sets each column's DefaultValue for rows created later. DefaultValue is stored once,
            // so the DateTime defaults are the time of this call, not the time a row is added.
            for (int intRow = 0; intRow < dtDefault.Columns.Count; intRow++)
            {
                switch (dtDefault.Columns[intRow].DataType.ToString().ToUpper())
                {
                    case "SYSTEM.STRING":
                        switch (dtDefault.Columns[intRow].ColumnName.ToLower ())
                        {
                            case "createby":
                            case "updatedby":
                                dtDefault.Columns[intRow].DefaultValue = "";
                                break;
                            default:
                                if (dtDefault.Columns[intRow].ColumnName.ToLower() == Variables.m_RowStatus)
                                {
                                    dtDefault.Columns[intRow].DefaultValue = Variables.m_RowStatus;
                                }
                                else
                                {
                                    dtDefault.Columns[intRow].DefaultValue = "";
                                }
                                break;
                        }
                        break;
                    case "SYSTEM.INT16":
                    case "SYSTEM.INT32":
                    case "SYSTEM.INT64":
                    case "SYSTEM.INTEGER":
                    case "SYSTEM.DECIMAL":
                    case "SYSTEM.DOUBLE":
                        // Integer, decimal and double columns default to 0.
                        dtDefault.Columns[intRow].DefaultValue = 0;
                        break;

                    case "SYSTEM.DATE":
                    case "SYSTEM.DATETIME":
                        switch (dtDefault.Columns[intRow].ColumnName.ToLower())
                        {
                            case "createdate":
                            case "updateddate":
                                dtDefault.Columns[intRow].DefaultValue = System.DateTime.Now;
                                break;
                            default:
                                if (blnDateTimeFormat)
                                {
                                    dtDefault.Columns[intRow].DefaultValue = System.DateTime.Now;
                                }
                                else
                                {
                                    dtDefault.Columns[intRow].DefaultValue = System.DateTime.Now.Date;
                                }
                                break;
                        }
                        break;
                    case "SYSTEM.BOOLEAN":
                        dtDefault.Columns[intRow].DefaultValue =false;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 处理NULL 空值为默认值
        /// </summary>
        /// <param name="dtTmp"></param>
        public static void SetDataTableNullValue(DataTable dtTmp)
        {
            SetDataTableNullValue(dtTmp, "");
        }

        public static void SetDataTableNullValue(DataTable dtTmp,string strDefault )
        {
            // Makes every column writable, then replaces DBNull in each row the DefaultView shows
            // with a type-based value. Date columns are left null.
            for (int k = 0; k < dtTmp.Columns.Count; k++)
            {
                dtTmp.Columns[k].ReadOnly = false;
            }

            for (int i = 0; i < dtTmp.DefaultView.Count; i++)
            {
                for (int intRow = 0; intRow < dtTmp.Columns.Count; intRow++)
                {
                    if (dtTmp.DefaultView[i][intRow] == DBNull.Value)
                    {
                        switch (dtTmp.Columns[intRow].DataType.ToString().ToUpper())
                        {
                            case "STRING":
                            case "SYSTEM.STRING":
                                dtTmp.DefaultView[i][intRow] = strDefault;
                                break;
                            case "INT16":
                            case "INT32":
                            case "INT64":
                            case "INTEGER":
                            case "DECIMAL":
                            case "SYSTEM.INT16":
                            case "SYSTEM.INT32":
                            case "SYSTEM.INT64":
                            case "SYSTEM.INTEGER":
                            case "SYSTEM.DECIMAL":
                                dtTmp.DefaultView[i][intRow] = 0;
                                break;
                            case "DATE":
                            case "DATETIME":
                            case "SYSTEM.DATE":
                            case "SYSTEM.DATETIME":
                                break;
                            case "BOOLEAN":
                            case "SYSTEM.BOOLEAN":
                                dtTmp.DefaultView[i][intRow] = 0;
                                break;
                            case "SYSTEM.DOUBLE":
                                dtTmp.DefaultView[i][intRow] = 0;
                                break;
                            case "SYSTEM.OBJECT":
                                // Object-typed columns become 0 when their names contain QTY,
                                // AMOUNT, TTL or COST, and "" otherwise. For example "TOTAL_COST"
                                // gets 0 and "REMARK" gets "".
                                if (dtTmp.Columns[intRow].ColumnName.ToUpper().IndexOf("QTY") >= 0)
                                {
                                    dtTmp.DefaultView[i][intRow] = 0;
                                }
                                else
                                {
                                    if (dtTmp.Columns[intRow].ColumnName.ToUpper().IndexOf("AMOUNT") >= 0)
                                    {
                                        dtTmp.DefaultView[i][intRow] = 0;
                                    }
                                    else
                                    {
                                        if (dtTmp.Columns[intRow].ColumnName.ToUpper().IndexOf("TTL") >= 0)
                                        {
                                            dtTmp.DefaultView[i][intRow] = 0;
                                        }
                                        else
                                        {
                                            if (dtTmp.Columns[intRow].ColumnName.ToUpper().IndexOf("COST") >= 0)
                                            {
                                                dtTmp.DefaultView[i][intRow] = 0;
                                            }
                                            else
                                            {
                                                dtTmp.DefaultView[i][intRow] = "";
                                            }
                                        }
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 插入空白行
        /// </summary>
        /// <param name="dtData"></param>
        public static void DataTableInsertBlankRow(DataTable dtData)
        {
            // Checks for an existing blank row and inserts at the top.
            DataTableInsertBlankRow(dtData, true, true);
        }
        public static void DataTableInsertBlankRow(DataTable dtData, bool blnCheckBlank, bool blnInsert)
        {
            // Adds a blank row unless one already exists. With blnCheckBlank, a row counts as
            // blank when its first column is "" or null (strings), false (booleans) or 0 (anything
            // else), and null first cells are filled in during the check.
            bool blnRow = false;
            DataRow drRow;

            for (int k = 0; k < dtData.Columns.Count; k++)
            {
                dtData.Columns[k].ReadOnly = false;
            }
            if (blnCheckBlank)
            {
                for (int intR = 0; intR < dtData.Rows.Count; intR++)
                {
                    // Any other first-column type goes through Convert.ToInt32, so a DateTime
                    // first column throws InvalidCastException. The first column must be a string,
                    // a boolean or a number.
                    switch (dtData.Columns[0].DataType.ToString().ToUpper())
                    {
                        case "STRING":
                        case "SYSTEM.STRING":
                            if (dtData.Rows[intR][0] == DBNull.Value)
                            {
                                dtData.Rows[intR][0] = "";
                                blnRow = true;
                            }
                            else
                            {
                                if (dtData.Rows[intR][0].ToString() == "")
                                {
                                    blnRow = true;
                                }
                            }
                            break;
                        case "BOOLEAN":
                        case "SYSTEM.BOOLEAN":
                            if (dtData.Rows[intR][0] == DBNull.Value)
                            {
                                dtData.Rows[intR][0] = false;
                                blnRow = true;
                            }
                            else
                            {
                                if (Convert.ToBoolean(dtData.Rows[intR][0]) == false)
                                {
                                    blnRow = true;
                                }
                            }
                            break;
                        default:
                            if (dtData.Rows[intR][0] == DBNull.Value)
                            {
                                dtData.Rows[intR][0] = 0;
                                blnRow = true;
                            }
                            else
                            {
                                if (Convert.ToInt32(dtData.Rows[intR][0]) == 0)
                                {
                                    blnRow = true;
                                }
                            }
                            break;
                    }
                    if (blnRow)
                    {
                        break;
                    }
                }
            }
            // The new row holds "" for strings, false for booleans, 1900-01-01 for DateTime and 0
            // for everything else. blnInsert puts it at index 0 and otherwise it is appended.
            if (blnRow == false)
            {
                drRow = dtData.NewRow();
                for (int intC = 0; intC < dtData.Columns.Count; intC++)
                {
                    switch (dtData.Columns[intC].DataType.ToString().ToUpper())
                    {
                        case "STRING":
                        case "SYSTEM.STRING":
                            drRow[intC] = "";
                            break;
                        case "BOOLEAN":
                        case "SYSTEM.BOOLEAN":
                            drRow[intC] = false;
                            break;
                        case "DATATIME":
                        case "SYSTEM.DATETIME":
                            drRow[intC] = new DateTime(1900, 1, 1);
                            break;
                        default:
                            drRow[intC] = 0;
                            break;
                    }
                }
                if (blnInsert)
                {
                    dtData.Rows.InsertAt(drRow, 0);
                }
                else
                {
                    dtData.Rows.Add(drRow);
                }
            }
        }

        /// <summary>
        /// 从DataTable 中插入行,固定行值
        /// </summary>
        /// <param name="dtData"></param>
        /// <param name="strCol2Value"></param>
        /// <returns></returns>
        public static DataTable DataTableInsertRow(DataTable dtData, string strCol2Value)
        {
            // Inserts a top row whose second column holds strCol2Value, for example an "All"
            // entry, unless the first row is already blank. The same table instance is returned
            // after being changed.
            bool blnRow = false;
            DataRow drRow;

            for (int k = 0; k < dtData.Columns.Count; k++)
            {
                dtData.Columns[k].ReadOnly = false;
            }

            for (int intR = 0; intR < dtData.Rows.Count; intR++)
            {
                if (dtData.Rows[0][0] == DBNull.Value)
                {
                    dtData.Rows[0][0] = "";
                    blnRow = true;
                    break;
                }
                switch (dtData.Columns[0].DataType.Name.ToUpper())
                {
                    case "STRING":
                    case "SYSTEM.STRING":
                        if (Convert.ToString (dtData.Rows[0][0]) == "")
                        {
                            blnRow = true;
                        }
                        break;
                    case "BOOLEAN":
                    case "SYSTEM.BOOLEAN":
                        if (Convert.ToBoolean(dtData.Rows[0][0]) == false)
                        {
                            blnRow = true;
                        }
                        break;
                    default:


                        if (Convert.ToInt32(dtData.Rows[0][0]) == 0)
                        {
                            blnRow = true;
                        }
                        break;
                }
            }
            if (blnRow == false)
            {
                drRow = dtData.NewRow();
                for (int intC = 0; intC < dtData.Columns.Count; intC++)
                {
                    switch (dtData.Columns[intC].DataType.Name.ToUpper())
                    {
                        case "STRING":
                        case "SYSTEM.STRING":
                            drRow[intC] = "";
                            break;
                        case "BOOLEAN":
                        case "SYSTEM.BOOLEAN":
                            drRow[intC] = 0;
                            break;
                        case "SYSTEM.DATATIME":
                            drRow[intC] = new DateTime(1900, 1, 1);
                            break;
                        default:
                            drRow[intC] = 0;
                            break;
                    }
                }
                if (dtData.Columns.Count > 1)
                {
                    drRow[1] = strCol2Value;
                }
                // The row always goes to index 0 so it is the first choice when the table is
                // bound.
                dtData.Rows.InsertAt(drRow, 0);
            }
            return dtData;
        }

        /// <summary>
        /// 将DataTable转换成html 并显示
        /// </summary>
        /// <param name="dtDetail"></param>
        /// <param name="strFile"></param>
        /// <param name="strTitle"></param>
        /// <param name="lstHeader"></param>
        /// <param name="lstFooter"></param>
        /// <param name="blnBrowse"></param>
        public static void DataTableExportHtml(DataTable dtDetail, 
            string strFile, string strTitle, 
            IList<string> lstHeader, 
            IList<string> lstFooter, bool blnBrowse)
        {
            // Writes a Unicode HTML report with title, company name, header lines, a bordered
            // table and footer lines, then optionally opens it. Any existing file is deleted
            // first. Values are written into the HTML as they are, and errors show a message box
            // titled with the report title.
            string strFontTitleHead = "<font size='+2'>";
            string strFontFormATitleHead = "<font size='+1'>";
            string strFontDataHead = "<font size='+1'>";
            string strFontHead = "";
            string strFontClose = "";
            string strAlignCenterHead = " align='center'";
            string strAlignLeftHead = " align='left'";
            string strAlignRightHead = " align='Right'";
            try
            {
                int i, j;
                if (System.IO.File.Exists(strFile))
                {
                    System.IO.File.Delete(strFile);
                }
                string strValue;
                System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter (strFile,true ,System.Text.Encoding.Unicode); 
                objStreamWriter.WriteLine("<html>");
                objStreamWriter.WriteLine("<title>" + strTitle + "</title>");
                objStreamWriter.WriteLine("<body lang=ZH-CH>");
                objStreamWriter.WriteLine("<p " + strAlignCenterHead + ">" + strFontTitleHead + strTitle + strFontClose + "</p>");
                objStreamWriter.WriteLine("<p " + strAlignCenterHead + ">" + strFontFormATitleHead + Variables.gstrSoftCompanyName + strFontClose + "</p>");
                for (i = 0; i < lstHeader.Count; i++)
                {
                    objStreamWriter.WriteLine("<div style='padding:2px;'" + strAlignLeftHead + ">" + strFontDataHead + lstHeader[i] + strFontClose + "</div>");
                }
                objStreamWriter.WriteLine("<table><tr><td>");
                 
                objStreamWriter.WriteLine("<table style='border-left:1px solid #CCC; border-bottom:1px solid #CCC; ' cellpadding='0' cellspacing='0' " + strAlignLeftHead + ">");
                objStreamWriter.WriteLine("<tr>");
                for (j = 0; j < dtDetail.Columns.Count; j++)
                {
                    objStreamWriter.WriteLine("<td style='border-top:1px solid #CCC; border-right:1px solid #CCC;'" + strAlignCenterHead + ">" + strFontHead + dtDetail.Columns[j].ColumnName + strFontClose + "</td>");
                }
                objStreamWriter.WriteLine("</tr>");
                for (i = 0; i < dtDetail.Rows.Count; i++)
                {
                    objStreamWriter.WriteLine("<tr>");
                    for (j = 0; j < dtDetail.Columns.Count; j++)
                    {
                        switch (dtDetail.Columns[j].DataType.ToString().ToUpper())
                        {
                            case "SYSTEM.INT16":
                            case "SYSTEM.INT32":
                            case "SYSTEM.INT64":
                            case "SYSTEM.INTEGER":
                            case "SYSTEM.DECIMAL":
                            case "SYSTEM.DOUBLE":
                                if (dtDetail.Rows[i][j] == DBNull.Value)
                                {
                                    strValue = "&nbsp";
                                }
                                else
                                {
                                    // Numbers use "###,###,###.##", so zero prints as empty and
                                    // becomes "&nbsp"; 1234.5 prints "1,234.5".
                                    strValue = Convert.ToDecimal(dtDetail.Rows[i][j]).ToString("###,###,###.##");
                                    if (strValue.Trim().Length == 0)
                                    {
                                        strValue = "&nbsp";
                                    }
                                }
                                objStreamWriter.WriteLine("<td style='border-top:1px solid #CCC; border-right:1px solid #CCC;'" + strAlignRightHead + ">" + strFontHead + strValue + strFontClose + "</td>");
                                break;
                            case "SYSTEM.DATE":
                            case "SYSTEM.DATETIME":
                                if (dtDetail.Rows[i][j] == DBNull.Value)
                                {
                                    strValue = "&nbsp";
                                }
                                else
                                {
                                    // Dates always print as yyyy-MM-dd, whatever the language
                                    // setting.
                                    strValue = Convert.ToDateTime(dtDetail.Rows[i][j]).ToString("yyyy-MM-dd");
                                    if (strValue.Trim().Length == 0)
                                    {
                                        strValue = "&nbsp";
                                    }
                                }
                                objStreamWriter.WriteLine("<td style='border-top:1px solid #CCC; border-right:1px solid #CCC;'" + strAlignLeftHead + ">" + strFontHead + strValue + strFontClose + "</td>");
                                break;
                            case "SYSTEM.BOOLEAN":
                                if (dtDetail.Rows[i][j] == DBNull.Value)
                                {
                                    strValue = "False";
                                }
                                else
                                {

                                    if (Convert.ToBoolean(dtDetail.Rows[i][j]) == true)
                                    {
                                        strValue = "True";
                                    }
                                    else
                                    {
                                        strValue = "False";
                                    }
                                }
                                objStreamWriter.WriteLine("<td " + strAlignCenterHead + ">" + strFontHead + strValue + strFontClose + "</td>");
                                break;
                            default:
                                if (dtDetail.Rows[i][j] == DBNull.Value)
                                {
                                    strValue = "&nbsp";
                                }
                                else
                                {
                                    strValue = dtDetail.Rows[i][j].ToString();
                                    if (strValue.Trim().Length == 0)
                                    {
                                        strValue = "&nbsp";
                                    }
                                }
                                objStreamWriter.WriteLine("<td style='border-top:1px solid #CCC; border-right:1px solid #CCC;'" + strAlignLeftHead + ">" + strFontHead + strValue + strFontClose + "</td>");
                                break;
                        }
                    }
                    objStreamWriter.WriteLine("</tr>");
                }
                objStreamWriter.WriteLine("</table>");
                objStreamWriter.WriteLine("</td></tr><tr><td>");
                objStreamWriter.WriteLine("<div>");
                for (i = 0; i < lstFooter.Count; i++)
                {
                    objStreamWriter.WriteLine("<div style='padding:2px;'" + strAlignLeftHead + ">" + strFontHead + lstFooter[i] + strFontClose + "</div>");
                }

                objStreamWriter.WriteLine("</div></td></tr></table>");
                objStreamWriter.WriteLine("</body>");
                objStreamWriter.WriteLine("</html>");
                objStreamWriter.Close();

                // The file is opened with iexplore.exe when browsing is requested.
                if (File.Exists (strFile)&& blnBrowse)
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.EnableRaisingEvents = false;
                    p.StartInfo.FileName = "iexplore.exe";
                    p.StartInfo.Arguments = strFile;
                    p.Start();           
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 将ListView转换成html 并显示
        /// </summary>
        /// <param name="objListview"></param>
        /// <param name="strTitle"></param>
        /// <param name="blnBrowse"></param>
        public static void ListViewExportHtml(ListView objListview, 
            string strTitle,  bool blnBrowse)
        {
            // The file goes to the root of drive C, named after the title with commas, semicolons
            // and ampersands removed: "Sales;Report&A" becomes "c:\SalesReportA.html".
            string strFile = @"c:\" + strTitle.Replace(",", "").Replace (";", "").Replace ("&","") + ".html";
            string strFontTitleHead = "<font size='+2'>";
            string strFontHead = "<font size='-1'>";
            string strFontClose = "</font>";
            string strAlignCenterHead = " align='center'";
            try
            { 
                int i, j;
                if (System.IO.File.Exists(strFile))
                {
                    System.IO.File.Delete(strFile);
                }
                System.IO.StreamWriter objStreamWriter = new System.IO.StreamWriter (strFile,true ,System.Text.Encoding.Unicode); 
                objStreamWriter.WriteLine("<html>");
                objStreamWriter.WriteLine("<title>" + strTitle + "</title>");
                objStreamWriter.WriteLine("<body lang=ZH-CH>");
                objStreamWriter.WriteLine("<p " +strAlignCenterHead +">" + strFontTitleHead + strTitle + strFontClose + "</p>");
                objStreamWriter.WriteLine("<p " +strAlignCenterHead +">" + strFontHead +System.DateTime.Now.ToString(Variables.gstrDateTimeFormat ) + strFontClose + "</p>");
                    
                objStreamWriter.WriteLine("<table border='1' " + strAlignCenterHead + ">");
                objStreamWriter.WriteLine("<tr>");
                for (i = 0; i < objListview.Columns.Count; i++)
                {
                    // Columns 5 pixels wide or less, as hidden columns are, and columns with blank
                    // header text are left out of the header and of every row.
                    if (objListview.Columns[i].Width > 5 && objListview.Columns[i].Text.Trim().Length > 0)
                    {
                        if (objListview.Columns[i].Text.Length == 0)
                        {
                            objStreamWriter.WriteLine("<th width='" + objListview.Columns[i].Width.ToString() + "'" + strAlignCenterHead + ">" + strFontHead + "&nbsp;" + strFontClose + "</th>");
                        }
                        else
                        {
                            objStreamWriter.WriteLine("<th width='" + objListview.Columns[i].Width.ToString() + "'" + strAlignCenterHead + ">" + strFontHead + objListview.Columns[i].Text + strFontClose + "</th>");
                        }
                    }

                }
                objStreamWriter.WriteLine("</tr>");
                for (i = 0; i < objListview.Items.Count; i++)
                {
                    objStreamWriter.WriteLine("<tr>");
                    for (j = 0; j < objListview.Columns.Count; j++)
                    {
                        if (objListview.Columns[j].Width > 5 && objListview.Columns[j].Text.Trim().Length > 0)
                        {
                            if (objListview.Items[i].SubItems[j].Text.Trim().Length == 0)
                            {
                                // Each cell keeps its sub-item's background colour through
                                // GetColorString.
                                objStreamWriter.WriteLine("<td bgColor='" + GetColorString(objListview.Items[i].SubItems[j].BackColor) + "'" + strAlignCenterHead + ">" + strFontHead + "&nbsp;" + strFontClose + "</td>");
                            }
                            else
                            {
                                objStreamWriter.WriteLine("<td bgColor='" + GetColorString(objListview.Items[i].SubItems[j].BackColor) + "'" + strAlignCenterHead + ">" + strFontHead + objListview.Items[i].SubItems[j].Text + strFontClose + "</td>");
                            }
                        }
                    }
                    objStreamWriter.WriteLine("</tr>");
                }
                objStreamWriter.WriteLine("</table>");
                objStreamWriter.WriteLine("</body>");
                objStreamWriter.WriteLine("</html>");
                objStreamWriter.Close();
                if (File.Exists(strFile) && blnBrowse)
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.EnableRaisingEvents = false;
                    p.StartInfo.FileName = "iexplore.exe";
                    p.StartInfo.Arguments = strFile;
                    p.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, strTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 将Color色彩转换成字符串
        /// </summary>
        /// <param name="objColor"></param>
        /// <returns></returns>
        public static string GetColorString(Color objColor)
        {
            // Packs RGB into one number as R × 65536 + G × 256 + B and prints it in upper-case
            // hex. (196, 219, 249) gives "C4DBF9". "X" adds no leading zeros, so (0, 128, 255)
            // gives "80FF".
            int Co = 0;
            Co += objColor.R << 16;
            Co += objColor.G << 8;
            Co += objColor.B;
            string strReturn = Co.ToString("X");
            return strReturn;
        }

        #endregion

    }
    

}
