/*
 * Row shape for the job price-list SQL: the job, a nullable activity and its start date.
 */
namespace WorkBook.Settings.DataAccess.PriceLists
{
  public class PriceListDataActivityVisualization
  {
    public int? ActivityId { get; set; }
    public DateTime FromDate { get; set; }
    public int JobId { get; set; }
  }
}
