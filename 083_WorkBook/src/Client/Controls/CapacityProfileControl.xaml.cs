using System.Windows.Controls;
using WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// One capacity profile of the capacity profile window (written from its caller; no file of the first commit holds
    /// it): the profile is the control's data, edited in place; the window that lists it is kept as its owner.
    /// </summary>
    public partial class CapacityProfileControl : UserControl
    {
        public CapacityProfileControl(ResCapProfile profile, CapacityProfileChildWindow owner)
        {
            InitializeComponent();
            Profile = profile;
            Owner = owner;
            DataContext = profile;
        }

        public ResCapProfile Profile { get; private set; }

        public CapacityProfileChildWindow Owner { get; private set; }
    }
}
