namespace WorkBook.Server.Common
{
    /// <summary>
    /// The basic setting data type codes (BasicSetting.DataType, a byte, read as its text) on which the basic settings page
    /// switches its value editors. Written from its caller (Views/Setup/BasicSetting/BasicSettings; no file holds it), with the
    /// codes of 008's SystemVariableDataType: YesNo 1, Date 2 (BasicSettingConverter formats DataType 2 as a date), Integer 5,
    /// Real 6, List 8, MultiList 13, TextWithLineBreak 14; DropDownList, a combo of the valid values, is 24 there.
    /// </summary>
    public static class ConstValue
    {
        public const string DATA_TYPE_BOOLEAN = "1";
        public const string DATA_TYPE_DATE = "2";
        public const string DATA_TYPE_INTEGER = "5";
        public const string DATA_TYPE_REAL = "6";
        public const string DATA_TYPE_VALIDVALUES = "8";
        public const string DATA_TYPE_MULTILIST = "13";
        public const string DATA_TYPE_TEXTAREA = "14";
        public const string DATA_TYPE_ENUM = "24";
    }
}
