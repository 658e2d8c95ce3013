/*
 * Five free-text fields describing a company. Empty holds blank strings and is returned when a
 * company has no saved settings.
 */
namespace WorkBook.Settings.DataAccess.Companies;

#pragma warning disable IDE1006 // Naming Styles
public record NarrativeDTO(string Description, string Audience, string CountriesOfOperation, string BusinessScale, string CommunicationTone)
{
    public static readonly NarrativeDTO Empty = new(
        "",
        "",
        "",
        "",
        ""
    );
}
#pragma warning restore IDE1006 // Naming Styles
