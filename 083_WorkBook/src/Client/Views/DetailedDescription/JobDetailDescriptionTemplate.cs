using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Client.Views.DetailedDescription
{
    /// <summary>
    /// Represent Template object which store all text of template
    /// </summary>
    public class JobDetailDescriptionTemplate : INotifyPropertyChanged
    {
        /// <summary>
        /// Handle when property change
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Backing field for TemplateName; the [Required] rule on the property is what a validating
        /// form checks, so an empty or null name is reported as an error there.
        /// </summary>
        private string templateName;
        [Required(ErrorMessage = "The Template name can not be null or empty")]
        public string TemplateName
        {
            get { return templateName; }
            set
            {
                // Only a real change raises PropertyChanged, so assigning the same value twice
                // does not refresh bindings again.
                if (templateName != value)
                {
                    templateName = value;
                    FirePropertyChanged("TemplateName");                    
                }
            }
        }

        /// <summary>
        /// Fire event when property change
        /// </summary>
        /// <param name="property">property name</param>
        private void FirePropertyChanged(string property)
        {
            // Copy the handler first so a subscriber leaving between the null check and the call
            // cannot cause a null reference.
            var handler = PropertyChanged;
            if (!string.IsNullOrEmpty(property) && handler != null)
            {
                handler(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
