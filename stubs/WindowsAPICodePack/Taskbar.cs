// Stand-in for Microsoft.WindowsAPICodePack, which NuGet does not serve and whose Windows taskbar
// is not here. TaskbarManager keeps the progress state and value it is given; the Dialogs and
// Shell.PropertySystem namespaces exist only because the form's files import them.
namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress = 0,
        Indeterminate = 1,
        Normal = 2,
        Error = 4,
        Paused = 8
    }

    public class TaskbarManager
    {
        private static readonly TaskbarManager instance = new TaskbarManager();

        private TaskbarManager()
        {
        }

        public static TaskbarManager Instance
        {
            get { return instance; }
        }

        public TaskbarProgressBarState ProgressState { get; private set; }

        public int ProgressValue { get; private set; }

        public int ProgressMaximum { get; private set; }

        public void SetProgressState(TaskbarProgressBarState state)
        {
            ProgressState = state;
        }

        public void SetProgressValue(int currentValue, int maximumValue)
        {
            ProgressValue = currentValue;
            ProgressMaximum = maximumValue;
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Dialogs
{
}

namespace Microsoft.WindowsAPICodePack.Shell.PropertySystem
{
}
