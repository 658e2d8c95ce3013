/*
 * Carries the id of a newly added resource to event handlers; the id is fixed in the constructor
 * and can only be read afterwards.
 */
using System;

namespace WorkBook.Client.Views.Selvovo.Control
{
    public sealed class AddedNewRessourceEventArgs: EventArgs
    {
        private readonly int newResourceId;
        /// <summary>
        /// ResourceID des neuen Ressource-Elements
        /// </summary>
        public int NewResourceId
        {
            get { return newResourceId; }
        }

        public AddedNewRessourceEventArgs(int newResourceId)
        {
            this.newResourceId = newResourceId;
        }
    }
}
