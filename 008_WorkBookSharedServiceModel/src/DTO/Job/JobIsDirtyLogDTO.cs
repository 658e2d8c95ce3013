/*
 * Two mappings of job change records. JobIsDirtyLogDTO reads and writes the JobIsDirtyLog table.
 * JobIsDirtyModel maps JobIsDirty, which has the same job, reference, update type and date columns
 * plus handling state. Both use a long RecordId identity as Id.
 */
using ServiceStack.DataAnnotations;
namespace WorkBook.Shared.ServiceModel.DTO.Job;

[Alias("JobIsDirtyLog")]
public class JobIsDirtyLogDTO
{
	/// <summary>
	/// PK
	/// </summary>
	[PrimaryKey][AutoIncrement]
	[Alias("RecordId")]
	public long Id { get; set; }
	public int JobId { get; set; }
	public int? RefType { get; set; }
	public int? RefId { get; set; }
	public DateTime? UpdateDate { get; set; }
	public int? UpdateType { get; set; }
	public DateTime? FromDate { get; set; }
}

[Alias("JobIsDirty")]
public class JobIsDirtyModel
{
	/// <summary>
	/// PK
	/// </summary>
	[PrimaryKey][AutoIncrement]
	[Alias("RecordId")]
	public long Id { get; set; }
	/// <summary>
	/// PK
	/// </summary>
	[PrimaryKey]
	public int JobId { get; set; }
	public int? RefType { get; set; }
	public int? RefId { get; set; }
	public DateTime? UpdateDate { get; set; }
	public int? UpdateType { get; set; }
	public DateTime? FromDate { get; set; }
	/// <summary>
	/// IsHandled and LockedAt exist only on JobIsDirty. Both are nullable, so a record that has not
	/// been handled or locked keeps null rather than false or a date.
	/// </summary>
	public bool? IsHandled { get; set; }
	public DateTime? LockedAt { get; set; }
}
