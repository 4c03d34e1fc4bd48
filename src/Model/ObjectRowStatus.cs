using System;

namespace DORLAVEX.Model
{
    /// <summary>
    /// 对象结构状态
    /// </summary>
    [Serializable]
    public class ObjectRowStatus
    {
        /// <summary>
        /// 未改变
        /// </summary>
        public static int Unchanged = 0;

        /// <summary>
        /// 新建
        /// </summary>
        public static int New = 1;

        /// <summary>
        /// 已删除
        /// </summary>
        public static int Deleted = 2;

        /// <summary>
        /// 已修改
        /// </summary>
        public static int Modified = 3; 
    }
}
