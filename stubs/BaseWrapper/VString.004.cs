// Stand-in for the host's business layer base (BaseWrapper): VString members that part 004 calls.
namespace BaseWrapper
{
    public partial class VString
    {
        public VString() : this("") { }
        public string op_Implicit() { return ToString(); }
        public static implicit operator string(VString s) { return s == null ? null : s.ToString(); }
    }
}
