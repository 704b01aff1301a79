/*
 * Drives the creation of a successor employee from a reference employee as a multi-step workflow.
 * Save calls EESuccessor.CreateEESuccessor, shows both personnel numbers in the companion
 * EESuccessorMfAListState and flags its first two grid rows done. BuildSuccessor then runs each
 * remaining row through EESuccessor.NextStepEESuccessor until every row is flagged done, and
 * FinishSuccessor closes the process. The list state's column-2 done flags are the shared progress
 * record: GetNextStepRowNo reads them and SetNextStepEESuccessor writes them. When a step fails,
 * ChangeDialog hands the workflow, cut at the first open row, to an embedded details form. A later
 * BuildSuccessor call first checks that step through GetNextStepAfterRequest before going on.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using ValviRio;

namespace VEESuccessor
{
	public class EESuccessorDetailState : EntryDetailState
	{
		/// <summary>
		/// Result of CreateEESuccessor, replaced by each NextStepEESuccessor call; its new employee
		/// oid feeds every step object and GetEEEmploymentObject, so steps need Save to have
		/// succeeded first.
		/// </summary>
		private EESuccessorResult mEESuccessorResult;

		/// <summary>
		/// True only between Save and the BuildSuccessor call it makes, so the row right after
		/// creation runs directly instead of first being checked with GetNextStepAfterRequest.
		/// </summary>
		private bool mFromCreate;

		public EESuccessorDetailState(TVEntryDetailFrame frame, EntryController controller, DataSource<Entry, EmptyData> data)
			: base(frame, controller, data)
		{
			// If any setup step throws, the finally block disposes the partly built state before
			// the exception leaves the constructor.
			bool initialized = false;
			try
			{
				mFromCreate = false;
				mFrame.PageControl1.ShowPage(mFrame.MfATntTabSheet);
				base.ClearFields();
				HideUnusedFields();
				initialized = true;
			}
			finally
			{
				if (!initialized)
					base.Dispose(true);
			}
		}

		public override void FillWorkflowVComboBox()
		{
			// The previous list is disposed before being replaced; the combo items are copied in
			// the same order, so a selected index also indexes this list in FillMfAListState and
			// ChangeDialog.
			mPWorkflowStringList?.Dispose();
			mPWorkflowStringList = new PWorkflowStringList(WorkflowTypeEnum.WT_MFA);
			mFrame.WorkflowVComboBox.Items.Clear();
			mFrame.WorkflowVComboBox.Items.AddRange(mPWorkflowStringList.Strings.ToArray());
			// Index 0 is what CheckValues treats as no workflow chosen.
			mFrame.WorkflowVComboBox.SelectedIndex = 0;
		}

		public override void LoadReferenceEmployee()
		{
			mFrame.EmployeeCopyVCheckBox.Checked = true;
			try
			{
				// Loads the reference employee's employment with VDate.MAXDATE for both dates; on
				// a VException the copy box stays checked but is not enabled here.
				mReferenceEmployment.Assign(EEEmployment.GetObjectFromObjectId(mOidReferenceEmployee, VDate.MAXDATE, VDate.MAXDATE));
				mFrame.EmployeeCopyVCheckBox.Enabled = true;
				// After the reference dates are filled, the list state's done flags and both
				// personnel numbers from any earlier run are reset.
				CheckAndFillReferenceDates();
				((EESuccessorMfAListState)mEntryMfAListState).ClearResults();
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
			}
		}

		public override void BuildSuccessor()
		{
			EESuccessorStep stepObject = null;
			// First row whose done flag is unset, or 0 when all are set; after Save rows 0 and 1
			// are done, so a four-row workflow starts at row 2.
			int rowNo = ((EESuccessorMfAListState)mEntryMfAListState).GetNextStepRowNo();
			if (mFromCreate)
			{
				mFromCreate = false;
			}
			else
			{
				// If the step at rowNo now succeeds it is flagged done and the next row is used,
				// otherwise the same row is retried; a 0 from an error skips everything below.
				rowNo = GetNextStepAfterRequest(rowNo);
				// The last row finished outside this screen, so the process is closed here.
				if (rowNo > 1 && rowNo == ((EESuccessorMfAListState)mEntryMfAListState).GetCountRows())
				{
					FinishSuccessor();
				}
			}
			// Only rows from 2 up are executed, so a rowNo of 0 or 1 ends the loop. With four
			// rows, rows 2 and 3 run; once row 3 is flagged, GetNextStepRowNo returns 0,
			// FinishSuccessor runs and the condition fails.
			while (rowNo > 1 && rowNo < ((EESuccessorMfAListState)mEntryMfAListState).GetCountRows())
			{
				try
				{
					stepObject = GetEESuccessorStep(rowNo);
					mEESuccessorResult = EESuccessor.NextStepEESuccessor(stepObject);
				}
				catch (VException ex)
				{
					TVMessageDialog.MessageDlg("Der Eintritt wurde wegen des folgenden Fehlers unterbrochen: ", MessageBoxIcon.Asterisk, MessageBoxButtons.OK, 0);
					mDocumentController.ShowException(ex);
					// The failed step is handed to the embedded workflow form and the loop stops
					// with that row still undone.
					ChangeDialog();
					break;
				}
				((EESuccessorMfAListState)mEntryMfAListState).SetNextStepEESuccessor(rowNo);
				rowNo = ((EESuccessorMfAListState)mEntryMfAListState).GetNextStepRowNo();
				if (rowNo == 0)
				{
					try
					{
						// All rows are done and rowNo is 0, so the loop ends after this.
						FinishSuccessor();
					}
					catch (VException ex)
					{
						TVMessageDialog.MessageDlg("Beim Finish zum EIntritt trat folgender Fehler auf: ", MessageBoxIcon.Asterisk, MessageBoxButtons.OK, 0);
						mDocumentController.ShowException(ex);
					}
				}
			}
		}

		public override void Save()
		{
			EESuccessorCreate eESuccessorCreate = null;
			try
			{
				eESuccessorCreate = new EESuccessorCreate();
				eESuccessorCreate.SetEntry(base.mBo);
				eESuccessorCreate.SetOldOidEE(mOidReferenceEmployee);
				// Creates the successor from the entry business object and the reference
				// employee's oid; the returned personnel number and the typed reference number go
				// to the list state.
				mEESuccessorResult = EESuccessor.CreateEESuccessor(eESuccessorCreate);
				((EESuccessorMfAListState)mEntryMfAListState).SetPnrSuccessor(mEESuccessorResult.GetPersonnelnumber());
				((EESuccessorMfAListState)mEntryMfAListState).SetPnrPredecessor(mFrame.ReferencePnoVEditPanel.Text);
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
				TVMessageDialog.MessageDlg("Der Eintritt konnte wegen des Fehlers nicht durchgeführt werden.", MessageBoxIcon.Asterisk, MessageBoxButtons.OK, 0);
				// On failure no row is flagged done and the changed state is kept.
				return;
			}
			// After a successful create the form is marked unchanged, rows 0 and 1 are flagged
			// done, the list tab is shown, and mFromCreate lets BuildSuccessor start at row 2
			// without a success check.
			SetChanged(false);
			((EESuccessorMfAListState)mEntryMfAListState).SetCreateEESuccessor();
			mFrame.PageControl1.SelectedTab = mFrame.MfATntTabSheet;
			mFromCreate = true;
			BuildSuccessor();
		}

		public override void CheckValues()
		{
			// Each check throws a VException for the first missing input: workflow at index 0, an
			// empty reference personnel number, or entry date text shorter than 10 characters,
			// which counts as incomplete.
			if (mFrame.WorkflowVComboBox.SelectedIndex == 0)
			{
				throw new VException("Priravio", "Bitte Workflow auswählen", 0);
			}
			if (mFrame.ReferencePnoVEditPanel.Text.Length == 0)
			{
				throw new VException("Priravio", "Bitte Pers.-Nr. auswählen", 0);
			}
			if (mFrame.DateOfEntryVDateField.Text.Length < 10)
			{
				throw new VException("Priravio", "Bitte das Datum 'Eintritt arbeitsrechtlich' angeben", 0);
			}
		}

		public override void CheckDateOfEntry()
		{
			// Without both an entry date and a reference personnel number the dependent fields
			// stay disabled.
			if (mFrame.DateOfEntryVDateField.GetVDate().IsEmpty() || mFrame.ReferencePnoVEditPanel.Text.Length <= 0)
			{
				FieldsEnabled(false);
				return;
			}
			FieldsEnabled(true);
			mFrame.DateOfEntryCopyVDateField.SetDate(mFrame.DateOfEntryVDateField.GetVDate());
			// The copy date always follows the entry date, but the SI date is defaulted only when
			// empty, so a value already entered is kept.
			if (mFrame.DateOfEntrySIVDateField.GetVDate().IsEmpty())
			{
				mFrame.DateOfEntrySIVDateField.SetDate(mFrame.DateOfEntryVDateField.GetVDate());
			}
			mFrame.PersonnelNumberVNumberField.Focus();
		}

		public override void FillEmploymentCopyData()
		{
			Employment employment = null;
			// Nothing is copied until an entry date exists, since the limit checks below compare
			// against it.
			if (mFrame.DateOfEntryVDateField.Text.Length == 0)
			{
				return;
			}
			// A separate Employment wrapper over the reference employment, disposed when the block
			// ends.
			using (Employment employment2 = new Employment(mReferenceEmployment.GetEmployment()))
			{
				employment = employment2;
				mFrame.ContractStartVDateField.SetDate(employment.GetContractStart());
				mFrame.ProbationStartVDateField.SetDate(employment.GetProbationStart());
				mFrame.ProbationEndVDateField.SetDate(employment.GetProbationEnd());
				mFrame.AllowableEntryDateVDateField.SetDate(employment.GetAllowableEntryDate());
				mFrame.EntryDateBrancheVDateField.SetDate(employment.GetEntryDateBranche());
				// Each limit is copied only if its end date is on or after the new entry date; a
				// work permit ending before the entry date is dropped, leaving its box unchecked
				// and its date empty.
				if (employment.GetEmploymentLtdBy() >= mFrame.DateOfEntryVDateField.GetVDate())
				{
					mFrame.LimitedEmploymentVCheckBox.Checked = employment.GetLimitedEmployment();
					mFrame.EmploymentLtdByVDateField.SetDate(employment.GetEmploymentLtdBy());
				}
				else
				{
					mFrame.LimitedEmploymentVCheckBox.Checked = false;
					mFrame.EmploymentLtdByVDateField.Text = "";
				}
				if (employment.GetWorkPermitLtdBy() >= mFrame.DateOfEntryVDateField.GetVDate())
				{
					mFrame.LimitedWorkPermitVCheckBox.Checked = employment.GetLimitedWorkPermit();
					mFrame.WorkPermitLtdByVDateField.SetDate(employment.GetWorkPermitLtdBy());
				}
				else
				{
					mFrame.LimitedWorkPermitVCheckBox.Checked = false;
					mFrame.WorkPermitLtdByVDateField.Text = "";
				}
				if (employment.GetResidPermitLtdBy() >= mFrame.DateOfEntryVDateField.GetVDate())
				{
					mFrame.LtdResidencePermitVCheckBox.Checked = employment.GetLtdResidencePermit();
					mFrame.ResidPermitLtdByVDateField.SetDate(employment.GetResidPermitLtdBy());
				}
				else
				{
					mFrame.LtdResidencePermitVCheckBox.Checked = false;
					mFrame.ResidPermitLtdByVDateField.Text = "";
				}
				mFrame.PassportValidToVDateField.SetDate(employment.GetPassportValidTo());
			}
		}

		public override void FillMfAListState()
		{
			PWorkflow pWorkflow = null;
			int index = mFrame.WorkflowVComboBox.SelectedIndex;
			// Index is passed by ref into the list filled in FillWorkflowVComboBox; that
			// workflow's queues become the grid rows.
			pWorkflow = mPWorkflowStringList.GetObject(ref index);
			mEntryMfAListState.SetBos(pWorkflow.GetWorkflowQueues());
			mEntryMfAListState.Initialize();
		}

		public override void CompanySelectionChanged(int index)
		{
			base.CompanySelectionChanged(index);
			// A company change clears the reference employee and sets the reference company back
			// to the current company.
			mFrame.ReferencePnoVEditPanel.Text = "";
			mFrame.ReferenceCompanyVComboBox.SelectedIndex = mCompanyStringList.GetIndex(mController.GetCurrentCompany());
		}

		public override EEEmployment GetEEEmploymentObject()
		{
			EEEmployment eEEmployment = null;
			eEEmployment = null;
			try
			{
				// Needs mEESuccessorResult from Save; on a VException the error is shown and null
				// is returned.
				eEEmployment = EEEmployment.GetObjectFromObjectId(mEESuccessorResult.GetNewOidEE(), VDate.MAXDATE, VDate.MAXDATE);
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
			}
			return eEEmployment;
		}

		private void HideUnusedFields()
		{
			mFrame.EmployeeCopyVCheckBox.Visible = false;
			mFrame.MigrationVLabel.Visible = false;
			mFrame.MigrationVCheckBox.Visible = false;
			mFrame.MigrationCompanyVLabel.Visible = false;
			mFrame.MigrationCompanyVEditPanel.Visible = false;
			mFrame.MigrationPnoVLabel.Visible = false;
			mFrame.MigrationPnoVEditPanel.Visible = false;
			mFrame.RetroactivEntryVLabel.Visible = false;
			mFrame.RetroactivEntryVCheckBox.Visible = false;
			mFrame.JournalizedUntilVLabel.Visible = false;
			mFrame.JournalizedUntilVDateField.Visible = false;
			mFrame.RefernceVLabel.Visible = false;
			// Checked before hiding, so this screen always runs with a reference employee.
			mFrame.ReferenceVCheckBox.Checked = true;
			mFrame.ReferenceVCheckBox.Visible = false;
			InitializeForMfA();
			// The reference company cannot be changed here; InitializeForMfA sets it to the
			// current company.
			mFrame.ReferenceCompanyVComboBox.Enabled = false;
			mFrame.ReferenceCompanyVLabel.Left -= 117;
			mFrame.ReferenceCompanyVComboBox.Left -= 117;
			mFrame.ReferencePnoVLabel.Left -= 119;
			mFrame.ReferencePnoVEditPanel.Left -= 119;
			mFrame.VBorderPanel1.Height = 64;
			// The upward shift is skipped in the designer, so the designed layout itself is not
			// altered.
			if (!NetHelpers.Designing())
			{
				mFrame.DateOfEntryVLabel.Top -= 46;
				mFrame.DateOfEntryVDateField.Top -= 46;
				mFrame.PersonnelNumberVLabel.Top -= 46;
				mFrame.PersonnelNumberVNumberField.Top -= 46;
				mFrame.SurnameLabel.Top -= 46;
				mFrame.SurnameVEdit.Top -= 46;
				mFrame.FirstnameLabel.Top -= 46;
				mFrame.FirstnameVEdit.Top -= 46;
				mFrame.DateOfBirthLabel.Top -= 46;
				mFrame.DateOfBirthVDateField.Top -= 46;
				mFrame.NativeLanguageLabel.Top -= 46;
				mFrame.NationalityVEditPanel.Top -= 46;
				mFrame.NameAffixLabel.Top -= 46;
				mFrame.NamePrefixVComboBox.Top -= 46;
				mFrame.NamePrefixLabel.Top -= 46;
				mFrame.NameAffixVComboBox.Top -= 46;
				mFrame.TitleLabel.Top -= 46;
				mFrame.TitleVEdit.Top -= 46;
				mFrame.SexLabel.Top -= 46;
				mFrame.SexVComboBox.Top -= 46;
				mFrame.CivilStatusLabel.Top -= 46;
				mFrame.CivilStatusVComboBox.Top -= 46;
				mFrame.FormOfAddrEnumVLabel.Top -= 46;
				mFrame.FormOfAddrEnumVComboBox.Top -= 46;
				mFrame.FormOfAddressVEdit.Top -= 46;
				mFrame.FormOfLetterVLabel.Top -= 46;
				mFrame.FormOfLetterVEdit.Top -= 46;
				mFrame.AnschriftLabel.Top -= 46;
				mFrame.StreetStreetNumberLabel.Top -= 46;
				mFrame.StreetVEdit.Top -= 46;
				mFrame.StreetNumberVEdit.Top -= 46;
				mFrame.StateKeyLabel.Top -= 46;
				mFrame.StateVEdit.Top -= 46;
				mFrame.StateVEditPanel.Top -= 46;
				mFrame.PostalCodeDomicileLabel.Top -= 46;
				mFrame.PostalCodeVEdit.Top -= 46;
				mFrame.DomicileVEditPanel.Top -= 46;
				mFrame.AddressAddendumLabel.Top -= 46;
				mFrame.AddressAddendumVEdit.Top -= 46;
			}
		}

		/// <summary>
		/// Checks whether the step at previousStepNo succeeded; if so it flags it done and returns
		/// the next row, otherwise the same row. Returns 0 after a VException, which BuildSuccessor
		/// treats as nothing to run.
		/// </summary>
		private int GetNextStepAfterRequest(int previousStepNo)
		{
			EESuccessorStep stepObject = null;
			try
			{
				stepObject = GetEESuccessorStep(previousStepNo);
				if (EESuccessor.IsStepSuccessful(stepObject))
				{
					((EESuccessorMfAListState)mEntryMfAListState).SetNextStepEESuccessor(previousStepNo);
					return previousStepNo + 1;
				}
				return previousStepNo;
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
				return 0;
			}
		}

		private void FinishSuccessor()
		{
			try
			{
				// Closes the process for the reference employee, reports the successor number
				// shown in the list state, then resets the form for the next entry; errors are
				// only shown.
				EESuccessor.FinishEESuccessor(mOidReferenceEmployee);
				TVMessageDialog.MessageDlg("Der Eintritt mit Folgepnr. " + ((EESuccessorMfAListState)mEntryMfAListState).GetPnrSuccessor() + " wurde erfolgreich beendet.", MessageBoxIcon.Asterisk, MessageBoxButtons.OK, 0);
				base.ClearFields();
				InitializeForMfA();
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
			}
		}

		private EESuccessorStep GetEESuccessorStep(int rowNo)
		{
			EESuccessorStep result = null;
			// The workflow function comes from the name in grid column 1 of that row.
			WorkflowFunctionEnum nextStepWfFunction = ((EESuccessorMfAListState)mEntryMfAListState).GetNextStepWfFunction(rowNo);
			result = new EESuccessorStep();
			result.SetWfFunction(nextStepWfFunction);
			result.SetNewOidEE(mEESuccessorResult.GetNewOidEE());
			return result;
		}

		private void InitializeForMfA()
		{
			// Reference mode on, reference personnel number editable, and the reference company
			// set to the controller's current company.
			mFrame.ReferenceVCheckBox.Checked = true;
			mFrame.ReferencePnoVEditPanel.Enabled = true;
			mFrame.ReferenceCompanyVComboBox.SelectedIndex = mCompanyStringList.GetIndex(mController.GetCurrentCompany());
		}

		private void ChangeDialog()
		{
			List<WorkflowQueue> list = null;
			PWorkflow pWorkflow = null;
			EEEmployment wfEmployment = null;
			pWorkflow = null;
			if (mPWorkflowStringList != null)
			{
				int index = mFrame.WorkflowVComboBox.SelectedIndex;
				// A copy of the selected workflow, set up below as an MFA employee copy for the
				// reference employee and current company.
				pWorkflow = new PWorkflow(mPWorkflowStringList.GetObject(ref index));
			}
			pWorkflow.SetWfType(WorkflowTypeEnum.WT_MFA);
			pWorkflow.OidReferenceEmployee = mOidReferenceEmployee;
			pWorkflow.IsEmployeeCopy = true;
			pWorkflow.SetCompanyShort(mController.GetCurrentCompany());
			list = pWorkflow.GetWorkflowQueues();
			((EESuccessorMfAListState)mEntryMfAListState).FillWFQueues(list);
			int nextStepRowNo = ((EESuccessorMfAListState)mEntryMfAListState).GetNextStepRowNo();
			mFrame.VObjectDetails2.FormClassName = list[nextStepRowNo].GetFormClassName();
			mFrame.VObjectDetails2.PackageName = list[nextStepRowNo].GetPackageName();
			// The open step's form is loaded into the embedded details view without a window of
			// its own.
			mFrame.VObjectDetails2.DoNotShowInWindow = true;
			mFrame.VObjectDetails2.ShowObjectDetails();
			pWorkflow.SetWorkflowQueues(list);
			wfEmployment = GetEEEmploymentObject();
			pWorkflow.WfEmployment = wfEmployment;
			pWorkflow.PreviousController = null;
			// The workflow, with updated queues and the new employee's employment, is sent to that
			// form as a user message.
			mFrame.VObjectDetails2.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, pWorkflow);
		}
	}
}
