/*
 * Maps one report default layout row to its columns, naming the layout chosen for a reference,
 * report, reference type and invoice type, together with display names for each.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Report;

public class ReportDefaultLayoutSetup
{
    [Ignore]
    public string Id => ReferenceId + "_" + ReportId + "_" + ReferenceTypeId;
    [PrimaryKey]
    public int ReferenceId { get; set; }
    [PrimaryKey]
    [ForeignKeyInformation(typeof(DTO.Report.Report), "Id")]
    public int ReportId { get; set; }
    public string ReportName { get; set; }
    [PrimaryKey]
    public int ReferenceTypeId { get; set; }
    public string ReferenceType { get; set; }
    public string ReferenceName { get; set; }
    /// <summary>
    /// Nullable, so a row can exist with no layout id assigned.
    /// </summary>
    public int? LayoutId { get; set; }
    public string LayoutName { get; set; }
    [Alias("IsActive")]
    public bool Active { get; set; }
    public int Priority { get; set; }
    [PrimaryKey]
    public int InvoiceTypeId { get; set; }
    

}
