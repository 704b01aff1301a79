// Stand-in for the host's accounting helpers (NomledgerHelpers): a list state filled from a
// business-layer query (a callback) in the company's accounting context.
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace NomledgerHelpers
{
    public partial class VAccountingCallbackListState<BoT, CallbackT, DataT> : VListState<BoT, DataT> where CallbackT : BWCallback<BoT>
    {
        protected VAccountingStateHelper mAccountingStateHelper = new VAccountingStateHelper();
        private bool mLoaded;

        public VAccountingCallbackListState() { }
        public VAccountingCallbackListState(VDocumentController controller) : base(controller) { }

        /// <summary>The query whose objects fill the list.</summary>
        public virtual CallbackT GetCallback() { return null; }
        public void SetLoaded(bool loaded) { mLoaded = loaded; }
        public bool IsLoaded() { return mLoaded; }

        public override void Initialize()
        {
            if (mGrid != null) mGrid.SetState(this);
            CheckCompany();
            if (!mLoaded) Load(); else FillGrid();
        }

        /// <summary>Runs the query (when the preconditions hold) and shows its objects.</summary>
        public override void Load()
        {
            mBos = new List<BoT>();
            try
            {
                CheckPreconditions();
                using (CallbackT callback = GetCallback())
                    if (callback != null) mBos.AddRange(callback.PopAll());
            }
            catch (VException e)
            {
                LoadExceptionHandler(e);
            }
            catch (InternalException)
            {
            }
            mLoaded = true;
            FillGrid();
        }

        public override List<BoT> GetBos() { return mBos ?? new List<BoT>(); }

        /// <summary>Takes over a changed company; the list is emptied.</summary>
        public override bool CheckCompany()
        {
            CompanyShort company = mDocumentController.GetCurrentCompany();
            if (!mAccountingStateHelper.CheckCompany(company)) return false;
            mAccountingStateHelper.SetCompanyShort(company);
            ClearBos();
            mLoaded = false;
            return true;
        }

        public override void CompanySelectionChanged(int index) { if (CheckCompany()) Load(); }

        public virtual BoT CreateImpl() { return Activator.CreateInstance<BoT>(); }
        public override BoT CreateBo() { return CreateImpl(); }
        public virtual BoT DuplicateImpl() { return CreateImpl(); }

        /// <summary>A copy of the selected object at the end of the list, selected.</summary>
        public override void DoDuplicate()
        {
            if (mBos == null) mBos = new List<BoT>();
            mBos.Add(DuplicateImpl());
            mPos = mBos.Count - 1;
            if (mGrid != null) { mGrid.RowsCount = mBos.Count; mGrid.SelectRow(mPos); }
            using (new Guard(mDocumentController)) FillData();
            mChanged = true;
        }
    }
}
