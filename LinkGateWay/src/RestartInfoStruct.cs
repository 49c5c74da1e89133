using System.Collections.ObjectModel;

namespace LinkGateWay
{
    /// <summary>
    /// When the gateway restarts by itself: period ("week", "mon"…), the days it names
    /// (parameters), and the time of day.
    /// </summary>
    public class RestartInfoStruct
    {
        public string period;
        public string rebootTimer;
        public string timepoint;
        public ObservableCollection<string> parameters = new ObservableCollection<string>();
    }
}
