/*
 * Keeps each user's chat history in the injected cache as one list of role and content strings per
 * user and conversation. Writers read the whole list, append to it and store it back with a
 * 24-hour expiry, so every write restarts that expiry. Readers get a copy, or null when nothing is
 * stored, which callers treat as a new or expired conversation. Roles are stored in their string
 * form.
 */
namespace WorkBook.AI.Selvomex;

using ServiceStack.Caching;
using WorkBook.AI.Interfaces.Chat;

internal class ConversationManager(ICacheClient cacheClient)
{
    private readonly ICacheClient _cacheClient = cacheClient ?? throw new ArgumentNullException(nameof(cacheClient));

    /// <summary>
    /// Applied on every Set, so a conversation lives 24 hours after its last write, not its first.
    /// </summary>
    private static TimeSpan DefaultExpiration = TimeSpan.FromHours(24);

    public void AddMessage(string userId, ConversationIdentifier conversationIdentifier, MessageRole role, string content) => AddMessages(userId, conversationIdentifier, [(role, content)]);

    public void AddMessages(string userId, ConversationIdentifier conversationIdentifier, List<(MessageRole role, string content)> messages)
    {
        if (string.IsNullOrEmpty(userId))
        {
            throw new ArgumentNullException(nameof(userId));
        }

        if (conversationIdentifier is null)
        {
            throw new ArgumentNullException(nameof(conversationIdentifier));
        }

        // An empty batch returns before the cache is touched, so it neither creates a conversation
        // nor refreshes its expiry.
        if (messages is null || !messages.Any())
        {
            return;
        }

        var cacheKey = GetCacheKey(userId, conversationIdentifier);

        // A missing key starts an empty list; otherwise new pairs follow the existing ones in call
        // order.
        var cachedConversation = _cacheClient.Get<List<(string role, string content)>>(cacheKey) ?? [];

        foreach (var m in messages)
        {
            var (role, content) = m;
            cachedConversation.Add((role.ToRoleString(), content));
        }

        _cacheClient.Set(cacheKey, cachedConversation, DefaultExpiration);
    }

    public List<(string role, string content)>? GetConversation(string userId, ConversationIdentifier conversationIdentifier)
    {
        if (userId is null)
        {
            throw new ArgumentNullException(nameof(userId));
        }

        if (conversationIdentifier is null)
        {
            throw new ArgumentNullException(nameof(conversationIdentifier));
        }

        // Unlike AddMessages, an empty userId here returns null instead of throwing; only null
        // throws.
        if (string.IsNullOrEmpty(userId))
        {
            return null;
        }

        var cacheKey = GetCacheKey(userId, conversationIdentifier);

        var cachedConversation = _cacheClient.Get<List<(string role, string content)>>(cacheKey);

        if (cachedConversation is null)
        {
            return null;
        }

        // A new list, so callers can append the pending user turn without changing the list object
        // the cache returned.
        return new List<(string role, string content)>(cachedConversation);
    }

    public bool RemoveConversation(string userId, ConversationIdentifier conversationIdentifier)
    {
        if (userId is null)
        {
            throw new ArgumentNullException(nameof(userId));
        }

        if (conversationIdentifier is null)
        {
            throw new ArgumentNullException(nameof(conversationIdentifier));
        }

        if (string.IsNullOrEmpty(userId))
        {
            return false;
        }

        var cacheKey = GetCacheKey(userId, conversationIdentifier);

        return _cacheClient.Remove(cacheKey);
    }

    /// <summary>
    /// Example: user "u1" and conversation id G give "SelvomexChatConversation:u1_G".
    /// </summary>
    private string GetCacheKey(string userId, ConversationIdentifier conversationIdentifier) => "SelvomexChatConversation:" + userId + "_" + conversationIdentifier.ConversationId;
}
