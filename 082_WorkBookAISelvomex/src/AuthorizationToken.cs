/*
 * Carries the token endpoint's JSON reply; the lowercase property name matches the JSON field.
 */
namespace WorkBook.AI.Selvomex;

public class AuthorizationToken
{
    public required string token { get; set; }
}
