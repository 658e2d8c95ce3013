namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class FollowUpList
    {
        // The view names its header as a resource (followupHeader); the browser runtime made a field of a named
        // resource, WPF makes none, so the header is read from the layout root's resources.
        private WorkBook.UI.Controls.Sidebars.SidebarHeader followupHeader
        {
            get { return (WorkBook.UI.Controls.Sidebars.SidebarHeader)this.LayoutRoot.Resources["followupHeader"]; }
        }
    }
}
