namespace WorkBook.Shared.ServiceModel.Constants;

/// <summary>
/// The data type names that [ApiMember(DataType = ...)] takes (the same strings the DTOs write out, e.g. "integer").
/// </summary>
public static class ApiMemberDataType
{
    public const string Integer = "integer";
}
