/*
 * Holds one logged record that ServiceStack attributes map to a database table.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.RestEngine.Shared.Authentication.DTO;

public class LdapExceptionLog
{
	/// <summary>
	/// The database assigns this key on insert.
	/// </summary>
	[PrimaryKey]
	[AutoIncrement]
	public int Id { get; set; }
	public string? UserName { get; set; }
	public string? Sufix { get; set; }
	public DateTime Date { get; set; }
	public string? Text { get; set; }
	public int ResourceId { get; set; }
}
