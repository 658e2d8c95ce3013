/*
 * Holds one language as three bindable values. Each setter stores a new value and raises
 * PropertyChanged with the property's name, so bound views refresh. Assigning a value equal to the
 * stored one does nothing.
 */
namespace WorkBook.UI.TranslationLayer.Model
{
    using System.ComponentModel;

    /// <summary>
    /// A language that texts can be translated into: its LCID, ISO code and name.
    /// </summary>
    public class LanguageEntity : INotifyPropertyChanged
    {
        private int lcid;
        private string iso;
        private string name;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Lcid
        {
            get
            {
                return this.lcid;
            }

            set
            {
                // object.Equals boxes both ints and compares their values, so assigning the
                // current LCID again raises no event.
                if (!Equals(this.lcid, value))
                {
                    this.lcid = value;
                    this.NotifyPropertyChanged("Lcid");
                }
            }
        }

        public string Iso
        {
            get
            {
                return this.iso;
            }

            set
            {
                // Strings are compared by value and null equals null, so only a real change of
                // text notifies; null and empty text count as different.
                if (!Equals(this.iso, value))
                {
                    this.iso = value;
                    this.NotifyPropertyChanged("Iso");
                }
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                if (!Equals(this.name, value))
                {
                    this.name = value;
                    this.NotifyPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Subclasses can call this after changing other state; it does nothing when no handler is
        /// subscribed.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
