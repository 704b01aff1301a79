// Stand-in for the host's control library (VarCom10): the wait cursor while a block runs.
using System;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class VWaitCursor : IDisposable
    {
        private readonly Cursor mOld = Cursor.Current;
        public VWaitCursor() { Cursor.Current = Cursors.WaitCursor; }
        public void Dispose() { Cursor.Current = mOld; }
    }
}
