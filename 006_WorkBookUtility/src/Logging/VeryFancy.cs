/*
 * Defines the named log targets used as type arguments to Logger. Each overrides Name, which
 * Logger copies into every event's logger name. VeryFancy also overrides defaultTarget with a
 * console target. The others inherit everything else from GenericLogTarget.
 */
namespace WorkBook.Utility.Logging
{
    using NLog.Targets;

    public class VeryFancy : LogTargetBase
    {
        public override string Name
        {
            get { return "VeryFancy"; }
        }

        public override Target defaultTarget
        {
            get
            {
                // A new ConsoleTarget named "Fancy" is created on every read of this property.
                return new ConsoleTarget("Fancy");
            }
        }
    }

    public class ConceptShareLog : GenericLogTarget
    {
        public override string Name
        {
            get { return "ConceptShare"; }
        }
    }

    public class LicenseLog : GenericLogTarget
    {
        public override string Name
        {
            get { return "License"; }
        }
    }

    public class UpdaterLog : GenericLogTarget
    {
        public override string Name
        {
            get { return "Updater"; }
        }
    }

    public class ConversationsUnsubscribe : GenericLogTarget
    {
        public override string Name
        {
            get { return "ConversationsUnsubscribe"; }
        }
    }

    public class MobileToken : GenericLogTarget
    {
        public override string Name
        {
            get { return "MobileToken"; }
        }
    }
}
