using System;

namespace DORLAVEX.Const
{
    /// <summary>
    /// 系统信息常量
    /// </summary>
    public static class SystemInfo
    {
        /// <summary>
        /// 系统版本号
        /// </summary>
        public static string Version = "通讯销售管理系统 V 3.1.4";
    }
}
