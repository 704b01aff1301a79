// Stand-in for the host's document framework (VarCom10): like the host's action lists, a document
// brings its actions up to date whenever the application is idle after the user did something
// (a repaint alone doesn't count, or a document that repaints its toolbar would never rest).
using System;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVDocument
    {
        private static int sInputCount;
        private static bool sFilterAdded;
        private int mSeenInputCount = -1;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!sFilterAdded) { sFilterAdded = true; Application.AddMessageFilter(new InputFilter()); }
            Application.Idle += UpdateActionsOnIdle;
            Disposed += (s, a) => Application.Idle -= UpdateActionsOnIdle;
        }

        private void UpdateActionsOnIdle(object sender, EventArgs e)
        {
            if (Application.MessageLoop && mSeenInputCount == sInputCount) return;
            mSeenInputCount = sInputCount;
            if (!IsDisposed && GetDocumentController() != null) UpdateVActions();
        }

        /// <summary>Counts the messages other than painting, layout, timers and the idle notice.</summary>
        private class InputFilter : IMessageFilter
        {
            private static readonly int[] sQuiet = { 0x000F, 0x0014, 0x0085, 0x0113, 0x0121, 0x0046, 0x0047 };

            public bool PreFilterMessage(ref Message m)
            {
                if (Array.IndexOf(sQuiet, m.Msg) < 0) sInputCount++;
                return false;
            }
        }
    }
}
