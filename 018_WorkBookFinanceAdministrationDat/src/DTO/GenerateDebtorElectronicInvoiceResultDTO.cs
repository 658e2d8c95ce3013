/*
 * Result of generating a debtor electronic invoice: an error flag with its message, plus ids and a
 * file name.
 */
namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class GenerateDebtorElectronicInvoiceResultDTO
{
    public bool IsError { get; set; }

    public string ErrorMessage { get; set; }

    public int Id { get; set; }

    public int XMLId { get; set; }

    public string FileName { get; set; }
}
