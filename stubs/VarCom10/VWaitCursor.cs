// Stand-in for the host's wait cursor (VarCom10): shows the wait cursor while the block runs.
using System;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class VWaitCursor : IDisposable
    {
        private readonly Cursor mOld;
        public VWaitCursor() { mOld = Cursor.Current; Cursor.Current = Cursors.WaitCursor; }
        public void Dispose() { Cursor.Current = mOld; }
    }
}
