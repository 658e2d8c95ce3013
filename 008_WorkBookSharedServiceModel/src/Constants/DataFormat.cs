namespace WorkBook.Shared.ServiceModel.Constants;

/// <summary>
/// The format names that [ApiMember(Format = ...)] takes (the same strings the DTOs write out, e.g. "int32").
/// </summary>
public static class DataFormat
{
    public const string Int32 = "int32";
}
