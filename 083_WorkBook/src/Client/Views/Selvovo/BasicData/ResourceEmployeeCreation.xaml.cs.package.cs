/*
 * Holds the values entered on a new-employee form and checks each one in its property setter. A
 * rejected value throws an Exception carrying the message meant for the user, and an accepted
 * value is stored and then announced through PropertyChanged. Most rejections leave the previous
 * field value in place, but CostPrice, EstimatedSale and TimeUtiTarget reset their field before
 * throwing. RetypePassword is checked against the stored password, so Password has to be set
 * first.
 */
using System;
using System.ComponentModel;
using WorkBook.Server.Services.Authentication;
 

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    /// <summary>
    /// The attribute marks the class as non-user code, so the debugger steps over these setters.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public class ResourceEmployeeCreationData : INotifyPropertyChanged
    {
        #region Properties
        private string name;
        public string Name
        {

            get { return name; }
            set
            {
                // Only the empty string is rejected here and in Initial and Password. A null value
                // passes the check and is stored.
                if (value == string.Empty)
                {
                    throw new Exception("Name is required.");
                }
                else
                {
                    name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        private string initial;
        public string Initial
        {

            get { return initial; }
            set
            {
                if (value == string.Empty)
                {
                    throw new Exception("Initial is required.");
                }
                else
                {
                    initial = value;
                    NotifyPropertyChanged("Initial");
                }
            }
        }

        private string password;
        public string Password
        {
            get { return password; }
            set
            {
                if (value == string.Empty)
                {
                    throw new Exception("Password cannot be empty");
                }
                else
                {
                    password = value;
                    NotifyPropertyChanged("Password");
                }
            }
        }

        private string retypePassword;
        public string RetypePassword
        {

            get { return retypePassword; }
            set
            {
                {
                    // This is a plain string equality check against the current password field. If
                    // Password changes later, this value is not checked again.
                    if (value != password)
                    {

                        // A missing password takes precedence over a mismatch. For example, typing
                        // "abc" here before any password is set gives "Enter password and retype
                        // here", not "Password does not match". A null retype while password is
                        // still null counts as a match and is stored.
                        if (String.IsNullOrEmpty(password))
                        {
                            throw new Exception("Enter password and retype here");
                        }

                        throw new Exception("Password does not match");
                    }
                    else
                    {
                        retypePassword = value;
                        NotifyPropertyChanged("RetypePassword");
                    }

                }
            }
        }

        private int company;
        public int Company
        {
            get { return company; }
            set
            {
                // Zero is also the default of an unset int, so an id that was never chosen and an
                // explicit 0 are both rejected. Negative ids pass. Department, Title and
                // PrimaryActivity follow the same rule.
                if (value == 0)
                {
                    throw new Exception("Company is required.");
                }
                else
                {
                    company = value;
                    NotifyPropertyChanged("Company");
                }
            }
        }

        private int department;
        public int Department
        {
            get { return department; }
            set
            {
                if (value == 0)
                {
                    throw new Exception("Department is required.");
                }
                else
                {
                    department = value;
                    NotifyPropertyChanged("Department");
                }
            }
        }


        private int title;
        public int Title
        {
            get { return title; }
            set
            {
                if (value == 0)
                {
                    throw new Exception("Title is required.");
                }
                else
                {
                    title = value;
                    NotifyPropertyChanged("Title");
                }
            }
        }

        private int primaryActivity;
        public int PrimaryActivity
        {
            get { return primaryActivity; }
            set
            {
                if (value == 0)
                {
                    throw new Exception("Primary activity is required.");
                }
                else
                {
                    primaryActivity = value;
                    NotifyPropertyChanged("PrimaryActivity");
                }
            }
        }


        private EnumDescr userAccountType;
        public EnumDescr UserAccountType
        {
            get { return userAccountType; }
            set
            {
                // Only null is rejected. Any EnumDescr instance is accepted.
                if (value == null)
                {
                    throw new Exception("User type is required.");
                }
                else
                {
                    userAccountType = value;
                    NotifyPropertyChanged("UserAccountType");
                }
            }
        }

        private decimal? costPrice;
        public decimal? CostPrice
        {
            get { return costPrice; }
            set
            {
                // Null is accepted and stored. Any value of 0 or less is rejected. For example,
                // setting -5 clears the field to null before throwing, so CostPrice then reads
                // null instead of its earlier value. No PropertyChanged event reports that reset.
                if (value != null && (value <= 0 || value == null))
                {
                    costPrice = null;
                    throw new Exception("Cost price is required.");
                }
                else
                {
                    costPrice = value;
                    NotifyPropertyChanged("CostPrice");
                }
            }
        }

        private decimal? estimatedSale;
        public decimal? EstimatedSale
        {
            get { return estimatedSale; }
            set
            {
                // Only negative values are rejected, and they clear the field to null first. Zero
                // and null are accepted.
                if (value != null && (value < 0))
                {
                    estimatedSale = null;
                    throw new Exception("Value should not be negative.");
                }
                else
                {
                    estimatedSale = value;
                    NotifyPropertyChanged("EstimatedSale");
                }
            }
        }

        /// <summary>
        /// The field starts at 0 and null is never stored, so the getter always returns a number.
        /// </summary>
        private decimal? timeUtiTarget = 0;
        public decimal? TimeUtiTarget
        {
            get { return timeUtiTarget; }
            set
            {
                // The value is a fraction from 0 to 1 inclusive that stands for 0% to 100%. For
                // example, 0.75 is stored. 1.2 resets the field to 0 and throws, and no change
                // event is raised for that reset.
                if ((value < 0 || (value > 1 && value != null)) && value != null)
                {
                    timeUtiTarget = 0;
                    throw new Exception("Value should be between 0% and 100%.");
                }
                else
                {
                    // Clearing the input stores 0 rather than null.
                    if (value == null)
                    {
                        timeUtiTarget = 0;
                    }
                    else
                    {
                        timeUtiTarget = value;
                    }
                    NotifyPropertyChanged("TimeUtiTarget");
                }
            }
        }



        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters pass property names as string literals, so renaming a property also requires
        /// changing its string here or bound views stop updating.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #endregion
    }
}
