/*
 * Contract for checking file names and paths against disallowed characters, listing the offending
 * characters, replacing them and exposing the configured sets; FilePathModifier implements it.
 */
namespace WorkBook.StorageProvider.Abstractions
{
    public interface IFilePathModifier
    {
        bool ValidateFileName(string filename);
        char[] GetInvalidCharactersInFileName(string filename);
        bool ValidatePath(string path);
        char[] GetInvalidCharactersInPath(string path);
        string ReplaceDisallowedFileNameCharacters(string name);
        string ReplaceDisallowedPathCharacters(string path);
        char[] GetInvalidFileNameCharacters();
        char[] GetInvalidPathCharacters();
    }
}
