/*
 * Plain shape combining a system variable's definition fields with its current Value, optional
 * options and help link. It carries no table attributes.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

public class SystemVariableVirtualization
{
    [GeneratedTypeOverride("wb.SystemVariableType")]
    public SystemVariableEnum Id 
    { 
        get;
        set;
    }

    public string? Name
    {
        get;
        set;
    }
    
    public string? ShortName
    {
        get;
        set;
    }
    
    public string? Description
    {
        get;
        set;
    }

    public string? DefaultValue
    {
        get;
        set;
    }

    public int? DataType
    {
        get;
        set;
    }
    
    /// <summary>
    /// Options may be null. Each entry pairs an integer key with a string.
    /// </summary>
    public List<KeyValuePair<int, string>>? Options
    {
        get;
        set;
    }

    
    /// <summary>
    /// Value is separate from DefaultValue, so the current and default values can differ.
    /// </summary>
    public string? Value
    {
        get;
        set;
    }
    
    public string? HelpUrl
    {
        get;
        set;
    }
}
