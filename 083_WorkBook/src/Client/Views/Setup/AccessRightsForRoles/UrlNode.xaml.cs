/*
 * A per-node control in a menu tree that shows two radio buttons for an access right, where 0
 * means no access and 1 means full access. On load it takes the Node from its DataContext, hides
 * the buttons when the node has no ItemId, and attaches to the node's role item. Its
 * PropertyChanged handler keeps the buttons in step when another node's cascade changes this item.
 * Checking full access sets the node, its descendants and its chain of ancestors to 1. Checking no
 * access sets only the node and its descendants to 0. Either way, pending changes in the node's
 * DomainContext are then submitted.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.Roles;
using Infrastructure.View;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.AccessRightsForRoles
{
    public partial class UrlNode : BaseUserControlView
    {
        private AccessRoleToAppMenuItem _accessRoleToAppMenuItem;
        public AccessRoleToAppMenuItem AccessRoleToAppMenuItem
        {
            get { return _accessRoleToAppMenuItem; }
            set
            {
                // The equality check keeps the handler from being attached a second time when the
                // same item is assigned again. The buttons are synced to the new item's right
                // before changes are listened to.
                if (_accessRoleToAppMenuItem != value)
                {
                    _accessRoleToAppMenuItem = value;
                    SetRadioButtonsCheckedProperty(value.AccessRight);

                    _accessRoleToAppMenuItem.PropertyChanged += AccessRoleToAppMenuItem_PropertyChanged;
                }
            }
        }

        public UrlNode()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
            var node = DataContext as Node;

            if (node != null)
            {
                // A node without an ItemId shows no buttons, so its right is only changed by
                // cascades from other nodes.
                RadioButtonsGrid.Visibility = node.ItemId == null ? Visibility.Collapsed : Visibility.Visible;

                if (node.AccessRoleToAppMenuItem != null)
                {
                    AccessRoleToAppMenuItem = node.AccessRoleToAppMenuItem;
                }
            }
        }
        private void FullAccessRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            var element = sender as FrameworkElement;

            if (element != null && element.DataContext != null)
            {
                var node = element.DataContext as Node;

                if (node != null && AccessRoleToAppMenuItem != null)
                {
                    // This guard stops re-entry. When a cascade sets this item to 1, the
                    // PropertyChanged handler checks this button in code, which fires Checked
                    // again. The item already holds 1, so the handler returns without cascading or
                    // submitting a second time.
                    if (AccessRoleToAppMenuItem.AccessRight == 1)
                        return;

                    // Ancestors are set first and then the subtree. Checking leaf C under B under
                    // A sets B and A to 1, then C and anything below it.
                    CascadeParent(node, 1);
                    CascadeChildren(node, 1);

                    // A submit happens only when the cascade actually changed something.
                    if (node.DomainContext.HasChanges)
                    {
                        // حفظ التغييرات
                        RIAHelper.SubmitChangesAndHandleErrors(node.DomainContext);
                    }
                }
            }
        }
        private void NoAccessRadioButton_Checked(object sender, RoutedEventArgs e)
        {
            var element = sender as FrameworkElement;
            if (element != null && element.DataContext != null)
            {
                var node = element.DataContext as Node;
                if (node != null && AccessRoleToAppMenuItem != null)
                {
                    if (AccessRoleToAppMenuItem.AccessRight == 0)
                        return;

                    // إلغاء صلاحيات جميع الأبناء
                    CascadeChildren(node, 0);
                    // Ancestors are left as they are, so a parent can keep full access while all
                    // its children have none.
                    if (node.DomainContext.HasChanges)
                    {
                        // حفظ التغييرات
                        RIAHelper.SubmitChangesAndHandleErrors(node.DomainContext);
                    }
                }
            }
        }

        /// <summary>
        /// Sets this node and all of its descendants, depth first; a node without a role item is
        /// skipped but its descendants are still set.
        /// </summary>
        private void CascadeChildren(Node node, int AccessRight)
        {
            // تعيين نفس صلاحيات الأب للعنصر
            if (node.AccessRoleToAppMenuItem != null)
                node.AccessRoleToAppMenuItem.AccessRight = AccessRight;
            // تطبيق نفس الصلاحيات على جميع الأبناء
            foreach (var subNode in node.Children)
            {
                CascadeChildren(subNode, AccessRight);
            }
        }

        /// <summary>
        /// The node itself is skipped. The walk goes up until it reaches the root or the first
        /// ancestor without a role item, and no higher.
        /// </summary>
        private void CascadeParent(Node node, int AccessRight)
        {
            if (node.Parent != null && node.Parent.AccessRoleToAppMenuItem != null)
            {
                node.Parent.AccessRoleToAppMenuItem.AccessRight = AccessRight;
                CascadeParent(node.Parent, AccessRight);
            }
        }
        private void AccessRoleToAppMenuItem_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only changes to AccessRight move the buttons; other property changes are ignored.
            if (e.PropertyName.Equals("AccessRight"))
            {
                SetRadioButtonsCheckedProperty(AccessRoleToAppMenuItem.AccessRight);
            }
        }

        private void SetRadioButtonsCheckedProperty(int accessRight)
        {
            // A right other than 0 or 1 leaves both buttons in their current state.
            switch (accessRight)
            {
                // No Access
                case 0:
                    NoAccessRadioButton.IsChecked = true;
                    break;

                // Can do all
                case 1:
                    FullAccessRadioButton.IsChecked = true;
                    break;
            }
        }
    }
}
