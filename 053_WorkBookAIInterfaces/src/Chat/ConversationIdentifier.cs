/*
 * Wraps the conversation Guid that IChatClient.AddInstruction returns.
 */
using System;

namespace WorkBook.AI.Interfaces.Chat;

public record ConversationIdentifier(Guid ConversationId);
