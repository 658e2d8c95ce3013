/*
 * Dialog where the user types the ISO code and name of a currency by hand. The constructor loads
 * every currency so that CheckValidation can reject an ISO code that already exists. OK, or Enter
 * in either text box, runs AddCurrencyOnClose. That method validates, raises AddCustomCurrency
 * with the two texts, and closes with a true result. Escape or Cancel closes with false and raises
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions;

namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    public partial class CustomAddCurrencyChildWindow : WBChildWindow
    {
        CurrencyDefinitionsDomainContext domainContext;

        public CustomAddCurrencyChildWindow()
        {
            InitializeComponent();

            this.domainContext = new CurrencyDefinitionsDomainContext();

            this.domainContext.Load(domainContext.GetCurrenciesQuery());// se folosesc toate valutele pt a valida daca utilizatoarea a introdus date corecte

        }

        /// <summary>
        /// Receives the ISO code and name exactly as typed, after they pass validation.
        /// </summary>
        public delegate void AddCustomCurrencyHandler(string isoCode, string currencyName);

        private AddCustomCurrencyHandler addCustomCurrencyHandler;
        /// <summary>
        /// The add and remove accessors read the current delegate, build a new one, and use
        /// CompareExchange to swap it in only if the field still holds what was read. If another
        /// thread changed it in between, the loop retries with the newer value, so concurrent
        /// subscribes and unsubscribes are not lost.
        /// </summary>
        public event AddCustomCurrencyHandler AddCustomCurrency
        {
            add
            {
                AddCustomCurrencyHandler oldHandler, currHandler;
                AddCustomCurrencyHandler newHandler;

                oldHandler = this.addCustomCurrencyHandler;

                do
                {
                    currHandler = oldHandler;
                    newHandler = (AddCustomCurrencyHandler)Delegate.Combine(currHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref addCustomCurrencyHandler, newHandler, currHandler);
                } while (oldHandler != currHandler);
            }
            remove
            {
                AddCustomCurrencyHandler oldHandler, currHandler;
                AddCustomCurrencyHandler newHandler;

                oldHandler = this.addCustomCurrencyHandler;

                do
                {
                    currHandler = oldHandler;
                    // Removing a handler that was never added leaves the delegate unchanged, and
                    // the loop ends after one pass.
                    newHandler = (AddCustomCurrencyHandler)Delegate.Remove(currHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange(ref addCustomCurrencyHandler, newHandler, currHandler);
                } while (oldHandler != currHandler);
            }
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;           
        }

        private void OKButtonClick(object sender, RoutedEventArgs e)
        {
            if (this.AddCurrencyOnClose())
            {
                this.DialogResult = true;
            }
        }

        /// <summary>
        /// Escape and Enter are acted on first. The filter then lets through only letters, top-row
        /// and keypad digits, and Back, CapsLock, Ctrl, Shift, Left, Right and Tab. Every other key
        /// is marked handled and does not reach the box, including space, Delete, punctuation, and
        /// Escape and Enter themselves.
        /// </summary>
        private void OnIsoCodeTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                if (this.AddCurrencyOnClose())
                {
                    this.DialogResult = true;
                }
            }
            if ((e.Key >= Key.A && e.Key <= Key.Z) ||
                 (e.Key >= Key.D0 && e.Key <= Key.D9) ||
                    (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
                || (e.Key == Key.Back || e.Key == Key.CapsLock || e.Key == Key.Ctrl || e.Key == Key.Shift || e.Key == Key.Left ||
                    e.Key == Key.Right || e.Key == Key.Tab))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void OnInputTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                if (this.AddCurrencyOnClose())
                {
                    this.DialogResult = true;
                }
            }
        }

        /// <summary>
        /// Returns the first failing rule's message, or an empty string when all pass. The checks
        /// run in order: ISO code present, name present, ISO code at most 10 characters, then no
        /// existing currency with the same code. For example, "ABCDEFGHIJK" (11 characters) fails
        /// the length check.
        /// </summary>
        private string CheckValidation(string isoCode, string currencyName)
        {
            string validation=string.Empty;

            if (string.IsNullOrEmpty(isoCode))
            {
                return "Iso Code field requires a value.";
            }

            if (string.IsNullOrEmpty(currencyName))
            {
                return "Name field requires a value.";
            }

            if (isoCode.Length > 10)
            {
                return "Iso Code field must be up to 10 letters.";
            }

            // The comparison ignores case, so "usd" matches a loaded "USD". Only currencies whose
            // load has already finished are checked.
            Currency c=this.domainContext.Currencies.Where(x=>x.IsoCode.ToLower()==isoCode.ToLower()).FirstOrDefault();
            if(c!=null)
            {
                return "This Iso code already exists.";
            }

            return validation;

        }

        /// <summary>
        /// Subscribers are called before this returns true, so they run while the window is still
        /// open and before its DialogResult is set.
        /// </summary>
        private bool AddCurrencyOnClose()
        {
           
            string validation = this.CheckValidation(this.IsoCodeTextBox.Text, this.NameTextBox.Text);
            if (string.IsNullOrEmpty(validation))
            {
                if (this.addCustomCurrencyHandler != null)
                {
                    this.addCustomCurrencyHandler(this.IsoCodeTextBox.Text, this.NameTextBox.Text);
                }
                return true;
            }
            else
            {
                // The message is shown and false is returned, which keeps the window open for
                // correction.
                WorkBookMessageInputBox.Show(validation, "Workbook", MessageBoxButtons.OK);
                return false;
            }
        }
    }
}
