/*
 * Maps one row linking a job to an account through OrmLite; the Alias attributes supply the table
 * and column names, and the two PrimaryKey properties together form a composite key of JobID and
 * ArpAccId.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

[Alias("DebtorListJob")]
public class JobDebtorList
{
    [Alias("JobID")]
    [PrimaryKey]
    [ForeignKeyInformation(typeof(Job), "Id", "", 0)]
    public int JobId { get; set; }

    [Alias("ArpAccId")]
    [PrimaryKey]
    public int Id { get; set; }

    [Alias("ArpAccNo")]
    public string AccountRecievablePayableAccountNumber { get; set; }

    [Alias("ArpAccName")]
    public string AccountRecievablePayableAccountName { get; set; }

    [Alias("ArpAccText")]
    public string AccountRecievablePayableAccountText { get; set; }

    /// <summary>
    /// Nullable, so a null column stays null here instead of reading as false, unlike the
    /// non-nullable Primary.
    /// </summary>
    [Alias("IsBlocked")]
    public bool? Blocked { get; set; }

    [Alias("IsPrimary")]
    public bool Primary { get; set; }

    public bool DeliveryDebtorOnly { get; set; }

    public string TaxCode { get; set; }
}
