/*
 * Serves employee-title setup data to signed-in users in the Employee role, over the EmpPosts and
 * Resses tables. Titles are read as flattened EmpPostEx rows that carry the linked resource's
 * name. The EmpPostEx write methods find or create the row by PostId and call SubmitChanges at
 * once. The plain EmpPost and Ress operations only queue changes on the data context and never
 * submit.
 */
namespace WorkBook.Server.Services.Setup.EmployeeTitles {
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Utility;
    using System.ComponentModel.DataAnnotations;



    // Implements application logic using the EmployeeTitlesDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class EmployeeTitlesDomainService : WorkBookDomainService<EmployeeTitlesDataClassesDataContext> {

        #region MY Method

        public int ptId { get; set; }

        public IQueryable<EmpPostEx> GetEmpPostsEx() {
            // This is a left join. A title whose CapPlanEmpId is null or matches no RessID still
            // appears, only without a resource name.
            var q = from emp in DataContext.EmpPosts
                    join tmp in DataContext.Resses on
                    emp.CapPlanEmpId equals tmp.RessID into ressGroup
                    from r in ressGroup.DefaultIfEmpty()
                    select new EmpPostEx {
                        PostId = emp.PostId,
                        Title = emp.Title,
                        Descr = emp.Descr,
                        CapPlanEmpId = emp.CapPlanEmpId,
                        RessNavn = r.RessNavn
                    };
            return q.AsQueryable();
        }

        [Invoke]
        public int InsertEmpPost(EmpPostEx empPost) {
            // A null Title is stored as an empty string. Descr and CapPlanEmpId are copied as
            // given.
            EmpPost p = new EmpPost {
                Title = empPost.Title ?? "",
                Descr = empPost.Descr,
                CapPlanEmpId = empPost.CapPlanEmpId
            };
            this.DataContext.EmpPosts.InsertOnSubmit(p);
            // Submits right away, so PostId is read only after the row has been written and can be
            // returned to the caller.
            this.DataContext.SubmitChanges();
            return p.PostId;
        }

        public void UpdateEmpPost(EmpPostEx currentEmpPost) {
            // The row is found by PostId alone. If no row matches, the call does nothing and
            // raises no error.
            EmpPost p = DataContext.EmpPosts.SingleOrDefault(p1 => p1.PostId == currentEmpPost.PostId);
            if (p == null)
                return;
            // Unlike the insert, Title is copied as is, so a null here is not turned into an empty
            // string.
            p.Title = currentEmpPost.Title;
            p.Descr = currentEmpPost.Descr;
            p.CapPlanEmpId = currentEmpPost.CapPlanEmpId;
            this.DataContext.SubmitChanges();
        }

        [Invoke]
        public void DeleteEmpPost(EmpPostEx empPost) {
            // Only PostId is used to find the row. The other EmpPostEx fields are ignored, and a
            // missing row is skipped silently.
            EmpPost p = this.DataContext.EmpPosts.SingleOrDefault(p1 => p1.PostId == empPost.PostId);
            if (p == null)
                return;
            this.DataContext.EmpPosts.DeleteOnSubmit(p);
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// The page's add button: a blank title row is written at once and its new PostId returned, so the reload
        /// puts that row into edit mode.
        /// </summary>
        [Invoke]
        public int EmpPostInsert() {
            EmpPost p = new EmpPost { Title = "" };
            this.DataContext.EmpPosts.InsertOnSubmit(p);
            this.DataContext.SubmitChanges();
            return p.PostId;
        }

        /// <summary>
        /// The active employees (resource type 2) by name, for the title's capacity planning employee.
        /// </summary>
        public IQueryable<Ress> GetResourceList() {
            return this.DataContext.Resses.Where(r => r.RessTypeID == 2 && r.RessAktiv).OrderBy(r => r.RessNavn);
        }

        #endregion

        public IQueryable<EmpPost> GetEmpPosts() {
            return this.DataContext.EmpPosts;
        }

        public void InsertEmpPost(EmpPost empPost) {
            this.DataContext.EmpPosts.InsertOnSubmit(empPost);
        }

        public void UpdateEmpPost(EmpPost currentEmpPost) {
            // Attaching with the change set's original copy lets the context compare old and new
            // values to find the changed columns.
            this.DataContext.EmpPosts.Attach(currentEmpPost, this.ChangeSet.GetOriginal(currentEmpPost));
        }

        public void DeleteEmpPost(EmpPost empPost) {
            // The entity must be attached before DeleteOnSubmit will accept it. Nothing is
            // submitted here.
            this.DataContext.EmpPosts.Attach(empPost);
            this.DataContext.EmpPosts.DeleteOnSubmit(empPost);
        }

        public IQueryable<Ress> GetResses() {
            return this.DataContext.Resses;
        }

        public void InsertRess(Ress ress) {
            this.DataContext.Resses.InsertOnSubmit(ress);
        }

        public void UpdateRess(Ress currentRess) {
            this.DataContext.Resses.Attach(currentRess, this.ChangeSet.GetOriginal(currentRess));
        }

        public void DeleteRess(Ress ress) {
            this.DataContext.Resses.Attach(ress);
            this.DataContext.Resses.DeleteOnSubmit(ress);
        }

    }

    public class EmpPostEx {
        /// <summary>
        /// PostId is the key that identifies each flattened row on the client.
        /// </summary>
        [Key]
        public int PostId { get; set; }
        public string Title { get; set; }
        public string Descr { get; set; }
        public int? CapPlanEmpId { get; set; }
        public string RessNavn { get; set; }
    }
}
