namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
	/// <summary>
	/// Error codes for fixed assets import validation
	/// Ranges: 1-99 for general errors, 400-499 for system errors
	/// </summary>
	public enum FixedAssetsImportErrorCode
	{
		// General validation errors (1-99)
		RequiredFieldMissing = 1,
		/// <summary>
		/// Numbers are returned to callers, so existing values must stay fixed.
		/// </summary>
		DuplicateAssetTag = 2,
		FieldTooLong = 3,
		InvalidInitialValue = 4,
		InvalidAccumulatedDepreciation = 5,
		InvalidBookValue = 6,
		InvalidDate = 7,
		BookValueMismatch = 8,
		InconsistentDepreciation = 9,
		IncompleteDepreciationParams = 10,
		InvalidDepreciationParams = 11,
		InvalidDepreciationMethod = 12,

		// Asset group related (13-14)
		AssetGroupNotFound = 13,
		AssetGroupConflict = 14,

		// Account related (15-18)
		AccountNotFound = 15,
		InvalidAccountType = 16,
		MissingAccountInGroup = 17,
		AccountAlreadyInUse = 18,

		// Named by 086's fixed-asset import (validator, group resolver, account exclusion, operations preview); the tree
		// gives no numbers for them: own values after the account range.
		AccountBlocked = 19,
		ConditionallyRequiredField = 20,
		NotAllowedField = 21,
		NewGroupUsesExcludedAccount = 22,
		MissingDepreciationTime = 23,
		GroupRequiredParametersNotSpecified = 24,

		// System errors (400+)
		BatchTooLarge = 400,
		EmptyImport = 401
	}
}
