namespace WorkBook.Shared.Constants
{
    /// <summary>
    /// Cultures by their Windows locale id (LCID). Written from its caller (074's job status triggers link to the English
    /// (United States) e-mail web site); U_S_En_US is en-US's locale id.
    /// </summary>
    public enum WBCultureEnum
    {
        U_S_En_US = 1033
    }
}
