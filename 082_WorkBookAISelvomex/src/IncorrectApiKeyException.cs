/*
 * An exception type that carries nothing beyond its message text.
 */
namespace WorkBook.AI.Selvomex;

public class IncorrectApiKeyException(string message) : Exception(message);
