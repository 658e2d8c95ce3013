/*
 * Holds one account group row for report configuration: its title, type and position, plus two
 * observable collections of calculations and calculation accounts. Each notifying setter compares
 * first and calls the base class's NotifyPropertyChanged only on a real change, so bound controls
 * refresh without redundant events. The title setter also rejects an empty value before storing
 * it.
 */
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services.Setup.Finance;
using WorkBook.Client.Controls;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public class ReportConfigurationAccountGroup : ParentGridEntity
    {
        private string accountGroupTitle;
        private int accountGroupType;
        private int groupIndex;
        private ObservableCollection<FinanceAccountGroupCalculation> financeAccountGroupCalculations;
        private ObservableCollection<FinanceAccountGroupCalculationAccount> financeAccountGroupCalculationAccounts;

        /// <summary>
        /// Plain auto-property with no change notification, so a new id set from code does not
        /// refresh bound controls.
        /// </summary>
        public int AccGrpId { get; set; }

        [RoundtripOriginal]
        [StringLength(200)]
        [Required]
        public string AccGrpTitle
        {
            get
            {
                return accountGroupTitle;
            }
            set
            {
                // The equality check comes before validation, so assigning the current value never
                // throws: a fresh object (title null) accepts null silently, but "" differs from
                // null and throws.
                if (this.accountGroupTitle != value)
                {
                    if (string.IsNullOrEmpty(value))
                    {
                        // Throwing before the assignment keeps the previous title and raises no
                        // notification.
                        throw new ValidationException("The Group field is required.");
                    }
                    this.accountGroupTitle = value;
                    NotifyPropertyChanged("AccGrpTitle");
                }
            }
        }
        public int AccGrpType
        {
            get
            {
                return accountGroupType;
            }
            set
            {
                if (this.accountGroupType != value)
                {
                    this.accountGroupType = value;
                    NotifyPropertyChanged("AccGrpType");
                }
            }
        }

        public int GrpIndex
        {
            get
            {
                return groupIndex;
            }
            set
            {
                if (this.groupIndex != value)
                {
                    this.groupIndex = value;
                    NotifyPropertyChanged("GrpIndex");
                }
            }
        }

        public ObservableCollection<FinanceAccountGroupCalculation> FinanceAccountGroupCalculations
        {
            get
            {
                return this.financeAccountGroupCalculations;
            }
            set
            {
                // This is a reference comparison, so reassigning the same collection instance is
                // ignored; item adds and removes are reported by the ObservableCollection itself,
                // not by this setter.
                if (this.financeAccountGroupCalculations != value)
                {
                    this.financeAccountGroupCalculations = value;
                    NotifyPropertyChanged("FinanceAccountGroupCalculations");
                }
            }
        }

        public ObservableCollection<FinanceAccountGroupCalculationAccount> FinanceAccountGroupCalculationAccounts
        {
            get
            {
                return this.financeAccountGroupCalculationAccounts;
            }
            set
            {
                if (this.financeAccountGroupCalculationAccounts != value)
                {
                    this.financeAccountGroupCalculationAccounts = value;
                    NotifyPropertyChanged("FinanceAccountGroupCalculationAccounts");
                }
            }
        }
    }
}
