// Stand-in for the host's business layer base (BaseWrapper): InternalException members the costing analysis calls.
namespace BaseWrapper
{
    public partial class InternalException
    {
        public InternalException(string message) : base(message) { }
    }
}
