namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    /// <summary>
    /// Reference types of custom codes (CustomCode.ReferenceType, CustomCodeType queries). Job is 2,
    /// as the server reads it (008 CustomCodeReferenceType: 1 customer, 2 job, 3 company).
    /// </summary>
    public enum EnumReferenceType
    {
        Job = 2
    }
}
