namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    /// <summary>
    /// Resource (company) setting ids (EnumMessageBasicSettingHelper.GetRessSetting) that the VAT settings page names (written
    /// from its caller, VatSettings; no file of the first commit holds it). VendorInvoice, which shows the vendor invoice VAT
    /// line column, is 008's CompanyVariableEnum.UseVendorInvoiceVatLineCode (72).
    /// </summary>
    public static class RessourceEnum
    {
        public const int VendorInvoice = 72;
    }
}
