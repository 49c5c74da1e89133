// Stand-in for IPAddressControlLib.HourAndMinute (third-party, no registry serves it): a time of
// day as hour (0..23) and minute (0..59) fields, Text "H:M".
namespace IPAddressControlLib
{
    public class HourAndMinute : FieldsControl
    {
        public HourAndMinute() : base(':', 23, 59)
        {
        }

        public byte Hour
        {
            get { return (byte)FieldValue(0); }
            set { SetFieldValue(0, value); }
        }

        public byte Minute
        {
            get { return (byte)FieldValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>
        /// True where only the hour may be typed.
        /// </summary>
        public bool isMinuteReonly
        {
            get { return Fields[1].ReadOnly; }
            set { Fields[1].ReadOnly = value; }
        }
    }
}
