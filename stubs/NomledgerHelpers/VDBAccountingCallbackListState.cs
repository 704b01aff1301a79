// Stand-in for the host's accounting helpers (NomledgerHelpers): VDBAccountingCallbackListState.
using System;
using System.Collections.Generic;
using VarCom10;
using BaseWrapper;
using NomledgerWrapper;
using System.Windows.Forms;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;

namespace NomledgerHelpers
{
    /// <summary>A list of the company's objects that the host fetches in the background (a callback) and can print.</summary>
    public partial class VDBAccountingCallbackListState<BoT, CallbackT, DataT> : CallbackListStateBase<BoT, CallbackT, DataT>
    {
        protected VAccountingStateHelper mAccountingStateHelper = new VAccountingStateHelper();
        protected BoT mSelectedBo;
        public VDBAccountingCallbackListState() { }
        public VDBAccountingCallbackListState(VDocumentController controller) : base(controller) { }
        /// <summary>Takes the document's current company when it changed.</summary>
        public virtual void CheckCompany()
        {
            CompanyShort c = mDocumentController == null ? null : mDocumentController.GetCurrentCompany();
            if (mAccountingStateHelper.CheckCompany(c)) mAccountingStateHelper.SetCompanyShort(c);
        }
    }
}
