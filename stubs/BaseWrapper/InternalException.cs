// Stand-in for the host's business layer base (BaseWrapper): an error of the program's own state
// (no company, no financial year chosen), which callers handle instead of showing it.
using System;

namespace BaseWrapper
{
    public partial class InternalException : Exception
    {
        public InternalException() { }
        public InternalException(string message) : base(message) { }
    }
}
