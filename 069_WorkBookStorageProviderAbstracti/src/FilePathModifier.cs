/*
 * Checks and cleans file names and paths against two configured sets of disallowed characters. The
 * constructor takes both sets and a replacement character and throws if any is null, so later
 * calls use them without checks. The Get methods list each offending character once, in order of
 * first appearance, and the Validate methods are true when that list is empty. The Replace methods
 * swap every disallowed character for the replacement.
 */
using System;
using System.Linq;

namespace WorkBook.StorageProvider.Abstractions
{
    public class FilePathModifier : IFilePathModifier
    {
        private readonly char[] _disallowedFileNameCharacters;
        private readonly char[] _disallowedPathCharacters;
        private char? _replacmentCharacter;

        public FilePathModifier(char[] disallowedFileNameCharacters, char[] disallowedPathCharacters, char? replacmentCharacter)
        {
            _disallowedFileNameCharacters = disallowedFileNameCharacters ?? throw new ArgumentNullException(nameof(disallowedFileNameCharacters));
            _disallowedPathCharacters = disallowedPathCharacters ?? throw new ArgumentNullException(nameof(disallowedPathCharacters));
            _replacmentCharacter = replacmentCharacter;
            ValidateInitialization();
        }

        private void ValidateInitialization()
        {
            // Null arrays are already rejected in the constructor, so in practice this throws
            // InvalidOperationException only for a null replacement character.
            if (_disallowedFileNameCharacters == null || !_replacmentCharacter.HasValue || _disallowedPathCharacters == null)
            {
                throw new InvalidOperationException("These values can't be null");
            }
        }

        public bool ValidateFileName(string filename)
        {
            return !GetInvalidCharactersInFileName(filename).Any();
        }

        public char[] GetInvalidCharactersInFileName(string filename)
        {
            // Example: with ':' and '?' disallowed, 'a:b:c?' yields [':', '?']. A null filename is
            // not turned into an empty string here the way a null path is.
            return filename.Where(x => _disallowedFileNameCharacters.Contains(x)).Distinct().ToArray();
        }

        public bool ValidatePath(string path)
        {
            return !GetInvalidCharactersInPath(path).Any();
        }

        public char[] GetInvalidCharactersInPath(string path)
        {
            // A null or empty path counts as having no invalid characters, so ValidatePath(null)
            // returns true.
            if (string.IsNullOrEmpty(path))
            {
                path = string.Empty;
            }
            return path.Where(x => _disallowedPathCharacters.Contains(x)).Distinct().ToArray();
        }

        public string ReplaceDisallowedFileNameCharacters(string name)
        {
            // Example: with ':' and '?' disallowed and '_' as the replacement, 'a:b?c' becomes
            // 'a_b_c'.
            foreach (var item in _disallowedFileNameCharacters)
            {
                name = name.Replace(item, _replacmentCharacter.Value);
            }
            return name;
        }

        public string ReplaceDisallowedPathCharacters(string path)
        {
            foreach (var item in _disallowedPathCharacters)
            {
                path = path.Replace(item, _replacmentCharacter.Value);
            }
            return path;
        }

        public char[] GetInvalidFileNameCharacters()
        {
            // ToArray returns a new array, so callers cannot change the configured set.
            return _disallowedFileNameCharacters.ToArray();
        }

        public char[] GetInvalidPathCharacters()
        {
            return _disallowedPathCharacters.ToArray();
        }
    }
}
