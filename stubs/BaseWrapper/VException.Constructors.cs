// Stand-in for the host's business layer base (BaseWrapper): the error constructor without the warning flag.
namespace BaseWrapper
{
    public partial class VException
    {
        public VException(string module, string what, int number) : this(module, what, number, false) { }
    }
}
