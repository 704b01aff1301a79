// Stand-in for the host's GUI framework (VarCom10): VWaitCursor.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public partial class VWaitCursor : IDisposable { public void Dispose() { } }
}
