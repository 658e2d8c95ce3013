using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
    /// <summary>
    /// A default dimension value of a finance account, linked by account number and type or by the account's id, as
    /// 087's journal entry patch reads it (GeneralService.getFinanceAccountDefaultDimensions): the dimension
    /// configuration id and the value a new entry on the account takes. Written from that caller; no part of the
    /// first commit holds the class, and no file names its table (the class name is used).
    /// </summary>
    public class FinanceAccountDefaultDimension
    {
        public int? FinanceAccountId { get; set; }

        public string AccountNumber { get; set; }

        public int AccountType { get; set; }

        public int DimensionConfigurationId { get; set; }

        public int DefaultDimensionValueId { get; set; }
    }
}
