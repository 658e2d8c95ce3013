/*
 * Maps a row of the AfterEvents table through OrmLite. The database assigns Id, and every other
 * column is nullable.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Core
{
  using ServiceStack.DataAnnotations;
  using System;

  [Alias("AfterEvents")]
  public class AfterEvent
  {
    [PrimaryKey, AutoIncrement]
    public int Id { get; set; }

    public int? ReferenceType { get; set; }

    public int? ReferenceId { get; set; }

    public DateTime? CreateDate { get; set; }

    public DateTime? CreateDateUTC { get; set; }
  }
}
