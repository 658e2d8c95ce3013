/*
 * Holds one row of job key figures under OrmLite's default naming: with no Alias attributes, the
 * table and every column take their class and property names, and each figure is a nullable
 * decimal.
 */
using ServiceStack.DataAnnotations;


using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.ViewDTO.Job; (namespace held by no part)


namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

public class JobKeyFigureBasicVisualization
{
    [PrimaryKey]
    public int Id { get; set; }

    /// <summary>
    /// These progress figures are mapped columns here, whereas JobKeyFigureVisualization marks
    /// same-named properties Ignore.
    /// </summary>
    public decimal? PriceToProgress { get; set; }

    public decimal? CompleteCalculatedProgress { get; set; }

    public decimal? PriceTimeRegHoursCostProgress { get; set; }

    public decimal? PriceGPProgress { get; set; }

    public decimal? InvoiceToCost { get; set; }


    public decimal? PriceSale { get; set; }

    public decimal? PriceSale40 { get; set; }

    public decimal? PriceSale50 { get; set; }


    public decimal? TotalExpenseSale { get; set; }

    public decimal? InvoiceClosedSale { get; set; }

    public decimal? NonCompletedPlannedSale { get; set; }
}
