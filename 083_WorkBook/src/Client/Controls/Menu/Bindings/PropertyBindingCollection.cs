/*
 * Observable list of PropertyBinding items, applied as a whole through BindingBehavior's
 * BindingList.
 */
using System.Collections.ObjectModel;

namespace WorkBook.Client.Controls.Menu.Bindings
{
	public class PropertyBindingCollection : ObservableCollection<PropertyBinding>
	{ }
}
