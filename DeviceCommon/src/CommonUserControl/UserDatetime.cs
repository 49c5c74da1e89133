using System;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// A date and time box: the user picks a date and time and confirms with the button, which
    /// raises SureEvent with the picked DateTime.
    /// </summary>
    public class UserDatetime : UserControl
    {
        public delegate void SureDelegate(DateTime dateTime);

        public event SureDelegate SureEvent;

        private readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", Dock = DockStyle.Fill };
        private readonly Button btnSure = new Button { Text = "OK", Dock = DockStyle.Right, Width = 40, FlatStyle = FlatStyle.Flat };

        public UserDatetime()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Controls.Add(picker);
            Controls.Add(btnSure);
            btnSure.Click += (s, e) => SureEvent?.Invoke(CurrentDateTime);
        }

        /// <summary>
        /// The date and time shown.
        /// </summary>
        public DateTime CurrentDateTime
        {
            get { return picker.Value; }
            set { picker.Value = value; }
        }
    }
}
