namespace WorkBook.Shared.ServiceModel.DTO.Resources.Capacities
{
    using ServiceStack.DataAnnotations;

    /// <summary>
    /// A selectable reference row; Id and Name come from the RefId and RefName columns.
    /// </summary>
    public class CapacityProfileReferencesVisualization
    {
        /// <summary>
        /// id used to update child item emp capacity profile
        /// </summary>
        [Alias("RefId")]
        public int Id { get; set; }
        
        [Alias("RefName")]
        public string Name { get; set; }
                
        /// <summary>
        /// Marks the reference currently chosen for this profile.
        /// </summary>
        [Alias("IsSelected")]
        public bool Selected { get; set; }        
    }
}
