// Stand-in for the host's accounting helpers (NomledgerHelpers): a list state of a company's objects
// that a query delivers in portions (a PortionCallback); the load can be stopped.
using System;
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace NomledgerHelpers
{
    public partial class VNewAccountingCallbackListState<BoT, CallbackT, DataT> : VNewListState<BoT, DataT> where CallbackT : PortionCallback
    {
        protected VAccountingStateHelper mAccountingStateHelper = new VAccountingStateHelper();
        private CallbackT mCallback;

        public VNewAccountingCallbackListState() { }
        public VNewAccountingCallbackListState(VDocumentController controller) : base(controller) { }

        /// <summary>Starts the query for the list.</summary>
        public virtual CallbackT GetCallback() { return null; }

        /// <summary>Takes the document's company; when it is another one the list is loaded for it.</summary>
        public override bool CheckCompany()
        {
            CompanyShort company = mDocumentController.GetCurrentCompany();
            if (!mAccountingStateHelper.CheckCompany(company)) return false;
            mAccountingStateHelper.SetCompanyShort(company);
            Load();
            return true;
        }

        public override void CompanySelectionChanged(int index) { CheckCompany(); }

        /// <summary>Empties the list and starts the query; the rows arrive as it delivers them.</summary>
        public override void Load()
        {
            StopCallback();
            mBos = new List<BoT>();
            mPos = -1;
            if (mGrid != null) mGrid.RowsCount = 0;
            mChanged = false;
            CallbackT callback = GetCallback();
            mCallback = callback;
            if (callback != null)
            {
                callback.EventPutData += count => { if (ReferenceEquals(mCallback, callback)) PutData(count); };
                callback.EventFinish += total => { if (ReferenceEquals(mCallback, callback)) Finish(); };
            }
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        private void PutData(int count)
        {
            int keep = mPos;
            using (new Guard(mDocumentController))
            {
                for (int i = 0; i < count; i++)
                {
                    object item = mCallback.PopFront();
                    if (item == null) break;
                    mBos.Add(item is BoT ? (BoT)item : (BoT)Activator.CreateInstance(typeof(BoT), item));
                    if (mGrid != null) mGrid.RowsCount = mBos.Count;
                    mPos = mBos.Count - 1;
                    FillData();
                }
            }
            mPos = keep < 0 ? 0 : keep;
            if (mGrid != null && mPos == 0) mGrid.SelectRow(0);
            if (mDocumentController != null)
            {
                if (IsCurrentState()) mDocumentController.SetBoInterface(GetSelected() as BWBoInterface);
                mDocumentController.UpdateActions();
            }
        }

        private void Finish()
        {
            mCallback = null;
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        /// <summary>Stops a running load; what has arrived stays in the list.</summary>
        public void StopCallback() { if (mCallback != null) mCallback.finished(); }
        public bool IsStopActionEnabled() { return mCallback != null && mCallback.IsRunning(); }
        public override void ReloadImpl() { mChanged = false; Load(); }
    }
}
