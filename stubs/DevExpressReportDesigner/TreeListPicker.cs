// Stand-in for DevExpress.Data.Browsing.Design (TreeListPickManager, DesignTreeListBindingPicker, DataMemberListNodeBase)
// and DevExpress.XtraReports.Native.DesignBindingEditor (no registry serves DevExpress).
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.Data.Browsing.Design
{
    /// <summary>A node of the data member tree: a data source, or one of its properties.</summary>
    public class DataMemberListNodeBase : XtraListNode
    {
        public DataMemberListNodeBase(object dataSource, string dataMember, PropertyDescriptor property)
        {
            DataSource = dataSource;
            DataMember = dataMember;
            Property = property;
            Text = property != null ? property.DisplayName : Convert.ToString(dataSource);
        }

        public object DataSource { get; private set; }

        public string DataMember { get; private set; }

        public PropertyDescriptor Property { get; private set; }

        public bool IsDataSourceNode
        {
            get { return Property == null && string.IsNullOrEmpty(DataMember); }
        }
    }

    /// <summary>Fills the data member tree of a binding picker.</summary>
    public class TreeListPickManager
    {
        public TreeListPickManager(Type editorType)
        {
            EditorType = editorType;
        }

        public Type EditorType { get; private set; }

        /// <summary>The browsable properties of a data member, sorted by name.</summary>
        protected virtual SortedList FilterProperties(PropertyDescriptorCollection properties, object dataSource, string dataMember)
        {
            var list = new SortedList(StringComparer.Ordinal);
            foreach (PropertyDescriptor property in properties)
            {
                if (property.IsBrowsable && !list.ContainsKey(property.Name))
                {
                    list.Add(property.Name, property);
                }
            }
            return list;
        }

        /// <summary>Adds one node for each property of the data member that the filter keeps.</summary>
        public void FillNodes(XtraListNode parent, object dataSource, string dataMember)
        {
            if (parent == null) throw new ArgumentNullException(nameof(parent));
            var properties = dataSource == null ? new PropertyDescriptorCollection(null) : TypeDescriptor.GetProperties(dataSource);
            var list = FilterProperties(properties, dataSource, dataMember);
            for (int i = 0; i < list.Count; i++)
            {
                var property = (PropertyDescriptor)list.GetByIndex(i);
                var member = string.IsNullOrEmpty(dataMember) ? property.Name : dataMember + "." + property.Name;
                parent.Add(new DataMemberListNodeBase(dataSource, member, property));
            }
        }
    }

    /// <summary>The drop-down tree that picks a data member for a binding.</summary>
    public class DesignTreeListBindingPicker
    {
        public DesignTreeListBindingPicker(TreeListPickManager pickManager)
        {
            if (pickManager == null) throw new ArgumentNullException(nameof(pickManager));
            PickManager = pickManager;
        }

        public TreeListPickManager PickManager { get; private set; }

        public XtraListNode SelectedNode { get; private set; }

        public bool IsDroppedDown { get; private set; }

        public void DropDown()
        {
            IsDroppedDown = true;
        }

        /// <summary>Selects a node; the drop-down closes when the node may end the pick.</summary>
        public void SelectNode(XtraListNode node)
        {
            SelectedNode = node;
            if (node != null && CanCloseDropDown(node))
            {
                IsDroppedDown = false;
            }
        }

        protected virtual bool CanCloseDropDown(XtraListNode node)
        {
            return node != null;
        }
    }
}

namespace DevExpress.XtraReports.Native
{
    /// <summary>The property-grid editor for a binding: a drop-down picker.</summary>
    public class DesignBindingEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }
    }
}
