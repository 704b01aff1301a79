// Stand-in for the host's state framework (VarCom10): members the bank statement posting part calls.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public partial class VState
    {
        private VPrintHelper mPrintHelper;
        private object mNavigator;

        /// <summary>The report the print action runs for this state (null: nothing to print).</summary>
        public virtual VPrintCallback GetPrintCallback() { return null; }
        public void SetPrintHelper(VPrintHelper helper) { mPrintHelper = helper; }
        public VPrintHelper GetPrintHelper() { return mPrintHelper; }
        public VDocumentController GetController() { return mDocumentController; }
        public void SetNavigator(object navigator) { mNavigator = navigator; }

        public virtual void GeneralExceptionHandler(VException exception)
        {
            if (mDocumentController != null) mDocumentController.ShowException(exception); else TVMessageDialog.ShowError(exception.Message);
        }

        public virtual void LoadExceptionHandler(VException exception) { GeneralExceptionHandler(exception); }
        public virtual void CheckAndSetState() { }
        public virtual void CheckPreconditions() { }
        public virtual bool CheckCompany() { return CheckChanged(); }
        public virtual bool ShouldSetBoInterface() { return false; }
        public virtual void DisableView() { }
        public virtual bool ShouldSave() { return true; }
        public virtual void PerformOnExit() { }
        public virtual void DoDuplicate() { }
    }

    public partial class VDocumentController
    {
        /// <summary>New from the selected object (a preset).</summary>
        public virtual void Duplicate() { if (mState != null) { mState.DoDuplicate(); UpdateActions(); } }
    }

    public partial class VBaseListState
    {
        /// <summary>Writes the row at pos into the grid.</summary>
        public virtual void FillData(int pos) { }
    }
}
