/*
 * Exposes help pages, URI fragments and page-to-URI mappings to authenticated clients through a
 * RIA domain service backed by a LINQ to SQL context. Query methods return either composable
 * IQueryable sets or lists built in memory, where help pages are left-joined to URI fragments by
 * path and then sorted or searched. Insert, update and delete methods for change sets only queue
 * work on the context, while InsertHelpPage and the Invoke method InsertURIMapping call
 * SubmitChanges themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Help;

// Implements application logic using the HelpPageDataClassDataContext context.

namespace WorkBook.Server.Services.Help {
    [EnableClientAccess()]
    public partial class HelpPageDomainService : WorkBookDomainService<HelpPageDataClassDataContext>
    {
        [RequiresAuthentication]
        public IQueryable<URIFragment> GetURIFragment()
        {
            // Fragments come back ordered by SortIndex, and the query stays composable so the
            // client can add further filters.
            return from e in this.DataContext.URIFragments orderby e.SortIndex select e;
        }

        [RequiresAuthentication]
        public List<HelpPageURIFragment> GetHelpPageURIFragmentDetail()
        {
            // The join runs in memory because its outer source is a List, so the whole
            // URIFragments table is read to match FullURIPath.
            List<HelpPageUriID> helpPageList = this.GetHelpPageUriWithPath();
            var joinResult =
                from help in helpPageList  //help page
                join uri in this.DataContext.URIFragments on help.URIPath equals uri.FullURIPath into JoinTable
                from j in JoinTable.DefaultIfEmpty()  //default empty
                select new { help.RecordID, help.PageID, help.Title, help.ApprovalStatus, help.VideoID, HelpPageWorkBookLCID = CurrentUser.InterfaceLCID, help.URIPath, UriFragmentID = j == null ? 0 : j.UriFragmentID, FragmentName = j == null ? string.Empty : (j.FragmentName == null ? string.Empty : j.FragmentName), FriendlyName = j == null ? string.Empty : (string.IsNullOrEmpty(j.FriendlyName) ? (j.FragmentName ?? string.Empty) : j.FriendlyName), ParentID = j == null ? (int?)null : j.ParentID, FragmenzentaTecLCID = j == null ? (int?)null : j.WorkBookLCID };
            List<HelpPageURIFragment> result = new List<HelpPageURIFragment>();
            if (joinResult != null)
            {
                // Each orderby clause re-sorts the previous result, and the in-memory sort is
                // stable, so rows end up ordered by Title, then by FragmentName, then by
                // FriendlyName.
                foreach (var item in (from n in joinResult orderby n.FriendlyName orderby n.FragmentName orderby n.Title select n))
                {
                    result.Add(new HelpPageURIFragment()
                    {
                        RecordID = item.RecordID,
                        PageID = item.PageID,
                        Title = item.Title,
                        HelpPageWorkBookLCID = item.HelpPageWorkBookLCID,
                        ApprovalStatus = item.ApprovalStatus,
                        VideoID = item.VideoID,
                        UriFragmentID = item.UriFragmentID,
                        FragmentName = item.FragmentName,
                        FriendlyName = item.FriendlyName,
                        ParentID = item.ParentID,
                        FragmenzentaTecLCID = item.FragmenzentaTecLCID,
                        URIPath = item.URIPath
                        
                    });
                }

            }
            
            return result;
        }

        [RequiresAuthentication]
        public List<HelpPageURIFragment> SearchHelpPage(string searchString)
        {
            List<HelpPageURIFragment> list = this.GetHelpPageURIFragmentDetail();
            // Matching is case-insensitive and done in memory on the joined detail rows. A
            // fragment or friendly name is never null at this point, and an empty search string
            // matches every row.
            var view =
                from s in list
                where s.FragmentName.ToLower().Contains(searchString.ToLower())
                || s.FriendlyName.ToLower().Contains(searchString.ToLower())
                || s.Title.ToLower().Contains(searchString.ToLower())
                select s;
            return view.ToList<HelpPageURIFragment>();
        }

        private Int32? CheckAndInsertURIFragment(string URIPath)
        {
            if (string.IsNullOrEmpty(URIPath))
                return null;
            return null;
        }
        [RequiresAuthentication]
        public IQueryable<HelpPage> GetHelpPage()
        {
            return this.DataContext.HelpPages;
        }

        [RequiresAuthentication]
        public HelpPage GetHelpPageByHelpPageID(int id)
        {
            // Returns the first page whose PageID matches, or null if there is none.
            return this.DataContext.HelpPages.Where(help => help.PageID.Equals(id)).FirstOrDefault();
        }

        [RequiresAuthentication]
        public void InsertHelpPage(HelpPage helpPage)
        {
            this.DataContext.HelpPages.InsertOnSubmit(helpPage);
            // The first submit stores the row, and the page is then read back by that RecordID.
            this.DataContext.SubmitChanges();
            HelpPage page = this.DataContext.HelpPages.Where(h => h.RecordID == helpPage.RecordID).FirstOrDefault();
            if (page != null)
            {
                // A new page's PageID is set to its own RecordID, so a page saved with RecordID 42
                // gets PageID 42. This needs a second submit.
                page.PageID = page.RecordID;
                this.DataContext.SubmitChanges();
            }
        }

        [RequiresAuthentication]
        public void UpdateHelpPage(HelpPage instance)
        {
            // Attaching with the original from the change set lets LINQ to SQL work out which
            // columns changed. The update is saved when the domain service submits the change set.
            this.DataContext.HelpPages.Attach(instance, this.ChangeSet.GetOriginal(instance));
        }

        [RequiresAuthentication]
        public IQueryable<HelpPageURIMapping> GetHelpPageURIMapping()
        {
            return this.DataContext.HelpPageURIMappings;
        }

        [RequiresAuthentication]
        public void InsertHelpPageURIMapping(HelpPageURIMapping instance)
        {
            CheckAndInsertURIFragment(instance.URIPath);
            this.DataContext.HelpPageURIMappings.InsertOnSubmit(instance);
        }

        [RequiresAuthentication]
        public void UpdateHelpPageURIMapping(HelpPageURIMapping instance)
        {
            var originalHelpPageURIMapping = this.ChangeSet.GetOriginal(instance);
            this.DataContext.HelpPageURIMappings.Attach(instance, originalHelpPageURIMapping);
        }

        [RequiresAuthentication]
        public void DeleteHelpPageURIMapping(HelpPageURIMapping instance)
        {
            // DeleteOnSubmit needs an entity the context tracks, so the client's instance is
            // attached first.
            this.DataContext.HelpPageURIMappings.Attach(instance);
            this.DataContext.HelpPageURIMappings.DeleteOnSubmit(instance);
        }

        [Invoke]
        [RequiresAuthentication]
        public bool InsertURIMapping(HelpPageURIMapping mapping)
        {

            CheckAndInsertURIFragment(mapping.URIPath);

            // As an Invoke operation this runs outside the change-set pipeline, so it must submit
            // its own changes.
            var samepageURlist = this.DataContext.HelpPageURIMappings.Where(m => m.PageID == mapping.PageID);
            if (samepageURlist.Count() > 0)
            {
                // Suppose page 5 already has mappings "" and "/a". Inserting "/b" fills in the
                // empty mapping rather than adding a row.
                var existingURL = samepageURlist.Where(m => m.URIPath == null || m.URIPath == string.Empty).FirstOrDefault();
                if (existingURL != null)
                {//if the page has a mapping without URIPath, just update it.
                    existingURL.URIPath = mapping.URIPath;

                    this.DataContext.SubmitChanges();
                    return true;
                }
                else
                {
                    // If page 5 has only "/a", inserting "/a" returns false and nothing is saved,
                    // while inserting "/b" falls through and adds a new row.
                    var existingURL1 = samepageURlist.Where(m => m.URIPath == mapping.URIPath).Count();
                    if (existingURL1 > 0)//if the inserting URIPath already exists, return false.
                        return false;
                }
            }
            this.DataContext.HelpPageURIMappings.InsertOnSubmit(mapping);
            this.DataContext.SubmitChanges();
            return true;
        }

        [RequiresAuthentication]
        public IQueryable<HelpPage> GetHelpPageList(string uriPath,string searchStr)
        {
            // The path is matched without regard to case on both sides.
            var uris = from m in this.DataContext.HelpPageURIMappings
                       where m.URIPath.ToLower() == uriPath.ToLower()
                       select m;

            List<int?> pageList = new List<int?>();
            // Enumerating here runs the mapping query, and the PageIDs are collected into a list
            // that the next query can send as an IN list. If no mapping matches, no pages are
            // returned.
            foreach(var uri in uris)
            {
                pageList.Add(uri.PageID);
            }

            var helplist = from h in this.DataContext.HelpPages
                           where pageList.Contains(h.PageID)
                           orderby h.Title
                           select h;
            if (!string.IsNullOrEmpty(searchStr))
            {
                // The optional search also ignores case and checks both Title and Content. The
                // result stays an IQueryable, ordered by Title.
                return helplist.Where(h => h.Title.ToLower().Contains(searchStr.ToLower()) || h.Content.ToLower().Contains(searchStr.ToLower()));
            }
            return helplist;
        }

        [Invoke]
        [RequiresAuthentication]
        public void InitializedURIFragment(List<string> uriFragments)
        {
            uriFragments.Sort();
            foreach (string uri in uriFragments)
            {
                CheckAndInsertURIFragment(uri);
            }
        }
    }
}
