/*
 * Gives the MessageEnum ids for expense justification template errors shorter names, so the logic
 * can look up and raise each message under one name.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Settings.Logic.ExpenseEntryJustification
{
    /// <summary>
    /// The messages ExpenseEntryJustificationLogic raises (each passed to GetMessage and to WorkBookMessageException), as
    /// MessageEnum ids. NotFound is 008's ExpenseJustificationTemplateNotFound; the others are MessageEnum members added
    /// for them.
    /// </summary>
    public static class ExpenseEntryJustificationTemplateMessages
    {
        /// <summary>
        /// Each alias is a const, so its value is compiled into the callers. Renaming a MessageEnum
        /// member breaks them at compile time, while renumbering one takes effect only after the
        /// callers are rebuilt.
        /// </summary>
        public const MessageEnum NotFound = MessageEnum.ExpenseJustificationTemplateNotFound;
        public const MessageEnum TemplateNameMandatory = MessageEnum.ExpenseJustificationTemplateNameMandatory;
        /// <summary>
        /// The two ExceededMLength aliases point at the ExceededMaxLength members; callers use the
        /// alias names as they stand.
        /// </summary>
        public const MessageEnum TemplateNameExceededMLength = MessageEnum.ExpenseJustificationTemplateNameExceededMaxLength;
        public const MessageEnum TemplateInstructionExceededMLength = MessageEnum.ExpenseJustificationTemplateInstructionExceededMaxLength;
        public const MessageEnum AtLeastOneActiveField = MessageEnum.ExpenseJustificationTemplateAtLeastOneActiveField;
        public const MessageEnum CannotDeactivateAsUsed = MessageEnum.ExpenseJustificationTemplateCannotDeactivateAsUsed;
        public const MessageEnum CannotDeleteAsUsed = MessageEnum.ExpenseJustificationTemplateCannotDeleteAsUsed;
        /// <summary>
        /// The Detail aliases cover the template's detail entries, kept apart from the
        /// template-level messages above.
        /// </summary>
        public const MessageEnum DetailLabelMandatory = MessageEnum.ExpenseJustificationTemplateDetailLabelMandatory;
        public const MessageEnum DetailNotFound = MessageEnum.ExpenseJustificationTemplateDetailNotFound;
        public const MessageEnum DetailLabelExceededMLength = MessageEnum.ExpenseJustificationTemplateDetailLabelExceededMaxLength;
        public const MessageEnum DetailDescriptionExceededMLength = MessageEnum.ExpenseJustificationTemplateDetailDescriptionExceededMaxLength;
    }
}
