/*
 * Computes double declining balance depreciation by building the active phase with partial salvage
 * value considered, then setting a monthly rate of twice the reciprocal of the phase length in
 * months.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public class DoubleDecliningBalanceDepreciation : PhaseBasedDepreciation {
	protected override DepreciationPhase BuildActivePhase( FixedAssetHistory history ) {
		var basePhase = BuildActivePhaseFromHistory( history, considerPartialSalvageValue: true );
		return basePhase with { Rate = CalculateMonthlyRate( basePhase ) };
	}
	private static double CalculateMonthlyRate( DepreciationPhase phase ) {
		if ( phase.Length is not { } months ) throw new UsefulLifeMonthsRequiredException();
		return 2.0 / months;
	}
	protected override decimal CalculateExpectedAccumulatedDepreciation( DepreciationPhase phase ) {
		// Example: cost 1200, accumulated 200 and rate 2/60 give 200 + 1000 × 0.0333… ≈ 233.33
		// expected accumulated.
		var remainingBookValue = (phase.AssetCost - phase.AccumulatedDepreciation) * (decimal)phase.Rate!.Value; // Rate will always have a value at this point
		return phase.AccumulatedDepreciation + remainingBookValue;
	}
}
