/*
 * User control for translation tools, whose code-behind only loads its XAML layout through
 * InitializeComponent.
 */
using WorkBook.Server.Services.Translation;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server;

namespace WorkBook.Client.Controls.TranslationLayer
{
	public partial class TranslationToolbar : UserControl
	{
		public TranslationToolbar()
		{
			InitializeComponent();
		}
    }
}
