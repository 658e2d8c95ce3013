/*
 * Request DTO with no parameters; a GET returns every expense justification template, without
 * details.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;

[Route("/settings/expense/justification/templates/", HttpMethods.Get, Summary = "Get expense justification templates")]
public class ExpenseJustificationTemplates : IReturn<List<ExpenseEntryJustificationTemplate>>
{
}
