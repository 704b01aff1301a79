/*
 * Builds and fills the entry detail screen of an entry document. The constructor prepares message
 * texts, fills the selection combo boxes from the controller's lists, and then clears and fills
 * the fields. Each lookup method asks one of the controller's search forms, mostly limited to the
 * current company, and TakeLookup writes the found key, description and oid into the frame and
 * enables saving. The reference employee is resolved to an oid first and then loaded, after which
 * CheckAndFillReferenceDates can take its entry date.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelGlobalWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using PForms;
using VarCom10;
using System.Windows.Forms;

namespace ValviRio
{
	public partial class EntryDetailState
	{
		/// <summary>
		/// The fields are initialised before the combo boxes are filled, and ClearFields and
		/// FillData run last, once the combo boxes have their items.
		/// </summary>
		public EntryDetailState(TVEntryDetailFrame frame, EntryController controller, DataSource<Entry, EmptyData> dataSource)
			: base(controller, dataSource)
		{
			mFrame = frame;
			mController = controller;
			mBo = new Entry();
			mReferenceEmployment = new EEEmployment();
			EffectiveFrom = new VDate();
			ValidFrom = new VDate();
			// An empty oid means there is no reference employee, which CheckAndFillReferenceDates
			// and SearchReferencePno both test for.
			mOidReferenceEmployee = "";
			// Texts of the messages: 10-12 frame the personnel number of a saved entry, 13 asks for a
			// longer postal code or town.
			mStringList = new TTntStringList();
			// The ten blank entries only shift the texts below to the indices the messages use.
			for (int i = 0; i < 10; i++)
			{
				mStringList.Add("", null);
			}
			mStringList.Add("Der Mitarbeiter ", null);
			mStringList.Add(" wurde mit der Personalnummer ", null);
			mStringList.Add(" angelegt.", null);
			mStringList.Add("Bitte geben Sie mindestens zwei Zeichen ein.", null);
			mCompanyStringList = new CompanyActiveForUserStringList();
			mController.GetNamePrefixStringList().FillComboBox(mFrame.NamePrefixVComboBox);
			mController.GetNameAffixStringList().FillComboBox(mFrame.NameAffixVComboBox);
			mController.GetSexStringList().FillComboBox(mFrame.SexVComboBox);
			mController.GetCivilStatusStringList().FillComboBox(mFrame.CivilStatusVComboBox);
			mController.GetFormOfAddressEnumStringList().FillComboBox(mFrame.FormOfAddrEnumVComboBox);
			mCompanyStringList.FillComboBox(mFrame.ReferenceCompanyVComboBox);
			ClearFields();
			FillData();
		}

		/// <summary>
		/// Offers the workflows of an entry; the one named by the controller's workflow string (the
		/// standard entry unless another part sent one) is selected.
		/// </summary>
		public virtual void FillWorkflowVComboBox()
		{
			// The previous list is disposed before it is replaced; on the first call there is
			// none, and the null-conditional call skips it.
			mPWorkflowStringList?.Dispose();
			mPWorkflowStringList = new PWorkflowStringList(WorkflowTypeEnum.WT_ENTRY);
			mFrame.WorkflowVComboBox.Items.Clear();
			mFrame.WorkflowVComboBox.Items.AddRange(mPWorkflowStringList.Strings.ToArray());
			// IndexOf returns -1 when the controller's string is not in the list, and Math.Max
			// turns that into 0, so the first workflow is selected.
			int index = mPWorkflowStringList.Strings.IndexOf(mController.GetWorkflowString());
			mFrame.WorkflowVComboBox.SelectedIndex = Math.Max(index, 0);
		}

		/// <summary>
		/// The reference employee's data are read as valid from his entry date and effective today;
		/// the employment data of the screen then follow the loaded reference.
		/// </summary>
		public void CheckAndFillReferenceDates()
		{
			// Two cases clear both dates and skip the copy: no reference oid at all, or a loaded
			// employment that belongs to a different employee than the current reference oid.
			if (string.IsNullOrEmpty(mOidReferenceEmployee) || mReferenceEmployment.GetOidEE() != mOidReferenceEmployee)
			{
				ValidFrom.Clear();
				EffectiveFrom.Clear();
				return;
			}
			ValidFrom.SetDate(mReferenceEmployment.DateOfEntry);
			EffectiveFrom.SetDate(VDate.Today());
			FillEmploymentCopyData();
		}

		/// <summary>
		/// The assignment settings are those valid at the entry date on the screen.
		/// </summary>
		public void AdjustmentAssignmentViewDate(ref VDate viewDate)
		{
			// The caller's date is ignored and replaced with a new VDate built from the entry date
			// field.
			viewDate = new VDate(mFrame.DateOfEntryVDateField.GetVDate());
		}

		public void SearchDesignations(bool showAlways, string text, TypeOfDesignationEnum type)
		{
			// The designations searched are those of the current company.
			Designation d = mController.GetDesignationsSearchForm().Search(showAlways, text, type, mController.GetCurrentCompany().ObjectID);
			// When nothing is found, key and description are both null, and TakeLookup then
			// empties the field, unless the search came from the button.
			string key = d == null ? null : d.GetDesignationRoot().GetDesignation();
			string description = d == null ? null : d.GetDesignationTP().GetLongDescription();
			// Each designation type writes to its own panel, caption and oid field; a type not
			// listed here is searched but nothing is taken.
			switch (type)
			{
				case TypeOfDesignationEnum.ENTRYREASON:
					TakeLookup(showAlways, d, mFrame.OidEntryReasonVEditPanel, s => mFrame.OidEntryReasonVEdit.Text = s, ref mOidEntryReason, key, description);
					break;
				case TypeOfDesignationEnum.EMPLSUBGROUP:
					TakeLookup(showAlways, d, mFrame.EmployeeCircleVEditPanel, s => mFrame.EmployeeCirclePanel.Caption = s, ref mOidEmployeeCircle, key, description);
					break;
				case TypeOfDesignationEnum.GROUP:
					TakeLookup(showAlways, d, mFrame.OidEmployeeGroupVEditPanel, s => mFrame.OidEmployeeGroupVPanel.Caption = s, ref mOidEmployeeGroup, key, description);
					break;
				case TypeOfDesignationEnum.FUNCTION:
					TakeLookup(showAlways, d, mFrame.OidEmployeeFunctionVEditPanel, s => mFrame.OidEmployeeFunctionVPanel.Caption = s, ref mOidEmployeeFunction, key, description);
					break;
				case TypeOfDesignationEnum.DEPARTMENT:
					TakeLookup(showAlways, d, mFrame.DepartmentVEditPanel, s => mFrame.DepartmentPanel.Caption = s, ref mOidDepartment, key, description);
					break;
				case TypeOfDesignationEnum.ORGUNIT:
					TakeLookup(showAlways, d, mFrame.OrgUnitVEditPanel, s => mFrame.OrgUnitPanel.Caption = s, ref mOidOrgUnit, key, description);
					break;
			}
		}

		public void SearchPersonInCharge(bool showAlways, string text, int number)
		{
			PersonInCharge p = mController.GetPersonInChargeSearchForm().Search(showAlways, text, mController.GetCurrentCompany().ObjectID);
			string key = p == null ? null : p.GetRoot().GetPersonInCharge();
			string description = p == null ? null : p.GetHistory().GetLongDescription();
			// A number of 1 fills the first person in charge; any other number fills the second.
			if (number == 1)
				TakeLookup(showAlways, p, mFrame.PersonInChargeVEditPanel1, s => mFrame.PersonInChargePanel1.Caption = s, ref mOidPersonInCharge1, key, description);
			else
				TakeLookup(showAlways, p, mFrame.PersonInChargeVEditPanel2, s => mFrame.PersonInChargePanel2.Caption = s, ref mOidPersonInCharge2, key, description);
		}

		/// <summary>
		/// A postal code or town that is found fills both fields; otherwise they stay as typed.
		/// </summary>
		public void SearchPostalCode(bool showAlways, string postalCode, string town)
		{
			PostalCode p = mController.GetPostalCodeSearchForm().Search(showAlways, postalCode, town);
			// Unlike TakeLookup, a failed search leaves both fields as typed even on leaving the
			// field. No oid is kept for a postal code.
			if (p == null)
			{
				return;
			}
			mFrame.PostalCodeVEdit.Text = p.GetPostalCode();
			mFrame.DomicileVEditPanel.Text = p.GetTown();
			EnableSave();
		}

		public void SearchState(bool showAlways, string stateTag, string description)
		{
			State s = mController.GetStateSearchForm().Search(showAlways, stateTag, description);
			// On leaving the field, a failed search empties the state tag, and TakeLookup then
			// clears the oid and panel.
			if (s == null && showAlways)
			{
				return;
			}
			mFrame.StateVEdit.Text = s == null ? "" : s.GetHistory().GetStateTag();
			// Here the long description goes into the panel as the key, and the caption action
			// does nothing.
			TakeLookup(showAlways, s, mFrame.StateVEditPanel, t => { }, ref mOidState, s == null ? null : s.GetHistory().GetLongDescription(), null);
		}

		public void SearchNationality(bool showAlways, string nationality)
		{
			State s = mController.GetStateSearchForm().SearchNationality(showAlways, nationality);
			// The nationality text fills the panel, and the state's oid is kept as
			// mOidStateLanguage.
			TakeLookup(showAlways, s, mFrame.NationalityVEditPanel, t => { }, ref mOidStateLanguage, s == null ? null : s.GetHistory().GetNationality(), null);
		}

		public void SearchCostCenter(bool showAlways, string text)
		{
			CostCenter c = mController.GetCostCenterSearchForm().Search(showAlways, text, mController.GetCurrentCompany().ObjectID);
			TakeLookup(showAlways, c, mFrame.CostCenterVEditPanel, s => mFrame.CostCenterPanel.Caption = s, ref mOidCostCenter, c == null ? null : c.GetRoot().GetCostCenter(), c == null ? null : c.GetHistory().GetLongDescription());
		}

		public void SearchCostUnit(bool showAlways, string text)
		{
			PCostUnit c = mController.GetCostUnitSearchForm().Search(showAlways, text, mController.GetCurrentCompany().ObjectID);
			TakeLookup(showAlways, c, mFrame.CostUnitVEditPanel, s => mFrame.CostUnitPanel.Caption = s, ref mOidCostUnit, c == null ? null : c.GetRoot().GetPCostUnit(), c == null ? null : c.GetHistory().GetLongDescription());
		}

		public void SearchPlant(bool showAlways, string text)
		{
			PPlantFoundation p = mController.GetPlantSearchForm().Search(showAlways, text, mController.GetCurrentCompany().ObjectID);
			TakeLookup(showAlways, p, mFrame.PlantVEditPanel, s => mFrame.PlantPanel.Caption = s, ref mOidPlant, p == null ? null : p.GetPlant().GetPlantKey(), p == null ? null : p.GetPlant().GetLongDescription());
		}

		public void SearchPlantPlace(bool showAlways, string text)
		{
			// Plant places are searched within the plant chosen before, not within the company.
			PlantPlace p = mController.GetPlantPlaceSearchForm().Search(showAlways, text, mOidPlant);
			// The key is the standard company number, and the caption reads street, a comma, then
			// city.
			TakeLookup(showAlways, p, mFrame.PlantPlaceVEditPanel, s => mFrame.PlantPlaceVPanel.Text = s, ref mOidPlantPlace, p == null ? null : p.GetRoot().GetStandardCompanyNumber(),
				p == null ? null : p.GetHistory().GetAddress().GetStreet() + ", " + p.GetHistory().GetAddress().GetCity());
			// The text after the lookup is remembered, whether it was filled or emptied.
			mPlantPlaceVEditPanelText = mFrame.PlantPlaceVEditPanel.Text;
		}

		/// <summary>
		/// Looks the reference personnel number up in the reference company and loads that employee:
		/// a number typed in full is taken directly, otherwise the employee search offers a choice.
		/// </summary>
		public void SearchReferencePno(bool showAlways)
		{
			// The company is taken from the selected entry of the reference company combo and may
			// be null.
			CompanyShort company = mCompanyStringList.GetCompany(mFrame.ReferenceCompanyVComboBox.SelectedIndex);
			string oid = null;
			int personnelNumber = 0;
			// The direct path runs only on leaving the field, with a company, when the trimmed
			// text parses as an integer, for example " 1234 " giving 1234.
			if (!showAlways && company != null && int.TryParse(mFrame.ReferencePnoVEditPanel.Text.Trim(), out personnelNumber))
			{
				List<EEEmploymentFilter> filters = new List<EEEmploymentFilter>();
				filters.Add(new EEEmploymentFilter());
				filters[0].SetOidPCompany(company.ObjectID);
				filters[0].SetPnr(personnelNumber);
				List<EEEmployment> found = EEEmployment.GetActiveEmployments(filters, null);
				// Only exactly one active employment is accepted. With none or several, the number
				// is reset and the search form decides instead.
				if (found.Count == 1)
				{
					oid = found[0].GetOidEE();
				}
				else
				{
					personnelNumber = 0;
				}
				NetHelpers.delVec(ref filters);
			}
			// When the direct path found no single employee, the search form is opened with the
			// typed text, and OK supplies both oid and personnel number.
			if (oid == null)
			{
				TVEmployeeSearchForm searchForm = mController.GetEmployeeSearchForm();
				if (searchForm.Search(company, mFrame.ReferencePnoVEditPanel.Text, "") == DialogResult.OK)
				{
					oid = searchForm.GetSelected().GetRoot().ObjectID;
					personnelNumber = searchForm.GetSelected().GetRoot().GetPersonnelNumber();
				}
			}
			// Still no oid: a cancelled button search changes nothing, while a failed search on
			// leaving the field clears the number and the reference and updates the copy checkbox.
			if (oid == null)
			{
				if (showAlways)
				{
					return;
				}
				mFrame.ReferencePnoVEditPanel.Text = "";
				mOidReferenceEmployee = "";
				EmployeeCopyVCheckBoxEnable();
				return;
			}
			// The field is rewritten with the parsed or chosen number, so typed spaces or leading
			// zeros disappear, and then the employee is loaded.
			mOidReferenceEmployee = oid;
			mFrame.ReferencePnoVEditPanel.Text = personnelNumber.ToString();
			LoadReferenceEmployee();
		}

		/// <summary>
		/// Takes a migration record chosen by company key and personnel number as the entry and
		/// fills the screen from it.
		/// </summary>
		public void SearchMigrations()
		{
			Entry migration = mController.GetMigrationEmployeeSearchForm().Search(mFrame.MigrationCompanyVEditPanel.Text, mFrame.MigrationPnoVEditPanel.Text);
			if (migration == null)
			{
				return;
			}
			// The entry on the screen is replaced by a new Entry constructed from the migration
			// record.
			mBo = new Entry(migration);
			// The fields are filled inside a Guard on the controller, and saving is enabled only
			// after that guard is disposed.
			using (Guard guard = new Guard(mController))
			{
				mFrame.MigrationCompanyVEditPanel.Text = mBo.GetPCompanyKeyOfMigration();
				mFrame.MigrationPnoVEditPanel.Text = mBo.GetPersonnelnumberOfMigration();
				FillWithMigrationData();
			}
			EnableSave();
		}

		/// <summary>
		/// Shows a looked-up key and text and keeps its oid; a search on leaving the field that finds
		/// nothing empties the field, while a search from the button that is cancelled changes nothing.
		/// </summary>
		private void TakeLookup(bool showAlways, BoBase found, TVEditPanel panel, Action<string> caption, ref string oid, string key, string description)
		{
			// Only a button search that finds nothing returns early. A failed search on leaving
			// the field falls through and empties key, caption and oid.
			if (found == null && showAlways)
			{
				return;
			}
			panel.Text = key ?? "";
			caption(description ?? "");
			// A not-found lookup leaves the oid as an empty string, never null.
			oid = found == null ? "" : found.ObjectID;
			EnableSave();
		}
	}
}
