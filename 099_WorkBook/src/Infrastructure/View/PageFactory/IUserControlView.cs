/*
 * User control contract that joins container, data and property-change members with a read-only
 * active flag.
 */
using System.ComponentModel;

namespace Infrastructure.View.PageFactory
{
    public interface IUserControlView : IContainerControlView, IDataView, INotifyPropertyChanged
    {
        bool IsActive{get;}
    }
}
