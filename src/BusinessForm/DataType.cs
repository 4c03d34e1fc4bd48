/*
 * Defines six lowercase string constants naming data types, from "string" through "byte()", for
 * exact text comparison.
 */
using DORLAVEX.Const;

namespace DORLAVEX.BusinessForm
{
    public static class DataType
    {
        public const string TypeString = "string";
        public const string TypeInteger = "integer";
        public const string TypeDecimal = "decimal";
        public const string TypeDate = "date";
        public const string TypeBoolean = "boolean";
        public const string TypeByteS = "byte()";
    }
}
