/*
 * Extension methods that show or clear a validation error on any FrameworkElement by binding it to
 * a small ValidationContext whose ValidationError setter can throw. Validate clears any earlier
 * error. When the condition holds, it attaches a fresh binding through SetValidation, then calls
 * RaiseValidationError, which sets the context's ShowErrorMessage and pushes the target value to
 * the source. That push runs the setter, which throws a ValidationException; because the binding
 * sets ValidatesOnExceptions and NotifyOnValidationError, the binding engine reports it as a
 * validation error on the element. Clearing does the same push with the flag off, so the setter
 * returns normally and the error is removed.
 */
using System.Windows;
using System.Windows.Interactivity;
using System.Windows.Data;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.UI.Controls.CustomControls.Validation
{
    public static class Validation
    {
        /// <summary>
        /// Clearing first means a call with a false condition removes an error left by an earlier
        /// call; a true condition replaces the old binding and context with new ones before
        /// raising.
        /// </summary>
        public static void Validate(this FrameworkElement frameworkElement, bool condition, string message)
        {
            frameworkElement.ClearValidationError();
            if (condition)
            {
                frameworkElement.SetValidation(message);
                frameworkElement.RaiseValidationError();
            }
        }

        public static void SetValidation(this FrameworkElement frameworkElement, string message)
        {
            // Each call makes a new context, so the message shown later is the one passed here.
            ValidationContext context = new ValidationContext(message);

            Binding ValidationBinding = new Binding("ValidationError")
            {
                Mode = BindingMode.TwoWay,
                NotifyOnValidationError = true,
                ValidatesOnExceptions = true,
                Source = context
            };

            if (frameworkElement is DatePicker)
            {
                // The binding replaces the picker's own value, so the selected date is put back.
                System.DateTime? selectedDate = ((DatePicker)frameworkElement).SelectedDate;
                // OneWayToSource lets values flow only from SelectedDate to the context, so the
                // null from the ValidationError getter is not written into the picker.
                ValidationBinding.Mode = BindingMode.OneWayToSource;
                frameworkElement.SetBinding(DatePicker.SelectedDateProperty, ValidationBinding);
                ((DatePicker)frameworkElement).SelectedDate = selectedDate;

            }
            else
            {
                // Other elements carry the binding on Tag, so any Tag value set elsewhere is
                // replaced by this binding.
                frameworkElement.SetBinding(FrameworkElement.TagProperty, ValidationBinding);
            }
        }

        /// <summary>
        /// Uses the same property SetValidation bound; with no such binding, or a source that is
        /// not a ValidationContext, nothing happens.
        /// </summary>
        public static void RaiseValidationError(this FrameworkElement frameworkElement)
        {
            BindingExpression bindingExpression;
            if (frameworkElement is DatePicker)
            {
                bindingExpression = frameworkElement.GetBindingExpression(DatePicker.SelectedDateProperty);
            }
            else
            {
                bindingExpression = frameworkElement.GetBindingExpression(FrameworkElement.TagProperty);
            }
            if (bindingExpression != null)
            {
                ValidationContext context = bindingExpression.DataItem as ValidationContext;
                if (context != null)
                {
                    context.ShowErrorMessage = true;
                    // UpdateSource writes the target value into ValidationError; with the flag set
                    // the setter throws and the binding reports the message.
                    bindingExpression.UpdateSource();
                }
            }
        }
        /// <summary>
        /// Mirror of RaiseValidationError: the flag is turned off before the push, so the setter
        /// accepts the value and the earlier error is removed.
        /// </summary>
        public static void ClearValidationError(this FrameworkElement frameworkElement)
        {
            BindingExpression bindingExpression;

            if (frameworkElement is DatePicker)
            {
                bindingExpression = frameworkElement.GetBindingExpression(DatePicker.SelectedDateProperty);
            }
            else
            {
                bindingExpression = frameworkElement.GetBindingExpression(FrameworkElement.TagProperty);
            }

            if (bindingExpression != null)
            {
                ValidationContext context = bindingExpression.DataItem as ValidationContext;
                if (context != null)
                {
                    context.ShowErrorMessage = false;
                    bindingExpression.UpdateSource();
                }
            }
        }

    }

    /// <summary>
    /// Binding source that fails on demand: its getter yields null, and its setter throws only
    /// while ShowErrorMessage is true.
    /// </summary>
    public class ValidationContext
    {
        // Store the message for the ValidationException
        private string message;
        public ValidationContext(string message)
        {
            this.message = message;
        }
        public bool ShowErrorMessage { get; set; }
        /// <summary>
        /// Validation error property - throws a validationException when 
        /// ShowErrorMessage is true
        /// </summary>
        public object ValidationError
        {
            get
            {
                return null;
            }
            set
            {
                if (ShowErrorMessage == true)
                {
                    // throw an exception to raise the error.
                    throw new ValidationException(message);
                }
            }
        }
    }

    /// <summary>
    /// Carries a message, a triggering condition and a related value, the same pieces Validate
    /// takes as arguments.
    /// </summary>
    public class ValidationEventArgs
    {
        public string Message { get; set; }
        public bool Condition { get; set; }
        public object Value { get; set; }
    }
}
