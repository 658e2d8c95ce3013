/*
 * Records one change to a system variable in SysVariablerLog: the variable's name, its old and new
 * values as text, and which resource made the change and when.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.SystemVariables;

[Alias("SysVariablerLog")]
public class SystemVariableLog
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("RowId")]
    public int Id { get; set; }

    [Alias("VariableNavn")]
    [ForeignKeyInformation(typeof(SystemVariablesDefinition), "Name")]
    public string Name { get; set; }

    [Alias("VaerdiOLD")]
    public string OldValue { get; set; }
    [Alias("VaerdiNew")]
    public string NewValue { get; set; }

    [Alias("ChangeResId")]
    [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id")]
    public int? ChangeResourceId { get; set; }

    public DateTime? ChangeDate { get; set; }
}
