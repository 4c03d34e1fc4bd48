/*
 * Shared constants and enums: two-letter order type codes, form operating states, toolbar actions
 * handled before they run, the interface language and permission key strings. The codes and keys
 * are matched as exact text, so changing any value changes what every caller compares against.
 */
using System;

namespace DORLAVEX.Const
{
    /// <summary>
    /// Return codes follow their base code with a trailing R: Purchase PO gives PurchaseReturn PR,
    /// and Receive RE gives RR. CustomerOrder is the single letter C.
    /// </summary>
    public static class OrderTypeID
    {
        public const string Purchase = "PO";
        public const string PurchaseReturn = "PR";

        public const string Receive = "RE";
        public const string ReceiveReturn = "RR";

        public const string Deliver = "DE";
        public const string DeliverReturn = "DR";

        public const string Sample = "SP";
        public const string SampleReturn = "SR";

        public const string StockTransfer = "ST";
        public const string Loan = "LN";
        public const string Adjustment = "AD";
        public const string CustomerOrder = "C";
        public const string Backup = "BK";
    }

    /// <summary>
    /// No explicit values are given, so Write through Clear are 0 to 3 in declaration order;
    /// reordering changes their integers.
    /// </summary>
    public enum OperateStatus
    {
        Write,
        Read,
        Disable,
        Clear
    }

    /// <summary>
    /// Members take the values 0 to 7 in the order listed.
    /// </summary>
    public enum BeforeAnyAction
    {
        NewButton, // 点新增时
        EditButton, // 点编辑时
        DeleteButton, //点删除时
        SaveButton, // 保存时
        CancelButton, //点取消时
        PrintButton, // 点击打印按钮时
        FindButton, //查询按钮
        ExitButton // 退出系统时
    }

    /// <summary>
    /// Local is 0 and English is 1.
    /// </summary>
    public enum LanguageType
    {
        Local, //中文
        English//英文
    }

    /// <summary>
    /// Keys are compared as whole strings. Void and Post share the RightG01 prefix and differ only
    /// after it, as the four approval-stage keys differ after RightF01Approvel.
    /// </summary>
    public static class RightType
    {
        public const string View = "Right101View";
        public const string Add = "Right201Add";
        public const string AddCustomer = "Right202AddCustomer";
        public const string Modify = "Right301Modify";
        public const string Delete = "Right401Delete";
        public const string Print = "Right601Print";
        public const string Export = "Right701Export";
        public const string Import = "Right801Import";
        public const string Backup = "Right901Backup";
        public const string Restore = "RightA01Restore";
        public const string ViewCost = "RightC01ViewCost";
        public const string All = "RightC02All";
        public const string Approvel = "RightF01Approvel";

        public const string ApprovelEdit = "RightF01Approvel1Edit";
        public const string ApprovelLogistics = "RightF01Approvel2Logistics";
        public const string ApprovelStock = "RightF01Approvel3Stock";
        public const string ApprovelAccount = "RightF01Approvel4Account";

        public const string ApprovelChangePrice = "RightF05ChangePrice";
        public const string ApprovelChangeRemark = "RightF05ChangeRemark";
        public const string UnLock = "RightF05UnLock";
        public const string Void = "RightG01Void";
        public const string Post = "RightG01Post";
    }
}
