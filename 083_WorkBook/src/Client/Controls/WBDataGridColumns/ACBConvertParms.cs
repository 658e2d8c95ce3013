/*
 * Pairs an enumerable of items with the name of a property path to read from those items, both
 * held in settable properties.
 */
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
	public class ACBConvertParms
	{
		public IEnumerable List { get; set; }
		public string SelectedValuePath { get; set; }
		public ACBConvertParms(IEnumerable list, string path)
		{
			this.List = list;
			this.SelectedValuePath = path;
		}

	}
}
