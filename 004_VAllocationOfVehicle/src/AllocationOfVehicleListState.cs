/*
 * Backs a grid of vehicle allocation sessions. It builds a query from the frame's filter controls
 * (company, user, date range, name, all-sessions flag) and hands it to the base class through
 * GetCallback, which loads the short session records. FillData writes the selected session into
 * its grid row with a status text. Post and SetSessionToDone change the selected session, reload
 * it by ObjectID, redraw its row and reinitialize the controller's current state when that is
 * another state. Initialize binds the frame and grid to this state, and Dispose unbinds the frame
 * and releases the filter and string lists.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Windows.Forms;
using BaseWrapper;
using ForwardSoftware.Windows.Forms;
using FrameworkStringLists;
using FrameworkWrapper;
using NomledgerHelpers;
using NomledgerStringLists;
using PersonalAccWrapper;
using VarCom10;

namespace VAllocationOfVehicle {
    public class AllocationOfVehicleListState : VNewAccountingCallbackListState<AllocationOfVehicleSession, AllocationOfVehicleSessionShortCallback, VarCom10.EmptyData> {

        /// <summary>
        /// Returned by GetId as this state's identifier.
        /// </summary>
        public static string STATE_ID = "AllocationOfVehicleListState";

        private TVAllocationOfVehicleListFrame mFrame;
        private AllocationOfVehicleController mController;
        /// <summary>
        /// One query object, reused: GetFilterData overwrites its fields on every call and returns
        /// this same instance.
        /// </summary>
        private AllocationOfVehicleSessionQuery mFilter;
        private UserStringList mUserStringList = null;
        /// <summary>
        /// Status texts indexed 0 to 3 by FillData, so their order is part of the status mapping.
        /// </summary>
        private VarCom10.TTntStringList mStatusStrings;
        private AllocationOfVehicleTypeEnum mType;

        //----------------------------------------------------------------------------------

        public AllocationOfVehicleListState(TVAllocationOfVehicleListFrame frame, AllocationOfVehicleController controller)
            : base(controller) {

            mFrame = frame;
            mController = controller;
            mGrid = frame.Grid;
            mFilter = new AllocationOfVehicleSessionQuery();
            mUserStringList = new UserStringList(true);
            // The combo box shows the strings of the same list that GetFilterData later indexes by
            // the combo's SelectedIndex, so the two must stay in step.
            mFrame.UserComboBox.VItems = mUserStringList.GetStrings();
            mStatusStrings = new VarCom10.TTntStringList();
            // Order Open, Free for posting, Posted, Done matches stateIndex 0, 1, 2, 3 in
            // FillData; reordering these changes the status shown.
            mStatusStrings.Add("Open");
            mStatusStrings.Add("Free for posting");
            mStatusStrings.Add("Posted");
            mStatusStrings.Add("Done");
        }

        //----------------------------------------------------------------------------------

        private void DoDispose() {

            // The frame is unbound from this state before the objects it may still reference are
            // released.
            mFrame.SetState(null);
            if (mFilter != null)
                ((System.IDisposable)mFilter).Dispose();
            if (mUserStringList != null)
                mUserStringList.Dispose();
            if (mStatusStrings != null)
                ((System.IDisposable)mStatusStrings).Dispose();
        }

        //----------------------------------------------------------------------------------

        public override TVTranslator GetTranslator() {

            return mFrame.ListTranslator;
        }

        //----------------------------------------------------------------------------------

        public override void Initialize() {

            // Frame and grid are bound to this state so their callbacks reach this instance.
            mFrame.SetState(this);
            mGrid.SetState(this);

            CheckCompany();

            // With no valid selection the row position is reset to -1 and the document controller
            // gets an EmptyBoInterface instead of a session.
            if (!this.IsValid()) {

                this.mPos = -1;

                this.mDocumentController.SetBoInterface(new EmptyBoInterface());

            } else {

                mDocumentController.SetBoInterface(this.GetSelected());
            }

            mDocumentController.UpdateActions();

            // Focus is only requested when the control can take it.
            if (mFrame.UserComboBox.CanFocus) {
                mFrame.UserComboBox.Focus();
            }
        }

        //----------------------------------------------------------------------------------

        public override void FillData() {

            if (!this.IsValid())
                return;

            // The guard on the document controller is held for all cell writes and released by the
            // using block.
            using (Guard lock1 = new Guard(this.mDocumentController)) {

                AllocationOfVehicleSessionShort str = this.GetSelected().ShortStruct;

                // Columns: 0 name, 1 creator, 2 creation date (date formatted, see
                // GridGetCellFormatter), 3 status, 4 note.
                this.mGrid.SetCellValue(0, this.mPos, str.Name);
                this.mGrid.SetCellValue(1, this.mPos, str.Creator);
                this.mGrid.SetCellValue(2, this.mPos, str.CreationDate);
                this.mGrid.SetCellValue(4, this.mPos, str.Note);

                // The furthest flag wins: done beats posted beats free for posting. For example
                // Posted and FreeForPosting both OK gives 2, "Posted". No flag present or OK
                // leaves 0, "Open".
                ushort stateIndex = 0;
                if (str.HasIsDone && str.IsDone.GetOK()) {
                    stateIndex = 3;
                } else if (str.HasPosted && str.Posted.GetOK()) {
                    stateIndex = 2;
                } else if (str.HasFreeForPosting && str.FreeForPosting.GetOK()) {
                    stateIndex = 1;
                }

                this.mGrid.SetCellValue(3, this.mPos, mStatusStrings.Strings[stateIndex]);
            }
        }

        //----------------------------------------------------------------------------------

        public override void RetrieveData() {
        }

        //----------------------------------------------------------------------------------

        public override string GetId() {

            return STATE_ID;
        }

        //----------------------------------------------------------------------------------

        public override AllocationOfVehicleSessionShortCallback GetCallback() {

            // The current filter values are read from the frame each time the list is loaded.
            return AllocationOfVehicleSessionShort.GetSessionsShort(GetFilterData(), 0);
        }

        //----------------------------------------------------------------------------------

        public override void UpdateActions() {

            this.mFrame.NewAction.Enabled = this.IsCreateable();
            this.mFrame.DeleteAction.Enabled = this.IsDeleteable();
            // Detail is enabled only when a NEXT_STATE target is available.
            this.mFrame.DetailAction.Enabled = this.IsStateEnabled(StateNavigation.NEXT_STATE);
        }

        //----------------------------------------------------------------------------------

        public override Boolean IsCompanySelectable() {

            return true;
        }

        //----------------------------------------------------------------------------------

        public override void Create() {

            base.Create();
            // After the base creates the object, control moves to the NEXT_STATE target.
            mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
        }

        //----------------------------------------------------------------------------------

        public override void SaveImpl() {

            AllocationOfVehicleSession aallocation = null;
            aallocation = this.GetSelected();
            // A new session is committed with the current company and Reload is then cleared. An
            // existing one is committed without a company.
            if (aallocation.IsNew()) {
                aallocation.Commit(this.mAccountingStateHelper.GetCompanyShort());
                aallocation.Reload = false;
            } else {
                aallocation.Commit();
            }
        }

        //----------------------------------------------------------------------------------

        public Boolean IsReportPrintable() {

            // Only a valid, already saved session is printable.
            return IsValid() && !this.GetSelected().IsNew();
        }

        //----------------------------------------------------------------------------------

        public override Boolean CheckCompany() {

            Boolean result;
            // Passes the base result through unchanged.
            Boolean checkresult = base.CheckCompany();
            result = checkresult;
            return result;
        }

        //----------------------------------------------------------------------------------

        public void Post() {

            VWaitCursor waitcursor1 = null;
            VException exception1;
            VState state1 = null;
            exception1 = null;

            try {

                using (VWaitCursor tmpcursor = new VWaitCursor()) {

                    waitcursor1 = tmpcursor;

                    // After posting, the full session is fetched again by its ObjectID and set as
                    // the selection, so FillData shows the flags as they now stand.
                    this.GetSelected().PostSession();
                    this.SetSelectedBo(AllocationOfVehicleSession.GetAllocationOfVehicleSession(this.GetSelected().ShortStruct.ObjectID));
                    FillData();

                    // When another state is current, for example a detail state, it is
                    // reinitialized so it reflects the posted session.
                    if (!IsCurrentState()) {
                        state1 = mController.GetCurrentState();
                        state1.Initialize();
                    }
                }
            } catch (VException exception2) {
                // Only VException is caught and shown through the document controller. Other
                // exceptions propagate.
                exception1 = exception2;
                mDocumentController.ShowException(exception1);
            }
        }

        //----------------------------------------------------------------------------------

        public Boolean IsPostable() {

            if (!this.IsValid() || this.GetSelected().IsNew())
                return false;

            AllocationOfVehicleSessionShort session = this.GetSelected().ShortStruct;
            // Postable when FreeForPosting is present and OK and Posted is absent or not OK. For
            // example FreeForPosting OK with Posted absent gives true, and adding Posted OK gives
            // false.
            return session.HasFreeForPosting && session.FreeForPosting.GetOK() && (!session.HasPosted || (session.HasPosted && !session.Posted.GetOK()));
        }

        //----------------------------------------------------------------------------------

        public void SetSessionToDone() {

            VWaitCursor waitcursor1 = null;
            VException exception1;
            VState state1 = null;
            exception1 = null;

            try {

                using (VWaitCursor tmpcursor = new VWaitCursor()) {

                    waitcursor1 = tmpcursor;

                    // Same sequence as Post: change, reload by ObjectID, redraw the row,
                    // reinitialize the current state if it is not this one.
                    this.GetSelected().SetSessionToDone();
                    this.SetSelectedBo(AllocationOfVehicleSession.GetAllocationOfVehicleSession(this.GetSelected().ShortStruct.ObjectID));
                    FillData();

                    if (!IsCurrentState()) {
                        state1 = mController.GetCurrentState();
                        state1.Initialize();
                    }
                }
            } catch (VException exception2) {
                exception1 = exception2;
                mDocumentController.ShowException(exception1);
            }
        }

        //----------------------------------------------------------------------------------

        public Boolean IsDoable() {

            if (!this.IsValid() || this.GetSelected().IsNew())
                return false;

            AllocationOfVehicleSessionShort session = this.GetSelected().ShortStruct;
            // Doable when Posted is present and OK and IsDone is absent or not OK. A posted but
            // not done session therefore returns true.
            return session.HasPosted && session.Posted.GetOK() && (!session.HasIsDone || (session.HasIsDone && !session.IsDone.GetOK()));
        }

        //----------------------------------------------------------------------------------

        public override VCellFormatter GridGetCellFormatter(Int32 col, Int32 row) {

            VCellFormatter cl1;
            VDateCellFormatter ok1 = null;
            cl1 = null;

            // A date formatter is created on every call but returned only for column 2, the
            // creation date. Every other column gets null.
            ok1 = new VDateCellFormatter();
            cl1 = null;

            if (col == 2) {
                cl1 = ok1;
            }

            return cl1;
        }

        //----------------------------------------------------------------------------------

        public override Boolean GridIsCellEditable(Int32 col, Int32 row) {

            // The grid is read-only here: no cell in any row or column is editable.
            Boolean result;
            result = false;
            return result;
        }

        //----------------------------------------------------------------------------------

        public void SetType(AllocationOfVehicleTypeEnum value) {
            this.mType = value;
        }

        //----------------------------------------------------------------------------------

        private AllocationOfVehicleSessionQuery GetFilterData() {

            // The company comes from the accounting state helper, and the user is the combo string
            // at the selected index.
            mFilter.CompanyOID = this.mAccountingStateHelper.GetCompanyShort().ObjectID;
            int selectedIndex = mFrame.UserComboBox.SelectedIndex;
            // The index is passed by ref to GetString, and the resulting text is wrapped in a
            // VString that is disposed right after the assignment.
            using (VString tmpuser = new VString(((VNewObjectStringList<User>) mUserStringList).GetString(ref selectedIndex).ToString())) {
                mFilter.UserID = tmpuser;
            }
            // Both date bounds are converted from the frame's date fields to DateTime.
            mFilter.DateFrom = mFrame.FromDateField.GetVDate().ToDateTime();
            mFilter.DateTo = mFrame.ToDateField.GetVDate().ToDateTime();
            mFilter.NameFilter = mFrame.NameEdit.Text;
            // The check box state is passed on as the ShowAllSessions flag.
            mFilter.ShowAllSessions = mFrame.AllSessionsCheckBox.Checked;
            return mFilter;
        }

        //----------------------------------------------------------------------------------

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(Boolean finalizing) {

            // When true, this state's own resources are released first. The finally block makes
            // sure base.Dispose(true) still runs if DoDispose throws.
            if (finalizing) {
                try {
                    DoDispose();
                } finally {
                    base.Dispose(true);
                }
            } else {
                // When false, DoDispose is skipped and only the base disposal runs.
                base.Dispose(false);
            }
        }

        //----------------------------------------------------------------------------------
    }
}
