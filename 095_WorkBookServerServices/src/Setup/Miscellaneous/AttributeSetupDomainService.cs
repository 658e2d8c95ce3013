/*
 * Serves the attribute setup as a RIA domain service over AttributeSetupDataClassesDataContext,
 * open only to authenticated callers in the Employee role. Queries return IQueryable, so filters
 * and sorts the client adds are folded into the SQL. The insert, update and delete methods only
 * queue work on the data context for the change set's submit, while DeleteAttributeSP runs a
 * stored procedure at once.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    /// <summary>
    /// The attribute setup (the client's AttributeSetupDomainContext, AttributeSetup view): the attributes and their
    /// list details, the grid's edits, and an attribute's deletion through dbo.AttributeDelete.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class AttributeSetupDomainService : WorkBookDomainService<AttributeSetupDataClassesDataContext>
    {
        public IQueryable<Attribute> GetAttribute()
        {
            return this.DataContext.Attributes;
        }

        /// <summary>
        /// An id that has no details gives an empty result, not an error.
        /// </summary>
        public IQueryable<AttributeDetail> GetAttributeDetail(int parentAttributeId)
        {
            return this.DataContext.AttributeDetails.Where(d => d.AttributeId == parentAttributeId);
        }

        public IQueryable<AttributeDetail> GetListAttributeDetail()
        {
            return this.DataContext.AttributeDetails;
        }

        public void InsertAttribute(Attribute attribute)
        {
            this.DataContext.Attributes.InsertOnSubmit(attribute);
        }

        public void UpdateAttribute(Attribute currentAttribute)
        {
            // Attaching the entity together with its original from the change set lets LINQ to SQL
            // compare the two, update only the columns that changed and check the original values
            // for concurrency.
            this.DataContext.Attributes.Attach(currentAttribute, this.ChangeSet.GetOriginal(currentAttribute));
        }

        public void DeleteAttribute(Attribute attribute)
        {
            // The entity arrives untracked, and DeleteOnSubmit needs a tracked one, so it is
            // attached first.
            this.DataContext.Attributes.Attach(attribute);
            this.DataContext.Attributes.DeleteOnSubmit(attribute);
        }

        public void InsertAttributeDetail(AttributeDetail attributeDetail)
        {
            this.DataContext.AttributeDetails.InsertOnSubmit(attributeDetail);
        }

        public void UpdateAttributeDetail(AttributeDetail currentAttributeDetail)
        {
            this.DataContext.AttributeDetails.Attach(currentAttributeDetail, this.ChangeSet.GetOriginal(currentAttributeDetail));
        }

        [Invoke]
        public void DeleteAttributeSP(int attributeId)
        {
            // Runs at once, outside the change set, as the current user; a nonzero return is
            // treated as an error code and turned into an exception.
            int errorId = this.DataContext.AttributeDelete(CurrentUser.UserID, attributeId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
