/*
 * Pairs a binding with the property name that BindingBehavior binds it to.
 */
using System.Windows.Data;

namespace WorkBook.Client.Controls.Menu.Bindings
{
	public class PropertyBinding
	{
		public Binding Binding { get; set; }

		public string Property { get; set; }
	}
}
