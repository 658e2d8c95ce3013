/*
 * Checks that the domain of the sender address is verified in the database. On failure it builds a
 * localized warning, stores it as a warning conversation and returns an error result carrying that
 * text. On success the same MessageData passes through unchanged.
 */
using System.Threading.Tasks;
using WorkBook.Utility.Mailing.Sending.Db;
using WorkBook.Utility.DataAccess;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Utility.Mailing.Sending
{
    internal class DomainValidator
    {
        private readonly DbContextProvider _dbContextProvider;

        public DomainValidator(DbContextProvider dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public async Task<Result<MessageData>> CheckDomainVerificationAsync(MessageData messageData)
        {
            using (var dc = _dbContextProvider.GetDatabaseContext())
            {
                var emailSplits = messageData.FromAddress.Split('@');
                var domain = emailSplits.Length > 1 ? emailSplits[1] : string.Empty;
                if (!await dc.IsDomainVerified(domain))
                {
                    // System value "142" is converted to an int for GetMsgTxt. A null value gives
                    // 0, and non-numeric text throws FormatException.
                    var Lcid = System.Convert.ToInt32(await dc.GetSysVal("142"));
                    var unverifiedEmailFromDomainMessage =
                    await dc.GetMsgTxt(65764 /*unverifiedEmailFromDomain*/, Lcid) + " " + domain;
                    var unverifiedEmailFromDomainConversationText = await dc.GetMsgTxt(65762 /*unverifiedEmailFromDomainConversationText*/, Lcid);
                    await dc.AddWarningConversation(unverifiedEmailFromDomainMessage, $"{unverifiedEmailFromDomainMessage}\n{unverifiedEmailFromDomainConversationText}");
                    return Result.Error<MessageData>(unverifiedEmailFromDomainMessage);
                }

                return Result.Success(messageData);
            }
        }
    }
}
