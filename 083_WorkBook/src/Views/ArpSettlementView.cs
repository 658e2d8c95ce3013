/*
 * Code-behind for ArpSettlementView, whose constructor builds the view from its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Threading;
// using System.Windows.Printing; (namespace held by no part)
using System.Windows.Messaging;

namespace WorkBook.Views
{
    //----------------------------------------------------------------------------------
    // Partial class for ArpSettlementView
    //----------------------------------------------------------------------------------
	public partial class ArpSettlementView
	{
        //----------------------------------------------------------------------------------
        // View constructor
        //----------------------------------------------------------------------------------
		public ArpSettlementView()
		{
			// Must run first; until it returns, controls named in the markup are not assigned and
			// cannot be used.
			this.InitializeComponent();
		}
	}
}
