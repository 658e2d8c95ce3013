/*
 * Describes a kind of sidebar: the class to instantiate, its title, and a Key generated afresh for
 * each SidebarType object.
 */
namespace WorkBook.UI.Controls.Sidebars
{
	using System;

    public class SidebarType
    {
        public SidebarType()
        {
            this.Key = Guid.NewGuid().ToString();
        }
        
        #region Properties
        public string Key { get; private set; }

        public Type Class { get; set; }

        public string Title { get; set; }
        #endregion
    }
}
