/*
 * Contract turning a raw tag name into its parsed form, with optional leading-hash checking.
 */
namespace WorkBook.Core.Module.Services.Tags;

public interface ITagNameParser
{
    string ParseTagName(string name, bool checkLeadingHash);
}
