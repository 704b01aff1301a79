// Stand-in for the host's business layer base (BaseWrapper): an error that has already been reported
// (or needs no report) and only stops the action under way.
namespace BaseWrapper
{
    public partial class InternalException : VException
    {
        public InternalException() { }
        public InternalException(string message) : base(message) { }
    }
}
