using System;
using System.Threading.Tasks;
using WorkBook.AI.Interfaces;

namespace WorkBook.AI.Interfaces.Chat;

/// <summary>
/// Conversations are addressed by user and conversation ID; removal and existence checks take a
/// plain user ID string, not Authentication.
/// </summary>
public interface IChatClient
{
    /// <summary>
    /// Adds an instruction to the chatter prompt which will be persistent throughout the conversation
    /// </summary>
    /// <param name="instruction">The instruction to send to your chatter prompt. </param>
    /// <param name="chatAuthenticationOptions">The authentication options for the chat client.</param>
    /// <param name="chatOptions">The options for the chat client.</param>
    /// <returns>The identifier for the conversation.</returns>
    ConversationIdentifier AddInstruction(string instruction, Authentication chatAuthenticationOptions, ChatOptions chatOptions);

    /// <summary>
    /// The returned ConversationId lets later calls continue the same conversation.
    /// </summary>
    Task<ChatResponse> Chat(string message, Authentication chatAuthenticationOptions, ChatOptions chatOptions);

    /// <summary>
    /// Typed variant: the same reply, with an added Data value of type T.
    /// </summary>
    Task<ChatResponse<T>> Chat<T>(string message, Authentication chatAuthenticationOptions, ChatOptions chatOptions);

    /// <summary>
    /// Removes the conversation with the specified ID from the client
    /// </summary>
    /// <param name="userId">The userId of the client removing the conversation.</param>
    /// <returns>True if successful, false if unsuccessful.</returns>
    bool RemoveConversation(string userId, Guid conversationId);

    /// <summary>
    /// Checks if the conversation with the specified ID exists in the client
    /// </summary>
    /// <param name="userId">The userId of the client checking the conversation.</param>
    /// <returns>True if the conversation exists, otherwise false.</returns>
    bool ConversationExists(string userId, Guid conversationId);
}
