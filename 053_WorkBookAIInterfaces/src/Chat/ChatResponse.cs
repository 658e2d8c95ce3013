/*
 * Chat replies hold text, raw text and conversation id; the generic form adds typed Data.
 */
using System;

namespace WorkBook.AI.Interfaces.Chat;

public record ChatResponse(string Message, string RawMessage, Guid ConversationId);

public record ChatResponse<T>(string Message, string RawMessage, Guid ConversationId, T Data);
