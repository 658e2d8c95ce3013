/*
 * Checks that the AI plan requests depend on the Selvomex keys in the app settings. With both
 * keys, plus an IChatClient and the options registered, declining a proposal removes the user's
 * conversation. With no keys, the same request is refused as a feature that is not available.
 * Assistant records the conversations it is asked to remove.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using ServiceStack;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.Chat;
using WorkBook.Jobs.Module;
using WorkBook.Jobs.Module.Requests;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>
/// 074's AI job plans through JobModule: JobPlanAIService where the Selvomex keys are set (so the chat client is there),
/// the first commit's stub otherwise.
/// </summary>
[Collection(ModuleHostCollection.Name)]
public class JobPlanAIServiceTests
{
    /// <summary>The host's settings, with both Selvomex keys, as the composition root reads them.</summary>
    private sealed class SelvomexKeys : IPlugin
    {
        /// <summary>
        /// The app settings are replaced with an in-memory configuration that holds only these two
        /// keys.
        /// </summary>
        public void Register(IAppHost appHost) => appHost.AppSettings = new NetCoreAppSettings(new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["Selvomex:OcrApiKey"] = "ocr", ["Selvomex:ApiKey"] = "api" }).Build());
    }

    /// <summary>
    /// Answers only RemoveConversation and ConversationExists; the other members throw
    /// NotSupportedException, so the decline test passes only if the decline never chats or adds
    /// instructions. ConversationExists reports every conversation as present.
    /// </summary>
    private sealed class Assistant : IChatClient
    {
        public readonly List<(string, Guid)> Removed = new();
        public ConversationIdentifier AddInstruction(string instruction, Authentication chatAuthenticationOptions, ChatOptions chatOptions) => throw new NotSupportedException();
        public Task<ChatResponse> Chat(string message, Authentication chatAuthenticationOptions, ChatOptions chatOptions) => throw new NotSupportedException();
        public Task<ChatResponse<T>> Chat<T>(string message, Authentication chatAuthenticationOptions, ChatOptions chatOptions) => throw new NotSupportedException();
        public bool RemoveConversation(string userId, Guid conversationId) { Removed.Add((userId, conversationId)); return true; }
        public bool ConversationExists(string userId, Guid conversationId) => true;
    }

    [Fact]
    public async Task A_declined_plan_proposal_ends_the_users_conversation_with_the_assistant()
    {
        using var host = new ModuleTestHost(new SelvomexKeys(), new JobModule());
        var chat = new Assistant();
        host.Container.Register<IChatClient>(chat);   // what AddSelvomexAI registers beside the keys
        // Options.Create wraps the options in an IOptions so the container can resolve them. All
        // three base URLs point at localhost.
        host.Container.Register(Microsoft.Extensions.Options.Options.Create(new WorkBook.AI.Selvomex.SelvomexAIOptions { AuthorizationBaseUrl = new Uri("http://localhost/"), ChatBaseUrl = new Uri("http://localhost/"), OcrBaseUrl = new Uri("http://localhost/") }));
        var conversation = Guid.NewGuid();

        var answer = await host.SendAsync<JobPlanAIDeclineResponse>(new JobPlanAIDeclineRequest { JobId = 12, ConversationId = conversation.ToString() });

        Assert.True(answer.PlanDeclined);
        // Exactly one removal is recorded, under user id "1" and the conversation id sent in the
        // request.
        Assert.Equal(("1", conversation), Assert.Single(chat.Removed));
    }

    [Fact]
    public async Task Without_the_Selvomex_keys_the_plan_requests_are_not_available()
    {
        // No keys plugin is passed, so the settings hold no Selvomex keys and no chat client is
        // registered.
        using var host = new ModuleTestHost(new JobModule());

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<JobPlanAIDeclineResponse>(new JobPlanAIDeclineRequest { JobId = 12, ConversationId = Guid.NewGuid().ToString() }));

        // The refusal names FeatureIsNotAvailable, not some other failure further along.
        Assert.Equal(MessageEnum.FeatureIsNotAvailable, refused.MessageEnum);
    }
}
