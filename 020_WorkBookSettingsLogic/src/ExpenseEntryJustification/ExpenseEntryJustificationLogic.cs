/*
 * Manages expense-entry justification templates and their per-field details: reading, creating,
 * renaming, switching active state, editing instructions and detail fields, copying and deleting.
 * All reads and writes go through the template db context; create, copy and delete run their
 * writes inside a transaction callback from the db connector, with results captured in locals for
 * use afterwards. The update methods load the template through
 * GetExpenseEntryJustificationTemplate and so share its not-found error. Each write is followed by
 * a notification on the notifier channel, and stored integer field ids are turned into the field
 * enum and a field group by two private helpers that throw on ids they cannot map.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.ExpenseEntryJustification;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.ServiceTools;
using System.Linq;

namespace WorkBook.Settings.Logic.ExpenseEntryJustification
{
    public class ExpenseEntryJustificationLogic : IExpenseEntryJustificationLogic
    {
        /// <summary>
        /// Upper length limits checked before writing, counted in string characters; a value
        /// exactly at the limit is accepted, one character more is rejected.
        /// </summary>
        private const int templateInstructionMaxLength = 1000;
        private const int templateNameMaxLength = 255;
        private const int templateDetailLabelMaxLength = 255;
        private const int templateDetailDescriptionMaxLength = 255;
        private readonly IMessageProvider _messageProvider;
        private readonly IExpenseEntryJustificationTemplateDbContext _expenseEntryJustificationTemplateDbContext;
        private readonly IDbConnector _dbConnector;
        private readonly INotifier _notifier;
        /// <summary>
        /// Of the shown methods, only GetExpenseEntryJustificationTemplates calls this checker.
        /// </summary>
        private readonly ISettingsAccessChecker _settingsAccessChecker;

        public ExpenseEntryJustificationLogic(IExpenseEntryJustificationTemplateDbContext expenseEntryJustificationTemplateDbContext, IMessageProvider messageProvider, IDbConnector dbConnector, INotifier notifier, ISettingsAccessChecker settingsAccessChecker)
        {
            _expenseEntryJustificationTemplateDbContext = expenseEntryJustificationTemplateDbContext;
            _messageProvider = messageProvider;
            _dbConnector = dbConnector;
            _notifier = notifier;
            _settingsAccessChecker = settingsAccessChecker;
        }
        
        /// <summary>
        /// Takes two db calls: the template header, then its details through
        /// GetExpenseEntryJustificationTemplateDetails. A missing header throws the NotFound
        /// message exception before details are read. Other methods in this class call it as their
        /// shared "load or throw" step.
        /// </summary>
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> GetExpenseEntryJustificationTemplate(int id)
        {
            var template = await _expenseEntryJustificationTemplateDbContext.GetExpenseEntryJustificationTemplate(id);

            if (template == null)
            {
                throw new WorkBookMessageException(
                    _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.NotFound),
                    ExpenseEntryJustificationTemplateMessages.NotFound);
            }

            return new ExpenseEntryJustificationTemplateWithDetailsDTO
            {
                Id = template.Id,
                Name = template.Name,
                Active = template.Active,
                Instructions = template.Instructions,
                Details = await GetExpenseEntryJustificationTemplateDetails(id)
            };
        }

        public async Task<List<ExpenseEntryJustificationTemplate>> GetExpenseEntryJustificationTemplates()
        {
            await _settingsAccessChecker.CheckAccessToSettings();

            return await _expenseEntryJustificationTemplateDbContext.GetExpenseEntryJustificationTemplates();
        }

        /// <summary>
        /// Each stored detail row is mapped to a DTO. Its integer FieldId is checked and cast by
        /// ConvertFieldToEnum, then grouped by GetFieldGroup. An empty result from the db gives an
        /// empty list, and a row with an undefined field id makes the whole call throw.
        /// </summary>
        public async Task<List<ExpenseEntryJustificationTemplateDetailDTO>> GetExpenseEntryJustificationTemplateDetails(int templateId)
        {
            return (await _expenseEntryJustificationTemplateDbContext.GetExpenseEntryJustificationTemplateDetails(templateId))
                .Select(x =>
                {
                    // Converting first means an unknown id fails with a message naming the id,
                    // rather than reaching the default branch of GetFieldGroup.
                    var fieldId = ConvertFieldToEnum(x.FieldId);                    

                    return new ExpenseEntryJustificationTemplateDetailDTO
                    {
                        Active = x.Active,
                        FieldId = fieldId,
                        TemplateId = x.TemplateId,
                        FieldGroup = GetFieldGroup(fieldId),
                        LabelText = x.LabelText,
                        IsMandatory = x.IsMandatory,
                        DescriptionText = x.DescriptionText,
                    };
                }).ToList();
        }

        /// <summary>
        /// Validation runs before the transaction, so an invalid name never opens one. The header
        /// is created first because the details need the id the database assigns to it.
        /// </summary>
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> CreateExpenseEntryJustificationTemplate(string name)
        {
            ValidateName(name);

            ExpenseEntryJustificationTemplate newTemplate = null;
            List<ExpenseEntryJustificationTemplateDetail> details = null;

            // The callback assigns the captured locals; they are read only after the transaction
            // call has returned.
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                newTemplate = await CreateTemplate(name);
                details = await CreateDetails(newTemplate);
            });

            // SendNotification returns without sending when the id is null, so a template that was
            // never created yields no notification.
            SendNotification(newTemplate?.Id, newTemplate?.Name, newTemplate?.Active, NotificationType.Created);

            return new ExpenseEntryJustificationTemplateWithDetailsDTO
            {
                Id = newTemplate.Id,
                Name = newTemplate.Name,
                Active = newTemplate.Active,
                Details = ConvertDetailEntitiesToDTOs(details)
            };
        }

        /// <summary>
        /// Null or empty names fail with the mandatory message, and a whitespace-only name passes
        /// this check. Length is compared to 255, so a 255-character name passes and a
        /// 256-character name fails.
        /// </summary>
        private void ValidateName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new WorkBookMessageException(
                       _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.TemplateNameMandatory),
                       ExpenseEntryJustificationTemplateMessages.TemplateNameMandatory);
            }

            if (name.Length > templateNameMaxLength)
            {
                throw new WorkBookMessageException(
                    _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.TemplateNameExceededMLength),
                    ExpenseEntryJustificationTemplateMessages.TemplateNameExceededMLength);
            }
        }

        /// <summary>
        /// New templates always start active; the id returned by the db context is written back
        /// onto the entity so callers can use it for the detail rows.
        /// </summary>
        private async Task<ExpenseEntryJustificationTemplate> CreateTemplate(string name)
        {
            var newTemplate = new ExpenseEntryJustificationTemplate
            {
                Name = name,
                Active = true
            };

            newTemplate.Id = await _expenseEntryJustificationTemplateDbContext.CreateExpenseEntryJustificationTemplate(newTemplate);

            return newTemplate;
        }

        /// <summary>
        /// Builds one detail for every value of the field enum except None, in the order
        /// Enum.GetValues returns them, and stores them in a single call. The same list is returned
        /// so the caller can build DTOs without reading them back.
        /// </summary>
        private async Task<List<ExpenseEntryJustificationTemplateDetail>> CreateDetails(ExpenseEntryJustificationTemplate newTemplate)
        {
            var details = System.Enum.GetValues(typeof(ExpenseEntryJustificationField))
                .Cast<ExpenseEntryJustificationField>()
                .Where(field => field != ExpenseEntryJustificationField.None)
                .Select(field => CreateDetail(newTemplate.Id, field))
                .ToList();

            await _expenseEntryJustificationTemplateDbContext
                .CreateExpenseEntryJustificationTemplateDetails(details);                
            
            return details;
        }

        /// <summary>
        /// Only the FreeText field starts active, with the label "Description". Every other field
        /// starts inactive with no label, and no field is mandatory. A new template therefore has
        /// one active field, which UpdateTemplateStatus requires before a template can be switched
        /// on.
        /// </summary>
        private ExpenseEntryJustificationTemplateDetail CreateDetail(int templateId, ExpenseEntryJustificationField field)
        {
            return new ExpenseEntryJustificationTemplateDetail
            {
                TemplateId = templateId,
                FieldId = (int)field,
                Active = field == ExpenseEntryJustificationField.FreeText,
                IsMandatory = false,
                LabelText = field == ExpenseEntryJustificationField.FreeText
                    ? "Description"
                    : null,
            };
        }

        /// <summary>
        /// The name is validated before the template is loaded, so a bad name fails even for a
        /// missing id. The comparison is ordinal: "Travel" to "travel" counts as a change and is
        /// written and notified, while an identical name returns the loaded template with no write
        /// and no notification.
        /// </summary>
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> UpdateTemplateName(int templateId, string name)
        {           
            ValidateName(name);

            var template = await GetExpenseEntryJustificationTemplate(templateId);

            if (!string.Equals(template.Name, name, System.StringComparison.Ordinal))
            {
                await _expenseEntryJustificationTemplateDbContext.UpdateTemplateName(templateId, name);

                template.Name = name;
                SendNotification(templateId, template.Name, template.Active, NotificationType.Updated);
            }

            return template;
        }

        /// <summary>
        /// Asking for the state the template already has returns it unchanged, without running the
        /// checks below. Otherwise activation needs at least one active field, deactivation needs
        /// the template to be unused, and only then is the status written and a notification sent.
        /// </summary>
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> UpdateTemplateStatus(int templateId, bool active)
        {
            var template = await GetExpenseEntryJustificationTemplate(templateId);

            if (template.Active == active)
            {
                return template;
            }

            // The active-field rule is checked only when turning a template on; turning it off
            // skips this query.
            if (active && !await _expenseEntryJustificationTemplateDbContext.AnyActiveFieldOnTheTemplate(templateId))
            {
                throw new WorkBookMessageException(
                    _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.AtLeastOneActiveField),
                    ExpenseEntryJustificationTemplateMessages.AtLeastOneActiveField);
            }

            // The usage check is checked only when turning a template off, and it covers both
            // activities and company activities through IsTemplateUsed.
            if (!active && await IsTemplateUsed(templateId))
            {
                throw new WorkBookMessageException(
                    _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.CannotDeactivateAsUsed),
                    ExpenseEntryJustificationTemplateMessages.CannotDeactivateAsUsed);
            }

            await _expenseEntryJustificationTemplateDbContext.UpdateTemplateStatus(templateId, active);

            template.Active = active;
            SendNotification(templateId, template.Name, template.Active, NotificationType.Updated);

            return template;
        }

        /// <summary>
        /// A null value skips the length check, because the lifted comparison of a null length is
        /// false. For instance, 1000 characters pass and 1001 fail. This method sends its own
        /// instructions notification carrying only the template id.
        /// </summary>
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> UpdateTemplateInstructions(int templateId, string instructions)
        {
            if (instructions?.Length > templateInstructionMaxLength)
            {
                throw new WorkBookMessageException(
                    _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.TemplateInstructionExceededMLength),
                    ExpenseEntryJustificationTemplateMessages.TemplateInstructionExceededMLength);
            }

            var template = await GetExpenseEntryJustificationTemplate(templateId);

            // An ordinal comparison, so null against a stored null counts as equal and nothing is
            // written or sent.
            if (!string.Equals(template.Instructions, instructions, System.StringComparison.Ordinal))
            {
                await _expenseEntryJustificationTemplateDbContext.UpdateTemplateInstructions(templateId, instructions);

                template.Instructions = instructions;

                _notifier.SendToChannel(new ExpenseJustificationTemplateInstructionsNotification
                {
                    ExpenseEntryJustificationTemplateId = templateId,
                });
            }

            return template;
        }

        /// <summary>
        /// Checks run in this order: label required for an active detail, detail exists, then label
        /// and description lengths. An inactive detail may therefore have an empty label. The
        /// detail is looked up by template id plus the field id cast to int.
        /// </summary>
        public async Task<ExpenseEntryJustificationTemplateDetailDTO> UpdateExpenseJustificationTemplateDetail(UpdateExpenseJustificationTemplateDetailRequest request)
        {
            if (string.IsNullOrEmpty(request.LabelText) && request.Active)
            {
                throw new WorkBookMessageException(
                    _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.DetailLabelMandatory),
                    ExpenseEntryJustificationTemplateMessages.DetailLabelMandatory);
            }

            var detail = await _expenseEntryJustificationTemplateDbContext.GetExpenseEntryJustificationTemplateDetail(
                request.TemplateId, (int)request.FieldId);

            if (detail == null)
            {
                throw new WorkBookMessageException(
                    _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.DetailNotFound),
                    ExpenseEntryJustificationTemplateMessages.DetailNotFound);
            }

            // Runs after the lookup, so a missing detail reports DetailNotFound even when the
            // label is also too long.
            if (request.LabelText?.Length > templateDetailLabelMaxLength)
            {
                throw new WorkBookMessageException(
                    _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.DetailLabelExceededMLength),
                    ExpenseEntryJustificationTemplateMessages.DetailLabelExceededMLength);
            }

            if (request.DescriptionText?.Length > templateDetailDescriptionMaxLength)
            {
                throw new WorkBookMessageException(
                    _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.DetailDescriptionExceededMLength),
                    ExpenseEntryJustificationTemplateMessages.DetailDescriptionExceededMLength);
            }

            // All four fields are overwritten from the request, so callers must send the full
            // state; for example a null DescriptionText clears a stored description.
            detail.Active = request.Active;
            detail.IsMandatory = request.IsMandatory;
            detail.LabelText = request.LabelText;
            detail.DescriptionText = request.DescriptionText;

            await _expenseEntryJustificationTemplateDbContext.UpdateTemplateDetail(detail);

            _notifier.SendToChannel(new ExpenseJustificationTemplateDetailNotification
            {
                ExpenseEntryJustificationTemplateId = detail.TemplateId,
            });

            // FieldId is cast directly here, without ConvertFieldToEnum; GetFieldGroup still
            // throws for None or for a value with no case.
            return new ExpenseEntryJustificationTemplateDetailDTO
            {
                TemplateId = detail.TemplateId,
                FieldId = (ExpenseEntryJustificationField)detail.FieldId,
                FieldGroup = GetFieldGroup((ExpenseEntryJustificationField)detail.FieldId),
                LabelText = detail.LabelText,
                IsMandatory = detail.IsMandatory,
                Active = detail.Active,
                DescriptionText = detail.DescriptionText,
            };
        }

        /// <summary>
        /// Reads the source inside the transaction callback, so a missing source throws before any
        /// row is created. The copy takes the source's Name and Active values and one detail per
        /// source detail, all under the new id.
        /// </summary>
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> CopyExpenseJustificationTemplate(int templateId)
        {
            ExpenseEntryJustificationTemplate newTemplate = null;
            List<ExpenseEntryJustificationTemplateDetail> details = null;

            // Header before details, because CopyTemplateDetails needs the id assigned in
            // CopyTemplate.
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                var sourceTemplate = await GetExpenseEntryJustificationTemplate(templateId);

                newTemplate = await CopyTemplate(sourceTemplate);
                details = await CopyTemplateDetails(sourceTemplate, newTemplate);
            });

            SendNotification(newTemplate?.Id, newTemplate?.Name, newTemplate?.Active, NotificationType.Created);

            return new ExpenseEntryJustificationTemplateWithDetailsDTO
            {
                Id = newTemplate.Id,
                Name = newTemplate.Name,
                Active = newTemplate.Active,
                Details = ConvertDetailEntitiesToDTOs(details)
            };
        }

        /// <summary>
        /// Used by create and copy to turn the entities they just stored into DTOs. Each FieldId is
        /// cast to the enum and grouped by GetFieldGroup, which throws for None or for values with
        /// no case.
        /// </summary>
        private List<ExpenseEntryJustificationTemplateDetailDTO> ConvertDetailEntitiesToDTOs(List<ExpenseEntryJustificationTemplateDetail> details)
        {
            return details.Select(d => new ExpenseEntryJustificationTemplateDetailDTO
            {
                TemplateId = d.TemplateId,
                FieldId = (ExpenseEntryJustificationField)d.FieldId,
                FieldGroup = GetFieldGroup((ExpenseEntryJustificationField)d.FieldId),
                LabelText = d.LabelText,
                IsMandatory = d.IsMandatory,
                Active = d.Active,
                DescriptionText = d.DescriptionText,
            }).ToList();
        }

        /// <summary>
        /// Builds new entities from the source DTOs, changing only TemplateId to the new template's
        /// id. It stores them in one call and returns the same list.
        /// </summary>
        private async Task<List<ExpenseEntryJustificationTemplateDetail>> CopyTemplateDetails(ExpenseEntryJustificationTemplateWithDetailsDTO sourceTemplate,
            ExpenseEntryJustificationTemplate newTemplate)
        {
            var details = sourceTemplate.Details.Select(d => new ExpenseEntryJustificationTemplateDetail
            {
                TemplateId = newTemplate.Id,
                FieldId = (int)d.FieldId,
                Active = d.Active,
                IsMandatory = d.IsMandatory,
                LabelText = d.LabelText,
                DescriptionText = d.DescriptionText,
            }).ToList();

            await _expenseEntryJustificationTemplateDbContext.CreateExpenseEntryJustificationTemplateDetails(details);

            return details;
        }

        /// <summary>
        /// A new entity carries only Name and Active from the source; its id comes from the db
        /// context as in CreateTemplate.
        /// </summary>
        private async Task<ExpenseEntryJustificationTemplate> CopyTemplate(ExpenseEntryJustificationTemplateWithDetailsDTO sourceTemplate)
        {
            var newTemplate = new ExpenseEntryJustificationTemplate
            {
                Name = sourceTemplate.Name,
                Active = sourceTemplate.Active
            };

            newTemplate.Id = await _expenseEntryJustificationTemplateDbContext.CreateExpenseEntryJustificationTemplate(newTemplate);

            return newTemplate;
        }

        /// <summary>
        /// The existence check, the usage check and both deletes run inside one transaction
        /// callback. A missing or used template throws before anything is deleted.
        /// </summary>
        public async Task DeleteExpenseJustificationTemplate(int id)
        {
            await _dbConnector.CreateTransactionAsync(async () =>
            {
                if (!await _expenseEntryJustificationTemplateDbContext.ExpenseEntryJustificationTemplateExists(id))
                {
                    throw new WorkBookMessageException(
                        _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.NotFound),
                        ExpenseEntryJustificationTemplateMessages.NotFound);
                }

                if (await IsTemplateUsed(id))
                {
                    throw new WorkBookMessageException(
                        _messageProvider.GetMessage(ExpenseEntryJustificationTemplateMessages.CannotDeleteAsUsed),
                        ExpenseEntryJustificationTemplateMessages.CannotDeleteAsUsed);
                }

                // Detail rows keyed by the template id are deleted before the template row itself.
                await _expenseEntryJustificationTemplateDbContext
                    .DeleteExpenseEntryJustificationTemplateDetails(id);

                await _expenseEntryJustificationTemplateDbContext
                    .DeleteExpenseEntryJustificationTemplate(id);

                // Unlike create and copy, this notification is sent from inside the transaction
                // callback. Name and Active are null because the template no longer exists.
                SendNotification(id, null, null, NotificationType.Deleted);
            });
        }

        /// <summary>
        /// Enum.IsDefined accepts only values that match a declared member, so any other stored
        /// integer throws a server exception whose message carries the offending id. A defined
        /// value is returned as a plain cast.
        /// </summary>
        private ExpenseEntryJustificationField ConvertFieldToEnum(int fieldId)
        {            
            if (!System.Enum.IsDefined(typeof(ExpenseEntryJustificationField), fieldId))
            {
                throw new WorkBookServerException($"Invalid or non-existent expense entry justification field id: {fieldId}");
            }

            return (ExpenseEntryJustificationField)fieldId;
        }

        /// <summary>
        /// Maps each field to one of three groups: Common, Expense or FreeField. None throws, and
        /// any value without a case falls into the default branch. A new enum member needs a case
        /// here, because CreateDetails will store a detail for it and every later read or create
        /// that groups that detail would throw.
        /// </summary>
        private ExpenseEntryJustificationFieldGroup GetFieldGroup(ExpenseEntryJustificationField fieldId)
        {
            switch (fieldId)
            {
                // None is never stored as a detail, since CreateDetails filters it out, so meeting
                // it here is treated as a server error.
                case ExpenseEntryJustificationField.None:
                    throw new WorkBookServerException("Unknown field id");
                case ExpenseEntryJustificationField.Supplier:
                    return ExpenseEntryJustificationFieldGroup.Common;
                case ExpenseEntryJustificationField.Currency:
                    return ExpenseEntryJustificationFieldGroup.Common;
                case ExpenseEntryJustificationField.ExchangeRate:
                    return ExpenseEntryJustificationFieldGroup.Common;
                case ExpenseEntryJustificationField.BillableProject:
                    return ExpenseEntryJustificationFieldGroup.Common;
                case ExpenseEntryJustificationField.Environment:
                    return ExpenseEntryJustificationFieldGroup.Common;
                case ExpenseEntryJustificationField.ExpenseDate:
                    return ExpenseEntryJustificationFieldGroup.Expense;
                case ExpenseEntryJustificationField.ReceiptAmount:
                    return ExpenseEntryJustificationFieldGroup.Expense;
                case ExpenseEntryJustificationField.InvoiceNumber:
                    return ExpenseEntryJustificationFieldGroup.Expense;
                case ExpenseEntryJustificationField.InvoiceAmount:
                    return ExpenseEntryJustificationFieldGroup.Expense;
                case ExpenseEntryJustificationField.VendorTax:
                    return ExpenseEntryJustificationFieldGroup.Expense;
                case ExpenseEntryJustificationField.FreeText:
                    return ExpenseEntryJustificationFieldGroup.FreeField;
                case ExpenseEntryJustificationField.VendorId:
                    return ExpenseEntryJustificationFieldGroup.FreeField;
                case ExpenseEntryJustificationField.RefNumber:
                    return ExpenseEntryJustificationFieldGroup.FreeField;
                case ExpenseEntryJustificationField.VendorCountryId:
                    return ExpenseEntryJustificationFieldGroup.FreeField;
                case ExpenseEntryJustificationField.VendorAddress:
                    return ExpenseEntryJustificationFieldGroup.FreeField;
                // Reached only for enum values that have no case above, including undefined values
                // cast directly from an int.
                default:
                    throw new System.Runtime.CompilerServices.SwitchExpressionException(fieldId);
            }
        }

        /// <summary>
        /// Uses the short-circuit "or": the company-activity query runs only when the template is
        /// not found on any activity.
        /// </summary>
        private async Task<bool> IsTemplateUsed(int templateId)
        {
            return await _expenseEntryJustificationTemplateDbContext.IsTemplateUsedOnAnyActivity(templateId)
                || await _expenseEntryJustificationTemplateDbContext.IsTemplateUsedOnAnyCompanyActivity(templateId);
        }

        /// <summary>
        /// Name and Active are nullable so delete can send a notification with only the id and
        /// type. A null id sends nothing, which protects create and copy when no template was
        /// produced.
        /// </summary>
        private void SendNotification(int? templateId, string name, bool? isActive, NotificationType type)
        {
            if (!templateId.HasValue)
            {
                return;
            }

            _notifier.SendToChannel(new ExpenseJustificationTemplateNotification
            {
                Id = templateId.Value,
                Name = name,
                Active = isActive,
                Type = type
            });
        }
    }
}
