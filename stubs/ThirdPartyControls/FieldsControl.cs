// Stand-in for IPAddressControlLib (a third-party control library that no registry serves): the
// common part of its field controls (IPAddressControl, HourAndMinute, HourAndMinuteAndSecond),
// numeric fields with a separator between them, each kept within its own range.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class FieldsControl : UserControl
    {
        protected readonly TextBox[] Fields;
        private readonly int[] maxValues;
        private readonly string separator;
        private bool isSetting;
        private Color disableColor = SystemColors.Control;

        public event FieldChangedEventHandler FieldChangedEvent;

        protected FieldsControl(char separator, params int[] maxValues)
        {
            this.separator = separator.ToString();
            this.maxValues = maxValues;
            Fields = new TextBox[maxValues.Length];
            BackColor = SystemColors.Window;
            for (int i = maxValues.Length - 1; i >= 0; i--)
            {
                TextBox field = new TextBox { BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Center, Text = "0", MaxLength = maxValues[i].ToString().Length, Dock = DockStyle.Left };
                field.KeyPress += Field_KeyPress;
                field.TextChanged += Field_TextChanged;
                field.Leave += (s, e) => ((TextBox)s).Text = Clamp((TextBox)s).ToString();
                Fields[i] = field;
                Controls.Add(field);
                if (i > 0)
                    Controls.Add(new Label { Text = this.separator, AutoSize = false, Width = 8, TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Left });
            }
            LayoutFields();
        }

        /// <summary>
        /// Only stored in this stub; nothing reads it, so Tab leaves the control as usual, whereas
        /// the library's IPAddressControl lets Tab step from field to field when it is set.
        /// </summary>
        public bool AllowInternalTab { get; set; }

        /// <summary>
        /// Also only stored: this stub never sizes its height to the font, which the library's
        /// control does while AutoHeight is true.
        /// </summary>
        public bool AutoHeight { get; set; }

        /// <summary>
        /// The back colour shown while the control is read-only or disabled.
        /// </summary>
        public Color DisableColor
        {
            get { return disableColor; }
            set { disableColor = value; ShowReadOnly(); }
        }

        public bool ReadOnly
        {
            get { return Fields[0].ReadOnly; }
            set { foreach (TextBox box in Fields) box.ReadOnly = value; ShowReadOnly(); }
        }

        /// <summary>
        /// The fields joined by the separator, e.g. "192.168.1.10" or "8:30".
        /// </summary>
        public override string Text
        {
            get { return string.Join(separator, Array.ConvertAll(Fields, f => Clamp(f).ToString())); }
            set
            {
                string[] parts = (value ?? "").Split(separator[0]);
                isSetting = true;
                for (int i = 0; i < Fields.Length; i++)
                    Fields[i].Text = i < parts.Length && int.TryParse(parts[i].Trim(), out int n) ? Math.Max(0, Math.Min(n, maxValues[i])).ToString() : "0";
                isSetting = false;
                OnTextChanged(EventArgs.Empty);
            }
        }

        protected int FieldValue(int index)
        {
            return Clamp(Fields[index]);
        }

        protected void SetFieldValue(int index, int value)
        {
            Fields[index].Text = Math.Max(0, Math.Min(value, maxValues[index])).ToString();
        }

        private int Clamp(TextBox field)
        {
            int n;
            int.TryParse(field.Text, out n);
            return Math.Max(0, Math.Min(n, maxValues[Array.IndexOf(Fields, field)]));
        }

        private void Field_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                // Typing the separator moves on to the next field.
                int next = Array.IndexOf(Fields, sender) + 1;
                if (e.KeyChar.ToString() == separator && next < Fields.Length)
                    Fields[next].Focus();
            }
        }

        private void Field_TextChanged(object sender, EventArgs e)
        {
            if (isSetting) return;
            TextBox field = (TextBox)sender;
            int n;
            if (int.TryParse(field.Text, out n) && n > Clamp(field))
                field.Text = Clamp(field).ToString();
            OnTextChanged(EventArgs.Empty);
            FieldChangedEvent?.Invoke(this, new FieldChangedEventArgs());
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ShowReadOnly();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutFields();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutFields();
        }

        private void ShowReadOnly()
        {
            Color color = ReadOnly || !Enabled ? disableColor : BackColor;
            foreach (TextBox field in Fields) field.BackColor = color;
        }

        private void LayoutFields()
        {
            if (Fields == null || Fields[0] == null) return;
            int width = Math.Max(10, (ClientSize.Width - 8 * (Fields.Length - 1)) / Fields.Length);
            foreach (TextBox field in Fields) field.Width = width;
            Padding = new Padding(0, Math.Max(0, (ClientSize.Height - Fields[0].PreferredHeight) / 2), 0, 0);
        }
    }
}
