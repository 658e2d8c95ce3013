/*
 * Setup view with no logic of its own: it only builds its layout from XAML and loads no data.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Setup.Maintenance
{
	public partial class Backup : BaseUserControlView
	{
		public Backup()
		{
            // Required to initialize variables
			InitializeComponent();
		}

        /// <summary>
        /// Both first loads and reloads do nothing, since this view fetches nothing.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
        }
	}
}
