using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Core.Logging; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Modules; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.System; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.BusinessAreas; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Definitions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Mail;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.Core.Logging; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Messages; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Navigation;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Definitions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
// using WorkBook.Shared.Translator; (namespace held by no part)

#pragma warning disable CS1591 // XML kommentarer for synlige typer mangler

namespace WorkBook.Mail.Module.Services
{
    /// <summary>
    /// Service sending notification mails
    /// </summary>
    [Authenticate]
    [RequiresAnyRole(Roles.Employee, Roles.Agent)]
    public class MailNotificationService : WorkBookService
    {
        private const string APPLICATION_ELEMENT_CREDITOR_VOUCHER_APPROVAL = "Creditor Voucher Approval FollowUp";

        #region Public methods

        public async Task Post(MailNotificationSendRequest request)
        {
            // get current language
            int? systemLangaugeId = GetSystemVariable<int?>(SystemVariableEnum.SystemLanguageId);

            // get user Mail
            var resource = await Db.SingleAsync(Db.From<Resource>()
                .Where(x => x.Id == request.ReceivingUserId)
                .Select(x => new
                {
                    Email = x.Email,
                    Name = x.Name
                })).ConfigureAwait(false);

            // Unknown receivers are an error, but a known receiver without an address is skipped
            // silently.
            if (resource == null)
                throw new ArgumentException("The provided user id is not valid!", "ReceivingUserId");

            if (resource.Email.IsNullOrEmpty())
                return;

            // test language
            request.LanguageId ??= systemLangaugeId ?? UserSession.InterfaceLCID;

            // test if reference type enum value exists
            if (!EnumValueCheck(WBEnumsEnum.NotificationMailReferenceType, request.ReferenceType))
                throw new WorkBookServerException("The provided refererence type of " + request.ReferenceType + " does not exist, see enum " + ((int)WBEnumsEnum.NotificationMailReferenceType) + "!");

            //get mail, falling back to system language
            var mailText = await GetNotificationMail((int)request.LanguageId!, request.ReferenceType, systemLangaugeId) ??
                throw new WorkBookServerException("Mail template does not exist, for the provided reference type of " + request.ReferenceType);

            // The cast of ReferenceType assumes it was checked above to be a valid enum value; any
            // type other than the creditor voucher follow-up still throws NotImplementedException
            // in GetKeywordValues.
            Dictionary<string, string> r =
                await GetKeywordValues((int)request.ReferenceType, (int)request.ReferenceId, (int)request.LanguageId!, request.ReceivingUserId, request.DeepLink, GetSystemVariable<string>(SystemVariableEnum.DeepLinkSiteURL));

            // Only the body is sent as HTML, so only the body gets HTML-encoded values; the
            // subject uses the raw values, since encoding there would show entities such as
            // "&amp;" as literal text.
            Dictionary<string, string> htmlValues = r.ToDictionary(x => x.Key, x => System.Net.WebUtility.HtmlEncode(x.Value));

            mailText.Body = PostProcessMailString(mailText.Body, htmlValues);
            mailText.Subject = PostProcessMailString(mailText.Subject, r);

            // SendAsync is false, so the mail goes out within this request and send errors reach
            // the caller.
            await ResolveAsync(new SendMailRequest()
            {
                BodyIsHtml = true,
                Body = mailText.Body,
                Subject = mailText.Subject,
                SendAsync = false,
                To = new List<MailAddress>() { new MailAddress() { Address = resource.Email } },
                ReferenceType = request.ReferenceType,
                ReferenceKey = request.ReferenceId
            });
        }

        /// <summary>
        /// 
        /// Get Mail with Fallback mechanism
        /// 
        /// requested Language -> fallback language -> initialized mail texts
        /// Returns if not null. Does not cache result
        /// 
        /// </summary>
        /// <exception cref="WorkBookMessageException"></exception>
        private async Task<NotificationMail?> GetNotificationMail(int languageId, int referenceTypeId, int? fallbackLanguageId = null)
        {
            // Only the first template is used when several exist for the same language and
            // reference type.
            NotificationMail? mailText = (await ResolveAsync(new NotificationMailsRequest() { LanguageId = languageId, ReferenceType = referenceTypeId })).FirstOrDefault();

            // no mail with requested language
            if (mailText == null || mailText.Body == null)
            {
                // already at the fallback language
                if(languageId == fallbackLanguageId)
                {
                    //initialize mail texts, try getting again from db and if not exist throw exception
                    using (var command = Db.SqlProc("NotificationMailTextInitialize", new { UserId = UserSession.UserId }))
                    {
                        // The initialization procedure runs synchronously on the shared connection
                        // before the re-read, so the re-read sees its rows.
                        command.ExecNonQuery();
                    }
                    mailText = (await ResolveAsync(new NotificationMailsRequest() { LanguageId = languageId, ReferenceType = referenceTypeId })).FirstOrDefault();
                    if (mailText == null || mailText.Body == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.System_Exception_MailBodyTextIsMissingForFallbackLanguage), MessageEnum.System_Exception_MailBodyTextIsMissingForFallbackLanguage);
                    }
                }
                else if (fallbackLanguageId != null && fallbackLanguageId != languageId)
                {
                    // fallback language
                    mailText = await GetNotificationMail((int)fallbackLanguageId, referenceTypeId, fallbackLanguageId);
                }              
                else
                    throw new WorkBookMessageException(GetMessage(MessageEnum.System_Exception_MailBodyTextIsMissingForReferenceType), MessageEnum.System_Exception_MailBodyTextIsMissingForReferenceType);
            }
            return mailText;
        }

        private string PostProcessMailString(string enum877CompliantString, Dictionary<string, string> keywordValuesDictionary)
        {
            foreach (var item in keywordValuesDictionary)
            {
                // Replacements follow the dictionary order; a value containing another keyword may
                // be replaced again by a later key.
                enum877CompliantString = enum877CompliantString.ReplaceAll(item.Key, item.Value);
            }

            return enum877CompliantString;
        }

        /// <summary>
        /// maps values to the key 
        /// use enum877CompliantString to replace keywords in mail text
        /// </summary>
        /// <exception cref="WorkBookMessageException"></exception>

        private async Task<Dictionary<string, string>> GetKeywordValues(int referenceType, int referenceId, int languageId, int? targetUserId = null, string deepLink = null, string siteUrl = null)
        {
            List<wbEnum> enums = await ResolveAsync(new WBEnumRequest() { Id = WBEnumsEnum.NotificationMailKeyword, LCID = languageId });

            // prepare return value
            Dictionary<string, string> keywordValues = new Dictionary<string, string>();
            // Single throws if the keyword enum has no entry, or more than one, for DeepLink or
            // CommentText, so both must exist exactly once for the language.
            string keywordDeepLink = enums.Single(x => x.Value == (int)NotificationMailKeywordEnum.DeepLink).Name;
            string keywordCommentText = enums.Single(x => x.Value == (int)NotificationMailKeywordEnum.CommentText).Name;

            foreach (var item in enums)
            {
                // Dictionary keys are the enum Description, while the deep link and comment
                // lookups use Name; the later assignments only hit a placeholder when Name and
                // Description match, otherwise a new key is added.
                keywordValues.Add(item.Description, "");
            }

            // A deep link passed by the caller takes precedence; the reference-type branch only
            // builds one when this left the value empty.
            if (!string.IsNullOrEmpty(deepLink) && keywordValues.ContainsKey(keywordDeepLink))
            {
                keywordValues[keywordDeepLink] = CreateDeepLinkURL(deepLink, siteUrl);
            }

            // The user is only validated here; the value is not used further in the keyword
            // values.
            targetUserId ??= UserSession.UserId; // use current user if no user is provided

            if (await Db.SingleAsync<Resource>(x => x.Id == targetUserId) == null)
                throw new ArgumentException("The provided user id is not valid!", "targetUserId");

            // find main entity according to referenceType, eg. invoice for payment
            switch (referenceType)
            {
                case (int)NotificationMailReferenceTypeEnum.CreditorVoucherApprovalFollowUp:
                    {
                        // get source entity
                        CreditorInvoice invoice = await Db.SingleAsync<CreditorInvoice>(x => x.Id == referenceId);

                        // keyword: comment
                        keywordValues[keywordCommentText] = invoice.Comment;

                        // keyword: dEEPLINK
                        // create deepLink if not exist
                        if (string.IsNullOrEmpty(keywordValues[keywordDeepLink]))
                        {
                            // ScalarAsync returns 0 when no application element has this name, and
                            // the deep link is then stored for page 0.
                            var voucherApprovalPageId = await Db.ScalarAsync<int>(Db
                                .From<ApplicationStructure>()
                                .Join<ApplicationElements>((x, y) => x.ElementId == y.Id)
                                .Where<ApplicationElements>(x => x.ElementName == APPLICATION_ELEMENT_CREDITOR_VOUCHER_APPROVAL)
                                .Select(x => x.Id));

                            // The deep link is stored with a PUT and the returned Guid becomes the
                            // URL fragment, so the link opens the approval page with the invoice
                            // Id, voucher number and company.
                            var deepLinkGuidString = await ResolveAsync<Guid>(new InsertDeepLinkRequest()
                            {
                                PageId = voucherApprovalPageId,
                                Parameters = new List<LinkParameter>()
                                {
                                    // open the 'CreditorVoucherApprovalPage' with these parameters ↓
                                    new LinkParameter() { Name = "Id", Value = referenceId.SerializeToString() },
                                    new LinkParameter() { Name = "VoucherNumber", Value = invoice.VoucherNumber},
                                    new LinkParameter() { Name = "CompanyId", Value = invoice.CompanyId.ToString()},
                                }
                            }, "PUT");

                            // No site URL is passed here, so CreateDeepLinkURL reads the
                            // DeepLinkSiteURL system variable itself.
                            keywordValues[keywordDeepLink] = CreateDeepLinkURL(deepLinkGuidString.ToString());
                        }

                        break;
                    }

                default:
                    throw new NotImplementedException("Reference type not yet implemented: " + referenceType);
            }
            return keywordValues;
        }

        private string CreateDeepLinkURL(string deepLinkGuid, string? siteUrl = null)
        {
            if (string.IsNullOrEmpty(deepLinkGuid))
            {
                // Both null and empty raise ArgumentNullException.
                throw new ArgumentNullException(nameof(deepLinkGuid));
            }

            if (string.IsNullOrEmpty(siteUrl))
            {
                siteUrl = GetSystemVariable<string>(SystemVariableEnum.DeepLinkSiteURL);
            }


            // Without a site URL no link can be built, so the message names the missing system
            // variable by id and name.
            if (string.IsNullOrEmpty(siteUrl))
                throw new WorkBookMessageException(
                    GetMessage(MessageEnum.System_Exception_SiteURLValueNotFoundForDeepLink)
                    .Replace("¤SystemVariableID¤", ((int)SystemVariableEnum.DeepLinkSiteURL).SerializeToString())
                    .Replace("¤SystemVariableName¤", SystemVariableEnum.DeepLinkSiteURL.ToString())

                    , MessageEnum.System_Exception_SiteURLValueNotFoundForDeepLink
                );

            return siteUrl + "/#" + deepLinkGuid;
        }

        #endregion Public methods
    }
}
