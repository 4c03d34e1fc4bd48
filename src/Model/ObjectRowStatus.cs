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
        public const int Unchanged = 0;

        /// <summary>
        /// 新建
        /// </summary>
        public const int New = 1;

        /// <summary>
        /// 已删除
        /// </summary>
        public const int Deleted = 2;

        /// <summary>
        /// 已修改
        /// </summary>
        public const int Modified = 3; 
    }
}
