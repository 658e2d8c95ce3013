/*
 * Supplies a design-time tree picker for choosing a data member to bind. Its manager prunes which
 * properties appear, and CanCloseDropDown decides which chosen node ends the selection.
 */
using System.ComponentModel;
using System.Collections;

using DevExpress.Data.Browsing.Design;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.Native.Data;
using DevExpress.Data.Browsing;

namespace DevExpress.XtraReports.Design {
	public class TreeListPicker : DesignTreeListBindingPicker {
		public TreeListPicker()
			: base(new XtraTreeListPickManager()) {
		}
		protected override bool CanCloseDropDown(DevExpress.XtraPrinting.Native.XtraListNode node) {
			DataMemberListNodeBase nodeBase = node as DataMemberListNodeBase;
			// Nodes of other types, and data source nodes themselves, keep the drop-down open.
			if(nodeBase == null || nodeBase.IsDataSourceNode)
				return false;
			return nodeBase.Property == null || typeof(IList).IsAssignableFrom(nodeBase.Property.PropertyType) || typeof(IListSource).IsAssignableFrom(nodeBase.Property.PropertyType);
		}
		class XtraTreeListPickManager : TreeListPickManager {
			public XtraTreeListPickManager() : base(typeof(DesignBindingEditor)) { }
			protected override SortedList FilterProperties(PropertyDescriptorCollection properties, object dataSource, string dataMember) {
				SortedList list = base.FilterProperties(properties, dataSource, dataMember);
				// Walking backwards keeps the indices of unvisited entries valid after RemoveAt.
				for(int i = list.Count - 1; i >= 0; i--) {
					PropertyDescriptor pd = (PropertyDescriptor)list.GetByIndex(i);
					// Arrays count as non-lists here, so they stay only if they are complex types.
					if(!typeof(IList).IsAssignableFrom(pd.PropertyType) || pd.PropertyType.IsArray) {
						if(!XRDataContextBase.IsComplexType(pd.PropertyType))
							list.RemoveAt(i);
					}
				}
				return list;
			}
		}
	}
}
