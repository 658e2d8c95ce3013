/*
 * Turns a property assignment into a validation failure. While ShowErrorMessage is true, setting
 * ValidationError throws a ValidationException carrying the constructor's message. Otherwise the
 * assigned value is simply discarded.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

namespace WorkBook.Client.Helper
{
    [DebuggerNonUserCode]
    public class CustomValidation
    {
        private string message;
        public CustomValidation(string message)
        {
            this.message = message;
        }
        //Property to control if excepion has to throw or not
        public bool ShowErrorMessage { get; set; }

        public object ValidationError
        {
            get
            {
                return null;
            }
            set
            {
                if (ShowErrorMessage)
                    throw new ValidationException(message);
            }
        }

    }
}
