// Stand-in for the host's business layer (BaseWrapper): an error that is not shown to the user.
namespace BaseWrapper
{
    public partial class InternalException : VException
    {
        public InternalException() { }
        public InternalException(string message) : base(message) { }
    }
}
