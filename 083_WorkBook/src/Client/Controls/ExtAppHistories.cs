/*
 * Keeps one static SubmitOperation that extension methods on any AppHistory entity set read and
 * write; the set argument is ignored, so every set shares it.
 */
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.History;

namespace WorkBook.Client.Controls
{
    public static class ExtAppHistories
    {
        public static SubmitOperation CurrentSubmit { get; set; }

        public static void SetCurrentSubmit(this EntitySet<AppHistory> e, SubmitOperation operation)
        {
            CurrentSubmit = operation;
        }

        public static SubmitOperation GetCurrentSubmit(this EntitySet<AppHistory> e)
        {
            return CurrentSubmit;
        }
    }
}
