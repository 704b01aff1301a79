// Stand-in for the host's GUI framework (VarCom10): VState.002.
using System;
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
            /// <summary>True when there are entries that Save would store.</summary>
        public virtual bool ShouldSave() { return mChanged; }
        /// <summary>Shows an error that ended an action.</summary>
        public virtual void GeneralExceptionHandler(Exception e) { if (mDocumentController != null) mDocumentController.ShowException(e); else TVMessageDialog.ShowError(e.Message); }
        public virtual void CreateExceptionHandler(Exception e) { GeneralExceptionHandler(e); }
        public virtual void LoadExceptionHandler(Exception e) { GeneralExceptionHandler(e); }
    }
}
