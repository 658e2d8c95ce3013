using System;
using System.Runtime.Serialization;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

/// <summary>
/// Both Id and Name carry PrimaryKey, so lookups may go by either one. ListValuesSQL and ServerOnly
/// are ignored in serialization and are never sent to clients.
/// </summary>
[Alias("SysVariablerUpdate")]
[Route("/core/systemvariables","POST")]
public class SystemVariablesDefinition
{
    [Alias("VarId")]
    [GeneratedTypeOverride("wb.SystemVariableType")]
    [PrimaryKey]
    [AutoIncrement]
    public SystemVariableEnum Id { get; set; }
 
    [Alias("VariableNavn")]
    [PrimaryKey]
    public string Name { get; set; }

    public string ShortName { get; set; }

    [Alias("Beskrivelse")]
    public string? Description { get; set; }
 
    public bool Visible { get; set; }

    [Alias("Vaerdi")]
    public string? DefaultValue { get; set; }

    [Alias("Felttype")]
    public int DataType { get; set; }
 
    public bool ListTableValue { get; set; }

    public string? ListValue { get; set; }

    public int Priority { get; set; }
 
    public bool Sox { get; set; }

    public DateTime? CreateDate { get; set; }

    public int? BuildNo { get; set; }

    [IgnoreDataMember]
    public string ListValuesSQL { get; set; }

    public WBEnumsEnum? EnumHdrId { get; set; }

    public int? IsUsedStatus { get; set; }

    public string HelpUrl { get; set; }

    [IgnoreDataMember]
    public bool ServerOnly { get; set; }
}

/// <summary>
/// Read shape joining the definition with SysVariabler: Value is read from SysVariabler.Vaerdi and
/// DefaultValue from the definition's own Vaerdi column, so both columns share one name in the
/// query.
/// </summary>
public class SystemVariablesDefinitionVisualization
{ 
    /// <summary>
    /// System variable id.
    /// DB: VarId
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("VarId")]
    [GeneratedTypeOverride("wb.SystemVariableType")]
    public SystemVariableEnum Id { get; set; }
 
    /// <summary>
    /// System variable name.
    /// DB: VariableNavn
    /// </summary>
    [PrimaryKey]
    [Alias("VariableNavn")]
    public string Name { get; set; }

    /// <summary>
    /// System variable short name.
    /// DB: ShortName
    /// </summary>
    public string ShortName { get; set; }

    /// <summary>
    /// System variable description.
    /// DB: Beskrivelse
    /// </summary>
    [Alias("Beskrivelse")]
    public string? Description { get; set; }
 
    /// <summary>
    /// 1=Yes, 0=No
    /// DB: Visible
    /// </summary>
    public bool Visible { get; set; }

    /// <summary>
    /// System variable default value. Most variables have empty values.
    /// DB: Vaerdi
    /// </summary>
    [Alias("Vaerdi")]
    public string? DefaultValue { get; set; }

    /// <summary>
    /// 0=integer, 1=decimal, 2=boolean
    /// DB: Felttype
    /// </summary>
    [Alias("Felttype")]
    public int? DataType { get; set; }
 
    /// <summary>
    /// 1=Yes, 0=No
    /// DB: ListTableValue
    /// </summary>
    public bool ListTableValue { get; set; }

    /// <summary>
    /// DB: ListValue
    /// </summary>
    public string? ListValue { get; set; }

    /// <summary>
    /// Identifying the result list used in administration.  Sort order for variables in
    /// store sys var list.
    /// DB: Priority
    /// </summary>
    public int Priority { get; set; }
 
    /// <summary>
    /// 1=Yes, 0=No
    /// DB: Sox
    /// </summary>
    public bool Sox { get; set; }

    /// <summary>
    /// DB: CreateDate
    /// </summary>
    public DateTime? CreateDate { get; set; }

    /// <summary>
    /// DB: BuildNo
    /// </summary>
    public int? BuildNo { get; set; }

    // The column value holds  WBEnum.HeaderID where ListTableValue=1.
    // However there is also system variables that has an enum as value type (Felttype) and that does not use the
    // ListTableValue and and the column could then hold an enum.
    public int? EnumHdrId { get; set; }

    /// <summary>
    /// HelpUrl
    /// DB: HelpUrl
    /// </summary>
    public string HelpUrl { get; set; }

    /// <summary>
    /// Value.
    /// DB: SysVariabler.Vaerdi
    /// </summary>
    [BelongTo(typeof(SystemVariable))]
    [Alias("Vaerdi")]
    public string? Value { get; set; }
}
