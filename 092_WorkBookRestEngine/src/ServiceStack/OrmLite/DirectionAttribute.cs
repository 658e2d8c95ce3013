using System;

namespace ServiceStack.OrmLite;

/// <summary>
/// The decorator to identify the property as database object. This class can not be inherited.
/// </summary>
[AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
public sealed class DirectionAttribute : Attribute
{
    // This is also used in IDataParameters
    private readonly System.Data.ParameterDirection direction;

    /// <summary>
    /// Holds one parameter direction for the property; since AllowMultiple is true, a property can
    /// carry several of these attributes.
    /// </summary>
    public DirectionAttribute(System.Data.ParameterDirection direction)
    {
        this.direction = direction;
    }

    public System.Data.ParameterDirection Direction => this.direction;
}
