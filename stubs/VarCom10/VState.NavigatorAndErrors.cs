// Stand-in for the host's GUI framework (VarCom10): state members (parts 001 and 002).
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    public partial class VState
    {
        public void SetNavigator(VState navigator) { mNavigator = navigator; }
        public VState GetNavigator() { return mNavigator; }
        private VState mNavigator;
            /// <summary>True while the host writes the translation files; the stand-in never does.</summary>
        public bool IsWritingTranslation() { return false; }
        /// <summary>True when there are entries that Save would store.</summary>
        public virtual bool ShouldSave() { return mChanged; }
        /// <summary>Shows an error that ended an action.</summary>
        public virtual void GeneralExceptionHandler(Exception e) { if (mDocumentController != null) mDocumentController.ShowException(e); else TVMessageDialog.ShowError(e.Message); }
        public virtual void CreateExceptionHandler(Exception e) { GeneralExceptionHandler(e); }
        public virtual void LoadExceptionHandler(Exception e) { GeneralExceptionHandler(e); }
    }

    public partial class VState : PrintInterface
    {
        public VPrintHelper GetPrintHelper() { return mPrintHelper; }
        public VPrintServiceHelper GetPrintServiceHelper() { return mPrintServiceHelper; }
    }

    public partial class VBaseListState
    {
        /// <summary>The detail page opens only for a selected row.</summary>
        public override bool IsStateEnabled(int stateId) { return base.IsStateEnabled(stateId) && (stateId != StateNavigation.NEXT_STATE || IsValid()); }
    }

    public partial class VListState<BoT, DataT>
    {
        /// <summary>Whether the selected object has not been stored yet.</summary>
        public bool IsNew() { BWBoInterface bo = GetSelected() as BWBoInterface; return bo != null && bo.IsNew(); }
    }
}
