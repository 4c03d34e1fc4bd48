namespace DORLAVEX.IBusiness
{
    using System.Data;
    using DORLAVEX.Model;
    using System.Collections.Generic;
    public partial interface IPartnerMaster
    {
        /// <summary>
        /// 新增一筆資料
        /// </summary>
        /// <param name="objPartnerMaster">要新增的物件</param> 
        ReturnInfo Insert(PartnerMaster objPartnerMaster);
        
        /// <summary>
        /// 刪除一筆資料
        /// </summary>
        /// <param name="objPartnerMaster">要刪除的物件</param>
        ReturnInfo Delete(PartnerMaster objPartnerMaster);

        /// <summary>
        /// 刪除多筆資料byWhere
        /// </summary>
        /// <param name="strWhere">條件式</param>
        ReturnInfo DeleteByWhere(string strWhere);
        
        /// <summary>
        /// 更新一筆資料
        /// </summary>
        /// <param name="objPartnerMaster">要更新的物件</param>
        ReturnInfo Update(PartnerMaster objPartnerMaster);

        /// <summary>
        /// 儲存一筆資料
        /// </summary>
        /// <param name="objPartnerMaster">要更新的物件</param>
        ReturnInfo Save(PartnerMaster objPartnerMaster);

        /// <summary>
        /// 儲存DataTable
        /// </summary>
        /// <param name="dtSave">要儲存的DataTable</param>
        ReturnInfo SaveDataTable(DataTable dtSave);
        /// <summary>
        /// 儲存List<PartnerMaster>
        /// </summary>
        ReturnInfo SaveList(IList<PartnerMaster> lstData);
        /// <summary>
        /// 取得一筆資料(根據PK)
        /// </summary>	
	    PartnerMaster View(string strPartnerID);

        /// <summary>
        /// 取得一筆DataTable(根據PK)
        /// </summary>
	    DataTable GetDataTableByKey(string strPartnerID);
	
        /// <summary>
        /// 取得一筆DataTable(根據WHERE條件)
        /// </summary>
        /// <param name="strSelectField">取得的欄位</param>
        /// <param name="strWhere">條件式</param>
        /// <param name="strOrderBy">排序</param>
        DataTable GetDataTableByWhere(string strSelectField, string strWhere, string strOrderBy);
        
        /// <summary>
        /// 取得IList<PartnerMaster>(根據WHERE條件)
        /// </summary>
	    IList<PartnerMaster> GetListByWhere(string strSelectField, string strWhere, string strOrderBy);


        /// <summary>
        /// Moves to the next PartnerMaster record after the one keyed by strPartnerID. The key is
        /// the single value View and GetDataTableByKey take. strAndWhere is a condition string that
        /// limits which records navigation uses. Match it to the filter of the list being shown.
        /// </summary>
        string ValueNext(string strPartnerID, string strAndWhere);
        /// <summary>
        /// Previous-record counterpart of ValueNext, with the same arguments. Pass the same
        /// strAndWhere to both so forward and back stay on the same rows.
        /// </summary>
        string ValueForward(string strPartnerID, string strAndWhere);
    }
}
