// Stand-in for the host's internal exception (BaseWrapper.InternalException): ends a running operation.
using System;

namespace BaseWrapper
{
    public partial class InternalException : Exception
    {
        public InternalException() { }
        public InternalException(string message) : base(message) { }
    }
}
