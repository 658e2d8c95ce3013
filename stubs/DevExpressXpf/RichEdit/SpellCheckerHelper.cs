// Stand-in for DevExpress's rich-text editor commands (DevExpress.XtraRichEdit.Commands) as the client calls them:
// the spell checker that the editors and text boxes share, and the spell-check command that the command listener
// intercepts.
namespace DevExpress.XtraRichEdit.Commands
{
    using DevExpress.XtraSpellChecker;

    public static class SpellCheckerHelper
    {
        private static readonly SpellChecker spellChecker = new SpellChecker();

        /// <summary>The one spell checker of the application.</summary>
        public static SpellChecker SpellChecker
        {
            get { return spellChecker; }
        }
    }

    public class CheckSpellingCommand : DevExpress.Utils.Commands.Command
    {
        private readonly System.Action check;

        public CheckSpellingCommand()
        {
        }

        /// <summary>A check of an editor: the action turns the editor's checking on.</summary>
        public CheckSpellingCommand(System.Action check)
        {
            this.check = check;
        }

        protected override void ExecuteCore()
        {
            // The editor's check runs on its text through the shared checker; with no editor there is nothing to check.
            if (check != null)
                check();
        }
    }
}
