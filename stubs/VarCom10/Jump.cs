// Stand-in for the host's GUI framework (VarCom10): Jump.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    public static partial class Jump { }
}
