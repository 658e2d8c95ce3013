/*
 * Decides whether a creditor invoice entered against a purchase order should raise a warning
 * popup, and which message it shows. CheckRemainingAmount reads a boolean system variable from
 * database configuration, asks the purchase order bus for the order's amount specification, and
 * fetches the remaining cost of each order detail line. A popup is raised only when there is at
 * least one line and every line has no cost left. The system variable and the amount specification
 * then choose the message.
 */
using Microsoft.Extensions.Logging;
using WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;
using WorkBook.FinanceAdministration.Logic.External;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.PurchaseOrder;

public class CreditorInvoicePurchaseOrderRemainingAmount : ICreditorInvoicePurchaseOrderRemainingAmount {
    private readonly IConfigurationFromDbGetter _configurationFromDb;
    private readonly IPurchaseOrderCqrsBus _purchaseOrderCqrsBus;
    private readonly ILineCostTrackingVisualizationServiceResolver _lineCostTrackingVisualizationServiceResolver;
    private readonly ILogger<CreditorInvoicePurchaseOrderRemainingAmount> _logger;

    public CreditorInvoicePurchaseOrderRemainingAmount(IConfigurationFromDbGetter configurationFromDbGetter,    
        IPurchaseOrderCqrsBus purchaseOrderCqrsBus ,
        ILineCostTrackingVisualizationServiceResolver lineCostTrackingVisualizationServiceResolver,
        IMessageProvider messageProvider,
        ILogger<CreditorInvoicePurchaseOrderRemainingAmount> logger) {
        _configurationFromDb = configurationFromDbGetter;
        _purchaseOrderCqrsBus = purchaseOrderCqrsBus;
        _lineCostTrackingVisualizationServiceResolver = lineCostTrackingVisualizationServiceResolver;
        _logger = logger;
    }

    /// <summary>
    /// Always returns a success result. ShowPopup stays false unless every detail line's remaining
    /// cost is at or below zero.
    /// </summary>
    public async Task<Result<PurchaseOrderRemainingAmountResult>> CheckRemainingAmount(int purchaseOrderId) {
        // Both the flag and the amount specification are fetched on every call, even when no popup
        // results.
        var systemVariable = _configurationFromDb.GetSystemVariable<bool>(SystemVariableEnum.CheckRemainingAmountForCreditorInvoiceIfPurchaseOrderExists);
        var amountSpecification = await _purchaseOrderCqrsBus.GetPurchaseOrderAmountSpecification(purchaseOrderId);
        
        var list = await GetPurchaseOrderDetailCreditorInvoiceReamining(purchaseOrderId);

        // The guard skips building the joined string when debug logging is off.
        if (_logger.IsEnabled(LogLevel.Debug)) {
            _logger.LogDebug("Check PO remaining amount: {RemainingAmounts}", string.Join(",",list.Select(x => $"PurchaseOrderDetailId: {x.Id}, RemainingCost: {x.RemainingCost}")));
        }
        // Any() is needed because All() is true for an empty list. Remaining costs 0 and -5 give
        // true, 0 and 10 give false, and no lines gives false.
        var remainingAmountIsBelowZero = list.Any() && list.All(x => x.RemainingCost <= 0);
        var result = new PurchaseOrderRemainingAmountResult{
            ShowPopup = false
        };

        if (systemVariable && remainingAmountIsBelowZero) {
            result = CheckRemainingAmountForSystemVariableEnabled(amountSpecification);
        }

        // With the variable off, the zero-amount message is used whatever the amount specification
        // says.
        if (systemVariable == false && remainingAmountIsBelowZero) {
            result = new PurchaseOrderRemainingAmountResult {
                ShowPopup = true, 
                MessageId = MessageEnum.CheckRemainingAmountForCreditorInvoiceWhenPurchaseOrderIsAmountZeroAmount
            };
        }
        
        return Result.Success(result);
    }

    /// <summary>
    /// Passes straight through to the resolver and adds nothing of its own.
    /// </summary>
    private async Task<List<PurchaseOrderDetailCreditorInvoiceRemainingVisualization>> GetPurchaseOrderDetailCreditorInvoiceReamining(int purchaseOrderId) {
        return await _lineCostTrackingVisualizationServiceResolver.GetPurchaseOrderDetailCreditorInvoiceReamining(purchaseOrderId);
    }

    /// <summary>
    /// A true amountSpecification selects the amount message, and false selects the zero-amount
    /// message. Both results set ShowPopup to true.
    /// </summary>
    private static PurchaseOrderRemainingAmountResult CheckRemainingAmountForSystemVariableEnabled(bool amountSpecification) {
        if (amountSpecification) {
            return new PurchaseOrderRemainingAmountResult {
                ShowPopup = true, MessageId = MessageEnum.CheckRemainingAmountForCreditorInvoiceWhenPurchaseOrderIsAmount
            };
        }

        return new PurchaseOrderRemainingAmountResult {
            ShowPopup = true, MessageId = MessageEnum.CheckRemainingAmountForCreditorInvoiceWhenPurchaseOrderIsAmountZeroAmount
        };
    }
}
