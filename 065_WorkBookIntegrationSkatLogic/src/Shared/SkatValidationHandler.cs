/*
 * Turns the advice and error entries from a Skat reply into display text, using a localised
 * message where the numeric code is known. CheckFailures throws as soon as any failure exists,
 * while CheckAdvices returns the text for the caller to pass on. Both build their text in
 * GetMessage, which throws for the receipt codes, so CheckAdvices can also throw when an advice
 * carries one of them.
 */
namespace WorkBook.Integration.Skat.Logic.Shared
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using WorkBook.RestEngine.Shared.ServiceTools;
    using WorkBook.Integration.Skat.Logic.Types.Shared;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.ServiceModel.Exceptions;

    public class SkatValidationHandler : ISkatValidationHandler
    {
        private readonly IMessageProvider _messageProvider;
        /// <summary>
        /// These codes abort processing whenever they appear in either list. They are matched as
        /// exact strings against Id, so they must match the reply text character for character.
        /// </summary>
        private readonly HashSet<string> receiptErrorCodes = new HashSet<string> { "4810", "4811", "4812", "4813" };

        public SkatValidationHandler(IMessageProvider messageProvider)
        {
            _messageProvider = messageProvider;
        }

        public void CheckFailures(List<SvarStructure> failures)
        {
            // failures must not be null, because Any() throws on a null list.
            if (!failures.Any())
            {
                return;
            }

            string message = GetMessage(failures);
            // The combined text of all failures goes into one Skat_ValidationError exception.
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.Skat_ValidationError, message), MessageEnum.Skat_ValidationError);
        }

        public string CheckAdvices(List<SvarStructure> advices)
        {
            if (!advices.Any())
            {
                // Null, not an empty string, means there is no advice, and this value becomes the
                // Advice of the returned response.
                return null;
            }

            string message = GetMessage(advices);
            return message;
        }

        private string GetMessage(List<SvarStructure> failures)
        {
            var sb = new StringBuilder();

            foreach (var failure in failures)
            {
                string failureMessage = $"{failure.Id} - {failure.Text}";

                // An Id that parses as an int and appears in codes gets localised text; for
                // example "4803" becomes "4803 - " plus the Skat_ReportExists message. An unknown
                // or non-numeric Id keeps the reply's own Text.
                if (int.TryParse(failure.Id, out int id) && codes.TryGetValue(id, out MessageEnum message))
                {
                    failureMessage = $"{failure.Id} - {_messageProvider.GetMessage(message)}";
                }

                sb.Append(failureMessage);
                sb.AppendLine();
            }

            // This check runs after the whole text is built, so the exception lists every entry
            // and not only the receipt code.
            if (failures.Exists(x => receiptErrorCodes.Contains(x.Id)))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.Skat_ValidationError, sb.ToString()), MessageEnum.Skat_ValidationError);
            }

            return sb.ToString();
        }

        // https://wiki.skat.dk/momsopgaverne/tilbagemelding-paa-indsendt-momsangivelse
        static Dictionary<int, MessageEnum> codes = new Dictionary<int, MessageEnum>()
        {
            { 471, MessageEnum.Skat_NoActiveReporting },
            { 475, MessageEnum.Skat_ErrorInSettlementPeriods },
            { 4801, MessageEnum.Skat_NameOnSENumberDiffers },
            { 4802, MessageEnum.Skat_EmptyFields },
            { 4803, MessageEnum.Skat_ReportExists },
            { 4804, MessageEnum.Skat_InvalidVATPeriod },
            { 4810, MessageEnum.Skat_TransactionAssignedToAnotherAgent },
            { 4813, MessageEnum.Skat_InvalidSENumber },
            { 4816, MessageEnum.Skat_InvalidPeriod },
            { 4811, MessageEnum.Skat_SERegisterObstructed },
            { 4812, MessageEnum.Skat_NoRightsToBehalf },
            { 4817, MessageEnum.Skat_InvalidAmounts },
            { 5001, MessageEnum.Skat_GeneralError },
            { 5002, MessageEnum.Skat_SignatureNotSigned },
            { 5003, MessageEnum.Skat_SignatureInvalid },
            { 5004, MessageEnum.Skat_InvalidCertificate },
            { 8283, MessageEnum.Skat_InvalidSERegister },
        };
    }
}
