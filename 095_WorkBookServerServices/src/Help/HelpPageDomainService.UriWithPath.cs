using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Help
{
    /// <summary>
    /// The piece of the partial service that the tree lacks, written from its callers: the client's help menu loads
    /// GetHelpPageUriWithPath (one entry for each path a page is linked under, matched by page and path), and
    /// GetHelpPageURIFragmentDetail joins its paths to the URI fragments.
    /// </summary>
    public partial class HelpPageDomainService
    {
        /// <summary>
        /// Each URI mapping of a help page with the page's details; RecordID is the mapping's, so a page linked under
        /// several paths gives one entry a path. Built in memory: HelpPageUriID is a mapped result type, which a query
        /// cannot construct.
        /// </summary>
        [RequiresAuthentication]
        public List<HelpPageUriID> GetHelpPageUriWithPath()
        {
            var rows =
                (from m in this.DataContext.HelpPageURIMappings
                 join h in this.DataContext.HelpPages on m.PageID equals h.PageID
                 select new { m.RecordID, h.PageID, h.Title, h.WorkBookLCID, h.ApprovalStatus, h.VideoID, m.URIPath }).ToList();

            return rows.Select(r => new HelpPageUriID()
            {
                RecordID = r.RecordID,
                PageID = r.PageID,
                Title = r.Title,
                WorkBookLCID = r.WorkBookLCID,
                ApprovalStatus = r.ApprovalStatus,
                VideoID = r.VideoID,
                URIPath = r.URIPath
            }).ToList();
        }
    }
}
