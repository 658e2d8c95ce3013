// Stand-in for DevExpress's spell checker (DevExpress.XtraSpellChecker: the checker, its word-list dictionaries and
// its "check complete" form event) as the client calls it: it checks the words of a text box against the dictionaries
// of its culture, selects the first word that none of them holds, and raises CheckCompleteFormShowing when none is left.
namespace DevExpress.XtraSpellChecker
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    public interface ISpellChecker
    {
        CultureInfo Culture { get; set; }

        bool IsMisspelledWord(string word);
    }

    /// <summary>A word list of one culture, one word a line.</summary>
    public class SpellCheckerCustomDictionary
    {
        private readonly HashSet<string> words = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public SpellCheckerCustomDictionary(CultureInfo culture)
        {
            Culture = culture;
        }

        public CultureInfo Culture { get; set; }

        public int WordCount { get { return words.Count; } }

        public void Load(Stream stream)
        {
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var word = line.Trim();
                    if (word.Length > 0)
                        words.Add(word);
                }
            }
        }

        public bool Contains(string word)
        {
            return words.Contains(word);
        }
    }

    public class FormShowingEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public delegate void FormShowingEventHandler(object sender, FormShowingEventArgs e);

    public class SpellCheckForm
    {
        private readonly SpellChecker owner;

        internal SpellCheckForm(SpellChecker owner)
        {
            this.owner = owner;
            CancelCommand = new CancelCheckCommand(owner);
        }

        /// <summary>Stops the check under way.</summary>
        public ICommand CancelCommand { get; private set; }

        private sealed class CancelCheckCommand : ICommand
        {
            private readonly SpellChecker owner;

            public CancelCheckCommand(SpellChecker owner) { this.owner = owner; }

            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter) { return true; }

            public void Execute(object parameter) { owner.CancelCheck(); }
        }
    }

    public class SpellCheckerFormsManager
    {
        internal SpellCheckerFormsManager(SpellChecker owner)
        {
            SpellCheckForm = new SpellCheckForm(owner);
        }

        public SpellCheckForm SpellCheckForm { get; private set; }
    }

    public class SpellChecker : ISpellChecker
    {
        private static readonly Regex WordPattern = new Regex(@"\p{L}+(?:'\p{L}+)?", RegexOptions.Compiled);
        // Held as object so that the checker can be made where no UI assembly loads (its dictionaries and culture).
        private object checkedControl;

        public SpellChecker()
        {
            Dictionaries = new Collection<SpellCheckerCustomDictionary>();
            FormsManager = new SpellCheckerFormsManager(this);
            Culture = CultureInfo.CurrentCulture;
        }

        public CultureInfo Culture { get; set; }

        public Collection<SpellCheckerCustomDictionary> Dictionaries { get; private set; }

        public SpellCheckerFormsManager FormsManager { get; private set; }

        /// <summary>Raised when a check finds no (further) misspelled word.</summary>
        public event FormShowingEventHandler CheckCompleteFormShowing;

        public bool IsMisspelledWord(string word)
        {
            var dictionaries = Dictionaries.Where(d => Culture == null || d.Culture == null || d.Culture.Name == Culture.Name).ToList();
            return dictionaries.Count > 0 && !dictionaries.Any(d => d.Contains(word));
        }

        /// <summary>Checks the text of a text box from its caret on: selects the first misspelled word, else completes.</summary>
        public void Check(Control control)
        {
            // This stub opens no spelling form and offers no suggestions. It only remembers the
            // control, selects the first word at or after the caret that the dictionaries lack,
            // and returns. When no such word is found it raises CheckCompleteFormShowing.
            // DevExpress's Check instead opens its spelling form on the word it finds.
            checkedControl = control;
            var textBox = control as TextBox;
            if (textBox != null)
            {
                foreach (Match match in WordPattern.Matches(textBox.Text ?? string.Empty))
                {
                    if (match.Index >= textBox.SelectionStart
                        && IsMisspelledWord(match.Value))
                    {
                        textBox.Select(match.Index, match.Length);
                        return;
                    }
                }
            }
            OnCheckComplete();
        }

        /// <summary>Checks each text box inside the container in turn.</summary>
        public void CheckContainer(FrameworkElement container)
        {
            foreach (var textBox in TextBoxesIn(container))
            {
                var misspelled = WordPattern.Matches(textBox.Text ?? string.Empty).Cast<Match>().FirstOrDefault(m => IsMisspelledWord(m.Value));
                if (misspelled != null)
                {
                    checkedControl = textBox;
                    textBox.Focus();
                    textBox.Select(misspelled.Index, misspelled.Length);
                    return;
                }
            }
            OnCheckComplete();
        }

        internal void CancelCheck()
        {
            var textBox = checkedControl as TextBox;
            if (textBox != null)
                textBox.Select(textBox.SelectionStart, 0);
            checkedControl = null;
        }

        private void OnCheckComplete()
        {
            checkedControl = null;
            if (CheckCompleteFormShowing != null)
                CheckCompleteFormShowing(this, new FormShowingEventArgs());
        }

        private static IEnumerable<TextBox> TextBoxesIn(DependencyObject parent)
        {
            if (parent == null)
                yield break;
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var textBox = child as TextBox;
                if (textBox != null && textBox.IsEnabled && !textBox.IsReadOnly)
                    yield return textBox;
                foreach (var inner in TextBoxesIn(child))
                    yield return inner;
            }
        }
    }
}
