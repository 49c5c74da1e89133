using System;
using System.Threading;

namespace DeviceCommon
{
    /// <summary>
    /// A job that runs in the background: Start runs PerformTask on a worker thread, and the
    /// progress, finish and failure it reports are raised on the thread that started it when that
    /// thread has a synchronization context (a window's thread), else on the worker.
    /// </summary>
    public class CustomTask
    {
        protected object _TaskObject;
        public string _TaskKey = "";
        public string _TaskName = "";

        public event Action<int> ProgressChanged;
        public event Action Finished;
        public event Action<string> Failed;

        private SynchronizationContext context;

        public CustomTask(object obj)
        {
            _TaskObject = obj;
        }

        public CustomTask(object obj, string key, string name) : this(obj)
        {
            _TaskKey = key;
            _TaskName = name;
        }

        /// <summary>
        /// Runs the job on a new background thread.
        /// </summary>
        public void Start()
        {
            context = SynchronizationContext.Current;
            Thread worker = new Thread(() => PerformTask(_TaskObject));
            worker.IsBackground = true;
            worker.Name = _TaskName;
            worker.Start();
        }

        /// <summary>
        /// The job itself, run on the worker thread.
        /// </summary>
        protected virtual void PerformTask(object obj)
        {
        }

        protected void OnProgress(int process)
        {
            Report(() => ProgressChanged?.Invoke(process));
        }

        protected void OnFinished()
        {
            Report(() => Finished?.Invoke());
        }

        protected void onFailed(string strReason)
        {
            Report(() => Failed?.Invoke(strReason));
        }

        private void Report(Action action)
        {
            if (context != null)
                context.Post(_ => action(), null);
            else
                action();
        }
    }
}
