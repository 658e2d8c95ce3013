/*
 * Caches sidebar instances by the class of their sidebar type plus their parent element, creating
 * one by reflection when no cached entry matches, and raises CreateNewObject each time
 * CreateSidebar hands one out. GetSidebar records the parent element's dispatcher, so the timer
 * callback, which runs on a thread-pool thread, can post to that thread the removal of entries
 * idle for an hour. The other helpers query the same shared list to find, hide or reload sibling
 * sidebars under one parent. The event's backing delegate is swapped with a compare-exchange loop
 * so that concurrent subscribe and unsubscribe calls do not overwrite each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Infrastructure.View;

namespace WorkBook.Client.Controls.Sidebars
{
    public static class SidebarFactory
    {
        #region Fields 

        /// <summary>
        /// Backing delegate for CreateNewObject; OnCreateNewObject invokes it directly, and it is
        /// null while there are no subscribers.
        /// </summary>
        private static CreateNewObjectHandler m_createNewObject;
        /// <summary>
        /// Shared cache of every sidebar handed out; the timer's cleanup removes entries through
        /// the captured dispatcher, not on the timer thread.
        /// </summary>
        private static List<BaseSidebar> listExistedSidebar = new List<BaseSidebar>();
        /// <summary>
        /// Volatile so the timer thread sees the dispatcher written by GetSidebar; it stays null
        /// until a sidebar is requested with a non-null parent, and cleanup does nothing until
        /// then.
        /// </summary>
        private static volatile System.Windows.Threading.Dispatcher uiDispatcher;
        /// <summary>
        /// Due at once and then every 60 seconds on a thread-pool thread; DeleteUnusedSidebar
        /// posts the removal to the UI thread that uses the list.
        /// </summary>
        private static Timer garbageTimer = new Timer(DeleteUnusedSidebar, null, 0, (60*1000));

        #endregion

        #region Events

        /// <summary>
        /// Raises the create new object event.
        /// </summary>
        public static event CreateNewObjectHandler CreateNewObject
        {
            add
            {
                // Lock-free update: take a snapshot, build the combined delegate, and publish it
                // only if the field still holds the snapshot; otherwise retry with the newer
                // value.
                CreateNewObjectHandler original = m_createNewObject;
                CreateNewObjectHandler obj;
                do
                {
                    obj = original;
                    CreateNewObjectHandler newHandler = (CreateNewObjectHandler)Delegate.Combine(obj, value);
                    // CompareExchange writes newHandler only when the field still equals obj and
                    // returns the value it found, so a mismatch means another thread changed the
                    // field first.
                    original = Interlocked.CompareExchange(ref m_createNewObject, newHandler, obj);
                } while (original != obj);

            }
            remove
            {
                // Same retry loop as add; Delegate.Remove returns obj unchanged if value is not
                // subscribed and null once the last handler is removed.
                CreateNewObjectHandler original = m_createNewObject;
                CreateNewObjectHandler obj;
                do
                {
                    obj = original;
                    CreateNewObjectHandler newHandler = (CreateNewObjectHandler)Delegate.Remove(obj, value);
                    original = Interlocked.CompareExchange(ref m_createNewObject, newHandler, obj);
                } while (original != obj);
            }
        }

        #endregion

        /// <summary>
        /// Exposes the cache list itself, so anything a caller adds or removes changes the cache.
        /// </summary>
        public static List<BaseSidebar> ListExistedSidebar
        {
            get { return listExistedSidebar; }
        }

        /// <summary>
        /// Tao mot sidebar de hien thi sidebar
        /// </summary>
        /// <param name="sidebarType"></param>
        /// <param name="parentElement"></param>
        /// <returns></returns>
        public static BaseSidebar CreateSidebar(SidebarType sidebarType, System.Windows.UIElement parentElement)
        {
            BaseSidebar sidebar = GetSidebar(sidebarType, parentElement);
            // Raised whether GetSidebar returned a cached sidebar or created a new one.
            OnCreateNewObject(sidebar, true);
            return sidebar;
        }

        /// <summary>
        /// Tim sidebar dang show voi sidebar hien tai
        /// </summary>
        /// <param name="sidebar"></param>
        /// <returns></returns>
        public static BaseSidebar GetNeighbors(BaseSidebar sidebar)
        {
            // Looks under the same parent only, excludes the sidebar itself by Guid, and skips
            // never-activated ones; returns the first match in list order, or null.
            var lstLiveSidebars = ListExistedSidebar.Where(b => b.ParentElement == sidebar.ParentElement && b.SidebarGuid != sidebar.SidebarGuid && b.HasActived).ToList();
            return lstLiveSidebars.FirstOrDefault();
        }

        public static void HideNeighbors(BaseSidebar sidebar)
        {

            // Like GetNeighbors, but also requires the sibling to be visible now, so only sidebars
            // actually on screen are hidden.
            List<BaseSidebar> lstLiveSidebars = ListExistedSidebar.Where(b => b.ParentElement == sidebar.ParentElement &&
                                                                              b.SidebarGuid != sidebar.SidebarGuid &&
                                                                              b.Visibility == System.Windows.Visibility.Visible &&
                                                                              b.HasActived).ToList();

            foreach (BaseSidebar baseSidebar in lstLiveSidebars)
            {
                baseSidebar.Hide();
            }
        }

        /// <summary>
        /// Reload data by displayed sidebars
        /// </summary>
        public static void ReloadDataForOpenedSidebars()
        {
            // Only visible sidebars reload; hidden cached ones keep their current data.
            foreach (BaseSidebar baseSidebar in listExistedSidebar)
            {
                if (baseSidebar.Visibility == System.Windows.Visibility.Visible)
                {
                    baseSidebar.ReLoadData();
                }
            }
        }

        public static BaseSidebar GetSideBar(int sideBarTypeId)
        {
            // Several cached sidebars may share this type ID when one type is shown under several
            // parent elements; the first one found is returned.
            var result = ListExistedSidebar.FirstOrDefault(item => item.SidebarType.ID == sideBarTypeId);
            if (result != null) return result;
            return null;
        }

        #region Private methods

        /// <summary>
        /// Delete all sidebar have unused over 1 hour
        /// </summary>
        /// <param name="stateInfo"></param>
        private static void DeleteUnusedSidebar(object stateInfo)
        {
            // Read the volatile field once so the null check and the call use the same dispatcher.
            System.Windows.Threading.Dispatcher dispatcher = uiDispatcher;
            if (dispatcher == null) return;
            // BeginInvoke queues the removal asynchronously on the dispatcher's thread, so the
            // list is changed on that thread and not on the timer thread.
            dispatcher.BeginInvoke(new Action(() =>
            {
                // Example: LastActive 10:00 and now 11:00 gives 1.0 hours, so it is removed; 10:30
                // gives 0.5 and it stays. ToList copies the matches first because removing while
                // enumerating the list would throw.
                List<BaseSidebar> deletedSidebars = listExistedSidebar.Where(b => (DateTime.Now - b.LastActive).TotalHours >= 1).ToList();
                foreach (BaseSidebar sidebarType in deletedSidebars)
                {
                    listExistedSidebar.Remove(sidebarType);
                }
            }));
        }

        /// <summary>
        /// Get sidebar with type, create new if it different
        /// </summary>
        /// <param name="sidebarType"></param>
        /// <returns></returns>
        private static BaseSidebar GetSidebar(SidebarType sidebarType, System.Windows.UIElement parentElement)
        {
            // Remembers the UI dispatcher for the cleanup timer; a null parent leaves the previous
            // value.
            if (parentElement != null) uiDispatcher = parentElement.Dispatcher;
            // Matches on both class and parent; SingleOrDefault throws if two cached entries
            // match, and this method adds one only when none match.
            BaseSidebar resultSidebar = ListExistedSidebar.Where(s => s.SidebarType.Class == sidebarType.Class && s.ParentElement == parentElement).SingleOrDefault();
            if (resultSidebar == null)
            {
                // Activator.CreateInstance needs a public parameterless constructor on the sidebar
                // class.
                resultSidebar = Activator.CreateInstance(sidebarType.Class) as BaseSidebar;
                resultSidebar.SidebarGuid = Guid.NewGuid();
                resultSidebar.SidebarType = sidebarType;
                resultSidebar.ParentElement = parentElement;
                // Starts inactive, so GetNeighbors and HideNeighbors ignore it until HasActived
                // becomes true.
                resultSidebar.HasActived = false;
                ListExistedSidebar.Add(resultSidebar);
            }

            //Update title from sidebar type
            resultSidebar.Title = sidebarType.Title;

            return resultSidebar;
        }

        private static void OnCreateNewObject(Object newObject, bool isNew)
        {
            // With no subscribers the notification is simply skipped.
            if (m_createNewObject != null)
            {
                m_createNewObject(newObject);
            }
        }

        #endregion
    }
}
