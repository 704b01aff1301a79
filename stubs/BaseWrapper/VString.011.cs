// Stand-in for the host's string wrapper (BaseWrapper): a plain string converts to it.
namespace BaseWrapper
{
    public partial class VString
    {
        public static implicit operator VString(string value) { return new VString(value); }
    }
}
