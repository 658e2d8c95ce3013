/*
 * Holds one statement row as plain nullable properties: account, voucher, journal, dates, amounts
 * (total, debit, credit, currency), period, reference and employee details. The constructor gives
 * each instance its own Guid key, so the row has an identity before any store sees it.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
  using System;
  using System.ComponentModel.DataAnnotations;

  public class FinStatement
  {
    /// <summary>
    /// The [Key] attribute makes RecId the identity for data-annotation-aware mappers; it is a
    /// Guid, unlike the integer ids below.
    /// </summary>
    [Key]
    public Guid RecId { get; set; }
    public int? PostId { get; set; }
    public int? CompId { get; set; }
    public int? AccId { get; set; }
    public string AccNo { get; set; }
    public string AccDesc { get; set; }
    public string VouchNo { get; set; }
    public string JournNo { get; set; }
    public DateTime? PostDate { get; set; }
    public DateTime? VouchDate { get; set; }
    public DateTime? RegDate { get; set; }
    public decimal? Amount { get; set; }
    public decimal? AmountDb { get; set; }
    public decimal? AmountCr { get; set; }
    public string CurrencyCode { get; set; }
    public string CurrencyName { get; set; }
    public decimal? AmountCurr { get; set; }
    public string Txt { get; set; }
    public int? FinPeriodId { get; set; }
    public string FinYearNo { get; set; }
    public int? FinPeriodNo { get; set; }
    public int? CurrencyID { get; set; }
    public int? RefId { get; set; }
    public int? RefType { get; set; }
    public int? RefSubType { get; set; }
    public string RefTypeDescr { get; set; }
    public decimal? VatRefAmt { get; set; }
    public int? EmpId { get; set; }
    public string EmpName { get; set; }
    public string VoucherFileName { get; set; }

    /// <summary>
    /// Each new instance draws a fresh Guid, so two rows built from identical data still get
    /// distinct keys unless RecId is set afterwards.
    /// </summary>
    public FinStatement() {
      this.RecId = Guid.NewGuid();
    }

  }
}
