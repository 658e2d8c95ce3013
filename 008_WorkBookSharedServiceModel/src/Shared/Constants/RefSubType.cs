namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The reference sub-kind of a finance posting (FinancePosting.ReferenceSubType, wbEnum header 3).
	/// Its members come with the files that name them: the tree does not show their values.
	/// </summary>
	public enum RefSubType
	{
		Sales = 1,
		AssetValueAttribution = 2,
		CurrentYearAssetDepreciation = 3,
		AccumulatedDepreciation = 4,
		Disposal = 5,
		FixedAssetsDepreciationAccrualDebit = 6,
		FixedAssetsDepreciationAccrualCredit = 7,
		FixedAssetsImprovementsDebit = 8,
		FixedAssetsImprovementsCredit = 9,
		BalanceAdjustForDepreciation = 10,
		DebitorPosting = 11,
		SaleOfFixedAsset = 12,
		SaleFixedAssetAcquisition = 13,
		FixedAssetJournal = 14,
		FixedAssetsRevaluationGainLoss = 15,
		FixedAssetsRevaluation = 16,
		AdministerAnlaeggsaktiverAnskaffelseskost = 17,
		AdministerAnlaeggsaktiverAkkumulertAvskrivning = 18,
		AdministerAnlaeggsaktiverKontantKortsiktigGjeld = 19,
		AdministerAnlaeggsaktiverOrdinerAvskrivning = 20
	}
}
