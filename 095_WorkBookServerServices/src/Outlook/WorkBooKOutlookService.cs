/*
 * Declares WCF data contracts: a user record with an id, name and auth string, and a directory
 * tree node. GetAllDirectorys flattens the node and all its descendants into a single list.
 */
using System.Collections.Generic;
using System.Web;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Utility.Authentication;
using System.Web.Security;

namespace WorkBook.Server.Services.Outlook
{
    [DataContract]
    public class WorkBookUser
    {
        [DataMember]
        public int UserId {
            get;
            set;
        }

        [DataMember]
        public string Username {
            get;
            set;
        }

        [DataMember]
        public string AuthString {
            get;
            set;
        }

    }

    [DataContract]
    public class Directory
    {
        [DataMember]
        public IEnumerable<Directory> SubDirectoris {
            get;
            set;
        }

        [DataMember]
        public string Name {
            get;
            set;
        }

        [DataMember]
        public string FullPath {

            get;
            set;
        }

        [DataContractFormat]
        public IEnumerable<Directory> GetAllDirectorys()
        {
            List<Directory> arrayd = new List<Directory>();
            arrayd.Add(this);
            // Every node, including a leaf, needs a non-null SubDirectoris (an empty sequence for
            // a leaf), because foreach over null throws. For a root A with children B (which holds
            // C) and D, the result is A, B, C, D, in depth-first order with the parent before its
            // children.
            foreach (Directory d in this.SubDirectoris)
            {
                arrayd.AddRange(d.GetAllDirectorys());
            }
            return arrayd;
        }
    }
}
