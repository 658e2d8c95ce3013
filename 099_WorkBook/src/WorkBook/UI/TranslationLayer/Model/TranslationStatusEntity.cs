/*
 * Pairs a numeric translation status with its description as two bindable properties. Each
 * property raises PropertyChanged with its own name only when the assigned value differs from the
 * stored one.
 */
namespace WorkBook.UI.TranslationLayer.Model
{
    using System.ComponentModel;

    /// <summary>
    /// A status a translation can have, with its description.
    /// </summary>
    public class TranslationStatusEntity : INotifyPropertyChanged
    {
        private int status;
        private string description;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Status
        {
            get
            {
                return this.status;
            }

            set
            {
                // Status starts at 0, so assigning 0 to a new entity raises no event, because
                // object.Equals compares the boxed values.
                if (!Equals(this.status, value))
                {
                    this.status = value;
                    this.NotifyPropertyChanged("Status");
                }
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                if (!Equals(this.description, value))
                {
                    this.description = value;
                    this.NotifyPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// This is protected so a subclass can notify for its own properties; it does nothing
        /// without subscribers.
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
