/*
 * Plain data record that carries a nullable profile id, a resource type id and name, and a
 * nullable checked flag.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.Setup.CustomerSettings
{
    public class AppliedResourceEntity
    {
        public int? ProfileId { get; set; }
        public int? ResTypeId { get; set; }
        public string ResType { get; set; }
        public bool? IsChecked { get; set; }


    }
}
