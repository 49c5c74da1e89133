// Stand-in for IPAddressControlLib.HourAndMinuteAndSecond (third-party, no registry serves it): a
// time of day as hour, minute and second fields, Text "H:M:S".
namespace IPAddressControlLib
{
    public class HourAndMinuteAndSecond : FieldsControl
    {
        public HourAndMinuteAndSecond() : base(':', 23, 59, 59)
        {
        }
    }
}
