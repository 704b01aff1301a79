/*
 * Runs the screen that creates a new employee entry. It copies values between the frame's controls
 * and the business object mBo, then asks the business layer to create the entry. Save first checks
 * the licence quantity. It then creates the entry either from scratch or as a copy of a reference
 * employee, and AskNextDialog walks the chosen workflow's queues to open a follow-up dialog.
 * Reference mode and migration mode switch each other off. Lookups are held twice: the visible
 * panels show keys and descriptions, while the mOid* fields keep object ids. The entry date and
 * the company settings decide which fields are enabled.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using VarCom10;

namespace ValviRio
{
	public partial class EntryDetailState : VDetailState<Entry, EmptyData>
	{
		/// <summary>
		/// Provides the current company, the enum string lists behind the combo boxes, company
		/// settings and action refreshes used throughout this state.
		/// </summary>
		public EntryController mController;

		/// <summary>
		/// The form whose controls this state reads and writes. Initialize attaches it with
		/// SetState(this), and ReleaseResources detaches it with SetState(null).
		/// </summary>
		public TVEntryDetailFrame mFrame;

		/// <summary>
		/// Entries line up with WorkflowVComboBox, so AskNextDialog fetches a workflow by the
		/// combo's selected index. Index 0 ends a save without any workflow.
		/// </summary>
		public PWorkflowStringList mPWorkflowStringList;

		/// <summary>
		/// Companies offered in ReferenceCompanyVComboBox. When it is null or empty,
		/// EmployeeCopyVCheckBoxEnable disables copying.
		/// </summary>
		public CompanyActiveForUserStringList mCompanyStringList;

		/// <summary>
		/// Readonly, but LoadReferenceEmployee fills it in place through Assign.
		/// FillEmploymentCopyData and IsSameCompany read it, and Dispose releases it last.
		/// </summary>
		public readonly EEEmployment mReferenceEmployment;

		/// <summary>
		/// Object id of the reference employee. Save passes it to CreateEntryCopy and AskNextDialog
		/// hands it to the workflow. It is reset to empty when reference mode is switched off or
		/// the fields are cleared.
		/// </summary>
		public string mOidReferenceEmployee;

		/// <summary>
		/// Set through SetEntryMfAListState before Initialize. It is initialized once with an empty
		/// queue list and decides IsSuccessorActionEnabled while nothing is unsaved.
		/// </summary>
		public EntryMfAListState mEntryMfAListState;

		public List<WorkflowQueue> mWorkflowQueues;

		/// <summary>
		/// Identifier returned by GetId.
		/// </summary>
		public static string STATE_ID = "EntryDetailState";

		/// <summary>
		/// Disposed in Dispose after the base class, before EffectiveFrom and mReferenceEmployment.
		/// </summary>
		private readonly VDate EffectiveFrom;

		private readonly VDate ValidFrom;

		/// <summary>
		/// Localized strings. Entries 10, 11 and 12 frame the confirmation text shown after a save,
		/// and ReleaseResources disposes the list.
		/// </summary>
		private TTntStringList mStringList;

		/// <summary>
		/// Master record returned by CreateEntry or CreateEntryCopy in Save. GetEEEmploymentObject
		/// reads its personnel number, so it must follow a successful save.
		/// </summary>
		private EEMaster mEEMaster;

		/// <summary>
		/// This and the following mOid* fields hold the object ids behind the lookup panels.
		/// RetrieveData sends an id only while the matching panel shows text, and ClearFields
		/// resets them all to empty.
		/// </summary>
		private string mOidState;

		private string mOidStateLanguage;

		private string mOidEntryReason;

		private string mOidOccupationPriorER;

		private string mOidOccupationGroupPriorER;

		private string mOidOccupationGroupReEntry;

		private string mOidOccupationReEntry;

		private string mOidPlant;

		private string mOidEmployeeCircle;

		private string mOidEmployeeGroup;

		private string mOidEmployeeFunction;

		private string mOidDepartment;

		private string mOidOrgUnit;

		private string mOidCostCenter;

		private string mOidCostUnit;

		private string mOidPersonInCharge1;

		private string mOidPersonInCharge2;

		private string mOidPlantPlace;

		private string mPlantPlaceVEditPanelText;

		/// <summary>
		/// Freed through NetHelpers.delVec in ReleaseResources.
		/// </summary>
		private List<Error> mErrors;

		/// <summary>
		/// Bound to mBo in Initialize and again after FillWithMigrationData, so the error tab lists
		/// mBo's current errors.
		/// </summary>
		private EntryErrorListState mEntryErrorListState;

		/// <summary>
		/// Holds the most recent licence dialog. ShowLicenceInformation disposes the previous one
		/// before creating the next.
		/// </summary>
		private TLicenceInformationOkDialog mLicenceInformationOkDialog;

		/// <summary>
		/// Stays 0 until the first Initialize sets up the MfA list, then becomes 1, so later
		/// Initialize calls leave that list untouched.
		/// </summary>
		private int mOneTime;

		/// <summary>
		/// Called only from Dispose(true). It disposes each owned object after a null check, frees
		/// both lists and detaches the frame last.
		/// </summary>
		private void ReleaseResources()
		{
			IDisposable disposable = mStringList as IDisposable;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			IDisposable disposable2;
			object obj2 = disposable2 = mBo;
			if (obj2 != null)
			{
				disposable2.Dispose();
			}
			IDisposable disposable3;
			object obj3 = disposable3 = mPWorkflowStringList;
			if (obj3 != null)
			{
				disposable3.Dispose();
			}
			IDisposable disposable4;
			object obj4 = disposable4 = mCompanyStringList;
			if (obj4 != null)
			{
				disposable4.Dispose();
			}
			IDisposable disposable5;
			object obj5 = disposable5 = mLicenceInformationOkDialog;
			if (obj5 != null)
			{
				disposable5.Dispose();
			}
			// delVec takes the lists by reference, so the fields themselves are handed over for
			// release.
			NetHelpers.delVec(ref mErrors);
			NetHelpers.delVec(ref mWorkflowQueues);
			// Detaching last means the frame stops pointing at this state only after everything
			// else is released.
			mFrame.SetState(null);
		}

		/// <summary>
		/// Fills the workflow combo and disables the data fields. They stay disabled until
		/// CheckDateOfEntry finds an entry date.
		/// </summary>
		public override void FillData()
		{
			FillWorkflowVComboBox();
			FieldsEnabled(false);
		}

		/// <summary>
		/// Copies every frame value into mBo. Lookup ids follow one rule: the stored mOid* value is
		/// sent only while the panel shows text, otherwise an empty id is sent. For example, if the
		/// user blanks DepartmentVEditPanel, SetOidDepartment("") is called even though
		/// mOidDepartment still holds the earlier id.
		/// </summary>
		public override void RetrieveData()
		{
			// With no pending change, mBo keeps its current values.
			if (!mChanged)
			{
				return;
			}
			// The company always comes from the controller's current company, not from a frame
			// field.
			mBo.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
			mBo.SetPersonnelNumber(mFrame.PersonnelNumberVNumberField.GetInt());
			mBo.SetSurname(mFrame.SurnameVEdit.Text);
			mBo.SetFirstname(mFrame.FirstnameVEdit.Text);
			mBo.SetDateOfBirth(mFrame.DateOfBirthVDateField.GetVDate());
			if (mFrame.NationalityVEditPanel.Text.Length > 0)
			{
				mBo.SetOidStateLanguage(mOidStateLanguage);
			}
			else
			{
				mBo.SetOidStateLanguage("");
			}
			mBo.SetNamePrefix(mFrame.NamePrefixVComboBox.Text);
			mBo.SetNameAffix(mFrame.NameAffixVComboBox.Text);
			mBo.SetTitle(mFrame.TitleVEdit.Text);
			// The combo's SelectedIndex is turned into an enum through the controller's string
			// list, so the combo items must follow that list's order. The same applies to form of
			// address and civil status.
			mBo.SetSex(mController.GetSexStringList().GetEnum(mFrame.SexVComboBox.SelectedIndex));
			mBo.SetFormOfAddrEnum(mController.GetFormOfAddressEnumStringList().GetEnum(mFrame.FormOfAddrEnumVComboBox.SelectedIndex));
			mBo.SetFormOfAddress(mFrame.FormOfAddressVEdit.Text);
			mBo.SetFormOfLetter(mFrame.FormOfLetterVEdit.Text);
			mBo.SetStreet(mFrame.StreetVEdit.Text);
			mBo.SetStreetNumber(mFrame.StreetNumberVEdit.Text);
			if (mFrame.StateVEditPanel.Text.Length > 0)
			{
				mBo.SetOidState(mOidState);
			}
			else
			{
				mBo.SetOidState("");
			}
			mBo.SetPostalCode(mFrame.PostalCodeVEdit.Text);
			mBo.SetDomicile(mFrame.DomicileVEditPanel.Text);
			mBo.SetAddressAddendum(mFrame.AddressAddendumVEdit.Text);
			mBo.SetCivilStatus(mController.GetCivilStatusStringList().GetEnum(mFrame.CivilStatusVComboBox.SelectedIndex));
			mBo.SetDateOfEntry(mFrame.DateOfEntryVDateField.GetVDate());
			mBo.SetDateOfEntrySI(mFrame.DateOfEntrySIVDateField.GetVDate());
			mBo.SetContractStart(mFrame.ContractStartVDateField.GetVDate());
			mBo.SetProbationStart(mFrame.ProbationStartVDateField.GetVDate());
			mBo.SetProbationEnd(mFrame.ProbationEndVDateField.GetVDate());
			mBo.SetAllowableEntryDate(mFrame.AllowableEntryDateVDateField.GetVDate());
			mBo.SetEntryDateBranche(mFrame.EntryDateBrancheVDateField.GetVDate());
			if (mFrame.OidEntryReasonVEditPanel.Text.Length > 0)
			{
				mBo.SetOidEntryReason(mOidEntryReason);
			}
			else
			{
				mBo.SetOidEntryReason("");
			}
			mBo.SetLimitedEmployment(mFrame.LimitedEmploymentVCheckBox.Checked);
			mBo.SetEmploymentLtdBy(mFrame.EmploymentLtdByVDateField.GetVDate());
			mBo.SetLimitedWorkPermit(mFrame.LimitedWorkPermitVCheckBox.Checked);
			mBo.SetWorkPermitLtdBy(mFrame.WorkPermitLtdByVDateField.GetVDate());
			mBo.SetLtdResidencePermit(mFrame.LtdResidencePermitVCheckBox.Checked);
			mBo.SetResidPermitLtdBy(mFrame.ResidPermitLtdByVDateField.GetVDate());
			mBo.SetPassportValidTo(mFrame.PassportValidToVDateField.GetVDate());
			// The four occupation ids are always sent as empty strings.
			mBo.SetOidOccupationPriorER("");
			mBo.SetOidOccupationGroupPriorER("");
			mBo.SetOidOccupationReEntry("");
			mBo.SetOidOccupationGroupReEntry("");
			if (mFrame.PlantVEditPanel.Text.Length > 0)
			{
				mBo.SetOidPlant(mOidPlant);
			}
			else
			{
				mBo.SetOidPlant("");
			}
			if (mFrame.EmployeeCircleVEditPanel.Text.Length > 0)
			{
				mBo.SetOidEmployeeCircle(mOidEmployeeCircle);
			}
			else
			{
				mBo.SetOidEmployeeCircle("");
			}
			if (mFrame.OidEmployeeGroupVEditPanel.Text.Length > 0)
			{
				mBo.SetOidEmployeeGroup(mOidEmployeeGroup);
			}
			else
			{
				mBo.SetOidEmployeeGroup("");
			}
			if (mFrame.OidEmployeeFunctionVEditPanel.Text.Length > 0)
			{
				mBo.SetOidEmployeeFunction(mOidEmployeeFunction);
			}
			else
			{
				mBo.SetOidEmployeeFunction("");
			}
			if (mFrame.DepartmentVEditPanel.Text.Length > 0)
			{
				mBo.SetOidDepartment(mOidDepartment);
			}
			else
			{
				mBo.SetOidDepartment("");
			}
			if (mFrame.OrgUnitVEditPanel.Text.Length > 0)
			{
				mBo.SetOidOrgUnit(mOidOrgUnit);
			}
			else
			{
				mBo.SetOidOrgUnit("");
			}
			if (mFrame.CostCenterVEditPanel.Text.Length > 0)
			{
				mBo.SetOidCostCenter(mOidCostCenter);
			}
			else
			{
				mBo.SetOidCostCenter("");
			}
			if (mFrame.CostUnitVEditPanel.Text.Length > 0)
			{
				mBo.SetOidCostUnit(mOidCostUnit);
			}
			else
			{
				mBo.SetOidCostUnit("");
			}
			if (mFrame.PersonInChargeVEditPanel1.Text.Length > 0)
			{
				mBo.SetOidPersonInCharge1(mOidPersonInCharge1);
			}
			else
			{
				mBo.SetOidPersonInCharge1("");
			}
			if (mFrame.PersonInChargeVEditPanel2.Text.Length > 0)
			{
				mBo.SetOidPersonInCharge2(mOidPersonInCharge2);
			}
			else
			{
				mBo.SetOidPersonInCharge2("");
			}
			// The migration company and personnel number are passed as raw panel text, not as
			// object ids.
			mBo.SetPCompanyKeyOfMigration(mFrame.MigrationCompanyVEditPanel.Text);
			mBo.SetPersonnelnumberOfMigration(mFrame.MigrationPnoVEditPanel.Text);
			mBo.SetAutomaticPersonInCharge1(mFrame.AutomaticPiC1CheckBox.Checked);
			mBo.SetAutomaticPersonInCharge2(mFrame.AutomaticPiC2CheckBox.Checked);
			// Same rule as the other lookups, but IsNullOrEmpty also treats null text as empty.
			if (string.IsNullOrEmpty(mFrame.PlantPlaceVEditPanel.Text))
			{
				mBo.SetOidPlantPlace("");
			}
			else
			{
				mBo.SetOidPlantPlace(mOidPlantPlace);
			}
		}

		/// <summary>
		/// Attaches the frame, registers mBo with the document controller, refreshes the actions
		/// and rebinds the error list to mBo. These steps run on every activation.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			mDocumentController.SetBoInterface(mBo);
			mController.UpdateActions();
			mEntryErrorListState.SetBo(mBo);
			mEntryErrorListState.Initialize();
			// The MfA list gets its empty queue list only on the first call.
			if (mOneTime == 0)
			{
				mEntryMfAListState.SetBos(new List<WorkflowQueue>());
				mEntryMfAListState.Initialize();
				mOneTime = 1;
			}
			// On the first page, focus starts on the workflow combo.
			if (mFrame.PageControl1.ActivePageIndex == 0)
			{
				mFrame.ActiveControl = mFrame.WorkflowVComboBox;
			}
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCompanySelectable()
		{
			return true;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsCreateable()
		{
			return false;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsDeleteable()
		{
			return false;
		}

		/// <summary>
		/// Enforces three rules. First, a retroactive entry needs a 'journalized until' date.
		/// Second, a non-retroactive entry dated on or before two months ago asks for confirmation.
		/// Third, for a retroactive entry the journalized date may not fall before the entry date.
		/// Example: with system date 15 May the limit is 15 March. An entry dated 10 March prompts,
		/// while an entry dated 20 March does not.
		/// </summary>
		public override void CheckValues()
		{
			if (mFrame.RetroactivEntryVCheckBox.Checked && mFrame.JournalizedUntilVDateField.GetVDate().IsEmpty())
			{
				throw new VException("Priravio", "Das Datum 'Journalisisiert bis' ist bei rückwirkendem Eintritt eine Pflichteingabe", 0);
			}
			// The limit is copied out of SubMonth before the system date is disposed. The second
			// using then disposes limitDate.
			VDate limitDate;
			using (VDate systemDate = new VDate())
			{
				limitDate = new VDate(systemDate.SubMonth(2));
			}
			using (limitDate)
			{
				if (!mFrame.RetroactivEntryVCheckBox.Checked && limitDate >= mFrame.DateOfEntryVDateField.GetVDate())
				{
					MessageBoxButtons buttons = MessageBoxButtons.OKCancel;
					DialogResult dialogResult = TVMessageDialog.MessageDlg("Das Eintrittsdatum liegt mehr als einen Monat vor dem Systemdatum. Wählen Sie Abbrechen, wenn Sie die Angaben für einen rückwirkenden Eintritt ergänzen wollen.", MessageBoxIcon.Question, buttons, 0);
					if (dialogResult == DialogResult.Cancel)
					{
						// Choosing Cancel ends CheckValues with an exception instead of a normal
						// return.
						throw new InternalException();
					}
				}
				// The remaining check applies only to retroactive entries.
				if (!mFrame.RetroactivEntryVCheckBox.Checked)
				{
					return;
				}
				// Compares plain dates, so a journalized date equal to the entry date is accepted.
				if (mFrame.JournalizedUntilVDateField.GetDate() < mFrame.DateOfEntryVDateField.GetDate())
				{
					throw new VException("Priravio", "Das Datum 'Journalisisiert bis' ist falsch. Es liegt vor dem Eintrittsdatum.", 0);
				}
			}
		}

		/// <summary>
		/// Runs the licence check first and returns without creating anything if it fails. On
		/// success it clears the changed flag, confirms the new personnel number and moves on to
		/// AskNextDialog. A VException is shown and leaves the changed flag set.
		/// </summary>
		public override void Save()
		{
			VException ex = null;
			if (!GetEqSuccessful())
			{
				return;
			}
			try
			{
				// With EmployeeCopyVCheckBox checked, the entry is created as a copy of the
				// reference employee. Otherwise it is a plain entry. Both variants receive the
				// retroactive flag and the journalized date.
				mEEMaster = ((!mFrame.EmployeeCopyVCheckBox.Checked) ? mBo.CreateEntry(mFrame.RetroactivEntryVCheckBox.Checked, mFrame.JournalizedUntilVDateField.GetDate()) : mBo.CreateEntryCopy(mOidReferenceEmployee, mFrame.RetroactivEntryVCheckBox.Checked, mFrame.JournalizedUntilVDateField.GetDate()));
				// Cleared before the follow-ups so that IsSuccessorActionEnabled no longer blocks
				// on unsaved changes.
				SetChanged(false);
				int personnelNumber = mEEMaster.GetRoot().GetPersonnelNumber();
				// The name comes from the frame and the number from the new master record. Both
				// are placed between string list entries 10, 11 and 12.
				MessageBox.Show(mStringList.Strings[10] + mFrame.FirstnameVEdit.Text + " " + mFrame.SurnameVEdit.Text + mStringList.Strings[11] + personnelNumber + mStringList.Strings[12]);
				AskNextDialog();
			}
			catch (VException ex2)
			{
				ex = ex2;
				mDocumentController.ShowException(ex);
			}
		}

		/// <summary>
		/// Order matters. The panels are first enabled for the new company, so
		/// CleanAssignmentFields can clear exactly the ones now disabled. The copy checkbox is
		/// re-evaluated last because IsSameCompany compares against the new current company.
		/// </summary>
		public override void CompanySelectionChanged(int index)
		{
			AssignmentFieldsEnabled();
			CleanAssignmentFields();
			CheckAndFillReferenceDates();
			EmployeeCopyVCheckBoxEnable();
		}

		/// <summary>
		/// Looks up the active employments of the just-saved personnel number in the current
		/// company and returns the first one. The lookup must yield at least one employment.
		/// </summary>
		public virtual EEEmployment GetEEEmploymentObject()
		{
			List<EEEmploymentFilter> filters = new List<EEEmploymentFilter>();
			EEEmploymentFilter filter = new EEEmploymentFilter();
			filter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
			filter.SetPnr(mEEMaster.GetRoot().GetPersonnelNumber());
			filters.Add(filter);
			Sortierung sortierung = null;
			EntryController.GetSortierung(ref sortierung);
			List<EEEmployment> activeEmployments;
			using (sortierung)
			{
				activeEmployments = EEEmployment.GetActiveEmployments(filters, sortierung);
			}
			// Copied before the lists are freed, so the result does not depend on the vector being
			// released.
			EEEmployment result = new EEEmployment(activeEmployments[0]);
			NetHelpers.delVec(ref filters);
			NetHelpers.delVec(ref activeEmployments);
			return result;
		}

		/// <summary>
		/// Only index 3 shows the free-text address field and makes it required. The text is
		/// cleared in both cases, so a caller that restores a value must set it afterwards, as
		/// FillEmployeeCopyData does.
		/// </summary>
		public void SetFormOfAddrVisible(int index)
		{
			if (index == 3)
			{
				mFrame.FormOfAddressVEdit.Visible = true;
				mFrame.FormOfAddressVEdit.Required = true;
				mFrame.FormOfAddressVEdit.Text = "";
			}
			else
			{
				mFrame.FormOfAddressVEdit.Visible = false;
				mFrame.FormOfAddressVEdit.Required = false;
				mFrame.FormOfAddressVEdit.Text = "";
			}
		}

		public TTntStringList GetEntryDetailStateStrings()
		{
			return mStringList;
		}

		/// <summary>
		/// Without an entry date every assignment panel is disabled. Otherwise the company settings
		/// are fetched for the view date from AdjustmentAssignmentViewDate up to MAXDATE, and each
		/// panel is enabled according to its Use flag. The plant place follows the plant flag.
		/// </summary>
		public void AssignmentFieldsEnabled()
		{
			if (!mFrame.DateOfEntryVDateField.GetVDate().IsEmpty())
			{
				using (CompanySettings settings = new CompanySettings())
				{
					VDate viewDate = null;
					// AdjustmentAssignmentViewDate fills viewDate by reference.
					AdjustmentAssignmentViewDate(ref viewDate);
					VDate maxDate = new VDate(VDate.MAXDATE);
					CompanySettings companySetting = null;
					mController.GetCompanySetting(ref companySetting, maxDate, viewDate);
					// The fetched settings are copied into the local settings object and then
					// disposed.
					using (companySetting)
					{
						settings.Assign(companySetting);
					}
					mFrame.PlantVEditPanel.Enabled = settings.GetUsePlants();
					mFrame.PlantPlaceVEditPanel.Enabled = settings.GetUsePlants();
					mFrame.EmployeeCircleVEditPanel.Enabled = settings.GetUseEmployeeCircle();
					mFrame.OidEmployeeGroupVEditPanel.Enabled = settings.GetUseEmployeeGroup();
					mFrame.OidEmployeeFunctionVEditPanel.Enabled = settings.GetUseEmployeeFunction();
					mFrame.CostCenterVEditPanel.Enabled = settings.GetUseCostCenter();
					mFrame.CostUnitVEditPanel.Enabled = settings.GetUseCostUnit();
					mFrame.DepartmentVEditPanel.Enabled = settings.GetUseDepartment();
					mFrame.OrgUnitVEditPanel.Enabled = settings.GetUseOrgUnit();
					mFrame.PersonInChargeVEditPanel1.Enabled = settings.GetUsePersonInCharge1();
					mFrame.PersonInChargeVEditPanel2.Enabled = settings.GetUsePersonInCharge2();
					// Returning here skips the disable block that follows.
					return;
				}
			}
			mFrame.PlantVEditPanel.Enabled = false;
			mFrame.PlantPlaceVEditPanel.Enabled = false;
			mFrame.EmployeeCircleVEditPanel.Enabled = false;
			mFrame.OidEmployeeGroupVEditPanel.Enabled = false;
			mFrame.OidEmployeeFunctionVEditPanel.Enabled = false;
			mFrame.CostCenterVEditPanel.Enabled = false;
			mFrame.CostUnitVEditPanel.Enabled = false;
			mFrame.DepartmentVEditPanel.Enabled = false;
			mFrame.OrgUnitVEditPanel.Enabled = false;
			mFrame.PersonInChargeVEditPanel1.Enabled = false;
			mFrame.PersonInChargeVEditPanel2.Enabled = false;
		}

		public void SetEntryErrorListState(EntryErrorListState v)
		{
			mEntryErrorListState = v;
		}

		public void SetEntryMfAListState(EntryMfAListState v)
		{
			mEntryMfAListState = v;
		}

		/// <summary>
		/// Loads the reference employee's master at MAXDATE and copies its personal data into the
		/// frame, then continues with FillEmploymentCopyData. If a nationality or state lookup
		/// fails, the error is shown, that panel keeps its previous text and filling continues.
		/// </summary>
		public void FillEmployeeCopyData()
		{
			string oidReferenceEmployee = mOidReferenceEmployee;
			VDate maxDate = VDate.MAXDATE;
			using (EEMaster eeMaster = new EEMaster(EEMaster.GetObjectFromObjectId(oidReferenceEmployee, maxDate, maxDate)))
			{
				using (Master master = new Master(eeMaster.GetHistory()))
				{
					mFrame.SurnameVEdit.Text = master.GetSurname();
					mFrame.FirstnameVEdit.Text = master.GetFirstname();
					mFrame.DateOfBirthVDateField.SetDate(master.GetDateOfBirth());
					mOidStateLanguage = master.GetOidStateLanguage();
					// The id is stored before the lookup. RetrieveData still sends it only while
					// NationalityVEditPanel shows text.
					if (!string.IsNullOrEmpty(mOidStateLanguage))
					{
						try
						{
							string oidStateLanguage = master.GetOidStateLanguage();
							VDate stateLanguageDate = VDate.MAXDATE;
							using (State stateLanguage = new State(State.GetObjectFromObjectId(oidStateLanguage, stateLanguageDate, stateLanguageDate)))
							{
								mFrame.NationalityVEditPanel.Text = stateLanguage.GetHistory().GetNationality();
							}
						}
						catch (VException ex)
						{
							mDocumentController.ShowException(ex);
						}
					}
					else
					{
						mFrame.NationalityVEditPanel.Text = "";
					}
					// Stored text values are turned back into combo indexes through the
					// controller's string lists.
					mFrame.NamePrefixVComboBox.SelectedIndex = mController.GetNamePrefixStringList().IndexOf(master.GetNamePrefix());
					mFrame.NameAffixVComboBox.SelectedIndex = mController.GetNameAffixStringList().IndexOf(master.GetNameAffix());
					mFrame.TitleVEdit.Text = master.GetTitle();
					mFrame.SexVComboBox.SelectedIndex = mController.GetSexStringList().GetIndex(master.GetSexEnum());
					mFrame.CivilStatusVComboBox.SelectedIndex = mController.GetCivilStatusStringList().GetIndex(master.GetCivilStatus());
					mFrame.FormOfAddrEnumVComboBox.SelectedIndex = mController.GetFormOfAddressEnumStringList().GetIndex(master.GetFormOfAddrEnum());
					// SetFormOfAddrVisible clears the free-text address, so that text is assigned
					// on the next line.
					SetFormOfAddrVisible(mFrame.FormOfAddrEnumVComboBox.SelectedIndex);
					mFrame.FormOfAddressVEdit.Text = master.GetFormOfAddress();
					mFrame.FormOfLetterVEdit.Text = master.GetFormOfLetter();
					mFrame.StreetVEdit.Text = master.GetStreet();
					mFrame.StreetNumberVEdit.Text = master.GetStreetNumber();
					mOidState = master.GetOidState();
					if (!string.IsNullOrEmpty(mOidState))
					{
						try
						{
							string oidState = master.GetOidState();
							VDate stateDate = VDate.MAXDATE;
							using (State state = new State(State.GetObjectFromObjectId(oidState, stateDate, stateDate)))
							{
								mFrame.StateVEdit.Text = state.GetHistory().GetStateTag();
								mFrame.StateVEditPanel.Text = state.GetHistory().GetLongDescription();
							}
						}
						catch (VException ex)
						{
							mDocumentController.ShowException(ex);
						}
					}
					else
					{
						mFrame.StateVEdit.Text = "";
						mFrame.StateVEditPanel.Text = "";
					}
					mFrame.PostalCodeVEdit.Text = master.GetPostalCode();
					mFrame.DomicileVEditPanel.Text = master.GetDomicile();
					mFrame.AddressAddendumVEdit.Text = master.GetAddressAddendum();
					FillEmploymentCopyData();
				}
			}
		}

		/// <summary>
		/// Does nothing until an entry date is typed, and copies only when EmployeeCopyVCheckBox is
		/// checked. Each limit date from the reference employment is kept only if it is on or after
		/// the new entry date. Example: with entry on 1 June, a work permit limited to 31 May is
		/// cleared and its box unchecked, while one limited to 30 June is copied with its flag.
		/// </summary>
		public virtual void FillEmploymentCopyData()
		{
			if (mFrame.DateOfEntryVDateField.Text.Length == 0)
			{
				return;
			}
			if (mFrame.EmployeeCopyVCheckBox.Checked)
			{
				using (Employment employment = new Employment(mReferenceEmployment.GetEmployment()))
				{
					mFrame.ContractStartVDateField.SetDate(employment.GetContractStart());
					mFrame.ProbationStartVDateField.SetDate(employment.GetProbationStart());
					mFrame.ProbationEndVDateField.SetDate(employment.GetProbationEnd());
					mFrame.AllowableEntryDateVDateField.SetDate(employment.GetAllowableEntryDate());
					mFrame.EntryDateBrancheVDateField.SetDate(employment.GetEntryDateBranche());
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
					// Runs after the checkboxes are set, so each limit date field is enabled
					// exactly when its box ended up checked.
					AVSetDateEnabled();
					mFrame.PassportValidToVDateField.SetDate(employment.GetPassportValidTo());
				}
			}
		}

		/// <summary>
		/// An empty entry date disables the data fields. A filled one enables them, mirrors the
		/// date into the copy field, uses it as the social insurance entry date when that is still
		/// empty, and moves focus to the personnel number.
		/// </summary>
		public virtual void CheckDateOfEntry()
		{
			if (mFrame.DateOfEntryVDateField.GetVDate().IsEmpty())
			{
				FieldsEnabled(b: false);
				return;
			}
			FieldsEnabled(b: true);
			mFrame.DateOfEntryCopyVDateField.SetDate(mFrame.DateOfEntryVDateField.GetVDate());
			if (mFrame.DateOfEntrySIVDateField.GetVDate().IsEmpty())
			{
				mFrame.DateOfEntrySIVDateField.SetDate(mFrame.DateOfEntryVDateField.GetVDate());
			}
			mFrame.PersonnelNumberVNumberField.Focus();
		}

		/// <summary>
		/// Turning reference mode on selects the current company as the reference and turns
		/// migration off. Turning it off clears the reference employee and disables copying. The
		/// two Initialize methods call each other only with false, and the false path does not call
		/// back, so the recursion stops after one step.
		/// </summary>
		public void InitializeReferenceFields([MarshalAs(UnmanagedType.U1)] bool enabled)
		{
			mFrame.ReferenceVCheckBox.Checked = enabled;
			mFrame.ReferenceCompanyVComboBox.Enabled = enabled;
			mFrame.ReferencePnoVEditPanel.Enabled = enabled;
			if (enabled)
			{
				CurrentCompanyAsReference();
				InitializeMigrationFields(false);
				return;
			}
			mOidReferenceEmployee = "";
			mFrame.ReferenceCompanyVComboBox.SelectedIndex = 0;
			mFrame.ReferencePnoVEditPanel.Text = "";
			mFrame.EmployeeCopyVCheckBox.Checked = false;
			mFrame.EmployeeCopyVCheckBox.Enabled = false;
		}

		/// <summary>
		/// Turning migration on switches reference mode off, and turning it off clears both
		/// migration panels.
		/// </summary>
		public void InitializeMigrationFields([MarshalAs(UnmanagedType.U1)] bool enabled)
		{
			mFrame.MigrationVCheckBox.Checked = enabled;
			mFrame.MigrationCompanyVEditPanel.Enabled = enabled;
			mFrame.MigrationPnoVEditPanel.Enabled = enabled;
			if (enabled)
			{
				InitializeReferenceFields(false);
				return;
			}
			mFrame.MigrationCompanyVEditPanel.Text = "";
			mFrame.MigrationPnoVEditPanel.Text = "";
		}

		public void CurrentCompanyAsReference()
		{
			// The combo index is the position of the current company in mCompanyStringList.
			mFrame.ReferenceCompanyVComboBox.SelectedIndex = mCompanyStringList.GetIndex(mController.GetCurrentCompany());
		}

		/// <summary>
		/// The workflow string is stored in the controller first, so the refilled combo reflects
		/// it.
		/// </summary>
		public void FromWorkFlow(string workflowString)
		{
			mController.SetWorkflowString(workflowString);
			FillWorkflowVComboBox();
		}

		/// <summary>
		/// Checks whether the current company has any person in charge at MAXDATE. If so, each
		/// automatic checkbox is checked and enabled exactly when its panel is enabled. If there
		/// are none, or the query throws, both checkboxes are unchecked and disabled.
		/// </summary>
		public void SetPicsExistent()
		{
			bool b = false;
			List<PersonInChargeFilter> filters = new List<PersonInChargeFilter>();
			filters.Add(new PersonInChargeFilter());
			filters[0].SetOidPCompany(mController.GetCurrentCompany().ObjectID);
			Sortierung sortierung = new Sortierung();
			List<PersonInCharge> personInCharges;
			try
			{
				VDate vDATE = VDate.MAXDATE;
				personInCharges = PersonInCharge.GetPersonInCharges(filters, sortierung, vDATE, vDATE);
				b = ((personInCharges.Count > 0) ? true : false);
				NetHelpers.delVec(ref personInCharges);
			}
			catch (VException)
			{
				b = false;
			}
			if (b)
			{
				mFrame.AutomaticPiC1CheckBox.Checked = mFrame.PersonInChargeVEditPanel1.Enabled;
				mFrame.AutomaticPiC1CheckBox.Enabled = mFrame.PersonInChargeVEditPanel1.Enabled;
				mFrame.AutomaticPiC2CheckBox.Checked = mFrame.PersonInChargeVEditPanel2.Enabled;
				mFrame.AutomaticPiC2CheckBox.Enabled = mFrame.PersonInChargeVEditPanel2.Enabled;
			}
			else
			{
				mFrame.AutomaticPiC1CheckBox.Checked = false;
				mFrame.AutomaticPiC1CheckBox.Enabled = false;
				mFrame.AutomaticPiC2CheckBox.Checked = false;
				mFrame.AutomaticPiC2CheckBox.Enabled = false;
			}
		}

		/// <summary>
		/// The current number is passed as the starting point and the next unused number is written
		/// back. On an error it is shown and the field keeps its value.
		/// </summary>
		public void SearchNextPersonnelnumber()
		{
			try
			{
				mFrame.PersonnelNumberVNumberField.SetInt(Entry.GetNextNotUsedPersonnelnumber(mController.GetCurrentCompany().ObjectID, mFrame.PersonnelNumberVNumberField.GetInt()));
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
			}
		}

		/// <summary>
		/// Asks with version "0.0" and shows the licence dialog whenever a quantity comes back.
		/// GetEmployeeQuantity already reports a VException and returns null, so a null result
		/// shows nothing here.
		/// </summary>
		public void GetLicenceInfo()
		{
			VException ex = null;
			EmployeeQuantity employeeQuantity = null;
			try
			{
				employeeQuantity = GetEmployeeQuantity("0.0");
			}
			catch (VException ex2)
			{
				ex = ex2;
				mDocumentController.ShowException(ex);
			}
			if (employeeQuantity != null)
			{
				ShowLicenceInformation(employeeQuantity);
			}
		}

		/// <summary>
		/// Asks with version "1.0". The dialog is shown when the check fails or carries a message,
		/// and the result is the check's success flag. A null quantity returns true, so Save
		/// proceeds.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool GetEqSuccessful()
		{
			EmployeeQuantity employeeQuantity = null;
			VException ex = null;
			try
			{
				employeeQuantity = GetEmployeeQuantity("1.0");
			}
			catch (VException ex2)
			{
				ex = ex2;
				mDocumentController.ShowException(ex);
			}
			bool result;
			if (employeeQuantity != null)
			{
				if (!employeeQuantity.GetSuccessful() || !string.IsNullOrEmpty(employeeQuantity.GetMessage()))
				{
					ShowLicenceInformation(employeeQuantity);
				}
				result = employeeQuantity.GetSuccessful();
			}
			else
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Changing the plant discards the plant place: panel text, caption, cached text and id.
		/// </summary>
		public void PlantChanged()
		{
			mFrame.PlantPlaceVEditPanel.Text = "";
			mFrame.PlantPlaceVPanel.Text = "";
			mPlantPlaceVEditPanelText = "";
			mOidPlantPlace = "";
		}

		public virtual void BuildSuccessor()
		{
		}

		/// <summary>
		/// Unsaved changes disable the successor action. Otherwise the MfA list state decides.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsSuccessorActionEnabled()
		{
			bool result;
			if (mChanged)
			{
				result = false;
			}
			else
			{
				EntryMfAListState entryMfAListState = mEntryMfAListState;
				result = entryMfAListState.IsSuccessorActionEnabled();
			}
			return result;
		}

		/// <summary>
		/// Fills the readonly reference employment in place from mOidReferenceEmployee at MAXDATE,
		/// then re-evaluates copying and the reference dates. If loading throws, the error is shown
		/// and those two steps are skipped.
		/// </summary>
		public virtual void LoadReferenceEmployee()
		{
			try
			{
				EEEmployment eEEmployment = mReferenceEmployment;
				string oid = mOidReferenceEmployee;
				VDate maxDate = VDate.MAXDATE;
				eEEmployment.Assign(EEEmployment.GetObjectFromObjectId(oid, maxDate, maxDate));
				EmployeeCopyVCheckBoxEnable();
				CheckAndFillReferenceDates();
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
			}
		}

		/// <summary>
		/// Copying needs a company list and a reference personnel number, and is offered only when
		/// the reference employee belongs to a different company than the current one. In that case
		/// the box is only enabled, and its checked state is left as it was.
		/// </summary>
		public void EmployeeCopyVCheckBoxEnable()
		{
			if (mCompanyStringList == null || mCompanyStringList.Count == 0 || mFrame.ReferencePnoVEditPanel.Text.Length == 0)
			{
				mFrame.EmployeeCopyVCheckBox.Checked = false;
				mFrame.EmployeeCopyVCheckBox.Enabled = false;
			}
			else if (!IsSameCompany())
			{
				mFrame.EmployeeCopyVCheckBox.Enabled = true;
			}
			else
			{
				mFrame.EmployeeCopyVCheckBox.Checked = false;
				mFrame.EmployeeCopyVCheckBox.Enabled = false;
			}
		}

		public virtual void FillMfAListState()
		{
		}

		/// <summary>
		/// Toggles the personal and employment controls together. The two calls at the end override
		/// part of this. Limit date fields follow their checkboxes whatever b is. The assignment
		/// panels, including PlantPlaceVEditPanel set just above, are decided by the entry date and
		/// company settings.
		/// </summary>
		public void FieldsEnabled([MarshalAs(UnmanagedType.U1)] bool b)
		{
			mFrame.NameAffixVComboBox.Enabled = b;
			mFrame.NamePrefixVComboBox.Enabled = b;
			mFrame.SexVComboBox.Enabled = b;
			mFrame.CivilStatusVComboBox.Enabled = b;
			mFrame.AddressAddendumVEdit.Enabled = b;
			mFrame.PostalCodeVEdit.Enabled = b;
			mFrame.StreetVEdit.Enabled = b;
			mFrame.SurnameVEdit.Enabled = b;
			mFrame.FirstnameVEdit.Enabled = b;
			mFrame.FormOfAddressVEdit.Enabled = b;
			mFrame.StreetNumberVEdit.Enabled = b;
			mFrame.TitleVEdit.Enabled = b;
			mFrame.DateOfBirthVDateField.Enabled = b;
			mFrame.NationalityVEditPanel.Enabled = b;
			mFrame.StateVEditPanel.Enabled = b;
			mFrame.StateVEdit.Enabled = b;
			mFrame.FormOfAddrEnumVComboBox.Enabled = b;
			mFrame.FormOfLetterVEdit.Enabled = b;
			mFrame.DomicileVEditPanel.Enabled = b;
			mFrame.ContractStartVDateField.Enabled = b;
			mFrame.ProbationStartVDateField.Enabled = b;
			mFrame.ProbationEndVDateField.Enabled = b;
			mFrame.AllowableEntryDateVDateField.Enabled = b;
			mFrame.EntryDateBrancheVDateField.Enabled = b;
			mFrame.LimitedEmploymentVCheckBox.Enabled = b;
			mFrame.LimitedWorkPermitVCheckBox.Enabled = b;
			mFrame.LtdResidencePermitVCheckBox.Enabled = b;
			mFrame.PassportValidToVDateField.Enabled = b;
			mFrame.OidEntryReasonVEditPanel.Enabled = b;
			mFrame.OidEntryReasonVEdit.Enabled = b;
			mFrame.DateOfEntrySIVDateField.Enabled = b;
			mFrame.PlantPlaceVEditPanel.Enabled = b;
			AVSetDateEnabled();
			AssignmentFieldsEnabled();
		}

		/// <summary>
		/// Resets the whole form inside a Guard on mController. It clears the function fields,
		/// restores default combo indexes, blanks texts, captions and every stored id, and finally
		/// disables the data fields. Because ClearAVwithoutCheckDate also blanks the entry date,
		/// the disabled state matches an empty form.
		/// </summary>
		public void ClearFields()
		{
			using (Guard guard = new Guard(mController))
			{
				InitializeFunctionFields();
				mFrame.NameAffixVComboBox.SelectedIndex = 0;
				mFrame.NamePrefixVComboBox.SelectedIndex = 0;
				mFrame.SexVComboBox.SelectedIndex = 1;
				mFrame.CivilStatusVComboBox.SelectedIndex = 0;
				mFrame.AddressAddendumVEdit.Text = "";
				mFrame.PostalCodeVEdit.Text = "";
				mFrame.StreetVEdit.Text = "";
				mFrame.SurnameVEdit.Text = "";
				mFrame.FirstnameVEdit.Text = "";
				mFrame.FormOfAddressVEdit.Text = "";
				mFrame.StreetNumberVEdit.Text = "";
				mFrame.TitleVEdit.Text = "";
				mFrame.DateOfBirthVDateField.Text = "";
				mFrame.NationalityVEditPanel.Text = "";
				mFrame.StateVEditPanel.Text = "";
				mFrame.StateVEdit.Text = "";
				mFrame.FormOfAddrEnumVComboBox.SelectedIndex = 0;
				mFrame.FormOfLetterVEdit.Text = "";
				mFrame.DomicileVEditPanel.Text = "";
				mFrame.PersonnelNumberVNumberField.SetInt(0);
				ClearAVwithoutCheckDate();
				mFrame.PlantVEditPanel.Text = "";
				mFrame.EmployeeCircleVEditPanel.Text = "";
				mFrame.OidEmployeeGroupVEditPanel.Text = "";
				mFrame.OidEmployeeFunctionVEditPanel.Text = "";
				mFrame.CostCenterVEditPanel.Text = "";
				mFrame.DepartmentVEditPanel.Text = "";
				mFrame.OrgUnitVEditPanel.Text = "";
				mFrame.PersonInChargeVEditPanel1.Text = "";
				mFrame.PersonInChargeVEditPanel2.Text = "";
				mFrame.PlantPanel.Caption = "";
				mFrame.EmployeeCirclePanel.Caption = "";
				mFrame.OidEmployeeGroupVPanel.Caption = "";
				mFrame.OidEmployeeFunctionVPanel.Caption = "";
				mFrame.CostCenterPanel.Caption = "";
				mFrame.DepartmentPanel.Caption = "";
				mFrame.OrgUnitPanel.Caption = "";
				mFrame.PersonInChargePanel1.Caption = "";
				mFrame.PersonInChargePanel2.Caption = "";
				mFrame.CostUnitVEditPanel.Text = "";
				mFrame.CostUnitPanel.Caption = "";
				mFrame.PlantPlaceVEditPanel.Text = "";
				mFrame.PlantPlaceVPanel.Text = "";
				mOidState = "";
				mOidStateLanguage = "";
				mOidEntryReason = "";
				mOidOccupationPriorER = "";
				mOidOccupationGroupPriorER = "";
				mOidOccupationGroupReEntry = "";
				mOidOccupationReEntry = "";
				mOidPlant = "";
				mOidEmployeeCircle = "";
				mOidEmployeeGroup = "";
				mOidEmployeeFunction = "";
				mOidDepartment = "";
				mOidOrgUnit = "";
				mOidCostCenter = "";
				mOidCostUnit = "";
				mOidPersonInCharge1 = "";
				mOidPersonInCharge2 = "";
				mOidPlantPlace = "";
				mOidReferenceEmployee = "";
				FieldsEnabled(b: false);
			}
		}

		/// <summary>
		/// After the employment data is cleared, CheckDateOfEntry finds no entry date and disables
		/// the data fields.
		/// </summary>
		public void ClearAV()
		{
			using (Guard guard = new Guard(mController))
			{
				ClearAVwithoutCheckDate();
				CheckDateOfEntry();
			}
		}

		/// <summary>
		/// Follow-up after a successful save. Index 0 just resets the form. Otherwise the selected
		/// workflow's queues are offered one by one. A queue is asked only if its licence check
		/// passes, and every queue not answered Yes is marked Done. The first Yes opens that
		/// queue's dialog. If nothing is accepted, the workflow's closing text is shown.
		/// </summary>
		private void AskNextDialog()
		{
			PWorkflow pWorkflow = null;
			if (mFrame.WorkflowVComboBox.SelectedIndex == 0)
			{
				ClearFrame();
				mFrame.PageControl1.ActivePage = mFrame.PersAngabenTabSheet;
				mFrame.PersonnelNumberVNumberField.Focus();
				return;
			}
			pWorkflow = null;
			if (mPWorkflowStringList != null)
			{
				int index = mFrame.WorkflowVComboBox.SelectedIndex;
				pWorkflow = mPWorkflowStringList.GetObject(ref index);
			}
			// These values are read before ClearFrame, because ClearFields resets
			// mOidReferenceEmployee and unchecks the copy box.
			pWorkflow.OidReferenceEmployee = mOidReferenceEmployee;
			pWorkflow.IsEmployeeCopy = mFrame.EmployeeCopyVCheckBox.Checked;
			pWorkflow.SetCompanyShort(mController.GetCurrentCompany());
			List<WorkflowQueue> workflowQueues = pWorkflow.GetWorkflowQueues();
			ClearFrame();
			mFrame.PageControl1.ActivePage = mFrame.PersAngabenTabSheet;
			mFrame.PersonnelNumberVNumberField.Focus();
			// Done flags are reset so that the loop below sets them afresh.
			for (int i = 0; i < workflowQueues.Count; i++)
			{
				workflowQueues[i].Done = false;
			}
			int num = 0;
			DialogResult dialogResult = DialogResult.None;
			// The do-while reads index 0 before testing the count, so the workflow must provide at
			// least one queue.
			do
			{
				dialogResult = DialogResult.No;
				if (workflowQueues[num].CheckLicense())
				{
					dialogResult = TVMessageDialog.MessageDlg(workflowQueues[num].GetQuestion(), MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
				}
				if (dialogResult != DialogResult.Yes)
				{
					workflowQueues[num].Done = true;
				}
				num++;
			}
			while (dialogResult != DialogResult.Yes && num < workflowQueues.Count);
			if (dialogResult == DialogResult.Yes)
			{
				// The loop leaves num one past the accepted queue. Example: with three queues
				// answered No, No and Yes, num ends at 3 and is stepped back to 2.
				num--;
				mFrame.VObjectDetails2.FormClassName = workflowQueues[num].GetFormClassName();
				mFrame.VObjectDetails2.PackageName = workflowQueues[num].GetPackageName();
				mFrame.VObjectDetails2.DoNotShowInWindow = true;
				mFrame.VObjectDetails2.ShowObjectDetails();
				pWorkflow.SetWorkflowQueues(workflowQueues);
				// Built from mEEMaster, which Save has just set.
				EEEmployment eEEmploymentObject = GetEEEmploymentObject();
				pWorkflow.WfEmployment = eEEmploymentObject;
				pWorkflow.PreviousController = null;
				object paramObject = pWorkflow;
				mFrame.VObjectDetails2.SendMsg(ObjectDetailsMsg.ODMSG_USER + 1, paramObject);
			}
			else
			{
				TVMessageDialog.MessageDlg(pWorkflow.GetEndString(), MessageBoxIcon.Question, MessageBoxButtons.OK, 0);
			}
		}

		/// <summary>
		/// Plant and plant place are always cleared. The other panels are cleared only when the new
		/// company setting has disabled them. The mOid* fields stay as they are, and RetrieveData
		/// ignores them once their panel text is empty.
		/// </summary>
		private void CleanAssignmentFields()
		{
			mFrame.PlantVEditPanel.Text = "";
			mFrame.PlantPanel.Caption = "";
			mFrame.PlantPlaceVEditPanel.Text = "";
			mFrame.PlantPlaceVPanel.Text = "";
			if (!mFrame.EmployeeCircleVEditPanel.Enabled)
			{
				mFrame.EmployeeCircleVEditPanel.Text = "";
				mFrame.EmployeeCirclePanel.Caption = "";
			}
			if (!mFrame.OidEmployeeGroupVEditPanel.Enabled)
			{
				mFrame.OidEmployeeGroupVEditPanel.Text = "";
				mFrame.OidEmployeeGroupVPanel.Caption = "";
			}
			if (!mFrame.OidEmployeeFunctionVEditPanel.Enabled)
			{
				mFrame.OidEmployeeFunctionVEditPanel.Text = "";
				mFrame.OidEmployeeFunctionVPanel.Caption = "";
			}
			if (!mFrame.CostCenterVEditPanel.Enabled)
			{
				mFrame.CostCenterVEditPanel.Text = "";
				mFrame.CostCenterPanel.Caption = "";
			}
			if (!mFrame.CostUnitVEditPanel.Enabled)
			{
				mFrame.CostUnitVEditPanel.Text = "";
				mFrame.CostUnitPanel.Caption = "";
			}
			if (!mFrame.DepartmentVEditPanel.Enabled)
			{
				mFrame.DepartmentVEditPanel.Text = "";
				mFrame.DepartmentPanel.Caption = "";
			}
			if (!mFrame.OrgUnitVEditPanel.Enabled)
			{
				mFrame.OrgUnitVEditPanel.Text = "";
				mFrame.OrgUnitPanel.Caption = "";
			}
			if (!mFrame.PersonInChargeVEditPanel1.Enabled)
			{
				mFrame.PersonInChargeVEditPanel1.Text = "";
				mFrame.PersonInChargePanel1.Caption = "";
			}
			if (!mFrame.PersonInChargeVEditPanel2.Enabled)
			{
				mFrame.PersonInChargeVEditPanel2.Text = "";
				mFrame.PersonInChargePanel2.Caption = "";
			}
		}

		/// <summary>
		/// Fills the frame from mBo. For each lookup it stores the id, then resolves key and
		/// description at MAXDATE. A failed lookup is shown and the next one continues. Afterwards
		/// the error list is rebound, and the error tab is shown and selected when mBo has errors,
		/// otherwise hidden.
		/// </summary>
		private void FillWithMigrationData()
		{
			mFrame.SurnameVEdit.Text = mBo.GetSurname();
			mFrame.FirstnameVEdit.Text = mBo.GetFirstname();
			mFrame.DateOfBirthVDateField.SetDate(mBo.GetDateOfBirth());
			mOidStateLanguage = mBo.GetOidStateLanguage();
			if (mBo.GetOidStateLanguage().Length > 0)
			{
				try
				{
					using (State stateLanguage = new State(State.GetObjectFromObjectId(mBo.GetOidStateLanguage(), VDate.MAXDATE, VDate.MAXDATE)))
					{
						mFrame.NationalityVEditPanel.Text = stateLanguage.GetHistory().GetNationality();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.NationalityVEditPanel.Text = "";
			}
			mFrame.NamePrefixVComboBox.SelectedIndex = mController.GetNamePrefixStringList().IndexOf(mBo.GetNamePrefix());
			mFrame.NameAffixVComboBox.SelectedIndex = mController.GetNameAffixStringList().IndexOf(mBo.GetNameAffix());
			mFrame.TitleVEdit.Text = mBo.GetTitle();
			mFrame.SexVComboBox.SelectedIndex = mController.GetSexStringList().GetIndex(mBo.GetSex());
			mFrame.FormOfAddrEnumVComboBox.SelectedIndex = mController.GetFormOfAddressEnumStringList().GetIndex(mBo.GetFormOfAddrEnum());
			SetFormOfAddrVisible(mFrame.FormOfAddrEnumVComboBox.SelectedIndex);
			mFrame.FormOfAddressVEdit.Text = mBo.GetFormOfAddress();
			mFrame.FormOfLetterVEdit.Text = mBo.GetFormOfLetter();
			mFrame.StreetVEdit.Text = mBo.GetStreet();
			mFrame.StreetNumberVEdit.Text = mBo.GetStreetNumber();
			mOidState = mBo.GetOidState();
			if (mBo.GetOidState().Length > 0)
			{
				try
				{
					using (State state = new State(State.GetObjectFromObjectId(mBo.GetOidState(), VDate.MAXDATE, VDate.MAXDATE)))
					{
						mFrame.StateVEdit.Text = state.GetHistory().GetStateTag();
						mFrame.StateVEditPanel.Text = state.GetHistory().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.StateVEdit.Text = "";
				mFrame.StateVEditPanel.Text = "";
			}
			mFrame.PostalCodeVEdit.Text = mBo.GetPostalCode();
			mFrame.DomicileVEditPanel.Text = mBo.GetDomicile();
			mFrame.AddressAddendumVEdit.Text = mBo.GetAddressAddendum();
			mFrame.CivilStatusVComboBox.SelectedIndex = mController.GetCivilStatusStringList().GetIndex(mBo.GetCivilStatus());
			mFrame.ContractStartVDateField.SetDate(mBo.GetContractStart());
			mFrame.ProbationStartVDateField.SetDate(mBo.GetProbationStart());
			mFrame.ProbationEndVDateField.SetDate(mBo.GetProbationEnd());
			mFrame.AllowableEntryDateVDateField.SetDate(mBo.GetAllowableEntryDate());
			mFrame.EntryDateBrancheVDateField.SetDate(mBo.GetEntryDateBranche());
			mOidEntryReason = mBo.GetOidEntryReason();
			if (mBo.GetOidEntryReason().Length > 0)
			{
				try
				{
					using (Designation entryReason = new Designation(Designation.GetObjectFromObjectId(mBo.GetOidEntryReason(), VDate.MAXDATE, VDate.MAXDATE, TypeOfDesignationEnum.ENTRYREASON)))
					{
						mFrame.OidEntryReasonVEditPanel.Text = entryReason.GetDesignationRoot().GetDesignation();
						mFrame.OidEntryReasonVEdit.Text = entryReason.GetDesignationTP().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.OidEntryReasonVEditPanel.Text = "";
				mFrame.OidEntryReasonVEdit.Text = "";
			}
			mFrame.LimitedEmploymentVCheckBox.Checked = mBo.GetLimitedEmployment();
			mFrame.EmploymentLtdByVDateField.SetDate(mBo.GetEmploymentLtdBy());
			mFrame.LimitedWorkPermitVCheckBox.Checked = mBo.GetLimitedWorkPermit();
			mFrame.WorkPermitLtdByVDateField.SetDate(mBo.GetWorkPermitLtdBy());
			mFrame.LtdResidencePermitVCheckBox.Checked = mBo.GetLtdResidencePermit();
			mFrame.ResidPermitLtdByVDateField.SetDate(mBo.GetResidPermitLtdBy());
			AVSetDateEnabled();
			mFrame.PassportValidToVDateField.SetDate(mBo.GetPassportValidTo());
			mOidPlant = mBo.GetOidPlant();
			if (mBo.GetOidPlant().Length > 0)
			{
				try
				{
					string oid = mBo.GetOidPlant();
					VDate maxDate = VDate.MAXDATE;
					using (PPlantFoundation plantFoundation = new PPlantFoundation(PPlantFoundation.GetObjectFromObjectId(oid, maxDate, maxDate)))
					{
						mFrame.PlantPanel.Caption = plantFoundation.GetPlant().GetLongDescription();
						mFrame.PlantVEditPanel.Text = plantFoundation.GetPlant().GetPlantKey();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.PlantPanel.Caption = "";
				mFrame.PlantVEditPanel.Text = "";
			}
			mOidEmployeeCircle = mBo.GetOidEmployeeCircle();
			if (mBo.GetOidEmployeeCircle().Length > 0)
			{
				try
				{
					using (Designation employeeCircle = new Designation(Designation.GetObjectFromObjectId(mBo.GetOidEmployeeCircle(), VDate.MAXDATE, VDate.MAXDATE, TypeOfDesignationEnum.EMPLOYEECIRCLE)))
					{
						mFrame.EmployeeCircleVEditPanel.Text = employeeCircle.GetDesignationRoot().GetDesignation();
						mFrame.EmployeeCirclePanel.Caption = employeeCircle.GetDesignationTP().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.EmployeeCircleVEditPanel.Text = "";
				mFrame.EmployeeCirclePanel.Caption = "";
			}
			mOidEmployeeGroup = mBo.GetOidEmployeeGroup();
			if (mBo.GetOidEmployeeGroup().Length > 0)
			{
				try
				{
					using (Designation employeeGroup = new Designation(Designation.GetObjectFromObjectId(mBo.GetOidEmployeeGroup(), VDate.MAXDATE, VDate.MAXDATE, TypeOfDesignationEnum.EMPLOYEEGROUP)))
					{
						mFrame.OidEmployeeGroupVEditPanel.Text = employeeGroup.GetDesignationRoot().GetDesignation();
						mFrame.OidEmployeeGroupVPanel.Caption = employeeGroup.GetDesignationTP().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.OidEmployeeGroupVEditPanel.Text = "";
				mFrame.OidEmployeeGroupVPanel.Caption = "";
			}
			mOidEmployeeFunction = mBo.GetOidEmployeeFunction();
			if (mBo.GetOidEmployeeFunction().Length > 0)
			{
				try
				{
					using (Designation employeeFunction = new Designation(Designation.GetObjectFromObjectId(mBo.GetOidEmployeeFunction(), VDate.MAXDATE, VDate.MAXDATE, TypeOfDesignationEnum.ALLGFUNCTION)))
					{
						mFrame.OidEmployeeFunctionVEditPanel.Text = employeeFunction.GetDesignationRoot().GetDesignation();
						mFrame.OidEmployeeFunctionVPanel.Caption = employeeFunction.GetDesignationTP().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.OidEmployeeFunctionVEditPanel.Text = "";
				mFrame.OidEmployeeFunctionVPanel.Caption = "";
			}
			mOidDepartment = mBo.GetOidDepartment();
			if (mBo.GetOidDepartment().Length > 0)
			{
				try
				{
					using (Designation department = new Designation(Designation.GetObjectFromObjectId(mBo.GetOidDepartment(), VDate.MAXDATE, VDate.MAXDATE, TypeOfDesignationEnum.DEPARTMENT)))
					{
						mFrame.DepartmentVEditPanel.Text = department.GetDesignationRoot().GetDesignation();
						mFrame.DepartmentPanel.Caption = department.GetDesignationTP().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.DepartmentVEditPanel.Text = "";
				mFrame.DepartmentPanel.Caption = "";
			}
			mOidOrgUnit = mBo.GetOidOrgUnit();
			if (mBo.GetOidOrgUnit().Length > 0)
			{
				try
				{
					using (Designation orgUnit = new Designation(Designation.GetObjectFromObjectId(mBo.GetOidOrgUnit(), VDate.MAXDATE, VDate.MAXDATE, TypeOfDesignationEnum.ORGUNIT)))
					{
						mFrame.OrgUnitVEditPanel.Text = orgUnit.GetDesignationRoot().GetDesignation();
						mFrame.OrgUnitPanel.Caption = orgUnit.GetDesignationTP().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.OrgUnitVEditPanel.Text = "";
				mFrame.OrgUnitPanel.Caption = "";
			}
			mOidPersonInCharge1 = mBo.GetOidPersonInCharge1();
			if (mBo.GetOidPersonInCharge1().Length > 0)
			{
				try
				{
					using (PersonInCharge personInCharge1 = new PersonInCharge(PersonInCharge.GetObjectFromObjectId(mBo.GetOidPersonInCharge1(), VDate.MAXDATE, VDate.MAXDATE)))
					{
						mFrame.PersonInChargeVEditPanel1.Text = personInCharge1.GetRoot().GetPersonInCharge();
						mFrame.PersonInChargePanel1.Caption = personInCharge1.GetHistory().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.PersonInChargeVEditPanel1.Text = "";
				mFrame.PersonInChargePanel1.Caption = "";
			}
			mOidPersonInCharge2 = mBo.GetOidPersonInCharge2();
			if (mBo.GetOidPersonInCharge2().Length > 0)
			{
				try
				{
					using (PersonInCharge personInCharge2 = new PersonInCharge(PersonInCharge.GetObjectFromObjectId(mBo.GetOidPersonInCharge2(), VDate.MAXDATE, VDate.MAXDATE)))
					{
						mFrame.PersonInChargeVEditPanel2.Text = personInCharge2.GetRoot().GetPersonInCharge();
						mFrame.PersonInChargePanel2.Caption = personInCharge2.GetHistory().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.PersonInChargeVEditPanel2.Text = "";
				mFrame.PersonInChargePanel2.Caption = "";
			}
			mOidCostCenter = mBo.GetOidCostCenter();
			if (mBo.GetOidCostCenter().Length > 0)
			{
				try
				{
					using (CostCenter costCenter = new CostCenter(CostCenter.GetObjectFromObjectId(mBo.GetOidCostCenter(), VDate.MAXDATE, VDate.MAXDATE)))
					{
						mFrame.CostCenterVEditPanel.Text = costCenter.GetRoot().GetCostCenter();
						mFrame.CostCenterPanel.Caption = costCenter.GetHistory().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.CostCenterVEditPanel.Text = "";
				mFrame.CostCenterPanel.Caption = "";
			}
			mOidCostUnit = mBo.GetOidCostUnit();
			if (mBo.GetOidCostUnit().Length > 0)
			{
				try
				{
					using (PCostUnit costUnit = new PCostUnit(PCostUnit.GetObjectFromObjectId(mBo.GetOidCostUnit(), VDate.MAXDATE, VDate.MAXDATE)))
					{
						mFrame.CostUnitVEditPanel.Text = costUnit.GetRoot().GetPCostUnit();
						mFrame.CostUnitPanel.Caption = costUnit.GetHistory().GetLongDescription();
					}
				}
				catch (VException ex)
				{
					mDocumentController.ShowException(ex);
				}
			}
			else
			{
				mFrame.CostUnitVEditPanel.Text = "";
				mFrame.CostUnitPanel.Caption = "";
			}
			mEntryErrorListState.SetBo(mBo);
			mEntryErrorListState.Initialize();
			// With errors, the error page is selected. Without them, the personal data page is
			// selected and focus goes to the entry date.
			if (mBo.GetErrorCount() > 0)
			{
				mFrame.PageControl1.ShowPage(mFrame.ErrorTntTabSheet);
				mFrame.PageControl1.ActivePage = mFrame.ErrorTntTabSheet;
			}
			else
			{
				mFrame.PageControl1.HidePage(mFrame.ErrorTntTabSheet);
				mFrame.PageControl1.ActivePage = mFrame.PersAngabenTabSheet;
				mFrame.DateOfEntryVDateField.Focus();
			}
			// The plant place is resolved last. Its caption combines the street and city of the
			// place's address.
			mOidPlantPlace = mBo.GetOidPlantPlace();
			if (string.IsNullOrEmpty(mOidPlantPlace))
			{
				mFrame.PlantPlaceVEditPanel.Text = "";
				mFrame.PlantPlaceVPanel.Text = "";
				return;
			}
			try
			{
				using (PlantPlace plantPlace = new PlantPlace(PlantPlace.GetObjectFromObjectId(mOidPlantPlace, VDate.MAXDATE, VDate.MAXDATE)))
				{
					mFrame.PlantPlaceVEditPanel.Text = plantPlace.GetRoot().GetStandardCompanyNumber();
					mFrame.PlantPlaceVPanel.Text = plantPlace.GetHistory().GetAddress().GetStreet() + ", " + plantPlace.GetHistory().GetAddress().GetCity();
				}
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
			}
		}

		/// <summary>
		/// Unchecks retroactive entry, clears and disables the journalized date, and turns off both
		/// reference and migration modes. Turning off reference mode also unchecks and disables
		/// copying.
		/// </summary>
		private void InitializeFunctionFields()
		{
			mFrame.RetroactivEntryVCheckBox.Checked = false;
			mFrame.JournalizedUntilVDateField.Text = "";
			mFrame.JournalizedUntilVDateField.Enabled = false;
			InitializeReferenceFields(false);
			InitializeMigrationFields(false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		private bool IsSameCompany()
		{
			// Compares the company id of the loaded reference employment with the current
			// company's id, so the reference employment must be loaded first.
			bool result = mReferenceEmployment.GetRoot().GetOidPCompany().Equals(mController.GetCurrentCompany().ObjectID);
			return result;
		}

		/// <summary>
		/// Wraps CheckEntryAllowance. A VException is shown and turned into a null result.
		/// </summary>
		private EmployeeQuantity GetEmployeeQuantity(string version)
		{
			EmployeeQuantity result = null;
			VException ex = null;
			try
			{
				result = Entry.CheckEntryAllowance(version);
			}
			catch (VException ex2)
			{
				ex = ex2;
				mDocumentController.ShowException(ex);
			}
			return result;
		}

		/// <summary>
		/// The previous dialog is disposed before the new one is created, so only one is held at a
		/// time. It is shown modally.
		/// </summary>
		private void ShowLicenceInformation(EmployeeQuantity employeeQuantity)
		{
			IDisposable disposable = mLicenceInformationOkDialog;
			if (disposable != null)
			{
				disposable.Dispose();
			}
			mLicenceInformationOkDialog = new TLicenceInformationOkDialog(employeeQuantity);
			mLicenceInformationOkDialog.ShowDialog();
		}

		/// <summary>
		/// Selects the start page first, then resets every field.
		/// </summary>
		private void ClearFrame()
		{
			FocusStartTabPage();
			ClearFields();
		}

		private void FocusStartTabPage()
		{
			using (Guard guard = new Guard(mController))
			{
				// The page index is taken from the personal data sheet's TabIndex, inside a Guard
				// on mController.
				mFrame.PageControl1.ActivePageIndex = mFrame.PersAngabenTabSheet.TabIndex;
			}
		}

		/// <summary>
		/// Clears the entry date and the employment fields without calling CheckDateOfEntry. The
		/// enabled state is left alone, apart from the limit date fields, which follow their now
		/// unchecked boxes.
		/// </summary>
		private void ClearAVwithoutCheckDate()
		{
			mFrame.DateOfEntryVDateField.Text = "";
			mFrame.ContractStartVDateField.Text = "";
			mFrame.ProbationStartVDateField.Text = "";
			mFrame.ProbationEndVDateField.Text = "";
			mFrame.AllowableEntryDateVDateField.Text = "";
			mFrame.EntryDateBrancheVDateField.Text = "";
			mFrame.LimitedEmploymentVCheckBox.Checked = false;
			mFrame.EmploymentLtdByVDateField.Text = "";
			mFrame.LimitedWorkPermitVCheckBox.Checked = false;
			mFrame.WorkPermitLtdByVDateField.Text = "";
			mFrame.LtdResidencePermitVCheckBox.Checked = false;
			mFrame.ResidPermitLtdByVDateField.Text = "";
			mFrame.PassportValidToVDateField.Text = "";
			mFrame.OidEntryReasonVEditPanel.Text = "";
			mFrame.OidEntryReasonVEdit.Text = "";
			mFrame.DateOfEntryCopyVDateField.Text = "";
			mFrame.DateOfEntrySIVDateField.Text = "";
			AVSetDateEnabled();
		}

		/// <summary>
		/// Each limit date field is enabled exactly when its checkbox is checked.
		/// </summary>
		private void AVSetDateEnabled()
		{
			mFrame.EmploymentLtdByVDateField.Enabled = mFrame.LimitedEmploymentVCheckBox.Checked;
			mFrame.WorkPermitLtdByVDateField.Enabled = mFrame.LimitedWorkPermitVCheckBox.Checked;
			mFrame.ResidPermitLtdByVDateField.Enabled = mFrame.LtdResidencePermitVCheckBox.Checked;
		}

		/// <summary>
		/// With disposing true, nested finally blocks run every step even if an earlier one throws:
		/// ReleaseResources, the base class, ValidFrom, EffectiveFrom and mReferenceEmployment.
		/// With false, only the base class runs.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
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
							((IDisposable)ValidFrom)?.Dispose();
						}
						finally
						{
							try
							{
								((IDisposable)EffectiveFrom)?.Dispose();
							}
							finally
							{
								((IDisposable)mReferenceEmployment)?.Dispose();
							}
						}
					}
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
