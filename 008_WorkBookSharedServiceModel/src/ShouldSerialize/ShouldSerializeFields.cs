/*
 * Base class that lets a subclass limit which properties are serialized through the
 * FieldsToSerialize set, with virtual hooks whose base versions return empty defaults. A sealed
 * holder records one employee's company access and builds its cache key.
 */
namespace WorkBook.Shared.ServiceModel.ShouldSerialize;

using System.Collections.Generic;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.DTO.Core;

public abstract class ShouldSerializeFields
{
    /// <summary>
    /// Both ignore attributes keep the set itself out of stored and serialized output.
    /// </summary>
    [ServiceStack.DataAnnotations.Ignore]
    [IgnoreDataMember]
    public HashSet<string>? FieldsToSerialize { get; set; }

    /// <summary>
    /// A null set returns null and leaves the choice to the caller; a listed field is written only
    /// if its value is non-null, and an unlisted field returns false. fieldName must name a public
    /// property, since the lookup result is used without a null check.
    /// </summary>
    public bool? ShouldSerialize(string fieldName)
    {
        if (this.FieldsToSerialize == null)
        {
            return null;
        }

        if (this.FieldsToSerialize.Contains(fieldName))
        {
            return this.GetType().GetProperty(fieldName)!.GetValue(this) != null;
        }

        return false;
    }

    public object? OnDeserializing(string fieldName, object? value)
    {
        return value;
    }

    public virtual Shared.Constants.ShouldSerializeEnum GetFlags(ShouldSerializeCompanyAccess companyAccess)
    {
        return default!;
    }

    public virtual int? GetCompanyId()
    {
        return null;
    }

    public virtual HashSet<string>? GetFields(Shared.Constants.ShouldSerializeEnum flags)
    {
        return null;
    }
}

public sealed class ShouldSerializeCompanyAccess
{
    public ShouldSerializeCompanyAccess(int employeeId, int companyId, bool allowFinance)
    {
        this.EmployeeId = employeeId;
        this.CompanyId = companyId;
        this.AllowFinance = allowFinance;
    }

    public ShouldSerializeCompanyAccess(EmployeeCompany employeeCompany)
    {
        this.EmployeeId = employeeCompany.EmployeeId;
        this.CompanyId = employeeCompany.CompanyId;
        this.AllowFinance = employeeCompany.AllowFinance;
    }

    public int EmployeeId { get; private set; }

    public int CompanyId { get; private set; }

    public bool AllowFinance { get; private set; }

    /// <summary>
    /// For example, employee 5 in company 2 gives CompanyAccess_5_2.
    /// </summary>
    public static string GetCacheKey(int employeeId, int companyId)
    {
        return $"CompanyAccess_{employeeId}_{companyId}";
    }
}
