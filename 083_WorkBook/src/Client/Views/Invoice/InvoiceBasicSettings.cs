namespace WorkBook.Server.Services.Authentication
{
    public sealed partial class BasicSetting
    {
        /// <summary>Written from its caller (CopyInvoice offers the credit note invoice type when this basic setting is "1"; no
        /// file holds it): the setting's name, as EnumMessageBasicSettingHelper.GetBasicSetting(string) looks it up by
        /// SettingName; the value is the member's own name.</summary>
        public const string InvoiceTypeAddCredit = "InvoiceTypeAddCredit";
    }
}

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Basic setting ids that the new invoice form reads through EnumMessageBasicSettingHelper.GetBasicSetting(int). Written
    /// from its caller (NewInvoiceForm; no file holds it); no file shows the ids, so they have values of their own.
    /// </summary>
    public enum MessageBasicSettings
    {
        ChooseSetoffAdvInvoice = 9201,
        CreditNoteDoNotCapitalize = 9202
    }
}
