/*
 * Validates fixed asset disposals: company access and finance settings, that selected assets pass
 * the shared asset check and are not yet disposed, and that sales invoice proceeds per invoice
 * line stay within what the line has left. Each check here reports failure by throwing. Remaining
 * amounts are built from the invoice's net line amounts minus sums already booked from asset
 * transactions, then checked line by line.
 */
using System.Runtime.CompilerServices;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine.ServiceTools;
// using WorkBook.Shared.Constants.Errors.Enums; (namespace held by no part)
// using WorkBook.Shared.Data; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Disposal;

public class FixedAssetsDisposalValidator : IFixedAssetsDisposalValidator {
	private readonly IFixedAssetRepository               _assetRepository;
	private readonly IFixedAssetsDisposalRepository      _fixedAssetsDisposalRepository;
	private readonly ISettingsAccessChecker              _settingsAccessChecker;
	private readonly IFinanceSettingsValidator           _financeSettingsValidator;
	private readonly FixedAssetEnabledValidator          _fixedAssetEnabledValidator;

	public FixedAssetsDisposalValidator(
		IFixedAssetRepository        assetRepository,
		IFixedAssetsDisposalRepository         fixedAssetsDisposalRepository,
		ISettingsAccessChecker       settingsAccessChecker,
		IFinanceSettingsValidator    financeSettingsValidator,
		FixedAssetEnabledValidator   fixedAssetEnabledValidator ) {
		_assetRepository = assetRepository;
		_settingsAccessChecker = settingsAccessChecker;
		_financeSettingsValidator = financeSettingsValidator;
		_fixedAssetsDisposalRepository = fixedAssetsDisposalRepository;
		_fixedAssetEnabledValidator = fixedAssetEnabledValidator;
	}

	/// <summary>
	/// Runs the company checks first, then the shared asset check against the requested ids, then
	/// rejects the batch if any asset already has a disposal date.
	/// </summary>
	public async Task ValidateAssetsSelectedForDisposal( List<int> fixedAssetIds, Dictionary<int, FixedAsset> assets, int companyId ) {
		await ValidateAccessAndSettings( companyId );
		FixedAssetsValidator.ValidateAssets( assets, fixedAssetIds );
		ValidateAssetEligibility( assets.Values.ToList() );
	}

	/// <summary>
	/// Checks stored state through the repository instead of loaded asset objects.
	/// </summary>
	public async Task ValidateAssetsNotAlreadyDisposed( List<int> fixedAssetIds ) {
		if ( await _assetRepository.AnyFixedAssetIsDisposed( fixedAssetIds ) ) {
			throw new DisposedFixedAssetCannotBeProcessedException();
		}
	}

	/// <summary>
	/// Module enablement is checked synchronously before the two awaited access and settings
	/// checks.
	/// </summary>
	public async Task ValidateAccessAndSettings( int companyId ) {
		_fixedAssetEnabledValidator.CheckFixedAssetsEnabled( companyId );
		await _settingsAccessChecker.CheckAccessToFinance( companyId, true );
		await _financeSettingsValidator.ValidateFinanceSettings( companyId );
	}


	public void ValidateProceedsDoNotExceedInvoiceLineRemainingAmounts(
		List<FixedAssetDisposalProceeds> proceeds,
		Dictionary<int, decimal> remainingAmountPerInvoiceLine ) {

		// Summing per line matters: proceeds of 300 and 250 on one line with 500 remaining total
		// 550 and fail, though each alone would pass.
		var summed = proceeds
			.Select( x => new { x.SalesInvoiceLineId, x.Proceeds } )              // flatten to tuples-like shape
			.GroupBy( x => x.SalesInvoiceLineId )                                          // group by invoice line
			.ToDictionary(
				x => x.Key,                                                  // key is already Sales_Invoice_Line_ID
				y => y.Sum( a => a.Proceeds ) );                                                           // sum the proceeds

		foreach ( var (invoiceLineId, totalProceeds) in summed ) {
			bool hasRemaining = remainingAmountPerInvoiceLine.TryGetValue( invoiceLineId, out decimal invoiceLineRemaining );
			// A line absent from the map counts as zero remaining, so any positive proceeds on it
			// fail; proceeds equal to the remaining amount pass.
			if ( totalProceeds > (hasRemaining ? invoiceLineRemaining : decimal.Zero) ) {
				throw new DisposalProceedsExceedInvoiceLineAmountException();
			}
		}
	}

	public void EnsureSalesInvoiceLinesExists( List<int> invoiceLineIds, FixedAssetsDisposalSalesInvoice salesInvoice ) {
		// Null Lines becomes an empty set, so any requested id fails; an empty id list always
		// passes.
		var existingLineIds = salesInvoice.Lines?
			.Select( x => x.Id )
			.ToHashSet() ?? [];

		if ( invoiceLineIds.Any( id => !existingLineIds.Contains( id ) ) )
			throw new SalesInvoiceLinesNotFoundException();
	}

	public async Task ValidateDisposalProceedsDoNotExceedRemainingAmounts(
		List<FixedAssetDisposalProceeds>  proceeds,
		DisposalViaSalesInvoiceContext context ) {

		// Distinct keeps ToDictionary below from throwing on repeated line ids.
		var invoiceLineIds = proceeds
			.Select( x => x.SalesInvoiceLineId )
			.Distinct()
			.ToList();

		var assetTransactionAmounts = await _fixedAssetsDisposalRepository.GetSumOfAssetTransactionsFromSalesInvoiceLines( invoiceLineIds, true );

		// Remaining is the net amount (null as zero) minus amounts already booked for the line,
		// e.g. 1000 − 400 = 600; Single throws if the invoice lacks the line or holds it twice.
		var remainingMap = invoiceLineIds.ToDictionary(
			id => id,
			id => ( context.SalesInvoice.Lines.Single( line => line.Id == id ).AmountNet ?? decimal.Zero )
				  - ( assetTransactionAmounts.TryGetValue( id, out decimal amount ) ? amount : decimal.Zero )
		);

		ValidateProceedsDoNotExceedInvoiceLineRemainingAmounts( proceeds, remainingMap );
	}

	private static void ValidateAssetEligibility( List<FixedAsset> assets ) {
		if ( assets.Any( x => x.DisposalDate != null ) ) {
			throw new DisposedFixedAssetCannotBeProcessedException();
		}
	}

}
