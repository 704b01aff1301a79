// Stand-in for the host's document framework (VarCom10): like the host's action lists, a document
// brings its actions up to date whenever the application is idle.
using System;
using System.Windows.Forms;

namespace VarCom10
{
    public partial class TVDocument
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Application.Idle += UpdateActionsOnIdle;
            Disposed += (s, a) => Application.Idle -= UpdateActionsOnIdle;
        }

        private void UpdateActionsOnIdle(object sender, EventArgs e)
        {
            if (!IsDisposed && GetDocumentController() != null) UpdateVActions();
        }
    }
}
