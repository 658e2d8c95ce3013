/*
 * Carries one translation record as nine bindable values, each backed by one private field. Every
 * setter compares the new value with the stored one through object.Equals and, only on a change,
 * stores it and raises PropertyChanged with the property's name. Nothing checks ranges or nulls,
 * so any int, including zero or a negative one, and null strings are accepted as they are.
 */
namespace WorkBook.UI.TranslationLayer.Model
{
    using System.ComponentModel;

    /// <summary>
    /// One translation of a text of the user interface: the key and property it belongs to, the original and translated text, its status and the language (LCID) it is in.
    /// </summary>
    public class TranslationEntity : INotifyPropertyChanged
    {
        private string translationKey;
        private string property;
        private string originalText;
        private string translatedText;
        /// <summary>
        /// A new entity starts at 0. With the parameter "TranslationStatus", the tooltip and
        /// background converters turn 1 to 5 into OK, source changed, do check, system and auto
        /// translation, and show 0 or any other value as locked in grey.
        /// </summary>
        private int status;
        private string comment;
        private int lcid;
        private int recordId;
        private string uri;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TranslationKey
        {
            get
            {
                return this.translationKey;
            }

            set
            {
                if (!Equals(this.translationKey, value))
                {
                    this.translationKey = value;
                    this.NotifyPropertyChanged("TranslationKey");
                }
            }
        }

        public string Property
        {
            get
            {
                return this.property;
            }

            set
            {
                if (!Equals(this.property, value))
                {
                    this.property = value;
                    this.NotifyPropertyChanged("Property");
                }
            }
        }

        public string OriginalText
        {
            get
            {
                return this.originalText;
            }

            set
            {
                if (!Equals(this.originalText, value))
                {
                    this.originalText = value;
                    this.NotifyPropertyChanged("OriginalText");
                }
            }
        }

        /// <summary>
        /// Assigning the same text again raises nothing, because strings compare by value rather
        /// than by reference.
        /// </summary>
        public string TranslatedText
        {
            get
            {
                return this.translatedText;
            }

            set
            {
                if (!Equals(this.translatedText, value))
                {
                    this.translatedText = value;
                    this.NotifyPropertyChanged("TranslatedText");
                }
            }
        }

        /// <summary>
        /// A box whose fill or tooltip is bound here refreshes when this setter raises the event.
        /// For example, changing 4 to 1 turns the fill from steel blue to green and the tooltip
        /// from "System translation" to "OK".
        /// </summary>
        public int Status
        {
            get
            {
                return this.status;
            }

            set
            {
                if (!Equals(this.status, value))
                {
                    this.status = value;
                    this.NotifyPropertyChanged("Status");
                }
            }
        }

        public string Comment
        {
            get
            {
                return this.comment;
            }

            set
            {
                if (!Equals(this.comment, value))
                {
                    this.comment = value;
                    this.NotifyPropertyChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Here object.Equals boxes both ints, so the comparison is by value, as it is for the
        /// string properties.
        /// </summary>
        public int Lcid
        {
            get
            {
                return this.lcid;
            }

            set
            {
                if (!Equals(this.lcid, value))
                {
                    this.lcid = value;
                    this.NotifyPropertyChanged("Lcid");
                }
            }
        }

        /// <summary>
        /// A default entity has 0 here, and assigning 0 again raises no event, since the boxed
        /// values are equal.
        /// </summary>
        public int RecordId
        {
            get
            {
                return this.recordId;
            }

            set
            {
                if (!Equals(this.recordId, value))
                {
                    this.recordId = value;
                    this.NotifyPropertyChanged("RecordId");
                }
            }
        }

        public string Uri
        {
            get
            {
                return this.uri;
            }

            set
            {
                if (!Equals(this.uri, value))
                {
                    this.uri = value;
                    this.NotifyPropertyChanged("Uri");
                }
            }
        }

        /// <summary>
        /// Handlers run synchronously on the caller's thread, with this entity as the sender; the
        /// call is skipped when nothing is subscribed.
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
