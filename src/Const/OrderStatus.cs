/*
 * Holds the four order status codes as string constants, each with a display color. The colors are
 * static fields rather than constants, so code can reassign them at run time.
 */
using System;
using System.Drawing;

namespace DORLAVEX.Const
{
    /// <summary>
    /// 订单状态
    /// </summary>
    public static class OrderStatus
    {
        /// <summary>
        /// 开
        /// </summary>
        public const string Open = "ORDERSTATUSOPEN";
        public const string Void = "ORDERSTATUSVOID";
        public const string Post = "ORDERSTATUSPOST";
        public const string Approvel = "ORDERSTATUSAPPROVEL";

        public static Color OpenColor = Color.PaleGreen;
        public static Color VoidColor = Color.Red;
        public static Color ApprovelColor = Color.Yellow;
        public static Color PostColor = Color.SkyBlue;
    }
}
