// Stand-in for the host's business layer base (BaseWrapper): InternalException, a fault inside the business layer.
namespace BaseWrapper
{
    public partial class InternalException : VException
    {
        public InternalException() { }
        public InternalException(string message) : base(message) { }
    }
}
