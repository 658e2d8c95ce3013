namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    /// <summary>
    /// A resource's relation to another resource (an agent's resources; DbAccess reads the related ids of one
    /// resource and related type). Written from its callers: the related id is the first column, as DbAccess reads
    /// the rows' first column.
    /// </summary>
    public class ResourceRelation
    {
        public int RelatedResourceId { get; set; }

        public int ResourceId { get; set; }

        public int RelatedResourceTypeId { get; set; }
    }
}
