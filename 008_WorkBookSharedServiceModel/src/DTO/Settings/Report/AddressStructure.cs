namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report
{
    /// <summary>
    /// The reference types that a default report layout or watermark may be assigned to: 1 company,
    /// 2 department, 3 client, 4 debtor (the codes the reference lists of the report settings give).
    /// </summary>
    public enum AddressStructure
    {
        Company = 1,
        Department = 2,
        Client = 3,
        Debtor = 4
    }
}
