// Stand-in for the host's business layer base (BaseWrapper): InternalException.
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    public partial class InternalException : VException { }
}
