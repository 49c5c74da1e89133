// Stand-in for IPAddressControlLib.IPAddressControl (third-party, no registry serves it): an IPv4
// address in four fields of 0..255.
namespace IPAddressControlLib
{
    public class IPAddressControl : FieldsControl
    {
        public IPAddressControl() : base('.', 255, 255, 255, 255)
        {
        }
    }
}
