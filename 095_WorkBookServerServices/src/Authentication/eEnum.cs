namespace WorkBook.Server.Services.Authentication
{
    /// <summary>
    /// Header ids (EnumHdrId) of the wbEnum lists that EnumDescr shows in a special way. No file gives their numbers:
    /// the values are chosen here (listed in the README).
    /// </summary>
    public enum eEnum
    {
        SecurityEntityStatus = 9001,
        DataType = 9002,
        DataTypeUnit = 9003,
        FieldUnit = 9004
    }
}
