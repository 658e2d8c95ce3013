namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    /// <summary>
    /// Enum header ids of the enum descriptions the finance account screens list (written from its caller, Transaction,
    /// which fills its transaction type column with GetEnumDescr(CredTransaction); no file of the first commit holds
    /// it). CredTransaction is 2, the header of the finance posting reference types that the transactions' RefType
    /// values belong to (CreditorSetupDomainService joins RefType to AcFinPostRefTypes with EnumHdrId 2).
    /// </summary>
    public enum MessagesettingEnum
    {
        CredTransaction = 2
    }
}
