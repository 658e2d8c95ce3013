/*
 * Holds one post specification's settings as an entity for a parent grid: a number, a title, a
 * capitalize flag, several integer method and adjustment-handling values, and a collection of
 * FinancePostSpecificationAccount items. Every property except PostSpecId stores into a private
 * field and calls the inherited NotifyPropertyChanged with its own name. It does so only when the
 * new value differs from the stored one, so repeated assignments of the same value raise nothing.
 * PostSpecId is a plain auto-property and raises nothing when set.
 */
using System.Collections.ObjectModel;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Setup.Finance;
// using WorkBook.Client.ServiceReference1; (namespace held by no part)

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    /// <summary>
    /// There is no constructor, so every field starts at its default: null for the strings and the
    /// collection, false for the flag, and zero for every integer.
    /// </summary>
    public class EntryConfigurationPostSpecification : ParentGridEntity
    {
        #region Fields
        private string postSpecNo;
        private string title;
        private bool capitalize;
        /// <summary>
        /// The integer method and adjustment-handling values are stored exactly as given; no setter
        /// checks a range, so any int, negative included, is accepted.
        /// </summary>
        private int purMethod;
        private int timeMethod;
        private int matMethod;
        private int adjustmentHandlingTime;
        private int adjustmentHandlingMat;
        private int adjustmentHandlingExtExp;
        private int adjustmentHandlingExtExpCost;
        private int adjustmentHandlingExtraDiscount;
        /// <summary>
        /// Starts null and nothing here creates it, so readers of FinancePostSpecificationAccounts
        /// must handle null until a collection is assigned.
        /// </summary>
        private ObservableCollection<FinancePostSpecificationAccount> financePostSpecificationAccounts;
        #endregion // Fields

        #region Properties
        /// <summary>
        /// Unlike every other property, setting the id calls no notification, so nothing is told
        /// when it changes.
        /// </summary>
        public int PostSpecId { get; set; }
        
        public string PostSpecNo
        {
            get { return this.postSpecNo; }
            set
            {
                // String != compares text, not instances, so assigning an equal string such as "A"
                // over "A" is skipped; null over null is skipped too.
                if (this.postSpecNo != value)
                {
                    this.postSpecNo = value;
                    // The literal passed is the property's own name, as in every setter below;
                    // renaming a property without changing its literal would send a notification
                    // under the old name.
                    this.NotifyPropertyChanged("PostSpecNo");
                }
            }
        }

        public string Title
        {
            get { return this.title; }
            set
            {
                if (this.title != value)
                {
                    this.title = value;
                    this.NotifyPropertyChanged("Title");
                }
            }
        }

        public bool Capitalize
        {
            get { return this.capitalize; }
            set
            {
                if (this.capitalize != value)
                {
                    this.capitalize = value;
                    this.NotifyPropertyChanged("Capitalize");
                }
            }
        }

        public int PurMethod
        {
            get { return this.purMethod; }
            set
            {
                if (this.purMethod != value)
                {
                    this.purMethod = value;
                    this.NotifyPropertyChanged("PurMethod");
                }
            }
        }

        public int TimeMethod
        {
            get { return this.timeMethod; }
            set
            {
                if (this.timeMethod != value)
                {
                    this.timeMethod = value;
                    this.NotifyPropertyChanged("TimeMethod");
                }
            }
        }

        public int MatMethod
        {
            get { return this.matMethod; }
            set
            {
                if (this.matMethod != value)
                {
                    this.matMethod = value;
                    this.NotifyPropertyChanged("MatMethod");
                }
            }
        }

        public int AdjustmentHandlingTime
        {
            get { return this.adjustmentHandlingTime; }
            set
            {
                if (this.adjustmentHandlingTime != value)
                {
                    this.adjustmentHandlingTime = value;
                    this.NotifyPropertyChanged("AdjustmentHandlingTime");
                }
            }
        }

        public int AdjustmentHandlingMat
        {
            get { return this.adjustmentHandlingMat; }
            set
            {
                if (this.adjustmentHandlingMat != value)
                {
                    this.adjustmentHandlingMat = value;
                    this.NotifyPropertyChanged("AdjustmentHandlingMat");
                }
            }
        }

        public int AdjustmentHandlingExtExp
        {
            get { return this.adjustmentHandlingExtExp; }
            set
            {
                if (this.adjustmentHandlingExtExp != value)
                {
                    this.adjustmentHandlingExtExp = value;
                    this.NotifyPropertyChanged("AdjustmentHandlingExtExp");
                }
            }
        }

        public int AdjustmentHandlingExtExpCost
        {
            get { return this.adjustmentHandlingExtExpCost; }
            set
            {
                if (this.adjustmentHandlingExtExpCost != value)
                {
                    this.adjustmentHandlingExtExpCost = value;
                    this.NotifyPropertyChanged("AdjustmentHandlingExtExpCost");
                }
            }
        }

        public int AdjustmentHandlingExtraDiscount
        {
            get { return this.adjustmentHandlingExtraDiscount; }
            set
            {
                if (this.adjustmentHandlingExtraDiscount != value)
                {
                    this.adjustmentHandlingExtraDiscount = value;
                    this.NotifyPropertyChanged("AdjustmentHandlingExtraDiscount");
                }
            }
        }

        public ObservableCollection<FinancePostSpecificationAccount> FinancePostSpecificationAccounts
        {
            get { return this.financePostSpecificationAccounts; }
            set
            {
                // For the collection this is a reference comparison: assigning the same instance
                // again raises nothing, and adding or removing items never passes through this
                // setter, so such changes show only through the collection's own CollectionChanged
                // event.
                if (this.financePostSpecificationAccounts != value)
                {
                    this.financePostSpecificationAccounts = value;
                    this.NotifyPropertyChanged("FinancePostSpecificationAccounts");
                }
            }
        }
        #endregion // Properties
    }

}
