// Stand-in for the host's framework business layer (FrameworkWrapper): VCurrency.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace FrameworkWrapper
{
    public partial class VCurrency { }
}
