/*
 * Lets a spell-check command run only when the app's spell-checking manager has at least one
 * installed language. When the configuration is missing or has no languages, the command is not
 * passed to the base listener. Instead, the spell-check form is cancelled and the user's settings
 * dialog opens on its spell-checking tab. Commands of any other type are not forwarded to the base
 * implementation at all.
 */
using WorkBook.Client.Common.SpellChecking;

namespace WorkBook.Client.Controls.RichTextEditor
{
    public class CustomCommandExecutionListenerService : DevExpress.Services.Implementation.CommandExecutionListenerService
    {
        public override void BeginCommandExecution(DevExpress.Utils.Commands.Command command, DevExpress.Utils.Commands.ICommandUIState state)
        {
            if (command is DevExpress.XtraRichEdit.Commands.CheckSpellingCommand)
            {
                DevExpress.XtraRichEdit.Commands.CheckSpellingCommand commandTyped = (DevExpress.XtraRichEdit.Commands.CheckSpellingCommand)command;
                DevExpress.Utils.Commands.DefaultCommandUIState uiStateTyped = (DevExpress.Utils.Commands.DefaultCommandUIState)state;

                SpellCheckingManager spellCheckingManager = ((App)System.Windows.Application.Current).SpellCheckingManager;
                // A null configuration, a null language list and an empty list all send the user
                // to settings rather than into the spell checker.
                if (spellCheckingManager.Configuration == null || spellCheckingManager.Configuration.InstalledLanguages == null || spellCheckingManager.Configuration.InstalledLanguages.Count == 0)
                {
                    // This work is queued on the UI dispatcher, so it runs after this call returns
                    // rather than during the command's start.
                    System.Windows.Deployment.Current.Dispatcher.BeginInvoke(() =>
                    {
                        DevExpress.XtraRichEdit.Commands.SpellCheckerHelper.SpellChecker.FormsManager.SpellCheckForm.CancelCommand.Execute(null);
                        WorkBook.Client.Views.Setup.MySettings.MySettingsDlg mySettingsDlg = MainPage.Instance.OpenMySettings() as WorkBook.Client.Views.Setup.MySettings.MySettingsDlg;
                        // The result of OpenMySettings is cast with as, and the tab is then set on
                        // it directly.
                        mySettingsDlg.BodyTabControl.SelectedItem = mySettingsDlg.SpellCheckingTabItem;
                    });
                }
                else
                {
                    base.BeginCommandExecution(command, state);
                }
            }
        }
    }
}
