namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

/// <summary>
/// Utilities for converting fixed assets import error codes to API-safe error codes.
/// </summary>
public static class FixedAssetsImportErrorCodesExtensions
{
    /// <summary>
    /// Builds a throwaway error only to reuse its mapping from the enum to the string code, keeping
    /// both in step.
    /// </summary>
    public static string ToErrorCode(this FixedAssetsImportErrorCode errorCode)
    {
        return new ValidationError { ErrorCodeEnum = errorCode }.ErrorCode;
    }
}
