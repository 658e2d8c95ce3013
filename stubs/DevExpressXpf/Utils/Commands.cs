// Stand-in for DevExpress's command framework (DevExpress.Utils.Commands, DevExpress.Services.Implementation) as the
// client calls it: a command runs through the command execution listener service, which a client may replace to
// intercept a command before it runs.
namespace DevExpress.Utils.Commands
{
    public interface ICommandUIState
    {
        bool Enabled { get; set; }
        bool Visible { get; set; }
        bool Checked { get; set; }
    }

    public class DefaultCommandUIState : ICommandUIState
    {
        public DefaultCommandUIState()
        {
            Enabled = true;
            Visible = true;
        }

        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool Checked { get; set; }
    }

    public abstract class Command
    {
        /// <summary>The listener told of each execution (the default one unless replaced).</summary>
        public DevExpress.Services.Implementation.CommandExecutionListenerService Listener { get; set; }

        public void Execute()
        {
            var state = new DefaultCommandUIState();
            var listener = Listener ?? new DevExpress.Services.Implementation.CommandExecutionListenerService();
            listener.BeginCommandExecution(this, state);
            if (state.Enabled)
                ExecuteCore();
            listener.EndCommandExecution(this, state);
        }

        protected abstract void ExecuteCore();
    }
}

namespace DevExpress.Services
{
    using DevExpress.Utils.Commands;

    /// <summary>Told of each command before and after it runs.</summary>
    public interface ICommandExecutionListenerService
    {
        void BeginCommandExecution(Command command, ICommandUIState state);

        void EndCommandExecution(Command command, ICommandUIState state);
    }
}

namespace DevExpress.Services.Implementation
{
    using DevExpress.Utils.Commands;

    public class CommandExecutionListenerService : DevExpress.Services.ICommandExecutionListenerService
    {
        public virtual void BeginCommandExecution(Command command, ICommandUIState state)
        {
        }

        public virtual void EndCommandExecution(Command command, ICommandUIState state)
        {
        }
    }
}
