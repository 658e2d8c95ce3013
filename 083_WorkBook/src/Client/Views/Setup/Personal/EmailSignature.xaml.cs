/*
 * Setup view with no logic of its own: it only builds its layout from XAML and loads no data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Setup.Personal
{
	public partial class EmailSignature : BaseUserControlView
	{
		public EmailSignature()
		{
            // Required to initialize variables
			InitializeComponent();
		}
        
        /// <summary>
        /// First loads and reloads are both ignored.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
	}
}
