/*
 * Provides a 24x24 transparent image button that runs a spell check on a linked control. Setting
 * the Control property copies that control's IsEnabled onto the button and follows its later
 * changes, detaching from any control set before. A click passes the linked control to the static
 * DoSpellCheck, or behaves as a plain button when none is set. DoSpellCheck skips disabled or
 * read-only targets, focuses the target, and either runs the shared checker or opens the
 * spell-checking tab of My Settings when no language is installed. On load the button collapses
 * itself when isolated storage is not working, the main page is not created, or the current
 * account is not an employee.
 */
using System.Windows.Controls;
using System.Windows;
using System;
using WorkBook.Client.Common.SpellChecking;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.Setup.MySettings;

namespace WorkBook.Client.Controls
{
    public class SpellCheckingButton : Button
    {

        public static readonly DependencyProperty ControlProperty
            = DependencyProperty.Register("Control", typeof(Control), typeof(SpellCheckingButton), new PropertyMetadata(Control_Changed));

        public Control Control
        {
            get { return (Control)GetValue(ControlProperty); }
            set { SetValue(ControlProperty, value); }
        }

        public SpellCheckingButton()
        {
            this.Style = Application.Current.Resources["TransparentButton"] as Style;
            VerticalAlignment = System.Windows.VerticalAlignment.Center;
            HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            var image = new Image { Height = 20, Width = 20 };
            image.SetSourceFromResource("SpellChecking.png");
            this.Content = image;
            this.Height = 24;
            this.Width = 24;
            this.Loaded += SpellCheckingButton_Loaded;
        }

        private void SpellCheckingButton_Loaded(object sender, RoutedEventArgs e)
        {
            // The checks run left to right and stop at the first failing one, so
            // MainPage.Instance.CurrentAccount is only read once MainPageInstanceCreated is true.
            if (!IsolatedStorageHelper.IsIsolatedStorageWorking || !((App)Application.Current).MainPageInstanceCreated || !MainPage.Instance.CurrentAccount.Employee)
            {
                this.Visibility = System.Windows.Visibility.Collapsed;
            }


        }

        private static void Control_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

            var btn = (SpellCheckingButton)d;
            // A null new value leaves nothing to mirror.
            if (e.NewValue != null)
            {
                // The button starts out matching the new control's enabled state, then keeps
                // matching it through the IsEnabledChanged subscription.
                btn.IsEnabled = ((Control)e.NewValue).IsEnabled;
                ((Control)e.NewValue).IsEnabledChanged += btn.Control_IsEnabledChanged;
            }

            // Detaching from the old control stops a control that is no longer linked from still
            // switching this button on and off.
            if (e.OldValue != null)
            {
                ((Control)e.OldValue).IsEnabledChanged -= btn.Control_IsEnabledChanged;
            }
        }

        private void Control_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            IsEnabled = (bool)e.NewValue;
        }

        /// <summary>
        /// With no linked control the button falls back to the base click behaviour.
        /// </summary>
        protected override void OnClick()
        {
            if (Control != null)
            {
                DoSpellCheck(Control);
            }
            else
            {
                base.OnClick();
            }
        }

        #region static methods
        /// <summary>
        /// A static field, so every button and every DoSpellCheck caller share it. It keeps the
        /// most recently registered completion handler so the next call can remove it.
        /// </summary>
        private static DevExpress.XtraSpellChecker.FormShowingEventHandler checkCompleteHandler;
        public static void DoSpellCheck(Control ControlToCheck, Action callBack = null)
        {

            if (ControlToCheck != null)
            {
                // A disabled control or a read-only TextBox returns silently, and the callback is
                // never invoked.
                if (!ControlToCheck.IsEnabled) return;
                if (ControlToCheck is TextBox && (ControlToCheck as TextBox).IsReadOnly) return;
                // The target gets focus, and any TextBox selection is cleared with the caret moved
                // to the start of the text, before the check runs.
                ControlToCheck.Focus();
                if (ControlToCheck is TextBox)
                {
                    (ControlToCheck as TextBox).SelectionLength = 0;
                    (ControlToCheck as TextBox).SelectionStart = 0;
                }

                var scm = ((App)Application.Current).SpellCheckingManager;
                // A check needs a configuration with at least one installed language. Otherwise
                // the user is sent to settings instead.
                if (scm.Configuration != null && scm.Configuration.InstalledLanguages != null && scm.Configuration.InstalledLanguages.Count > 0)
                {
                    DevExpress.XtraRichEdit.Commands.SpellCheckerHelper.SpellChecker.Check(ControlToCheck);

                    // Hooked after Check; the previous call's handler is removed first, so only
                    // the latest callback stays on the shared checker.
                    if (checkCompleteHandler != null)
                    {
                        DevExpress.XtraRichEdit.Commands.SpellCheckerHelper.SpellChecker.CheckCompleteFormShowing -= checkCompleteHandler;
                    }
                    // A handler is registered even when callBack is null. It then does nothing
                    // when the completion form shows.
                    checkCompleteHandler = new DevExpress.XtraSpellChecker.FormShowingEventHandler((ss, ee) =>
                            {
                                if (callBack != null)
                                {
                                    callBack();
                                }
                            });
                    DevExpress.XtraRichEdit.Commands.SpellCheckerHelper.SpellChecker.CheckCompleteFormShowing
                        += checkCompleteHandler;
                }
                else
                {
                    // On this path no check runs and the callback is not invoked. The My Settings
                    // dialog opens on its spell-checking tab.
                    var mySettings = MainPage.Instance.OpenMySettings() as MySettingsDlg;
                    mySettings.BodyTabControl.SelectedItem = mySettings.SpellCheckingTabItem;
                }

            }
        }
        #endregion
    }
}
