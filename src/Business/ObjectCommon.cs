/*
 * Gives callers one entry point for shared database and Excel work: reading and testing the
 * connection string, running ad hoc SQL, calling stored procedures, loading tables, backing up a
 * database, saving a DataTable inside a transaction, and moving data between a DataTable and an
 * Excel file. Every database method gets its connection string at the moment of the call, through
 * GetConnectString or Common.GetConnectionString. The class has no fields, so its methods can be
 * called in any order. Most work goes straight to DBHelper, DBUpdate or ExcelADO. Only
 * RunSQLCommandByConnectString, CheckConnectString and DatabaseBackup add error handling of their
 * own.
 */
using System;
using System.Data;
using System.Collections;

using DORLAVEX.Model;
using DORLAVEX.DAL;
using DORLAVEX.IBusiness;

namespace DORLAVEX.Business
{
    /// <summary>
    /// 對象公用BLL  完成對象公用功能：
    /// ① 資料庫備份。
    /// ②保存數據到數據庫.
    /// ⑦Excel 轉換 DataTable
    /// ⑧Excel保存數據 
    /// </summary>
    public class ObjectCommon : ICommon
    {
        /// <summary>
        /// WinForm連結字符串
        /// </summary>
        public string GetConnectString()
        {
            // Nothing is cached in this class, so each database method asks Common for the string
            // again on every call.
            return Common.GetConnectionString();
        }
        /// <summary>
        /// 檢查數據庫是否正確
        /// </summary>
        public string CheckConnectString()
        {//若字符串能正確打開并關閉,則表明URL Path,sVIP,sql server 端口,之間的配置OK
            // Both paths return a string: the DBHelper result when no exception escapes, otherwise
            // the exception message. Callers must tell success from failure by the text itself.
            try
            { //數據庫能打開，則表明 PATH　URL　FORMText　SQL pass　SQL端口
                return DBHelper.OpenConnectionStringTryAgain(this.GetConnectString());
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// 運行SQL命令(所有操作到DB的調用此函數實現)
        /// </summary>
        /// <param name="strSQL">SQL語句</param>
        /// <returns>[數據庫指針]</returns>
        public ReturnInfo RunSQLCommandByConnectString(string strSQL)
        {
            ReturnInfo objReturnInfo = new ReturnInfo();
            // On success, RtnRecordCount carries the DBHelper result and RtnLastOperateInfo is
            // empty. On any exception, the same object comes back with RtnExecuteSuccess false,
            // RtnRecordCount -1 and the exception message, so a failure inside the DBHelper call
            // does not escape as an exception.
            try
            {
                objReturnInfo.RtnExecuteSuccess = true;
                objReturnInfo.RtnRecordCount = DBHelper.RunSQLCommandByConnectString(this.GetConnectString(), strSQL, 100);
                objReturnInfo.RtnLastOperateInfo = "";
                return objReturnInfo;
            }
            catch (Exception ex)
            {
                objReturnInfo.RtnExecuteSuccess = false;
                objReturnInfo.RtnRecordCount = -1;
                objReturnInfo.RtnLastOperateInfo = ex.Message;
                return objReturnInfo;
            }
        }
        /// <summary>
        /// 打包命令 返回數據集 
        /// </summary>
        public DataSet RunStoreProcedureByConnectStringOutputDataSet(string strStoreProcedureName, ArrayList arlInput, int intTimeOut)
        {
            return DBHelper.RunStoreProcedureByConnectStringOutputDataSet(this.GetConnectString(), strStoreProcedureName, arlInput, intTimeOut);
        }
        /// <summary>
        /// 得到數據表
        /// </summary>
        /// <param name="strSQL">SQL語句</param>
        /// <param name="blnAddKey">是否需要PK</param>
        /// <returns>數據表</returns>
        public DataTable GetTableByConnectString(string strSQL, bool blnAddKey)
        {
            return DBHelper.GetTableByConnectString(this.GetConnectString(), strSQL, blnAddKey);
        }
        /// <summary>
        /// 數據庫備份
        /// </summary>
        /// <param name="StrDatabaseName">數據庫名稱</param>
        /// <param name="StrBakFileName">備份路徑名稱</param>
        /// <param name="strRemark">備份注釋說明</param>
        public void DatabaseBackup(string StrDatabaseName, string StrBakFileName, string strRemark)
        {
            string strSQL;
            try
            {
                // Null arguments become empty text. A closing bracket in the name is doubled so it
                // stays inside the bracketed identifier. Single quotes in the path and remark are
                // doubled for the string literals. For example, a name a]b becomes [a]]b], and a
                // path x'y.bak becomes 'x''y.bak'. With INIT, SQL Server overwrites earlier backup
                // sets in the target file, and STATS makes it report progress.
                strSQL = "Backup Database [" + (StrDatabaseName ?? "").Replace("]", "]]") + "] to Disk='" + (StrBakFileName ?? "").Replace("'", "''") + "' with init,stats, name = '" + (strRemark ?? "").Replace("'", "''") + "'";
                DBHelper.RunSQLCommandByConnectString(this.GetConnectString(), strSQL, 60);  //----備份至服務器可訪問目錄
            }
            catch (Exception ex)
            {
                // The original exception is kept as InnerException, and the new message adds its
                // Source and Message, separated by DBHelper.strEnter.
                throw new Exception("DatabaseBackup() " + DBHelper.strEnter + ex.Source + DBHelper.strEnter + ex.Message, ex);
            }
        }
        /// <summary>
        /// 通過直接保存DataTable數據到數據庫 需要配合SELECT使用,而不是通過新建DataTable保存數據,則通過此方法保存數據
        /// </summary>
        /// <remarks>若 blnDeleteALL=True; 先刪除dbTable所有記錄 再根據dbRow逐行檢測是 [ 插入 ] 一行新紀錄 或 [ 更新 ] 當前記錄,最後若原版本中有但新版本中沒有的記錄,則刪除中原版本中此記錄!
        /// 通過直接保存DataTable數據到數據庫 需要配合SELECT使用,而不是通過新建DataTable保存數據,則通過此方法保存數據</remarks>
        /// <param name="strTableName">數據表名稱</param>
        /// <param name="dtTable">數據表</param>
        /// <param name="blnDeleteALL">是否先刪除DB數據</param>
        /// <param name="blnAllowNull">是否允許空字段</param>
        /// <param name="blnOnlyInsert">只允許插入新增數據(直接刪除原有的InsertSQL語句)</param>
        ///<returns>執行結果</returns>
        public ReturnInfo DBUpdate(string strTableName, DataTable dtTable, bool blnDeleteALL, bool blnAllowNull, bool blnOnlyInsert)
        {
            // One connection and one transaction cover the whole save, so SaveRecords handles
            // every row of dtTable under the same transaction. Its RtnExecuteSuccess then decides
            // how CloseTransaction ends that transaction, and only after that is the connection
            // closed.
            System.Data.IDbConnection objIDbConnection = DBHelper.OpenConnection(Common.GetConnectionString());
            System.Data.IDbTransaction objIDbTransaction = DBHelper.OpenTransaction(objIDbConnection);
            ReturnInfo objReturnInfo = DORLAVEX.DAL.DBUpdate.SaveRecords(objIDbConnection, objIDbTransaction, strTableName, dtTable, blnDeleteALL, blnAllowNull, blnOnlyInsert);
            DBHelper.CloseTransaction(objIDbTransaction, objReturnInfo.RtnExecuteSuccess);
            DBHelper.CloseConnection(objIDbConnection);
            return objReturnInfo;
        }
        /// <summary>
        /// DataTable保存數據到EXCEL
        /// </summary>
        /// <param name="strExcelFile">Excel文件名全稱</param>
        /// <param name="dtExcel">數據表</param>
        ///<returns>執行結果</returns>
        public ReturnInfo ExcelCreate(string strExcelFile, DataTable dtExcel)
        {
            // Success, failure and any message come entirely from ExcelADO.ExcelCreate. This layer
            // does not check the file name or the table.
            return ExcelADO.ExcelCreate(strExcelFile, dtExcel);
        }
        /// <summary>
        /// 將Excel轉換為DataTable,不添加PK 這時用於讀取EXCEL,而不是使用此DataTable決定取什麼數據
        /// </summary>
        /// <param name="strExcelFile">Excel全路徑名稱</param>
        /// <param name="intSheet">第幾個Sheet</param>
        /// <returns>數據表</returns>
        public DataTable ExcelBySheet(string strExcelFile, int intSheet)
        {
            // intSheet is passed unchanged to ExcelADO.ExcelBySheet, which decides how sheets are
            // numbered and what happens when the number is out of range.
            return ExcelADO.ExcelBySheet(strExcelFile, intSheet);
        }
    }
}
