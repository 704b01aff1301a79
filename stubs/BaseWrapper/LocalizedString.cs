// Stand-in for the host's business layer base (BaseWrapper): LocalizedString.
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    public partial class LocalizedString { }
}
