/*
 * Numbers the posting kinds 1 to 8 in sequence, so a default value of 0 matches no member.
 */
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using WorkBook.Server.Services.JobBook;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    public enum TypePost
    {
        PostVouch = 1,
        PostTime=2,
        PostMat=3,
        PostRegu=4,
        PostSales=5,
        PostJobClose = 6,
        PostInterComp = 7,
        PostCrossCompany = 8
    }
}
