using System.Collections;
using System.Windows;
using C1.Silverlight.DataGrid;
using WorkBook.UI.Controls.DataGrid.Editors;
using WorkBook.UI.Controls.DataGrid.Filtering;
using System.Windows.Controls;
using WorkBook.SharedResources.ExtensionMethods;
using WorkBook.UI.Controls.ComboBox.AutoCompleteBox;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
	/// <summary>
	/// Pairs the list with the property path used to pick the selected value from each item. Both
	/// are stored as given, with no null check.
	/// </summary>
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
