/*
 * Stored value of one system variable in SysVariabler. The row is keyed by its name, which
 * references SystemVariablesDefinition.Name.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

[Alias("SysVariabler")]
public class SystemVariable
{
    [PrimaryKey]
    [Alias("VariableNavn")]
    [ForeignKeyInformation(typeof(SystemVariablesDefinition),nameof(SystemVariablesDefinition.Name), "", 0)]
    public string Name { get; set; }
    
    /// <summary>
    /// Maps to Vaerdi. It may be null.
    /// </summary>
    [Alias("Vaerdi")]
    public string? Value { get; set; }
    
    public string? HelpUrl { get; set; }
}
