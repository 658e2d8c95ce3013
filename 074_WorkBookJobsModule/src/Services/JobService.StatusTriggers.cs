using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.Chat;
using WorkBook.AI.Interfaces.Request;
using WorkBook.AI.Selvomex;
using WorkBook.AI.Selvomex.BusinessModels.Services.EmployeeAssistant;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Helpers;
using WorkBook.Shared.ServiceModel.DTO.AI;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.Jobs.Module.Services
{
    /// <summary>
    /// Members the job status triggers (JobStatusChangeTriggersHandler, moved into the built JtalteVo.10) call and no file
    /// of the tree declares, written from that caller: the big data access request's text (who asked, with which comment:
    /// the job's latest adjustment, which the adjustment post writes just before the triggers run), the company's access
    /// e-mail recipients (its active administrators with an e-mail address), the assistant's action analysis of the alert,
    /// the e-mail web site's root and the encrypted company id of the alert's link, and the service's log.
    /// </summary>
    public partial class JobService
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(JobService));

        public async System.Threading.Tasks.Task<(string RequestedByResource, string Comment)> Post(JobAccessMessageBuilderRequest request)
        {
            var adjustment = (await Db.SelectAsync(Db.From<JobAdjustment>()
                    .Where(x => x.JobId == request.JobId)
                    .OrderByDescending(x => x.Id)
                    .Limit(1)))
                .FirstOrDefault();

            var requestedById = adjustment?.CreateResourceId ?? UserSession.UserId;
            var requestedBy = await Db.ScalarAsync<string>(Db.From<Resource>()
                .Where(x => x.Id == requestedById)
                .Select(x => x.Name));

            return (requestedBy, adjustment?.Comment ?? string.Empty);
        }

        public async System.Threading.Tasks.Task<List<CompanyAccessEmail>> Post(CompanyAccessEmailTempRequest request)
        {
            var administrators = await Db.SelectAsync(Db.From<Resource>()
                .Where(x => x.CompanyId == request.CompanyId && x.Active &&
                            x.UserAccountType == (int)UserAccountTypeEnum.Administrator &&
                            x.Email != null && x.Email != ""));

            return administrators
                .Select(x => new CompanyAccessEmail { Email = x.Email, Name = x.Name, ResourceId = x.Id })
                .ToList();
        }

        /// <summary>
        /// Hands the thread conversation entry to the AI assistant of the current user: the instruction names who sent
        /// it and what it refers to, the entry's subject and content are the message the assistant analyses.
        /// </summary>
        public async System.Threading.Tasks.Task Put(AIActionAnalysisAndActionRequest request)
        {
            var entry = request.EmployeeAssistantThreadConversation;
            var chatClient = this.Resolve<IChatClient>();
            var options = this.Resolve<Microsoft.Extensions.Options.IOptions<SelvomexAIOptions>>().Value;

            var authentication = new Authentication(UserIdentifier.Create(UserSession.UserId.ToString(), _databaseEnvironment.DatabaseName,
                UserSession.CompanyId.ToString()));
            var chatOptions = new ChatOptions(ChatEnums.ResponseStyle.Detailed, options.DefaultAIModel);

            var conversation = chatClient.AddInstruction(
                $"{request.Type}: {entry.Initiator} sent this {entry.ContentType} about " +
                $"{(ObjectRelatedThreadConversationReference)entry.ReferenceType} {entry.ReferenceId}.",
                authentication, chatOptions);

            await chatClient.Chat($"{entry.Subject}{Environment.NewLine}{entry.Content}", authentication,
                chatOptions with { ConversationId = conversation.ConversationId });
        }

        /// <summary>
        /// The e-mail web site's address (the application setting named) for a culture: its root with the culture's
        /// name (en-US) as the last path segment.
        /// </summary>
        private string GetEmailWebRoot(string settingName, int cultureId) =>
            $"{AppSettings.Get<string>(settingName, null)?.TrimEnd('/')}/{CultureInfo.GetCultureInfo(cultureId).Name}";

        /// <summary>
        /// The text encrypted with the pass phrase given (the built StringEncryptionExtensions.EncryptStringMD5).
        /// </summary>
        private static string EncryptText(string text, string passPhrase) => text.EncryptStringMD5(passPhrase);
    }
}
