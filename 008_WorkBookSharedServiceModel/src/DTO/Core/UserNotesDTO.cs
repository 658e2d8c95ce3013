/*
 * Table row in UserNotes for one note. It holds title, text, owner id, size, position, stacking
 * order, update date and color.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

[Alias("UserNotes")]
public class UserNotesDTO
{
    [AutoIncrement]
    public int Id { get; set; }
    public string Title { get; set; }
    public string Note { get; set; }
    public int UserId { get; set; }
    /// <summary>
    /// Size and position are short values, so they are limited to -32768 through 32767.
    /// </summary>
    public short Width { get; set; }
    public short Height { get; set; }
    public short HorizontalPosition { get; set; }
    public short VerticalPosition { get; set; }
    public int zIndex { get; set; }
    public DateTime UpdateDate { get; set; }
    public string Color { get; set; }
}
