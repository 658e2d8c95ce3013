/*
 * Describes an advice entry: nullable identifier, non-nullable text, both settable.
 */
namespace WorkBook.Integration.Skat.Logic.Types.Shared;
public interface IAdvisStrukturType
{
    string? AdvisIdentifikator { get; set; }
    string AdvisTekst { get; set; }
}
