/*
 * Maps creditor invoice models, plain or extended, to the full business invoice, and maps plain
 * models to the simple invoice, using ServiceStack's ConvertTo. The collection overloads loop over
 * the input, call the single-item overload for each model and return a new list in the input's
 * order. An empty input gives an empty list, and a null collection throws when Any is called on
 * it.
 */
using System.Collections.Generic;
using System.Linq;
using ServiceStack;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.DataAccess.Models;

namespace WorkBook.FinanceAdministration.DataAccess.Handlers.CreditorInvoice;

public static class CreditorInvoiceModelToBusinessObjectMapper
{
	public static IReadOnlyCollection<CreditorInvoiceBO> Map(IReadOnlyCollection<CreditorInvoiceModel> models)
	{
		var boList = new List<CreditorInvoiceBO>();

		if (models.Any())
		{
			foreach (var model in models)
			{
				boList.Add(Map(model));
			}
		}

		return boList;
	}

	public static IReadOnlyCollection<CreditorInvoiceSimple> MapToSimpleInvoices(IReadOnlyCollection<CreditorInvoiceModel> models)
    {
        var boList = new List<CreditorInvoiceSimple>();

        if (models.Any())
        {
            foreach (var model in models)
            {
                boList.Add(MapToSimpleInvoice(model));
            }
        }

        return boList;
    }

    /// <summary>
    /// ConvertTo copies only the properties whose names match, so a business field with no
    /// counterpart in the model keeps its default value.
    /// </summary>
    public static CreditorInvoiceBO Map(CreditorInvoiceModel model) => model.ConvertTo<CreditorInvoiceBO>();

    public static CreditorInvoiceSimple MapToSimpleInvoice(CreditorInvoiceModel model) => model.ConvertTo<CreditorInvoiceSimple>();

	public static IReadOnlyCollection<CreditorInvoiceBO> Map(IReadOnlyCollection<CreditorInvoiceExtendedModel> models)
    {
	    var boList = new List<CreditorInvoiceBO>();

	    if (models.Any())
	    {
		    foreach (var model in models)
		    {
			    boList.Add(Map(model));
		    }
	    }

	    return boList;
    }

    public static CreditorInvoiceBO Map(CreditorInvoiceExtendedModel model) => model.ConvertTo<CreditorInvoiceBO>();
}
