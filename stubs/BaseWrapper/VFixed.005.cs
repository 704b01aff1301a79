// Stand-in for the host's business layer base (BaseWrapper): VFixed members the bank statement posting part calls.
namespace BaseWrapper
{
    public partial class VFixed
    {
        public static explicit operator decimal(VFixed f) { return f == null ? 0 : f.Value; }
    }
}
