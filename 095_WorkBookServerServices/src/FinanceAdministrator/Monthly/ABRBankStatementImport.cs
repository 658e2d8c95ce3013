// ReSharper disable once CheckNamespace
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    public partial class ABRBankStatementImport
    {
        /// <summary>
        /// Builds a display label from the statement date, adding the import file name only when
        /// one is set.
        /// </summary>
        public override string ToString()
        {
            // A null BankStatementDate concatenates as an empty string, so a bare name yields " -
            // name".
            return BankStatementDate + (!string.IsNullOrEmpty(ImportFileName) ? " - " + ImportFileName : string.Empty);
        }
    }
}
