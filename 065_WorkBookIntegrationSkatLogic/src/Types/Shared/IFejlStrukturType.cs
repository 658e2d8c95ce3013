/*
 * Describes an error entry: settable identifier and text, both non-nullable strings.
 */
namespace WorkBook.Integration.Skat.Logic.Types.Shared;
public interface IFejlStrukturType
{
    string FejlIdentifikator { get; set; }
    string FejlTekst { get; set; }
}
