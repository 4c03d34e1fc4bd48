using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using DORLAVEX.Model;
namespace DORLAVEX.IBusiness
{
    /// <summary>
    /// 仓库 BLL层接口。
    /// 此文件由工具自动生成，请不要更改
    /// 创建时间：2015/7/24 15:53:49
    ///</summary>
    public interface IStock
    {
        #region 自定义方法

        /// <summary>
        /// 得到最大ID
        /// </summary>
        /// <param name="strBillTypeID"></param>
        /// <returns></returns>
        string GetNextNo(string strBillTypeID);

        /// <summary>
        /// Removes the records whose item router IDs are in the list. The outcome, success or
        /// failure, comes back in the ReturnInfo rather than as an exception, so callers must check
        /// it. What an empty list does depends on the implementation.
        /// </summary>
        ReturnInfo DeleteItemRouterID(IList<string> ListItemRouterID);

        /// <summary>
        /// Removes orders by the IDs in the list. This works like DeleteItemRouterID but on orders,
        /// and it also reports its outcome through ReturnInfo.
        /// </summary>
        ReturnInfo DeleteOrder(IList<string> ListOrder);

        /// <summary>
        /// Assigns one GloveCar name to every item router ID in the list and records strOperatorBy
        /// as the operator. All listed IDs receive the same name, so to use different names, split
        /// the list into separate calls.
        /// </summary>
        ReturnInfo SaveGloveCar(IList<string> ListItemRouterID, string strOperatorBy, string strGloveCarName);

        /// <summary>
        /// Marks each listed item router ID for attention on behalf of strOperatorBy.
        /// DeleteItemRouterAttention reverses this and takes the same arguments, so the two should
        /// stay in step.
        /// </summary>
        ReturnInfo SaveItemRouterAttention(IList<string> ListItemRouterID, string strOperatorBy);

        /// <summary>
        /// Clears the attention mark that SaveItemRouterAttention sets for the listed item router
        /// IDs. It takes the same ID list and operator, so pass what the matching save used.
        /// </summary>
        ReturnInfo DeleteItemRouterAttention(IList<string> ListItemRouterID, string strOperatorBy);
      
        /// <summary>
        /// 保存订单
        /// </summary>
        /// <param name="dtDetail"></param>
        /// <param name="objDataOrderHeader"></param>
        /// <returns></returns>
        ReturnInfo SaveOrder(DataTable dtDetail, DataTable dtDetailRouterS, OrderHeader objDataOrderHeader,string strBillTypeID);

        /// <summary>
        /// 单证删除
        /// </summary>
        /// <param name="strWorkProcessID"></param>
        /// <returns></returns>
        ReturnInfo DeleteWorkProcess(string strWorkProcessID);

        /// <summary>
        /// 单证导入保存
        /// </summary>
        /// <param name="dtDetail"></param>
        /// <param name="blnDeleteAll"></param>
        /// <param name="strPartnerID"></param>
        /// <param name="dtBeforeDate"></param>
        /// <returns></returns>
        ReturnInfo SaveItemRouterImport(DataTable dtDetail, bool blnDeleteAll, string strPartnerID,DateTime dtBeforeDate);

        /// <summary>
        /// 单证创建
        /// </summary>
        /// <param name="strWorkProcessID"></param>
        /// <param name="strWorkflowID"></param>
        /// <param name="strPartnerID"></param>
        /// <param name="strStartEmployeeID"></param>
        /// <param name="strEmployeeSalesID"></param>
        /// <param name="strWorkProcessContent"></param>
        /// <param name="bytWorkProcessContentFile"></param>
        /// <param name="strFileNames"></param>
        /// <param name="dtFiles"></param>
        /// <param name="intUrgentFlag"></param>
        /// <returns></returns>
        ReturnInfo CreateWorkProcess(string strWorkProcessID, string strWorkflowID, string strPartnerID, string strStartEmployeeID, string strEmployeeSalesID,
           string strWorkProcessContent, byte[] bytWorkProcessContentFile, string strFileNames, DataTable dtFiles, int intUrgentFlag, DateTime datEffectiveDate);

        /// <summary>
        /// 保存单证处理
        /// </summary>
        /// <param name="strWorkProcessID"></param>
        /// <param name="strSeqGuidID"></param>
        /// <param name="strEmployeeID"></param>
        /// <param name="strWorkProcessContent"></param>
        /// <param name="bytWorkProcessContentFile"></param>
        /// <param name="strFileNames"></param>
        /// <param name="dtFiles"></param>
        /// <param name="intProcessFlag"></param>
        /// <param name="dtUpdatedDate"></param>
        /// <returns></returns>
        ReturnInfo SaveWorkProcess(string strWorkProcessID, string strSeqGuidID, string strEmployeeID, string strWorkProcessContent
            , byte[] bytWorkProcessContentFile, string strFileNames, DataTable dtFiles, int intProcessFlag, DateTime dtUpdatedDate, string strEmployeeSalesID, string strPartnerID, DateTime dtEffectiveDate, int intUrgentFlag);

        /// <summary>
        /// 保存单证处理（转注）
        /// </summary>
        /// <param name="strWorkProcessID"></param>
        /// <param name="strSeqGuidID"></param>
        /// <param name="intSortIndex"></param>
        /// <param name="strWorkProcessContent"></param>
        /// <param name="bytWorkProcessContentFile"></param>
        /// <param name="strFileNames"></param>
        /// <param name="dtFiles"></param>
        /// <param name="dtUpdatedDate"></param>
        /// <returns></returns>
        ReturnInfo SaveForwardWorkProcess(string strWorkProcessID, string strSeqGuidID,int intSortIndex, string strWorkProcessContent
            , byte[] bytWorkProcessContentFile, string strFileNames, DataTable dtFiles, DateTime dtUpdatedDate);

        /// <summary>
        /// 单证锁定
        /// </summary>
        /// <returns></returns>
        ReturnInfo LockWorkProcess(string strWorkProcessID,string strEmployeeID,string strDepartmentID,string strAdmin);

        /// <summary>
        /// 单证解锁
        /// </summary>
        /// <returns></returns>
        ReturnInfo UnlockWorkProcess(string strWorkProcessID, string strEmployeeID, string strAdmin);

        /// <summary>
        /// 销售订单保存
        /// </summary>
        /// <param name="dtHeader"></param>
        /// <param name="dtDetail"></param>
        /// <param name="dtPayment"></param>
        /// <returns></returns>
        ReturnInfo SaveSalesOrder(DataTable dtHeader,DataTable dtDetail, DataTable dtPayment);
        #endregion
    }
}
