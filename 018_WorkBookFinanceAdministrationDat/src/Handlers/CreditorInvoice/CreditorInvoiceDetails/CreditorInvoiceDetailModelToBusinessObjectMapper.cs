/*
 * Converts creditor invoice detail rows between the data model and the business line using
 * ServiceStack's ConvertTo, which copies properties with matching names. The tax-edited flag is
 * set by hand because the model keeps it as a nullable int named TaxManualEdited, while the line
 * keeps a bool named TaxEdited. The single-item overloads wrap the item in a one-element array,
 * call the list overload and take its one result.
 */
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.DataAccess.Models;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers.CreditorInvoice.CreditorInvoiceDetails;

public static class CreditorInvoiceDetailModelToBusinessObjectMapper
{
    public static CreditorInvoiceLine Map(CreditorInvoiceDetailModel model) => Map(new[] {model}).SingleOrDefault();

    public static IReadOnlyList<CreditorInvoiceLine> Map(IReadOnlyCollection<CreditorInvoiceDetailModel> models) => 
        models.Select(x => MapInternal(x)).ToList();

    public static CreditorInvoiceDetailModel MapToModel(CreditorInvoiceLine line) => MapToModel(new[] {line}).SingleOrDefault();

    public static IReadOnlyList<CreditorInvoiceDetailModel> MapToModel(IReadOnlyCollection<CreditorInvoiceLine> lines) => 
        lines.Select(x => MapToModelInternal(x)).ToList();

    private static CreditorInvoiceDetailModel MapToModelInternal(CreditorInvoiceLine bussinessObject)
    {
        var model = bussinessObject.ConvertTo<CreditorInvoiceDetailModel>();
	    model.TaxManualEdited = bussinessObject.TaxEdited ? 1 : 0;

	    return model;
    }

    private static CreditorInvoiceLine MapInternal(CreditorInvoiceDetailModel model)
    {
        var bussinessObject = model.ConvertTo<CreditorInvoiceLine>();

        // A null value leaves TaxEdited as ConvertTo produced it, and mapping back then writes 0
        // or 1, never null; a stored 1 gives true, while 0 or 2 gives false.
        if (model.TaxManualEdited.HasValue)
            bussinessObject.TaxEdited = model.TaxManualEdited.GetValueOrDefault() == 1;

        return bussinessObject;
    }
}
