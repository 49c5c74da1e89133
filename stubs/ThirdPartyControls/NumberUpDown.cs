// Stand-in for IPAddressControlLib.NumberUpDown (third-party, no registry serves it): a number
// between MinNum and MaxNum with up/down buttons, whole or with decimals.
using System;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class NumberUpDown : UserControl
    {
        public delegate void ValueChangedHandler(object sender, float value);

        public event ValueChangedHandler ValueChangedEvent;

        private readonly NumericUpDown num = new NumberBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, Maximum = decimal.MaxValue, Minimum = decimal.MinValue };
        private bool isSetting;

        public NumberUpDown()
        {
            Controls.Add(num);
            num.ValueChanged += (s, e) =>
            {
                // Only the user's changes are reported, not the range set up while the owner builds.
                if (isSetting || !IsHandleCreated) return;
                OnTextChanged(EventArgs.Empty);
                ValueChangedEvent?.Invoke(this, Value);
            };
        }

        /// <summary>
        /// Mono's NumericUpDown leaves ChangingText set when the text it shows was already the
        /// number's (as after a typed value or a clamp), so the next typed text was not taken as
        /// the user's and raised no value change; it is cleared here as .NET's Text setter does.
        /// </summary>
        private class NumberBox : NumericUpDown
        {
            protected override void UpdateEditText()
            {
                base.UpdateEditText();
                ChangingText = false;
            }
        }

        public bool AllowInternalTab { get; set; }

        public bool AutoHeight { get; set; }

        /// <summary>
        /// True where the number takes one decimal.
        /// </summary>
        public bool isFloadInput
        {
            get { return num.DecimalPlaces > 0; }
            set { num.DecimalPlaces = value ? 1 : 0; }
        }

        /// <summary>
        /// The step of the up/down buttons.
        /// </summary>
        public byte IntInterval
        {
            get { return (byte)num.Increment; }
            set { num.Increment = value; }
        }

        /// <summary>
        /// The index of the parameter that the control edits, for the owner's use.
        /// </summary>
        public byte ParameterIndex { get; set; }

        /// <summary>
        /// The most digits that may be typed.
        /// </summary>
        public int MaxLength { get; set; }

        public bool ReadOnly
        {
            get { return num.ReadOnly; }
            set { num.ReadOnly = value; }
        }

        public float MaxNum
        {
            get { return (float)num.Maximum; }
            set { num.Maximum = (decimal)value; }
        }

        public float MinNum
        {
            get { return (float)num.Minimum; }
            set { num.Minimum = (decimal)value; }
        }

        /// <summary>
        /// The number, kept within MinNum..MaxNum.
        /// </summary>
        public float Value
        {
            get { return (float)num.Value; }
            set
            {
                isSetting = true;
                num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, (decimal)value));
                isSetting = false;
            }
        }

        public override string Text
        {
            get { return num.Text; }
            set
            {
                if (float.TryParse(value, out float f)) Value = f;
            }
        }
    }
}
