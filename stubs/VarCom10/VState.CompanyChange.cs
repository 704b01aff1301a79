// Stand-in for the host's state framework (VarCom10): VState members the costing analysis calls.
using System;
using BaseWrapper;

namespace VarCom10
{
    public partial class VState
    {
        /// <summary>Asked before the company changes; false keeps the current one.</summary>
        public virtual bool CanCompanySelectionChange(int index) { return CheckChanged(); }
        /// <summary>Shows an error that happened while loading.</summary>
        public virtual void LoadExceptionHandler(VException e) { ShowError(e); }
        /// <summary>Shows the error through the document's controller, else in a message box.</summary>
        private void ShowError(Exception e)
        {
            if (mDocumentController != null) mDocumentController.ShowException(e); else TVMessageDialog.ShowError(e.Message);
        }
    }
}
