/*
 * Child-window dialog that asks for a name plus company-wide and private flags, and uses itself as
 * its own data context. The company-only radio button is shown only when the account type is 1. OK
 * rejects a name that is empty or only whitespace by throwing a WorkBookMessageException, and
 * otherwise closes the dialog with a true result. Cancel closes it with false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.GenericTableStorage; (namespace held by no part)
using WorkBook.UI;
// using WorkBook.UI.Framework; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Controls
{
    public partial class NameMailTemplateDialog : WBChildWindow
    {
        public NameMailTemplateDialog()
        {
			// Set before InitializeComponent so bindings created while the markup loads have this
			// dialog as their source.
			DataContext = this;
			this.InitializeComponent();
            companyOnlyRadioButton.Visibility = MainPage.Instance.CurrentAccount.UserAcountType == 1 ? Visibility.Visible : Visibility.Collapsed;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Text))
            {
                // DialogResult is not set on this path. The message text and the exception both
                // use id 63981.
                throw new WorkBook.Server.Services.WorkBookMessageException(Client.Helper.EnumMessageBasicSettingHelper.GetMessage(63981), 63981);
            }

            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

		private string text;
		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;
				NotifyPropertyChanged("Text");
			}
		}

		private bool isCompanyWide;
		public bool IsCompanyWide
		{
			get
			{
				return this.isCompanyWide;
			}
			set
			{
				this.isCompanyWide = value;
				NotifyPropertyChanged("IsCompanyWide");
			}
		}

		private bool isPrivate;
		public bool IsPrivate
		{
			get
			{
				return this.isPrivate;
			}
			set
			{
				this.isPrivate = value;
				NotifyPropertyChanged("IsPrivate");
			}
		}
    }
}
