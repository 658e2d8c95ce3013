/*
 * Sends chat turns to the completion service and keeps their history through ConversationManager.
 * Each Chat call loads the cached history for the user and conversation id and appends the new
 * user message. It then fetches a bearer token and posts the whole list. The user message and the
 * reply are written back only after a successful reply, and for the typed overload only after
 * successful deserialization, so a failed turn leaves the history unchanged. AddInstruction seeds
 * a conversation with a system message and returns its id.
 */
using Json.Schema;
using Json.Schema.Generation;
using String = string;

namespace WorkBook.AI.Selvomex;

using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using WorkBook.AI.Selvomex.ChatCompletion;
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.Chat;

public class SelvomexChatClient : IChatClient
{
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly ConversationManager _conversationManager;
    private readonly AuthorizationTokenProvider _authTokenProvider;

    /// <summary>
    /// The token provider is built here and shares the same client factory.
    /// </summary>
    internal SelvomexChatClient(IHttpClientFactory httpClientFactory, ConversationManager conversationManager)
    {
        _httpClientFactory = httpClientFactory;
        _conversationManager = conversationManager ?? throw new ArgumentNullException(nameof(conversationManager), "Conversation manager cannot be null.");
        _authTokenProvider = new AuthorizationTokenProvider(_httpClientFactory);
    }

    public ConversationIdentifier AddInstruction(String instruction, Authentication chatAuthenticationOptions, ChatOptions chatOptions)
    {
        // A missing id starts a new conversation; a second call with the same id appends another
        // system message rather than replacing the first.
        var cId = new ConversationIdentifier(chatOptions.ConversationId is null ? Guid.NewGuid() : chatOptions.ConversationId.Value);

        _conversationManager.AddMessage(chatAuthenticationOptions.UserIdentifier.UserId, cId, MessageRole.System, instruction);

        return cId;
    }

    public async Task<ChatResponse> Chat(String message, Authentication chatAuthenticationOptions, ChatOptions chatOptions)
    {
        // Without an id, a new one is used and returned in the response; the caller must pass it
        // back to continue the conversation.
        var internalConversationId = chatOptions.ConversationId ?? Guid.NewGuid();

        // A null result (new id, or an expired or removed entry) starts from an empty history, and
        // the user message is added only to this local copy.
        var messagesFromCache = _conversationManager.GetConversation(chatAuthenticationOptions.UserIdentifier.UserId, new ConversationIdentifier(internalConversationId)) ?? [];

        messagesFromCache.Add((MessageRole.User.ToRoleString(), message));

        var completionBody = await SendChatCompletionRequest(messagesFromCache, chatAuthenticationOptions, chatOptions with { ConversationId = chatOptions.ConversationId ?? internalConversationId });

        // Stores the user message and the reply together, so the cache never holds a user turn
        // without its answer.
        _conversationManager.AddMessages(chatAuthenticationOptions.UserIdentifier.UserId,
                                         new ConversationIdentifier(internalConversationId),
                                         new List<(MessageRole, string)>
                                         {
                                                (MessageRole.User, message),
                                                (MessageRole.Assistant, completionBody.content)
                                         });

        return new ChatResponse(completionBody.content, completionBody.rawResponse, internalConversationId);
    }

    public async Task<ChatResponse<T>> Chat<T>(String message, Authentication chatAuthenticationOptions, ChatOptions chatOptions)
    {
        var internalConversationId = chatOptions.ConversationId ?? Guid.NewGuid();

        var messagesFromCache = _conversationManager.GetConversation(chatAuthenticationOptions.UserIdentifier.UserId,
                                                                     new ConversationIdentifier(internalConversationId)) ?? [];

        messagesFromCache.Add((MessageRole.User.ToRoleString(), message));

        // The schema is derived from T and sent as a strict response format, so the reply text
        // should deserialize into T.
        var schema = new JsonSchemaBuilder().FromType<T>();

        var completionBody = await SendChatCompletionRequest(messagesFromCache,
                                                             chatAuthenticationOptions,
                                                             chatOptions with { ConversationId = chatOptions.ConversationId ?? internalConversationId },
                                                             schema);

        var responseData = JsonSerializer.Deserialize<T>(completionBody.content);

        if (responseData is null)
        {
            throw new JsonException("Failed to deserialize the response data.");
        }

        // Reached only after deserialization succeeds; a reply that fails to parse is not added to
        // history.
        _conversationManager.AddMessages(chatAuthenticationOptions.UserIdentifier.UserId,
                                         new ConversationIdentifier(internalConversationId),
                                         new List<(MessageRole, string)>
                                         {
                                                (MessageRole.User, message),
                                                (MessageRole.Assistant, completionBody.content)
                                         });

        return new ChatResponse<T>(completionBody.content, completionBody.rawResponse, internalConversationId, responseData);
    }

    public bool RemoveConversation(string userId, Guid conversationId)
    {
        return _conversationManager.RemoveConversation(userId, new ConversationIdentifier(conversationId));
    }

    /// <summary>
    /// True only while a cached list exists; an empty userId gives false, and a null one throws.
    /// </summary>
    public bool ConversationExists(string userId, Guid conversationId)
    {
        return _conversationManager.GetConversation(userId, new ConversationIdentifier(conversationId)) is not null;
    }

    private async Task<(string content, string rawResponse)> SendChatCompletionRequest(List<(string role, string content)> messages,
                                                                              Authentication ChatAuthenticationOptions,
                                                                              ChatOptions chatOptions,
                                                                              JsonSchema? schema = null)
    {
        // A new token is requested on every call.
        var authToken = await _authTokenProvider.GetAuthorizationTokenAsync(ChatAuthenticationOptions);

        using var httpClient = _httpClientFactory.CreateClient("SelvomexChatClient");

        httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", authToken);

        // Each request gets a new session id and completion_index 0; the model list holds only the
        // requested model name.
        var requestBody = new ChatRequestPayload
        {
            gpt_completion_payload = new GptCompletionPayload
            {
                messages = [.. messages.Select(msg => new Message { role = msg.role, content = msg.content })],
                temperature = chatOptions.ResponseStyle.ToTemperatureValue(),
            },
            preferred_model_names = [chatOptions.ModelName],
            session_uuid = Guid.NewGuid().ToString(),
            completion_index = 0,
            api_version = "2024-12-01-preview",
        };

        // Only the typed Chat passes a schema.
        if (schema is not null)
        {
            requestBody.gpt_completion_payload.response_format = new ResponseFormatGPT { type = "json_schema", json_schema = new SelvomexJsonSchema { name = "Schema", strict = true, schema = schema } };
        }

        var response = await httpClient.PostAsJsonAsync("dgpt/v1/completion", requestBody);

        // The body is read as details first; 422 and 400 get their own exception types, and any
        // other failure status gets the base type.
        if (!response.IsSuccessStatusCode)
        {

            var details = await response.Content.ReadAsStringAsync();

            if (response.StatusCode == HttpStatusCode.UnprocessableEntity)
            {
                throw new SelvomexUnprocessableRequestException("The Selvomex request could not be processed.", details);
            }

            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                throw new SelvomexBadRequestException("The Selvomex request is invalid.", details);
            }

            throw new SelvomexException("The Selvomex request could not be processed", response.StatusCode, details);
        }

        var responseBody = await response.Content.ReadAsStringAsync();

        var completionBody = JsonSerializer.Deserialize<SelvomexCompletionBody>(responseBody);

        if (completionBody is null)
        {
            throw new JsonException("Failed to deserialize the response data.");
        }

        // A null choices list or a first choice without a message ends in the JsonException below;
        // otherwise the full body is returned as the raw response.
        if (completionBody.completion.choices?[0] != null && completionBody.completion.choices[0].message != null)
        {
            return (completionBody.completion.choices[0].message.content, responseBody);
        }

        throw new JsonException("Failed to deserialize the response data.");
    }
}
