/*
 * Holds one column's name and data type plus primary-key, auto-increment and timestamp markers.
 */
namespace DORLAVEX.DAL
{
    public class TableInfo
    {
        public string ColumnName = "";
        public string DataType = "";
        public bool isPrimaryKey = false;
        public bool isAutoInt = false;
        public bool isTimestamp = false;
    }
}
