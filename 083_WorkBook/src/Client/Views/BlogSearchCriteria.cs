/*
 * Holds the blog search inputs: the user id, the search text, and four nullable flags choosing
 * which parts of an entry to search. Each setter stores its value and then raises PropertyChanged
 * with the property's name, even when the value is unchanged, so bound controls and listeners
 * refresh. Deriving from EventArgs lets the object itself be passed as an event argument.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Client.Views
{
    public class BlogSearchCriteria : EventArgs, INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults to searching headlines and tags only. These assignments already raise
        /// PropertyChanged, but no handler can be attached yet.
        /// </summary>
        public BlogSearchCriteria()
        {
            this.ByComments = false;
            this.ByContent = false;
            this.ByTags = true;
            this.ByHeadline = true;
        }


        public event PropertyChangedEventHandler PropertyChanged;

        private int? userId;
        private string searchCriteria;
        /// <summary>
        /// The flags are nullable to match bool? bindings; the constructor leaves none of them
        /// null.
        /// </summary>
        private bool? isByHeadline;
        private bool? isByTags;
        private bool? isByComments;
        private bool? isByContent;

        public int? UserId
        {
            get
            {
                return userId;
            }
            set
            {
                userId = value;
                this.NotifyPropertyChanged("UserId");
            }

        }
        public string SearchCriteria
        {
            get
            {
                return this.searchCriteria;
            }
            set
            {
                this.searchCriteria = value;
                this.NotifyPropertyChanged("SearchCriteria");
            }
        }
        public bool? ByHeadline
        {
            get
            {
                return isByHeadline;
            }

            set
            {
                this.isByHeadline = value;
                this.NotifyPropertyChanged("ByHeadline");
            }
        }
        public bool? ByTags
        {
            get
            {
                return this.isByTags;
            }

            set
            {
                this.isByTags = value;
                this.NotifyPropertyChanged("ByTags");
            }
        }
        public bool? ByComments
        {
            get
            {
                return this.isByComments;
            }

            set
            {
                this.isByComments = value;
                this.NotifyPropertyChanged("ByComments");
            }
        }
        public bool? ByContent
        {
            get
            {

                return this.isByContent;
            }

            set
            {
                this.isByContent = value;
                this.NotifyPropertyChanged("ByContent");
            }
        }


        /// <summary>
        /// With no subscribers the notification is skipped, and the name passed must match the
        /// property name exactly for bindings to pick up the change.
        /// </summary>
        void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
