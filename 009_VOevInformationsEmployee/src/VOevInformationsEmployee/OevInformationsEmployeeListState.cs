/*
 * Shows Oev information records per employee in a grid list and writes edits back into them.
 * Records are loaded through a filter built from the frame's fields or through history queries on
 * the record selected in the data source. FillData and RetrieveData map a record to and from one
 * grid row over a fixed fourteen-column layout, and enum columns go through the controller's
 * string lists as text. When the controller's IsFromEntry flag is set, the state runs in a
 * workflow entry mode: create, delete, reload and company choice are off, and saving hands control
 * to AskNextDialog, which walks the workflow queue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using OevWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using VarCom10;
using VFrameworkStringLists;

namespace VOevInformationsEmployee
{

    /// <summary>
    /// Grid rows hold OevInformationsEmployeeWrapper records. Columns 0 to 3 are the effective and
    /// valid dates, 4 and 5 are the employee number and name, and 6 to 13 are the EF fields.
    /// </summary>
    public class OevInformationsEmployeeListState : VPListState<OevInformationsEmployeeWrapper>, IPWfState
    {
        /// <summary>
        /// The controller supplies the enum string lists, the current company, the workflow and the
        /// IsFromEntry mode flag that most overrides below check.
        /// </summary>
        public OevInformationsEmployeeController mController;
        TVOevInformationsEmployeeListFrame mFrame;
        /// <summary>
        /// History queries take the object ID of the record currently selected in this data source.
        /// </summary>
        DataSource<OevInformationsEmployeeWrapper, EmptyData> mDataSource = null;
        /// <summary>
        /// ReleaseResources disposes both string lists if they implement IDisposable.
        /// </summary>
        TTntStringList mStringList;
        TTntStringList mRelevantStringList;
        /// <summary>
        /// Both readonly fields are created in the constructor and disposed at the end of Dispose.
        /// </summary>
        readonly VDate mVDate;
        readonly OevInformationsEmployeeWrapper mInfEmployeeWrapper;

        public OevInformationsEmployeeListState(TVOevInformationsEmployeeListFrame frame, OevInformationsEmployeeController controller, DataSource<OevInformationsEmployeeWrapper, EmptyData> dataSource)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            // mGrid comes from the frame, so frame and grid are released together in
            // ReleaseResources.
            mGrid = frame.Grid;
            mVDate = new VDate();
            mInfEmployeeWrapper = new OevInformationsEmployeeWrapper();
        }

        /// <summary>The current list is page 0; the controller enables the history views only there.</summary>
        public override string GetId()
        {
            // For example, page 0 gives "OevInformationsEmployeeListState0".
            return "OevInformationsEmployeeListState" + GetPageIndex();
        }

        /// <summary>
        /// Undoes the bindings made in Initialize, so that neither frame nor grid keeps a reference
        /// to this state after disposal.
        /// </summary>
        private void ReleaseResources()
        {
            mFrame.SetState(null);
            mGrid.SetState(null);
            // The as-cast yields null when a list does not implement IDisposable, so Dispose is
            // only called on lists that support it.
            if (mStringList as IDisposable != null)
            {
                (mStringList as IDisposable).Dispose();
            }
            if (mRelevantStringList as IDisposable != null)
            {
                (mRelevantStringList as IDisposable).Dispose();
            }
        }

        public override void Initialize()
        {
            // Frame and grid are bound to this state before the base initialization runs.
            mFrame.SetState(this);
            mGrid.SetState(this);
            base.Initialize();
        }

        public override void FillData()
        {
            OevInformationsEmployeeWrapper lOevInformationsEmployeeWrapper = null;
            OevInformationsEmployeeTPWrapper lOevInformationsEmployeeWrapperTP = null;
            EmployeeShort lEmployee = null;

            // Editor mode is switched off before anything else, even when the method returns early
            // because nothing valid is selected.
            mGrid.EditorMode = false;
            if (!IsValid())
            {
                return;
            }

            // The history part and the employee part are short-lived wrappers. The using blocks
            // dispose them when the row has been filled.
            using (Guard lGuard = new Guard(mDocumentController))
            {
                lOevInformationsEmployeeWrapper = GetSelected();
                using (lOevInformationsEmployeeWrapperTP = new OevInformationsEmployeeTPWrapper(lOevInformationsEmployeeWrapper.GetHistory()))
                using (lEmployee = new EmployeeShort(lOevInformationsEmployeeWrapper.GetRoot()))
                {
                    // The top panel shows the history part's personnel number and name, for
                    // example "123 - Name".
                    mFrame.PTopPanel1.SetDescription(lOevInformationsEmployeeWrapperTP.GetPersNr() + " - " + lOevInformationsEmployeeWrapperTP.GetName());
                    mFrame.PTopPanel1.SetKey(lOevInformationsEmployeeWrapper.GetObjectID());

                    mGrid.SetCellValue(0, mPos, lOevInformationsEmployeeWrapper.GetEffectiveFrom());
                    VDate lVDate = null;
                    // The effective-until date comes back through a ref parameter, so lVDate
                    // starts as null and keeps whatever the call leaves in it.
                    lOevInformationsEmployeeWrapper.GetEffectiveUntil(ref lVDate);
                    mGrid.SetCellValue(1, mPos, lVDate);
                    mGrid.SetCellValue(2, mPos, lOevInformationsEmployeeWrapper.GetValidFrom());
                    mGrid.SetCellValue(3, mPos, lOevInformationsEmployeeWrapper.GetValidUntil());

                    // Employee columns 4 and 5 stay untouched for a new record unless the state is
                    // in workflow entry mode. In entry mode, CreateFromWorkflow has already set
                    // the employee.
                    if (!lOevInformationsEmployeeWrapper.IsNew() || mController.IsFromEntry)
                    {
                        mGrid.SetCellValue(4, mPos, lEmployee.GetPersonnelNumber());
                        mGrid.SetCellValue(5, mPos, lEmployee.GetSurname() + ", " + lEmployee.GetFirstname());
                    }

                    // Each enum value is turned into display text through its controller string
                    // list. RetrieveData reverses this with GetEnum on the same list.
                    mGrid.SetCellValue(6, mPos, mController.GetPS_EF6_ENUMStringList().GetString(lOevInformationsEmployeeWrapperTP.GetEF6()));
                    mGrid.SetCellValue(7, mPos, mController.GetPS_EF10_ENUMStringList().GetString(lOevInformationsEmployeeWrapperTP.GetEF10()));
                    mGrid.SetCellValue(8, mPos, mController.GetPS_EF11_ENUMStringList().GetString(lOevInformationsEmployeeWrapperTP.GetEF11()));
                    mGrid.SetCellValue(9, mPos, mController.GetPS_EF12_ENUMStringList().GetString(lOevInformationsEmployeeWrapperTP.GetEF12()));
                    // Columns 10 and 11 hold plain integers, and RetrieveData reads them back with
                    // GetCellValueAsInt.
                    mGrid.SetCellValue(10, mPos, lOevInformationsEmployeeWrapperTP.GetEF13());
                    mGrid.SetCellValue(11, mPos, lOevInformationsEmployeeWrapperTP.GetEF17());
                    mGrid.SetCellValue(12, mPos, mController.GetPS_EF18_ENUMStringList().GetString(lOevInformationsEmployeeWrapperTP.GetEF18()));
                    mGrid.SetCellValue(13, mPos, mController.GetPS_EF43_ENUMStringList().GetString(lOevInformationsEmployeeWrapperTP.GetEF43()));
                }
            }
        }

        public override void RetrieveData()
        {
            OevInformationsEmployeeWrapper lOevInformationsEmployeeWrapper = null;
            OevInformationsEmployeeTPWrapper lOevInformationsEmployeeWrapperTP = null;
            EmployeeShort lEmployee = null;

            // Closes any open in-place editor before cells are read, then gives up when nothing
            // valid is selected or nothing has changed.
            mGrid.HideInplaceEdit();
            mGrid.EditorMode = false;
            if (!IsValid())
            {
                return;
            }
            if(!mChanged)
            {
                return;
            }

            lOevInformationsEmployeeWrapper = GetSelected();
            using (lOevInformationsEmployeeWrapperTP = new OevInformationsEmployeeTPWrapper(lOevInformationsEmployeeWrapper.GetHistory()))
            using (lEmployee = new EmployeeShort(lOevInformationsEmployeeWrapper.GetRoot()))
            {
                // The controller gets its own VDate built from the valid-from cell, column 2,
                // before the record is updated.
                mController.SetmVDate(new VDate(mGrid.GetCellValueAsVDate(2, mPos)));

                lOevInformationsEmployeeWrapper.SetValidFrom(mGrid.GetCellValueAsVDate(2, mPos));
                lOevInformationsEmployeeWrapper.SetValidUntil(mGrid.GetCellValueAsVDate(3, mPos));

                lOevInformationsEmployeeWrapper.SetEffectiveFrom(mGrid.GetCellValueAsVDate(0, mPos));
                // The effective dates are written back from columns 0 and 1, although
                // GridIsCellEditable never allows editing them.
                lOevInformationsEmployeeWrapper.SetEffectiveUntil(mGrid.GetCellValueAsVDate(1, mPos));

                lOevInformationsEmployeeWrapperTP.SetEF6(mController.GetPS_EF6_ENUMStringList().GetEnum(mGrid.GetCellValueAsString(6, mPos)));
                lOevInformationsEmployeeWrapperTP.SetEF10(mController.GetPS_EF10_ENUMStringList().GetEnum(mGrid.GetCellValueAsString(7, mPos)));
                lOevInformationsEmployeeWrapperTP.SetEF11(mController.GetPS_EF11_ENUMStringList().GetEnum(mGrid.GetCellValueAsString(8, mPos)));
                lOevInformationsEmployeeWrapperTP.SetEF12(mController.GetPS_EF12_ENUMStringList().GetEnum(mGrid.GetCellValueAsString(9, mPos)));
                lOevInformationsEmployeeWrapperTP.SetEF13(mGrid.GetCellValueAsInt(10, mPos));
                lOevInformationsEmployeeWrapperTP.SetEF17(mGrid.GetCellValueAsInt(11, mPos));
                lOevInformationsEmployeeWrapperTP.SetEF18(mController.GetPS_EF18_ENUMStringList().GetEnum(mGrid.GetCellValueAsString(12, mPos)));
                // EF20 is always written as a single space. It has no grid column.
                lOevInformationsEmployeeWrapperTP.SetEF20(" ");
                lOevInformationsEmployeeWrapperTP.SetEF43(mController.GetPS_EF43_ENUMStringList().GetEnum(mGrid.GetCellValueAsString(13, mPos)));

                // Only the personnel number from column 4 goes to the history part. The name in
                // column 5 is display-only and is not read back.
                lOevInformationsEmployeeWrapperTP.SetPersNr(mGrid.GetCellValueAsString(4, mPos));
                // The history part is tied to the company selected in the controller at the time
                // of retrieval.
                lOevInformationsEmployeeWrapperTP.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
                mController.SetOid(lOevInformationsEmployeeWrapper.GetObjectID());

                // The updated history and employee parts are set back on the record inside the
                // using block, before both wrappers are disposed.
                lOevInformationsEmployeeWrapper.SetHistory(lOevInformationsEmployeeWrapperTP);
                lOevInformationsEmployeeWrapper.SetRoot(lEmployee);
            }
        }

        public override void Save()
        {
            base.Save();

            // In workflow entry mode, a save moves the workflow on without asking whether the form
            // is being closed.
            if(mController.IsFromEntry)
            {
                AskNextDialog(false);
            }

        }


        public override bool GridIsCellEditable(int column, int row)
        {
            // Only the valid-from date, the personnel number and the EF columns 6 to 13 are
            // editable, and only in the read grid view on a valid row.
            if (IsValid(row) && mListType == StateType.ReadGridViewState)
            {
                switch (column)
                {
                    case 2: return true;
                    case 4: return true;
                    case 6: return true;
                    case 7: return true;
                    case 8: return true;
                    case 9: return true;
                    case 10: return true;
                    case 11: return true;
                    case 12: return true;
                    case 13: return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The index is not used: any change of company drops the loaded records.
        /// </summary>
        public override void CompanySelectionChanged(int index)
        {
            ClearBos();
        }

        public override bool IsCreateable()
        {
            // Entry mode works on the single record the workflow created, so the mode checks below
            // block new records, deletion, reloading and company changes and always allow saving.
            if (mController.IsFromEntry)
            {
                return false;
            }
            return base.IsCreateable();
        }

        public override bool IsSaveable()
        {
            if (mController.IsFromEntry)
            {
                return true;
            }
            return base.IsSaveable();
        }

        public override bool IsDeleteable()
        {
            if (mController.IsFromEntry)
            {
                return false;
            }

            return base.IsDeleteable();
        }

        public override bool IsReloadable()
        {
            if (mController.IsFromEntry)
            {
                return false;
            }

            return base.IsReloadable();
        }

        public override bool IsCompanySelectable()
        {
            if (mController.IsFromEntry)
            {
                return false;
            }
            // Outside entry mode, the company can always be changed, without asking the base
            // class.
            return true;
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.VTranslator1;
        }

        public override void Create()
        {
            // The base Create needs an existing list to add the new record to, so an empty list is
            // made when nothing has been loaded yet.
            if (mBos == null)
            {
                mBos = new List<OevInformationsEmployeeWrapper>();
            }
            base.Create();
            // Selects the row of the new record, mPos, in the grid. In entry mode, saving is
            // enabled at once.
            mGrid.SelectRow(this.mPos);
            if (mController.IsFromEntry)
            {
                EnableSave();
            }
        }

        /// <summary>Opens the employee search of the controller for the number or name given.</summary>
        public void SearchEmployee(bool showAll, string personnelNumber, string surname)
        {
            // With showAll set, an empty string goes in place of the personnel number, so only the
            // surname narrows the search.
            mController.GetEmployeeSearchForm().Search(mController.GetCurrentCompany(), showAll ? "" : personnelNumber, surname);
        }

        /// <summary>A new record for the employee that the workflow hands on.</summary>
        public void CreateFromWorkflow()
        {
            Create();
            EEEmployment lEmployment = mController.Workflow.WfEmployment;
            // The employee is only set when the workflow carries an employment with an employee.
            // FillData then shows that employee in columns 4 and 5.
            if (lEmployment != null && lEmployment.Employee != null)
            {
                GetSelected().SetRoot(lEmployment.Employee);
            }
            FillData();
        }

        /// <summary>
        /// Builds one filter from the current company and the frame's date, personnel number,
        /// surname and withdrawal date fields, and returns it as a single-element list.
        /// </summary>
        public List<OevInformationsEmployeeFilter> GetFilter()
        {
            OevInformationsEmployeeFilter lOevInformationsEmployeeFilter = null;
            List<OevInformationsEmployeeFilter> lOevInformationsEmployeeFilters = null;

            lOevInformationsEmployeeFilters = new List<OevInformationsEmployeeFilter>();
            lOevInformationsEmployeeFilter = new OevInformationsEmployeeFilter();

            lOevInformationsEmployeeFilter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
            lOevInformationsEmployeeFilter.SetFromDate(mFrame.FromVDateField.GetVDate());
            lOevInformationsEmployeeFilter.SetUntilDate(mFrame.UntilVDateField.GetVDate());
            // An empty personnel number field clears the number criterion rather than filtering on
            // zero.
            if(mFrame.PersNumberVNumberField.Text.Length > 0)
            {
                lOevInformationsEmployeeFilter.SetPnr(mFrame.PersNumberVNumberField.GetInt());
            }
            else
            {
                lOevInformationsEmployeeFilter.ClearPnr();
            }
            lOevInformationsEmployeeFilter.SetSurnameEmployee(mFrame.SurnameVEdit.Text);
            lOevInformationsEmployeeFilter.SetFixedDateOfWithDrawal(mFrame.FixedDateOfWithDrawalVDateField.GetVDate());

            lOevInformationsEmployeeFilters.Add(lOevInformationsEmployeeFilter);
            return lOevInformationsEmployeeFilters;
        }

        public override void GetActiveBos()
        {
            List<OevInformationsEmployeeFilter> lOevInformationsEmployeeFilters = null;

            lOevInformationsEmployeeFilters = GetFilter();
            mBos = OevInformationsEmployeeWrapper.GetActiveOevInformationsEmployees(lOevInformationsEmployeeFilters);
            // After the query, the filter list is handed by reference to NetHelpers.delVec.
            NetHelpers.delVec<OevInformationsEmployeeFilter>(ref lOevInformationsEmployeeFilters);
        }

        public override void GetHistoryBos()
        {
            List<OevInformationsEmployeeFilter> lOevInformationsEmployeeFilters = null;

            lOevInformationsEmployeeFilters = GetFilter();
            // The history views load records for the object ID of the record selected in the data
            // source, not for the filter fields.
            mBos = OevInformationsEmployeeWrapper.GetActiveEffectiveOevInformationsEmployeesHistory(mDataSource.GetSelected().GetObjectID());
        }

        public override void GetALLEffectiveBos()
        {
            mBos = OevInformationsEmployeeWrapper.GetAllOevInformationsEmployeesHistory(mDataSource.GetSelected().GetObjectID());
        }

        /// <summary>
        /// Loads the history as of destinationTimePoint and shows that date in the top panel.
        /// </summary>
        public override void GetEffectiveBos(VDate destinationTimePoint)
        {
            try
            {
                mBos = OevInformationsEmployeeWrapper.GetEffectiveOevInformationsEmployeesHistory(mDataSource.GetSelected().GetObjectID(), destinationTimePoint);
                mFrame.PTopPanel1.SetVDate(destinationTimePoint);
            }
            finally
            {
                // The date passed in is disposed here whether or not the query succeeds, so
                // callers must not use it after this call.
                destinationTimePoint?.Dispose();
            }
        }

        public override void UpdateActions()
        {
            // History and effective views follow the controller's IsHEEnabled. Detail needs a
            // valid selection, and delete and new follow the entry-mode checks above.
            mFrame.HistoryAction.Enabled       = mController.IsHEEnabled();
            mFrame.EffectiveAction.Enabled     = mController.IsHEEnabled();
            mFrame.DetailAction.Enabled        = IsValid();
            mFrame.DeleteAction.Enabled        = IsDeleteable();
            mFrame.NewAction.Enabled           = IsCreateable();
        }


        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            switch (col)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                    // Columns 0 to 3 are dates.
                    return new VDateCellFormatter();

                case 4:
                case 10:
                case 11:
                    // The personnel number and the two integer EF columns get an integer formatter
                    // with a detail button. The text and enum columns, including 12 and 13, get
                    // none.
                    return new VIntDetailCellFormatter();

                case 5:
                case 6:
                case 7:
                case 8:
                case 9:
                    return null;
            }

            return null;
        }

        public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
        {
            OevInformationsEmployeeWrapper lOevInformationsEmployeeWrapper = null;
            EmployeeShort lEmployee = null;
            lOevInformationsEmployeeWrapper = this.GetPos(row);

            // Only the personnel number column opens a detail action. The typed text s is used as
            // the personnel number to search for.
            if (col == 4)
            {
                SearchEmployee(false, s, "");
                // Only a confirmed search changes anything. The new number is returned to the
                // caller through s, shown with the name in columns 4 and 5, and set as the
                // employee of the record in that row.
                if (mController.GetEmployeeSearchForm().DialogResult == DialogResult.OK)
                {
                    lEmployee = mController.GetEmployeeSearchForm().GetSelected().GetRoot();
                    s = lEmployee.GetPersonnelNumber().ToString();
                    mGrid.SetCellValue(4, row, s);
                    mGrid.SetCellValue(5, row, lEmployee.GetSurname() + ", " + lEmployee.GetFirstname());
                    lOevInformationsEmployeeWrapper.SetRoot(lEmployee);
                }
            }
        }

        public override void TranslationStarted()
        {
        }

        public override void CheckValues()
        {
            // The controller warning for the valid-from date in column 2 is skipped in workflow
            // entry mode.
            if (!mController.IsFromEntry)
            {
                mController.GetVTWarning(mGrid.GetCellValueAsVDate(2, mPos));
            }
        }

        public override void NotSaved()
        {
            base.NotSaved();
            // In entry mode, a failed save starts over with a fresh record, so the workflow step
            // can still be completed.
            if(mController.IsFromEntry)
            {
                Create();
            }
        }

        /// <summary>
        /// Marks the first queue entry not yet done as done, then offers each following entry in
        /// turn and opens the form of the first one the user accepts. With queue entries [done, A,
        /// B, C]: A is marked done and actual becomes 2; a No to B marks B done; a Yes to C opens
        /// C.
        /// </summary>
        public virtual void AskNextDialog(bool fromFormCloseQuery)
        {
            int actual = 0;
            List<WorkflowQueue> lWorkflowQueues = null;
            PWorkflow lPWorkflow = null;
            lPWorkflow = mController.Workflow;
            lWorkflowQueues = lPWorkflow.GetWorkflowQueues();

            for (int i = 0; i < lWorkflowQueues.Count; i++)
            {
                if (!lWorkflowQueues[i].Done)
                {
                    lWorkflowQueues[i].Done = true;
                    actual = i + 1;
                    break;
                }
            }
            // actual stays 0 only when the loop found no open entry. With a non-empty queue, entry
            // 0 is then done and the workflow ends.
            if (actual == 0 && lWorkflowQueues.Count > 0 && lWorkflowQueues[actual].Done)
            {
                WorkflowEnd(lPWorkflow, false);
            }
            else if (actual == lWorkflowQueues.Count)
            {
                WorkflowEnd(lPWorkflow, false);
            }
            else
            {
                DialogResult lDialogResult = DialogResult.None;
                do
                {
                    lDialogResult = DialogResult.No;
                    // An entry that fails its license check is treated like a No: it is marked
                    // done and skipped without a question.
                    if (lWorkflowQueues[actual].CheckLicense())
                    {
                        lDialogResult = TVMessageDialog.MessageDlg(lWorkflowQueues[actual].GetQuestion(), MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
                    }
                    if (lDialogResult != DialogResult.Yes)
                    {
                        lWorkflowQueues[actual].Done = true;
                    }
                    actual++;

                } while (lDialogResult != DialogResult.Yes && actual < lWorkflowQueues.Count);

                if (lDialogResult == DialogResult.Yes)
                {
                    TVObjectDetails lTVObjectDetails = null;
                    object lObject = null;
                    // actual was advanced past the accepted entry inside the loop, so it is
                    // stepped back. The accepted entry stays not done.
                    actual--;
                    mController.IsWorkflowEnd = true;
                    lTVObjectDetails = new TVObjectDetails();
                    lTVObjectDetails.ModuleType = EnumModuleType.mtPublic;
                    lTVObjectDetails.FormClassName = lWorkflowQueues[actual].GetFormClassName();
                    lTVObjectDetails.PackageName = lWorkflowQueues[actual].GetPackageName();
                    lTVObjectDetails.DoNotShowInWindow = true;
                    lTVObjectDetails.ShowObjectDetails();

                    // The updated queue and this controller travel with the workflow object, which
                    // is sent to the opened form as message ODMSG_USER + 1.
                    lPWorkflow.SetWorkflowQueues(lWorkflowQueues);
                    lPWorkflow.PreviousController = mController;
                    lObject = lPWorkflow;
                    lTVObjectDetails.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, lObject);
                }
                else
                {
                    // Every remaining entry was declined or skipped.
                    WorkflowEnd(lPWorkflow, fromFormCloseQuery);
                }
            }
        }

        public virtual void WorkflowEnd(PWorkflow pWorkflow, bool fromFormCloseQuery)
        {
            // Shows the workflow's end text, leaves entry mode and marks the workflow as ended.
            // The document is closed only when the call does not come from the form's close query.
            TVMessageDialog.MessageDlg(pWorkflow.GetEndString(), MessageBoxIcon.Question, MessageBoxButtons.OK, 0);
            mController.IsFromEntry = false;
            mController.IsWorkflowEnd = true;
            if (!fromFormCloseQuery)
            {
                mController.GetVDocument().Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The nested try/finally blocks make every release step run even if an earlier one
                // throws: bindings and string lists first, then the base class, then the wrapper,
                // then the date.
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            ((IDisposable)mInfEmployeeWrapper).Dispose();
                        }
                        finally
                        {
                            ((IDisposable)mVDate).Dispose();
                        }
                    }
                }
            }
            else
            {
                // Without disposing, only the base class is called.
                base.Dispose(false);
            }
        }
    }

}
