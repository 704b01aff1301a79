// Stand-in for the host's GUI framework (VarCom10): VStateHelper.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    public partial class VStateHelper : IDisposable { public void Dispose() { } }
}
