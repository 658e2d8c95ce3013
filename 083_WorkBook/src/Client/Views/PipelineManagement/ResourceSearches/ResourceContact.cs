namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    #region ResourceContact class


    /// <summary>
    /// This class defines the resource contact object that the service will be returning.
    /// </summary>
    public class ResourceContact
    {
        /// <summary>
        /// Plain data shape for what the service returns; it holds no rules or checks of its own.
        /// </summary>
        public string ResourceName { get; set; }
        public string ResourceType { get; set; }
        /// <summary>
        /// Id of the parent resource, kept with its name so both can be shown without a second
        /// lookup.
        /// </summary>
        public int ParentResourceId { get; set; }
        public string ParentResourceName { get; set; }
        /// <summary>
        /// Id of the contact resource, held apart from the parent id.
        /// </summary>
        public int ContactResourceId { get; set; }
    }


    #endregion
}
