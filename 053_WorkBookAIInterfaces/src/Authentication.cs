/*
 * Carries the user identifier that the chat and OCR client calls take.
 */
namespace WorkBook.AI.Interfaces;

public record Authentication(UserIdentifier UserIdentifier);
