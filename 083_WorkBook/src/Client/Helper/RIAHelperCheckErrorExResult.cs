/*
 * Holds the result of an error check: a flag saying whether an error was found, and the message
 * input box that shows it.
 */
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Windows.Controls;
using WorkBook.Client.Common;
using WorkBook.Client.Controls;
using System.Windows;

namespace WorkBook.Client.Helper
{
    public class RIAHelperCheckErrorExResult
    {
        public bool HasError { get; set; }
        public WorkBookMessageInputBox ErrorDialog { get; set; }
    }
}
