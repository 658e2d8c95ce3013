/*
 * Holds two bindings, one for a command and one for its parameter.
 */
using System.Windows.Data;

namespace WorkBook.Client.Controls.Menu.Bindings
{
	public class CommandBinding
	{
		public Binding Command { get; set; }

		public Binding CommandParameter { get; set; }
	}
}
