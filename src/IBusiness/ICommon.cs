/*
 * Contract for general database and spreadsheet helpers. It covers reading and checking the
 * connection string, running SQL text or a stored procedure with an ArrayList of inputs and a
 * timeout, backing up a database, and writing a DataTable into a named table. It also covers
 * creating an Excel file from a table and reading one sheet back.
 */
using System.Data;
using System.Collections;

using DORLAVEX.Const;
using DORLAVEX.Model;
using DORLAVEX.Business;

namespace DORLAVEX.IBusiness
{
    public interface ICommon
    {
        string GetConnectString();
        string CheckConnectString();
        DataTable GetTableByConnectString(string strSQL, bool blnAddKey);
        ReturnInfo RunSQLCommandByConnectString(string strSQL);
        DataSet RunStoreProcedureByConnectStringOutputDataSet(string strStoreProcedureName, System.Collections.ArrayList arlInput, int intTimeOut);
        void DatabaseBackup(string StrDatabaseName, string StrBakFileName, string strRemark);
        ReturnInfo DBUpdate(string strTableName, DataTable dtTable, bool blnDeleteALL, bool blnAllowNull, bool blnOnlyInsert);
        ReturnInfo ExcelCreate(string strExcelFile, DataTable dtExcel);
        DataTable ExcelBySheet(string strExcelFile, int intSheet);
    }
}
