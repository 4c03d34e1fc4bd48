/*
 * Three language codes held as strings; they are static fields, not constants, so they can be
 * reassigned.
 */
namespace DORLAVEX.Const
{
    public static class LanguageDBType
    {
        public static string English = "1";
        public static string SimplifiedChinese = "2";
        public static string traditionalChinese = "3";
    }
}
