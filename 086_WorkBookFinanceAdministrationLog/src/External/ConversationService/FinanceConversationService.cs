/*
 * Creates and extends conversations tied to a reference id and type by sending requests through
 * the resolver. A new conversation is inserted, given its recipients and given its first comment
 * inside one database transaction callback. Before that, the sender is filled in, either from the
 * given user or from the admin user. Comments and file attachments can also be added to an
 * existing conversation, and an existing conversation's id can be looked up by its reference.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
// using WorkBook.Shared.Constants.Enums.Conversation; (namespace held by no part)
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;

namespace WorkBook.FinanceAdministration.Logic.External.ConversationService;

public class FinanceConversationService : IFinanceConversationService
{
    private readonly PelreTiaResolver _workBookResolver;
    private readonly IConfigurationFromDbGetter _configurationFromDb;
    private readonly IDbConnector _dbConnector;
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly IUserRepository _userRepository;
    private readonly IFinanceDocumentsService _financeDocumentsService;

    public FinanceConversationService(
        PelreTiaResolver workBookResolver,
        IConfigurationFromDbGetter configurationFromDb,
        IDbConnector dbConnector,
        IRunInProcessExecutor runInProcessExecutor,
        IUserRepository userRepository,
        IFinanceDocumentsService financeDocumentsService)
    {
        _workBookResolver = workBookResolver;
        _configurationFromDb = configurationFromDb;
        _dbConnector = dbConnector;
        _runInProcessExecutor = runInProcessExecutor;
        _userRepository = userRepository;
        _financeDocumentsService = financeDocumentsService;
    }

    public async Task<int?> GetExistingConversationId(int referenceId, int referenceType)
    {
        var request = new ConversationRequest
        {
            ReferenceType = referenceType,
            ReferenceId = referenceId
        };

        // This is a GET by reference. If the resolver returns null, the result is a null id rather
        // than an exception.
        var existingConversation = await _workBookResolver.ResolveAsync<ConversationDTO>(request, "GET");
        return existingConversation?.Id;
    }
    
    public async Task<ConversationsCommentsDTO> AddConversationFromAgent(NewConversationDTO newConversationData)
    {
        // The sender is resolved before the transaction opens, so a missing UserId fails before
        // any database work starts.
        await SetSenderForNewConversation(newConversationData);

        var conversationComment = new ConversationsCommentsDTO();
        // All three writes run inside the callback passed to CreateTransactionAsync, and the
        // comment leaves the callback through the outer variable.
        await _dbConnector.CreateTransactionAsync(async () =>
        {
            var conversationId = await _runInProcessExecutor.RunInProcessAsync(() => _workBookResolver.ResolveAsync<int>(new InsertConversationInternalRequest()
            {
                CreateResourceId = newConversationData.UserId,
                ReferenceType = newConversationData.ReferenceType,
                GroupId = newConversationData.GroupId,
                ReferenceId = newConversationData.ReferenceId,
                Private = newConversationData.Private
            }, "PUT"));

            // This uses the id returned by the insert above, so these two calls must stay in this
            // order.
            await _workBookResolver.ResolveAsync(new ConversationAddResourcesRequest()
            {
                ConversationId = conversationId,
                ResourceIds = newConversationData.SendToUsers
            }, "PUT");

            conversationComment = await AddConversationCommentsFromAgent(newConversationData, conversationId);
        });

        return conversationComment;
    }

    public async Task<ConversationsCommentsDTO> AddConversationCommentsFromAgent(NewConversationDTO conversationData, int conversationId)
    {
        // The sender is resolved only when UserId is empty. A caller that already set UserId keeps
        // it, even with SendByAdmin set.
        if (!conversationData.UserId.HasValue)
        {
            await SetSenderForNewConversation(conversationData);
        }


        // The request turns off both the access check and the author status check for the chosen
        // sender.
        return await _runInProcessExecutor.RunInProcessAsync(async () =>
            await _workBookResolver.ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentInternalRequest()
            {
                AutoInserted = conversationData.AutomatedComment,
                ConversationId = conversationId,
                ResourceId = conversationData.UserId,
                Text = conversationData.Comment,
                HTML = conversationData.HTML,
                IsPrivate = conversationData.Private,
                SkipAccessCheck = true,
                SkipAuthorStatusCheck = true
            }, "PUT"));
    }

    public async Task<ConversationsCommentsAttachmentDTO> AddConversationCommentFile(ConversationCommentFileRequest request)
    {
        // The file name is validated before anything is sent, and the request itself is passed on
        // unchanged.
        await _financeDocumentsService.ValidateConversationFileFormat(request.FileName);
        return await _workBookResolver.ResolveAsync<ConversationsCommentsAttachmentDTO>(request, "PUT");
    }

    public async Task DisplayConversationCommentAttachment(int commentId)
    {
        await _workBookResolver.ResolveAsync<bool>(new ConversationCommentDisplayAttachmentRequest
        {
            Id = commentId
        }, "POST");
    }

    /// <summary>
    /// Without SendByAdmin, a UserId is required, or ArgumentNullException is thrown. With
    /// SendByAdmin, any given UserId is replaced by the admin id.
    /// </summary>
    private async Task SetSenderForNewConversation(NewConversationDTO newConversationData)
    {
        if (!newConversationData.SendByAdmin)
        {
            if (!newConversationData.UserId.HasValue)
            {
                throw new ArgumentNullException(nameof(newConversationData.UserId));
            }
        }

        //If a converstation should be sent as the admin user
        if (newConversationData.SendByAdmin)
        {
            // First try the configured system variable; fall back to the user table lookup
            if (!int.TryParse(_configurationFromDb.GetSystemVariable<string>(WorkBook.Shared.Constants.SystemVariableEnum.SystemAdminUserId), out var adminUserId))
            {
                // This is reached when the system variable does not parse as an int, for example
                // "abc".
                adminUserId = await _userRepository.GetAdminUserID();
            }
            newConversationData.UserId = adminUserId;
        }
    }
}
