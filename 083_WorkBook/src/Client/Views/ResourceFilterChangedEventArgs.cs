/*
 * Carries resource filter values with an event: type and status are nullable integers, resource
 * and contact texts are strings.
 */
using System;

namespace WorkBook.Client.Views
{
    public class ResourceFilterChangedEventArgs : EventArgs
    {
        public int? RessourceType { get; set; }
        public int? RessourceStatus { get; set; }
        public string RessourceText { get; set; }
        public string ContactText { get; set; }
    }
}
