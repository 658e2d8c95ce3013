using System.Windows.Controls;

namespace WorkBook.Client.Views.Setup.AccessRightsForRoles
{
    // The browser-hosted XAML runtime gave the named DomainDataSource resource of
    // AccessRightsForRoles.xaml (x:Key "AccessRoles", x:Name "ddsAccessRoles") a field; WPF's markup
    // compiler makes none for a dictionary entry, so the code's name reads the resource.
    public partial class AccessRightsForRoles
    {
        private DomainDataSource ddsAccessRoles
        {
            get { return (DomainDataSource)this.Resources["AccessRoles"]; }
        }
    }
}
