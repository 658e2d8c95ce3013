/*
 * Holds the same change-log fields as SystemVariableLog but without aliases, so each property maps
 * to a column of identical name.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.SystemVariables;

public class SystemVariableVisualizationLog
{
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }
    public string Name { get; set; }
    public string OldValue { get; set; }
    public string NewValue { get; set; }
    public int? ChangeResourceId { get; set; }
    public DateTime? ChangeDate { get; set; }
}
