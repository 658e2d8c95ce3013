/*
 * Per-call chat settings: response style, model name and an optional conversation id.
 */
using System;

namespace WorkBook.AI.Interfaces.Chat;

public record ChatOptions(ChatEnums.ResponseStyle ResponseStyle, string ModelName, Guid? ConversationId = default);
