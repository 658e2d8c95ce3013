namespace WorkBook.PersonalExpense.Module.Services.Visualization;

/// <summary>
/// Texts of the holiday overview's date checks (declared nowhere in the first commit; written from
/// AbsenceVisualizationService, which throws them as WorkBookMessageException messages).
/// </summary>
public static class ResponseStrings
{
    public const string InvalidDate = "A start date and an end date must be given.";

    public const string InvalidDateRange = "The start date must not be after the end date.";
}
