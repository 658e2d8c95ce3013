using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;

using WorkBook.Client.Controls;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Helper class for RIA.
    /// </summary>
    public static class RIAHelper
    {
        /// <summary>
        /// Handle Error in RIA.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> 
        public static void HandleError(object sender, EventArgs e)
        {

            // Only operations raise this handler; any other sender is ignored, so it can be
            // attached to any Completed event.
            var result = sender as OperationBase;
            if (result != null)
            {
                // The returned error flag is discarded here, and the error message is not
                // suppressed.
                RIAHelper.CheckError(result);
            }

        }

        /// <summary>
        /// Same as the two-argument overload; the event args are never read.
        /// </summary>
        public static void HandleError(object sender)
        {
            HandleError(sender, null);
        }

        /// <summary>
        /// Throws on a null operation. With suppressErrorMessage set, an operation that has an
        /// error is marked handled so the domain context does not raise it as unhandled; the return
        /// value still reports the error. isThrowError, useDefaultMessage or showWarning given as
        /// false (as the views name them) do the same: the error is not raised.
        /// </summary>
        public static bool CheckError(this OperationBase operation, bool suppressErrorMessage = false, bool isThrowError = true, bool useDefaultMessage = true, bool showWarning = true)
        {
            if (operation == null)
                throw new ArgumentNullException("operation", "RIAHelper.CheckError does not accept a null value");

            if (suppressErrorMessage || !isThrowError || !useDefaultMessage || !showWarning)
                if (operation.HasError)
                    operation.MarkErrorAsHandled();

            return operation.HasError;
        }

        /// <summary>
        /// The form the views call with a caption and a message of their own: an operation that has
        /// an error and a message given shows that message under the caption in place of the raised
        /// error (marked handled); with an empty message it is the check above.
        /// </summary>
        public static bool CheckError(this OperationBase operation, string caption, string message, bool suppressErrorMessage = false)
        {
            if (operation != null && operation.HasError && !string.IsNullOrEmpty(message))
            {
                WorkBookMessageInputBox.Show(message, caption);
                suppressErrorMessage = true;
            }

            return CheckError(operation, suppressErrorMessage);
        }

        /// <summary>
        /// Submit changes to server and handle errors.
        /// </summary>
        /// <param name="domainContext">Doamin Context.</param>
        /// <example>
        /// <code>
        /// this.MainDataObject.DomainContext.SubmitChanges();
        /// </code>
        /// <code>
        /// this.MainDataObject.DomainContext.SubmitChangesAndHandleErrors();
        /// </code>
        /// </example>
        public static void SubmitChangesAndHandleErrors(this DomainContext domainContext)
        {
            // Skips the submit when a load or submit is in progress or when nothing changed, so
            // calling this repeatedly never starts overlapping submits.
            if (!domainContext.IsLoading && !domainContext.IsSubmitting && domainContext.HasChanges)
            {
                // Ends any pending edit on modified entities first so that values still being
                // edited are included in the submit.
                foreach (Entity e in domainContext.EntityContainer.GetChanges().ModifiedEntities)
                    ((IEditableObject)e).EndEdit();

                // Errors are only checked, not suppressed, so a failed submit is still reported as
                // unhandled.
                domainContext.SubmitChanges().Completed += new EventHandler(RIAHelper.HandleError);
            }
        }

        /// <summary>
        /// Same guard as the overload above, but pending edits are not ended, so the caller's
        /// callback runs before the error check attached here.
        /// </summary>
        public static void SubmitChangesAndHandleErrors(this DomainContext domainContext, Action<SubmitOperation> operation, object stateObject = null)
        {
            if (!domainContext.IsLoading && !domainContext.IsSubmitting && domainContext.HasChanges)
            {
                Action<SubmitOperation> dc = operation;
                domainContext.SubmitChanges(dc, stateObject).Completed += new EventHandler(RIAHelper.HandleError);
            }
        }

        /// <summary>
        /// Has Validation Error in DataObject.
        /// </summary>
        /// <param name="domainContext"></param>
        /// <returns></returns>
        public static bool HasValidationError(this DomainContext domainContext)
        {
            // True when at least one changed entity has validation errors; unchanged entities are
            // not inspected.
            return !(domainContext.EntityContainer.GetChanges().Where(i => i.HasValidationErrors).Count() == 0);
        }

        /// <summary>
        /// Checkes whether the given property is an property of the linq to entity generated entities
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        /// <returns>True if found, else false</returns>
        /// <example>
        /// Since the linq to entity is not the only object in use this function can be used to check whether or not a called
        /// property is pf linq to entity or not.
        /// </example>
        public static bool IsEntityProperty(this string propertyName)
        {
            // Checks the name against the base Entity type only, not against a generated subclass.
            return ReflectionHelper.ContainProperty(typeof(Entity), propertyName);
        }



    }
}
