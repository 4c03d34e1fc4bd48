/*
 * Routes a SQL string either to CommonWeb or to CommonProject, depending on
 * Variables.gblnSoftClientFlag.
 */
using System.Data;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// Common_Net 的摘要描述。
    /// </summary>
    internal class CommonNet
    {
        public static DataTable GetTableByConnectRemote(string strSQL)
        {
            if (Variables.gblnSoftClientFlag)
                // Web
                return CommonWeb.GetTableByConnectRemote(strSQL);
            else
                // 單機版
                return CommonProject.GetTableByConnectString(strSQL);
        }
        /// <summary>
        /// Returns the chosen helper's string; the flag is read on every call, so a change takes
        /// effect on the next call.
        /// </summary>
        public static string RunSQLCommandByConnectRemote(string strSQL)
        {
            if (Variables.gblnSoftClientFlag)
                // Web
                return CommonWeb.RunSQLCommandByConnectRemote(strSQL);
            else
                // 單機版
                return CommonProject.RunSQLCommand(strSQL);
        }
    }
}
