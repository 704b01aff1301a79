// Stand-in for the host's wait cursor (VarCom10.VWaitCursor): shows the wait cursor while it lives.
using System;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class VWaitCursor : IDisposable
    {
        private readonly Cursor mOld;
        public VWaitCursor() { mOld = Cursor.Current; Cursor.Current = Cursors.WaitCursor; }
        public void Dispose() { Cursor.Current = mOld ?? Cursors.Default; }
    }
}
