/*
 * Shared data-access helpers: reading the configured connection string, running one SQL command
 * and returning the outcome as a ReturnInfo instead of throwing, mapping a type to a default
 * value, and appending text to a yearly log file.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Configuration;
using DORLAVEX.Model;
namespace DORLAVEX.DAL
{
    public class Common
    {
        public static class C
        {
            public const string CRLF = "\r\n";
        }
        /// <summary>
        /// This is a relative path, so the log file is created in the process's current directory.
        /// </summary>
        public static string strApplicationPath = @".\";
        public static string GetConnectionString()
        {
            // The indexer returns null when no connectionServer entry exists, and this line then
            // throws NullReferenceException.
            return ConfigurationManager.ConnectionStrings["connectionServer"].ConnectionString;
        }
        public static ReturnInfo RunCommand(IDbConnection CnObject, string strSQL, IDbTransaction TxObject)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            objReturnInfo.RtnExecuteSuccess = true;
            objReturnInfo.RtnLastOperateInfo = DBHelper.StringEmpty;
            // The count stays -1 when the command throws. The exception is not rethrown, so
            // callers must check RtnExecuteSuccess.
            objReturnInfo.RtnRecordCount = -1;
            try
            {
                // The transaction is passed through as given; committing or rolling it back is
                // left to the caller.
                objReturnInfo.RtnRecordCount = DBHelper.RunCommandByIDBConnection(CnObject, strSQL, TxObject);
                objReturnInfo.RtnExecuteSuccess = true;
            }
            catch (Exception eR)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnLastOperateInfo = eR.Message;
            }
            return objReturnInfo;
        }
        public static object GetDefaultVale(Type typeVale)
        {
            // FullName is lower-cased first, so typeof(Int32) matches "system.int32" and gives 0.
            // An unlisted type such as Int64 falls to the default branch.
            switch (typeVale.FullName.ToLower())
            {
                case "system.string": return DBHelper.StringEmpty;
                case "system.datetime": return DBHelper.DateEmpty;
                case "system.bool":
                case "system.boolean": return false;
                case "system.int":
                case "system.int16":
                case "system.int32": return 0;
                // This is boxed as a decimal, so callers can unbox it directly to decimal. A boxed
                // int 0 would throw InvalidCastException on that unbox.
                case "system.decimal": return (decimal)0;
                default: return DBHelper.StringEmpty;
            }
        }
        public static void WriteLog(string strData)
        {
            string strPath = strApplicationPath + "DBHelper" + DateTime.Now.ToString("yyyy") + ".log";
            StreamWriter swLog;
            try
            {
                // The file is opened in append mode with UTF-16 encoding, one file per calendar
                // year. Any failure is ignored, so logging never throws to the caller.
                swLog = new StreamWriter(strPath, true, Encoding.Unicode);
                swLog.WriteLine("================" + DateTime.Now.ToString() + "================");
                swLog.WriteLine(strData);
                swLog.WriteLine("================End================");
                swLog.Close();
            }
            catch
            {
            }
        }
    }
}
