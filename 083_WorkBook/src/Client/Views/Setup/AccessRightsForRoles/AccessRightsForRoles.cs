/*
 * Holds two client-side models for the access-rights setup screens. Node is a tree element that
 * carries an optional item id and parent id, a title, the linked AppMenuItem and
 * AccessRoleToAppMenuItem, and the RoleDomainContext it belongs to, with links up to Parent and
 * down to Children. EmployeeSetupItem wraps a Ress entity for a grid row and derives its display
 * values from it: the text for its account type, the AccessRole chosen from AccessRolesAllowed,
 * and whether a control is shown for system-administrator accounts.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Roles;
using WorkBook.Client.Helper;
// using WorkBook.Client.Helper.AgentInternalCommunication; (namespace held by no part)
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
// using Infrastructure.DataAccess; (namespace held by no part)
using System.Windows.Interactivity;
// using WorkBook.UI.Controls.CustomControls.Interactivity; (namespace held by no part)
using System.Collections.ObjectModel;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Server.Services.Authentication;
using RoleDomainContext = WorkBook.Server.Services.Roles.RoleDomainContext;

namespace WorkBook.Client.Views.Setup.AccessRightsForRoles
{
    /// <summary>
    /// Parent and Children are plain settable references, and nothing here keeps them in step, so
    /// whoever builds the tree must set both sides of each link.
    /// </summary>
    public class Node
    {

        private Node _parent = null;

        public int? ItemId { get; set; }
        public int? ParentId { get; set; }
        public string Title { get; set; }
        public AppMenuItem AppMenuItem { get; set; }

        public AccessRoleToAppMenuItem AccessRoleToAppMenuItem { get; set; }

        public RoleDomainContext DomainContext { get; set; }

        public ObservableCollection<Node> Children
        {
            get
            {
                return _children;
            }
            set
            {
                _children = value;
            }
        }

        public Node Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }

        /// <summary>
        /// Starts as an empty collection, so Children on a new node is not null unless a caller
        /// assigns null.
        /// </summary>
        private ObservableCollection<Node> _children = new ObservableCollection<Node>();

    }

    public class EmployeeSetupItem
    {
        public Ress Ress { get; set; }
        /// <summary>
        /// Looks up Ress.UserAcountType in the descriptor list fetched with key 110 and returns the
        /// matching EnumDescr1 text; returns null when Ress or its UserAcountType is null or when
        /// no descriptor's EnumVal matches.
        /// </summary>
        public string AcountTypeDescription
        {
            get
            {
                if (Ress != null)
                {
                    if (Ress.UserAcountType != null)
                    {
                        EnumDescr enm = WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(110).Where(e => e.EnumVal == Ress.UserAcountType.Value).FirstOrDefault();
                        if (enm != null)
                        {
                            return enm.EnumDescr1;
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Source list for SelectedAccessRole; it must be set before that getter runs on a Ress
        /// with an AccessRoleId, because the getter queries it with no null check.
        /// </summary>
        public List<AccessRole> AccessRolesAllowed { get; set; }

        /// <summary>
        /// The getter maps Ress.AccessRoleId to the matching entry of AccessRolesAllowed, or null
        /// if none matches. The setter ignores null and writes the id only when it differs, so
        /// picking the same role again leaves the entity unmodified.
        /// </summary>
        public AccessRole SelectedAccessRole
        {
            get
            {
                if (Ress != null)
                {
                    if (Ress.AccessRoleId != null)
                    {
                        return AccessRolesAllowed.Where(r => r.AccessRoleId == Ress.AccessRoleId).FirstOrDefault();
                    }
                }
                return null;
            }
            set
            {
                if (value != null && Ress != null)
                {
                    if (Ress.AccessRoleId != value.AccessRoleId)
                    {
                        Ress.AccessRoleId = value.AccessRoleId;
                    }
                }
            }
        }

        /// <summary>
        /// Collapsed for system-administrator accounts and Visible for every other account type; it
        /// reads Ress without a null check, so Ress must be assigned before binding.
        /// </summary>
        public Visibility SysAdminVisibility
        {
            get
            {
                if (Ress.UserAcountType == (int)UserTypeEnum.SystemAdministrator)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }
    }
}
