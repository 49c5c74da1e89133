using System;
using System.Threading;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// A "loading" box: once shown, it runs TaskEventWithoutParam on a worker thread and closes
    /// itself when that returns, so ShowDialog waits for the task.
    /// </summary>
    public partial class FrmLoading : Form
    {
        public delegate void TaskDelegateWithoutParam();

        public event TaskDelegateWithoutParam TaskEventWithoutParam;

        public FrmLoading()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            TaskDelegateWithoutParam task = TaskEventWithoutParam;
            Thread worker = new Thread(() =>
            {
                try
                {
                    task?.Invoke();
                }
                finally
                {
                    BeginInvoke(new Action(() =>
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }));
                }
            });
            worker.IsBackground = true;
            worker.Start();
        }
    }
}
