// Stand-in for the host's business layer base (BaseWrapper): ObjectID.
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    public partial class ObjectID { }
}
