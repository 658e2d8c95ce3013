/*
 * Reads, saves and validates the justification attached to a personal expense entry. Every entry
 * lookup is scoped to the current session user, and a missing entry raises a not-found message.
 * Reads either return the stored justification unchanged or rebuild it from the template chosen by
 * the entry's activity, and by the job's company when there is a job, copying saved values into
 * each active template field. Saves check the submitted details before touching the entry, require
 * approval status 10, then update or insert depending on whether a justification already exists.
 * Approval validation reuses the read path and fails when mandatory fields are empty.
 */
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.PersonalExpense.Logic.ExpenseEntryJustification;

public class ExpenseEntryJustificationLogic : IExpenseEntryJustificationLogic
{
    /// <summary>
    /// Labels longer than this are cut in error messages, for example a 60-character label becomes
    /// its first 50 characters plus "..." (53 characters).
    /// </summary>
    private const int maxLabelLengthForErrorMessage = 50;
    /// <summary>
    /// Upper bound on TextValue length for text fields; a null TextValue is not checked against it.
    /// </summary>
    private const int textFieldJustificationMaxLength = 3000;

    /// <summary>
    /// Justification storage: templates, instructions, field definitions, and insert, update,
    /// delete and exists checks.
    /// </summary>
    private readonly IExpenseEntryJustificationDbContext _expenseEntryJustificationDbContext;
    /// <summary>
    /// Used only to load the entry itself, filtered by the session user id and account type.
    /// </summary>
    private readonly IExpenseEntryDbContext _expenseEntryDbContext;
    private readonly IMessageProvider _messageProvider;
    private readonly IUserSessionProvider _userSessionProvider;
    
    public ExpenseEntryJustificationLogic(IExpenseEntryJustificationDbContext expenseEntryJustificationDbContext, IExpenseEntryDbContext expenseEntryDbContext, IMessageProvider messageProvider, IUserSessionProvider userSessionProvider)
    {
        _expenseEntryJustificationDbContext = expenseEntryJustificationDbContext;
        _expenseEntryDbContext = expenseEntryDbContext;
        _messageProvider = messageProvider;
        _userSessionProvider = userSessionProvider;
    }

    /// <summary>
    /// Entries without an activity have no justification, so the caller gets null rather than an
    /// error.
    /// </summary>
    public async Task<ExpenseEntryJustificationDTO?> GetExpenseEntryJustification(int expenseEntryId)
    {
        var expenseEntry = await GetExpenseEntry(expenseEntryId);

        if (expenseEntry.ActivityId == null)
        {
            return null;
        }

        ExpenseEntryJustificationDTO? expenseJustificationData = await _expenseEntryJustificationDbContext.GetExpenseEntryJustification(expenseEntryId);
        
        // For approval status 40 or 60 the stored data is returned as is, without the template
        // merge, so labels, mandatory flags and instructions come only from what storage returns.
        if (expenseEntry.ApprovalStatus == 40 || expenseEntry.ApprovalStatus == 60)
        {
            return expenseJustificationData;
        }
        
        // Any other status builds the view from the current template, so field changes to the
        // template show up here.
        return await GetJustification(expenseEntryId, expenseJustificationData, expenseEntry);
    }

    /// <summary>
    /// Throws instead of returning null, so every public path that calls this stops with the
    /// not-found message when the entry is not visible to the session user.
    /// </summary>
    private async Task<ExpenseEntry> GetExpenseEntry(int expenseEntryId)
    {
        int userId = _userSessionProvider.UserSession.UserId;
        int? userAccountType = _userSessionProvider.UserSession.UserAccountType;
        
        var expenseEntry = await _expenseEntryDbContext.GetExpenseEntry(expenseEntryId, userId, userAccountType);

        if (expenseEntry == null)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.PersonalExpense_ErrorNotFound), MessageEnum.PersonalExpense_ErrorNotFound);
        }

        return expenseEntry;
    }

    /// <summary>
    /// Output fields follow the active template details in their returned order; saved values for
    /// fields no longer in the template are left out.
    /// </summary>
    private async Task<ExpenseEntryJustificationDTO?> GetJustification(int expenseEntryId, ExpenseEntryJustificationDTO? expenseJustificationData, ExpenseEntry expenseEntry)
    {
        if (expenseEntry.ActivityId == null)
        {
            return null;
        }

        int? templateId = await GetTemplateId( expenseEntry);

        // No template configured for the activity (or company and activity) means no justification
        // is shown.
        if (templateId == null)
        {
            return null;
        }

        string? instructions = await _expenseEntryJustificationDbContext.GetExpenseEntryJustificationTemplateInstructions(templateId.Value);

        var templateDetails = await _expenseEntryJustificationDbContext.GetActiveExpenseEntryJustificationTemplateDetails(templateId.Value);

        var result = new ExpenseEntryJustificationDTO
        {
            ExpenseEntryId = expenseEntryId,
            ExpenseEntryJustificationTemplateId = templateId.Value,
            Instructions = instructions,
            Details = new()
        };

        // Keys saved details by field id for lookup; ToDictionary throws ArgumentException if the
        // stored details repeat a field id. With no stored data an empty dictionary leaves all
        // values null.
        var savedDetails = expenseJustificationData?.Details?.ToDictionary(x => (int)x.FieldId) ?? new Dictionary<int, ExpenseEntryJustificationDetailDTO>();

        foreach (var templateDetail in templateDetails)
        {
            // A template field with no saved value still gets a row, with its date, numeric and
            // text values null.
            savedDetails.TryGetValue(templateDetail.FieldId, out ExpenseEntryJustificationDetailDTO? savedDetail);
            
            result.Details.Add(new ExpenseEntryJustificationDetailDTO
            {
                FieldId = (ExpenseEntryJustificationField)templateDetail.FieldId,
                Label = templateDetail.LabelText,
                IsMandatory = templateDetail.IsMandatory,
                DateValue = savedDetail?.DateValue,
                NumericValue = savedDetail?.NumericValue,
                TextValue = savedDetail?.TextValue,
                Description = templateDetail.DescriptionText
            });
        }

        return result;
    }

    /// <summary>
    /// With a job, the job's company and the activity pick the template; without one, only the
    /// activity does. Callers must have checked ActivityId, since .Value is read unchecked.
    /// </summary>
    private async Task<int?> GetTemplateId(ExpenseEntry expenseEntry)
    {
        if (expenseEntry.JobId.HasValue)
        {
            int companyId = await _expenseEntryJustificationDbContext.GetJobCompanyId(expenseEntry.JobId.Value);
            return await _expenseEntryJustificationDbContext.GetTemplateIdFromCompanyActivity(expenseEntry.ActivityId!.Value, companyId);
        }

        return await _expenseEntryJustificationDbContext.GetTemplateIdFromActivity(expenseEntry.ActivityId!.Value);
    }

    public async Task SaveExpenseEntryJustification(int expenseEntryId, List<SaveExpenseEntryJustificationDetailDTO> justificationDetails)
    {
        // Validation runs before the entry is loaded, so malformed input fails without a database
        // read of the entry.
        ValidateJustificationDetails(justificationDetails);

        var expenseEntry = await GetExpenseEntry(expenseEntryId);
        // Only approval status 10 may be saved; any other status throws.
        if (expenseEntry.ApprovalStatus != 10)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.PersonalExpense_ErrorRetrievingJustificationTemplate), MessageEnum.PersonalExpense_ErrorRetrievingJustificationTemplate);
        }
        
        // The template id is resolved again at save time and may be null if no template matches;
        // labels and mandatory flags are not stored from the request, only field ids and values.
        var justification = new ExpenseEntryJustificationDTO
        {
            ExpenseEntryId = expenseEntryId,
            ExpenseEntryJustificationTemplateId = await GetTemplateId(expenseEntry),
            Details = justificationDetails.Select(x => new ExpenseEntryJustificationDetailDTO { FieldId = x.FieldId, DateValue = x.DateValue, NumericValue = x.NumericValue, TextValue = x.TextValue }).ToList()
        };

        await SaveJustification(expenseEntryId, justification);
    }

    /// <summary>
    /// Shared by the user save path and LogExpenseEntryJustification. The exists check and the
    /// write are separate calls.
    /// </summary>
    private async Task SaveJustification(int expenseEntryId, ExpenseEntryJustificationDTO justification)
    {
        bool isExpenseEntryJustificationExists = await _expenseEntryJustificationDbContext.ExpenseEntryJustificationExists(expenseEntryId);

        if (isExpenseEntryJustificationExists)
        {
            await _expenseEntryJustificationDbContext.UpdateExpenseEntryJustification(justification);
        }
        else
        {
            await _expenseEntryJustificationDbContext.InsertExpenseEntryJustification(justification);
        }
    }

    /// <summary>
    /// Duplicates are checked first, so a list with repeated fields fails on uniqueness even if its
    /// values would also be invalid.
    /// </summary>
    private void ValidateJustificationDetails(List<SaveExpenseEntryJustificationDetailDTO> details)
    {
        CheckDuplicateFieldIds(details);
        ValidateDetailValues(details);
    }

    /// <summary>
    /// Each field group allows only its own value type. Field ids outside the listed cases pass
    /// without any check.
    /// </summary>
    private void ValidateDetailValues(List<SaveExpenseEntryJustificationDetailDTO> details)
    {
        foreach (var detail in details)
        {
            switch (detail.FieldId)
            {
                case ExpenseEntryJustificationField.Unknown:
                    // Unknown is a server error, not a user-facing message.
                    throw new WorkBookServerException("Unknown field id");

                case ExpenseEntryJustificationField.Date1:
                case ExpenseEntryJustificationField.Date2:
                case ExpenseEntryJustificationField.Date3:
                case ExpenseEntryJustificationField.Date4:
                case ExpenseEntryJustificationField.Date5:
                    CheckValueOfDateTypeField(detail);
                    break;

                case ExpenseEntryJustificationField.Numeric1:
                case ExpenseEntryJustificationField.Numeric2:
                case ExpenseEntryJustificationField.Numeric3:
                case ExpenseEntryJustificationField.Numeric4:
                case ExpenseEntryJustificationField.Numeric5:
                    CheckValueOfNumericTypeField(detail);
                    break;

                case ExpenseEntryJustificationField.Text1:
                case ExpenseEntryJustificationField.Text2:
                case ExpenseEntryJustificationField.Text3:
                case ExpenseEntryJustificationField.Text4:
                case ExpenseEntryJustificationField.Text5:
                    CheckValueOfTextTypeField(detail);
                    break;
            }
        }
    }

    private void CheckValueOfTextTypeField(SaveExpenseEntryJustificationDetailDTO detail)
    {
        // A text field must carry no numeric or date value; an empty or null text is allowed.
        if (detail.NumericValue != null || detail.DateValue != null)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.PersonalExpense_TextValuesNotAllowed), MessageEnum.PersonalExpense_TextValuesNotAllowed);
        }
        
        if (detail.TextValue?.Length > textFieldJustificationMaxLength)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.PersonalExpense_TextTooLong), MessageEnum.PersonalExpense_TextTooLong);
        }
    }

    private void CheckValueOfNumericTypeField(SaveExpenseEntryJustificationDetailDTO detail)
    {
        // Whitespace-only text is tolerated on numeric fields, and a missing number is accepted
        // here; mandatory checks happen only at approval.
        if (!string.IsNullOrWhiteSpace(detail.TextValue) || detail.DateValue != null)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.PersonalExpense_NumberValuesOnly), MessageEnum.PersonalExpense_NumberValuesOnly);
        }
    }

    private void CheckValueOfDateTypeField(SaveExpenseEntryJustificationDetailDTO detail)
    {
        // Same rule as numeric fields: a date field may be empty but may not carry text or a
        // number.
        if (!string.IsNullOrWhiteSpace(detail.TextValue) || detail.NumericValue != null)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.PersonalExpense_DateValuesOnly), MessageEnum.PersonalExpense_DateValuesOnly);
        }
    }

    private void CheckDuplicateFieldIds(List<SaveExpenseEntryJustificationDetailDTO> details)
    {
        // For example, field ids [Text1, Date2, Text1] give one group with count 2, and the
        // message lists "Text1".
        var duplicateFieldIds = details.GroupBy(x => x.FieldId)
            .Where(g => g.Count() > 1)
            .Select(g => g.Key)
            .ToList();

        if (duplicateFieldIds.Count > 0)
        {
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.PersonalExpense_NotUnique, string.Join(", ", duplicateFieldIds)), MessageEnum.PersonalExpense_NotUnique);
        }
    }

    /// <summary>
    /// Returns null when the entry has no activity or no template, meaning there is nothing to
    /// validate; otherwise returns the merged justification once every mandatory field has a value.
    /// </summary>
    public async Task<ExpenseEntryJustificationDTO?> ValidateJustificationForExpenseEntryApproval(int expenseEntryId)
    {
        var expenseEntryJustification = await GetExpenseEntryJustification(expenseEntryId);

        if (expenseEntryJustification == null)
        {
            return null;
        }

        // Collects labels of mandatory fields whose value for their own type is missing, keeping
        // template order.
        var missingMandatoryFieldsNames = expenseEntryJustification.Details
            .Where(detail => detail.IsMandatory && !IsDetailValueSet(detail))
            .Select(detail => TruncateLabel(detail.Label))
            .ToList();

        if (missingMandatoryFieldsNames.Count > 0)
        {
            // Each missing label becomes a bullet line, joined by Environment.NewLine, inside the
            // mandatory-justification message.
            throw new WorkBookMessageException(
                _messageProvider.GetMessage(MessageEnum.PersonalExpense_MandatoryJustificationMessage,
                    string.Join(Environment.NewLine, missingMandatoryFieldsNames.Select(x => $"• {x}"))
                ),
                MessageEnum.PersonalExpense_MandatoryJustificationMessage
            );
        }

        return expenseEntryJustification;
    }

    /// <summary>
    /// Only the value matching the field's type counts. Text uses IsNullOrEmpty, so whitespace-only
    /// text counts as set. A field id in none of the listed arms makes the switch expression throw
    /// SwitchExpressionException.
    /// </summary>
    private static bool IsDetailValueSet(ExpenseEntryJustificationDetailDTO detail) =>
        detail.FieldId switch
        {
            ExpenseEntryJustificationField.Unknown => throw new WorkBookServerException("Unknown field id"),
            ExpenseEntryJustificationField.Date1 or ExpenseEntryJustificationField.Date2 or ExpenseEntryJustificationField.Date3 or ExpenseEntryJustificationField.Date4 or ExpenseEntryJustificationField.Date5 => detail.DateValue != null,
            ExpenseEntryJustificationField.Numeric1 or ExpenseEntryJustificationField.Numeric2 or ExpenseEntryJustificationField.Numeric3 or ExpenseEntryJustificationField.Numeric4 or ExpenseEntryJustificationField.Numeric5 => detail.NumericValue != null,
            ExpenseEntryJustificationField.Text1 or ExpenseEntryJustificationField.Text2 or ExpenseEntryJustificationField.Text3 or ExpenseEntryJustificationField.Text4 or ExpenseEntryJustificationField.Text5 => !string.IsNullOrEmpty(detail.TextValue)
        };

    /// <summary>
    /// Writes the given justification directly: no detail validation, approval status check or
    /// session-user lookup of the entry happens here.
    /// </summary>
    public async Task LogExpenseEntryJustification(ExpenseEntryJustificationDTO justificationDTO)
    {
        ArgumentNullException.ThrowIfNull(justificationDTO);

        await SaveJustification(justificationDTO.ExpenseEntryId, justificationDTO);
    }

    /// <summary>
    /// Deletes by entry id alone, without loading the entry for the session user first.
    /// </summary>
    public async Task DeleteExpenseEntryJustification(int expenseEntryId)
    {
        await _expenseEntryJustificationDbContext.DeleteExpenseEntryJustification(expenseEntryId);
    }

    /// <summary>
    /// Null or empty labels are returned unchanged, as are labels of at most 50 characters.
    /// </summary>
    private static string TruncateLabel(string text)
    {
        if (string.IsNullOrEmpty(text) || text.Length <= maxLabelLengthForErrorMessage)
        {
            return text;
        }

        return text[..maxLabelLengthForErrorMessage] + "...";
    }
}
