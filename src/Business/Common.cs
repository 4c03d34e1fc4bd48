/*
 * Holds static helpers for the business layer: a connection string passed through from the DAL, a
 * time-stamped unique ID, the database server's clock and sequential bill numbers.
 * GetSysteDateTime and GetNextNoSave take the caller's connection and transaction, so their reads
 * and the counter write run inside the caller's unit of work. GetNextNoSave keeps one counter row
 * per bill type and date string, and formats its result as type, date and zero-padded count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DORLAVEX.Model;
using DORLAVEX.DAL;
using System.Data;

namespace DORLAVEX.Business
{
    public static class Common
    {
        public static string GetConnectionString()
        {
            return DAL.Common.GetConnectionString();
        }
        /// <summary>
        /// 获取一个以日期为前缀的GUID
        /// </summary>
        /// <returns></returns>
        public static string GetGUID()
        {
            string strID = "";
            Guid objGuid;
            objGuid = new Guid();
            objGuid = Guid.NewGuid();
            // The ID is the 14-digit local time stamp followed by the 36-character hyphenated GUID
            // in upper case, 50 characters in all. IDs made in different seconds therefore sort by
            // time as plain strings.
            strID = DateTime.Now.ToString("yyyyMMddHHmmss") + objGuid.ToString().ToUpper();
            return strID;

        }
        /// <summary>
        /// 系统当前日期
        /// </summary>
        /// <param name="objServer"></param>
        /// <param name="objTx"></param>
        /// <returns></returns>
        public static DateTime GetSysteDateTime(IDbConnection objServer, IDbTransaction objTx)
        {

            StringBuilder strSql = new StringBuilder();
            // Local time is the value returned if the query yields no row.
            DateTime objValue = DateTime.Now;
            strSql.Remove(0, strSql.Length);
            strSql.Append(" Select  getdate() ");

            DataTable objTable = DBHelper.GetTableByIDBConnection(objServer, strSql.ToString(), objTx);
            if (objTable.Rows.Count > 0)
            {
                objValue = Convert.ToDateTime(objTable.Rows[0][0]);
            }
            return objValue;

        }
        /// <summary>
        /// 获取下一单据号
        /// </summary>
        /// <param name="strBillTypeID">单据类型</param> 
        /// <param name="objTx">数据库事务</param>
        /// <param name="blnSave">是否保存</param>
        /// <returns></returns>
        public static string GetNextNoSave(IDbConnection objServer, string strBillTypeID, IDbTransaction objTx, bool blnSave)
        {
            // The date string, down to the day, is part of the counter key. When no row exists yet
            // for this type and date, the count starts again from zero below.
            string strYearMonth = System.DateTime.Now.ToString("yyyyMMdd");
            TxAutoNo objModel = new TxAutoNo();
            TxAutoNo_Entity objEntity = new TxAutoNo_Entity();
            ReturnInfo objReturn = new ReturnInfo();
            objModel = objEntity.View(objServer, strBillTypeID, strYearMonth, objTx);
            if (objModel.RtnRowStatus == ObjectRowStatus.New)
            {
                objModel.TxTypeID = strBillTypeID;
                objModel.YearMonth = strYearMonth;
                objModel.AutoNo = 0;
                objModel.AutoNoLength = 4;
            }

            objModel.AutoNo = objModel.AutoNo + 1;

            // With blnSave false the increment is never stored, so repeated calls return the same
            // number. Only a saving call advances the counter.
            if (blnSave)
            {
                objReturn = objEntity.Save(objServer, objModel, objTx);
                if (objReturn.RtnExecuteSuccess)
                {
                    // The format string is AutoNoLength zeros; a length of 4 gives "0000". AutoNo
                    // 7 then prints as 0007, and 12345 prints in full, because a custom zero
                    // format pads but never truncates.
                    return objModel.TxTypeID + objModel.YearMonth + objModel.AutoNo.ToString("".PadLeft(objModel.AutoNoLength).Replace(' ', '0'));
                }
                else
                {
                    // A failed save yields an empty string, which callers must check before they
                    // use the number.
                    return "";
                }
            }
            else
            {
                return objModel.TxTypeID + objModel.YearMonth + objModel.AutoNo.ToString("".PadLeft(objModel.AutoNoLength).Replace(' ', '0'));
            }
        }
    }
}
