// Stand-in for ComponentOne's C1.Silverlight.Automation.AutomationPeerFactory (no registry serves ComponentOne).
using System.Windows;
using System.Windows.Automation.Peers;

namespace C1.Silverlight.Automation
{
    public static class AutomationPeerFactory
    {
        /// <summary>Creates the UI automation peer for a control, reported under the given control type's name.</summary>
        public static AutomationPeer CreateAutomationPeer(FrameworkElement owner, Type type)
        {
            if (owner == null) throw new ArgumentNullException(nameof(owner));
            return new C1AutomationPeer(owner, type ?? owner.GetType());
        }

        private sealed class C1AutomationPeer : FrameworkElementAutomationPeer
        {
            private readonly Type type;

            public C1AutomationPeer(FrameworkElement owner, Type type)
                : base(owner)
            {
                this.type = type;
            }

            protected override string GetClassNameCore()
            {
                return type.Name;
            }
        }
    }
}
