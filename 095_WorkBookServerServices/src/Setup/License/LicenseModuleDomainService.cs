/*
 * Exposes every app menu item to signed-in Employee clients as a ModuleItem, flagged by whether a
 * given license module links to it, and lets clients change that link. GetItemsForModule loads all
 * menu items into memory, then builds each item's slash-separated path by walking its parent ids
 * up to the root. UpdateModuleItem only queues inserts or deletes on the data context, which are
 * written when SubmitChanges runs.
 */
using WorkBook.Server;
using WorkBook.Server.Services;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;

namespace WorkBook.Server.Services.Setup.License
{
    // Implements application logic using the LicenseDataClassesDataContext context.
    [RequiresAuthentication, EnableClientAccess, RequiresRole("Employee")]
    public class LicenseModuleDomainService : WorkBookDomainService<LicenseDataClassesDataContext>
    {
        public IQueryable<ModuleItem> GetItemsForModule(int moduleId)
        {
            // A null ParentId becomes 0, which marks a root item. ObjectType 0 gets the menu icon,
            // 1 the page icon, and any other value the tab icon.
            ModuleItem[] allModuleItems = DataContext.AppMenuItems
                .Select(appMenuItem => new ModuleItem()
                                      {
                                          Id = appMenuItem.ItemId, 
                                          ModuleId = moduleId,
                                          ParentId = (appMenuItem.ParentId ?? 0),
                                          ItemName = appMenuItem.ItemName,
                                          IsChecked = appMenuItem.LicenseModuleToAppMenuItems.Any(x => x.LicenseModuleId == moduleId),
                                          IconName = (appMenuItem.ObjectType == 0) ?  "menuitem.png" :
                                                     (appMenuItem.ObjectType == 1) ?  "pageitem.png" :  "tabitem.png",
                                          Path = appMenuItem.ItemName
                                      }).ToArray();

            foreach (var moduleItem in allModuleItems)
            {
                // The foreach variable can't be reassigned, so this copy walks up while moduleItem
                // collects the path.
                var currentItem = moduleItem;
                while (currentItem.ParentId > 0)
                {
                    // Single throws if the parent id is absent or repeated. For C under B under A,
                    // Path grows from "C" to "B/C" to "A/B/C".
                    currentItem = allModuleItems.Single(x=>x.Id == currentItem.ParentId);
                    moduleItem.Path = string.Format("{0}/{1}", currentItem.ItemName, moduleItem.Path);
                }
            }

            return allModuleItems.AsQueryable();
        }

        public void UpdateModuleItem(ModuleItem entity)
        {
            if (entity.IsChecked)
            {
                // Checked means link this item to the module by adding a join row.
                DataContext.LicenseModuleToAppMenuItems.InsertOnSubmit(new LicenseModuleToAppMenuItem() {ItemId = entity.Id, LicenseModuleId = entity.ModuleId});
            }
            else
            {
                // Unchecked removes every join row for this item and module pair.
                DataContext.LicenseModuleToAppMenuItems.DeleteAllOnSubmit(
                    DataContext.LicenseModuleToAppMenuItems.Where(x => x.ItemId == entity.Id && x.LicenseModuleId == entity.ModuleId)
                    );
            }
        }
    }

    public class ModuleItem
    {
        /// <summary>
        /// The domain service uses Id as the entity identity.
        /// </summary>
        [Key]
        public int Id { get; set; }

        public int ModuleId { get; set; }

        public int ParentId { get; set; }

        public string ItemName { get; set; }

        public string IconName { get; set; }

        public string Path { get; set; }

        public bool IsChecked { get; set; }
    }
}
