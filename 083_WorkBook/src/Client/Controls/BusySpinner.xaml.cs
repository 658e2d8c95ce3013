/*
 * Shows a busy animation, Spin, that is started or stopped through IsSpinning, a bool backed by a
 * dependency property.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
	public partial class BusySpinner : UserControl
	{
		/// <summary>
		/// Registered with a default of false.
		/// </summary>
		public static readonly DependencyProperty IsSpinningProperty =
			DependencyProperty.Register("IsSpinning", typeof(bool), typeof(BusySpinner),
										new PropertyMetadata(false));

		public BusySpinner()
		{
			InitializeComponent();
		}

		public bool IsSpinning
		{
			get { return (bool)GetValue(IsSpinningProperty); }
			set
			{
				// When IsSpinning is true, begin (resume) the animation; otherwise it is stopped.
				if (value)
				{
					Spin.Begin();
				}
				else
				{
					Spin.Stop();
				}
				SetValue(IsSpinningProperty, value);
			}
		}
	}
}
