/*
 * Keeps a static, application-wide pool of sidebars, with one instance for each pair of sidebar
 * class and parent element, and a registry of the sidebar types seen so far. CreateSidebar goes
 * through GetSidebar, which registers the type, reuses or builds the pooled instance and refreshes
 * its title, and then raises CreateNewObject. The other members search the same pool to find, hide
 * or reload sidebars that share a parent or match a type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infrastructure.View;
namespace WorkBook.UI.Controls.Sidebars
{
    public static class SidebarFactory
    {
		// Add SideBars haneling SideBar Pool
        private static List<BaseSidebar> listExistedSidebar = new List<BaseSidebar>();

		//STR : sidebar repository
		private static List<SidebarType> listAvailableSidebarType = new List<SidebarType>(); 
		//END STR : sidebar repository
		
		public static event CreateNewObjectHandler CreateNewObject;

        /// <summary>
        /// CreateNewObject is raised on every call, including when an existing pooled sidebar is
        /// returned.
        /// </summary>
        public static BaseSidebar CreateSidebar(SidebarType sidebarType, UIElement parentElement, params object[] constructorParameters)
        {
            BaseSidebar s = GetSidebar(sidebarType, parentElement, constructorParameters);
            OnCreateNewObject(s, true);
            return s;
        }

        /// <summary>
        /// Return a new or existed sidebar
        /// </summary>
        /// <param name="sidebarType"></param>
        /// <param name="parentElement"></param>
        /// <param name="constructorParameters"></param>
        /// <returns></returns>
        private static BaseSidebar GetSidebar(SidebarType sidebarType, UIElement parentElement, params object[] constructorParameters)
        {
            // Register new Sidebar
            SidebarType existType = listAvailableSidebarType.Where(s => s.Class == sidebarType.Class).SingleOrDefault();
            // Registering by Class keeps the registry free of duplicates, which the
            // SingleOrDefault above depends on, since it throws when two entries match.
            if (existType == null)
            {
                listAvailableSidebarType.Add(sidebarType);
            }
            // End Register new Sidebar

            BaseSidebar sidebar = listExistedSidebar
                                               .Where(s => s.SidebarType.Class == sidebarType.Class && s.ParentElement == parentElement)
                                               .SingleOrDefault();

            // The lookup uses both Class and parent, so one sidebar class under two parents gives
            // two instances, while repeated calls for the same parent return the same object.
            if (sidebar == null)
            {
                // sidebarType.Class needs a constructor that matches constructorParameters, and
                // the parameters are used only when a new instance is built.
                sidebar = Activator.CreateInstance(sidebarType.Class, constructorParameters) as BaseSidebar;
                sidebar.SidebarGuid = Guid.NewGuid();
                // The pooled sidebar keeps this first SidebarType object, so its Key stays fixed
                // even when later calls pass a different SidebarType with the same Class.
                sidebar.SidebarType = sidebarType;
                sidebar.ParentElement = parentElement;
                sidebar.HasActived = false;

                listExistedSidebar.Add(sidebar);
            }

            // The title is refreshed on every call, so a reused sidebar shows the title of the
            // latest SidebarType passed in.
            sidebar.Title = sidebarType.Title;
            return sidebar;
        }

        private static void OnCreateNewObject(Object newObject, bool isNew)
        {
            if (CreateNewObject != null)
            {
                CreateNewObject(newObject);
            }
        }

        #region BOL SidebarFactory
        public static List<BaseSidebar> ListExistedSidebar
        {
            get { return SidebarFactory.listExistedSidebar; }
        }

        /// <summary>
        /// Returns the first activated sidebar under the same parent, leaving out the given one by
        /// its SidebarGuid, or null when there is none.
        /// </summary>
        public static BaseSidebar GetNeighbors(BaseSidebar sidebar)
        {
            List<BaseSidebar> neighbors = SidebarFactory.ListExistedSidebar
                    .Where((b) => b.ParentElement == sidebar.ParentElement
                        && b.SidebarGuid != sidebar.SidebarGuid
                        && b.HasActived
                    )
                    .ToList();
            return neighbors.FirstOrDefault();
        }

        /// <summary>
        /// Only visible, activated siblings are hidden, and the given sidebar itself is left
        /// unchanged.
        /// </summary>
        public static void HideNeighbors(BaseSidebar sidebar)
        {
            List<BaseSidebar> neighbors = SidebarFactory.ListExistedSidebar
                                                    .Where((b) => b.ParentElement == sidebar.ParentElement
                                                        && b.SidebarGuid != sidebar.SidebarGuid
                                                        && b.Visibility == Visibility.Visible
                                                        && b.HasActived
                                                    )
                                                    .ToList();
            foreach (BaseSidebar neighbor in neighbors)
            {
                neighbor.Hide();
            }
        }

        public static void ReloadDataForOpenedSidebars()
        {
            foreach (BaseSidebar item in listExistedSidebar)
            {
                if (item.Visibility == Visibility.Visible)
                {
                    item.ReLoadData();
                }
            }
        }

        public static List<SidebarType> ListAvailableSidebarType
        {
            get { return SidebarFactory.listAvailableSidebarType; }
        }
        #endregion

        #region Method
        /// <summary>
        /// Matches the Key of the SidebarType the sidebar was first created with, so a newly
        /// constructed SidebarType for the same Class has a different Key and finds nothing.
        /// </summary>
        public static BaseSidebar GetSideBar(string sideBarTypeId)
        {
            return ListExistedSidebar.FirstOrDefault(item => item.SidebarType.Key == sideBarTypeId);
        }

        public static BaseSidebar GetSideBar(Type sidebarType)
        {
            return ListExistedSidebar.FirstOrDefault(item => item.SidebarType.Class == sidebarType);
        }
        #endregion
    }
}
