/*
 * Event handlers for the entry-detail frame that turn user input into calls on the state object in
 * mState. Most of them do nothing while mState is null. Lookup fields share one pattern: on
 * leaving the field nothing happens unless the text changed; an emptied field clears its companion
 * display; otherwise a search runs with false as its first argument. The field's button runs the
 * same search with true. Checkboxes enable or clear dependent fields, and most edits end by
 * calling EnableSave.
 */
using System;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace ValviRio
{
	/// <summary>
	/// Frame to manipulate the details of the valvirio system
	/// </summary>
	public partial class TVEntryDetailFrame : VarCom10.ImageListUserControl
	{
		/// <summary>
		/// Passes workflow messages to the state. messageData is cast to string, so a non-null
		/// payload of any other type throws InvalidCastException.
		/// </summary>
		private void VObjectDetails1ReceiveMessage(int messageType, object messageData)
		{
			if (mState != null)
				mState.FromWorkFlow((string) messageData);
		}

		/// <summary>
		/// The exit handler returns at once when IsChanged is false, so tabbing through an
		/// untouched field does not run a search. Empty text clears OidEmployeeFunctionVPanel's
		/// caption instead of searching. Any other text starts a FUNCTION designation search with
		/// false.
		/// </summary>
		private void OidEmployeeFunctionVEditPanelPanelExit(object Sender)
		{
			if (!OidEmployeeFunctionVEditPanel.IsChanged()) return;		// nothing done so far
			if (mState != null)
			{
				if (OidEmployeeFunctionVEditPanel.Text.Length ==0)
				{
					//empty string
					OidEmployeeFunctionVPanel.Caption = "";
				}
				else {
					//perform search
					mState.SearchDesignations(false, OidEmployeeFunctionVEditPanel.Text, TypeOfDesignationEnum.FUNCTION);
				}
			}
		}

		/// <summary>
		/// The button searches with true for the same designation type as the exit handler. It has
		/// no IsChanged or empty-text guard, so it also runs on an empty field.
		/// </summary>
		private void OidEmployeeFunctionVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchDesignations(true, OidEmployeeFunctionVEditPanel.Text, TypeOfDesignationEnum.FUNCTION);
			}
		}

		/// <summary>
		/// Same pattern as the function field, for GROUP designations shown in
		/// OidEmployeeGroupVPanel.
		/// </summary>
		private void OidEmployeeGroupVEditPanelPanelExit(object Sender)
		{
			if (!OidEmployeeGroupVEditPanel.IsChanged()) return;		// nothing done so far
			if (mState != null)
			{
				if (OidEmployeeGroupVEditPanel.Text.Length ==0)
				{
					//empty string
					OidEmployeeGroupVPanel.Caption = "";
				}
				else {
					//perform search
					mState.SearchDesignations(false, OidEmployeeGroupVEditPanel.Text, TypeOfDesignationEnum.GROUP);
				}
			}
		}

		private void OidEmployeeGroupVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchDesignations(true, OidEmployeeGroupVEditPanel.Text, TypeOfDesignationEnum.GROUP);
			}
		}

		/// <summary>
		/// Cost unit lookup: emptying clears CostUnitPanel, other text goes to SearchCostUnit with
		/// false.
		/// </summary>
		private void CostUnitVEditPanelPanelExit(object Sender)
		{
			if (!CostUnitVEditPanel.IsChanged()) return;		// nothing done so far
			if (mState != null)
			{
				if (CostUnitVEditPanel.Text.Length == 0)
				{
					//empty string
					CostUnitPanel.Caption = "";
				}
				else {
					//perform search
					mState.SearchCostUnit(false, CostUnitVEditPanel.Text);
				}
			}		
		}

		private void CostUnitVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchCostUnit(true, CostUnitVEditPanel.Text);
			}
		}

		/// <summary>
		/// The last argument 2 selects the second person-in-charge slot. The slot-1 handlers below
		/// pass 1 and clear PersonInChargePanel1.
		/// </summary>
		private void PersonInChargeVEditPanel2PanelExit(object Sender)
		{ 
			if (!PersonInChargeVEditPanel2.IsChanged())return;		// nothing done so far
			if (mState != null)
			{
				if (PersonInChargeVEditPanel2.Text.Length==0)
				{
					//empty string
					PersonInChargePanel2.Caption = "";
				}
				else {
					//perform search
						mState.SearchPersonInCharge(false, PersonInChargeVEditPanel2.Text, 2);
				}
			}		
		}

		private void PersonInChargeVEditPanel2ButtonClick(object Sender)
		{
			if (mState != null	){
				mState.SearchPersonInCharge(true, PersonInChargeVEditPanel2.Text, 2);
			}
		}

		private void PersonInChargeVEditPanel1PanelExit(object Sender)
		{
			if (!PersonInChargeVEditPanel1.IsChanged())return;		// nothing done so far
			if (mState !=null	){
				if (PersonInChargeVEditPanel1.Text.Length==0)
				{
					//empty string
					PersonInChargePanel1.Caption = "";
				}
				else{
					//perform search
					mState.SearchPersonInCharge(false, PersonInChargeVEditPanel1.Text,1);
				}
			}
		}

		private void PersonInChargeVEditPanel1ButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchPersonInCharge(true, PersonInChargeVEditPanel1.Text,1);
			}
		}

		/// <summary>
		/// ORGUNIT designation lookup, following the same exit and button pattern.
		/// </summary>
		private void OrgUnitVEditPanelPanelExit(object Sender)
		{
			if (!OrgUnitVEditPanel.IsChanged())return;		// nothing done so far
			if (mState != null)
			{
				if (OrgUnitVEditPanel.Text.Length==0)
				{
					//empty string
					OrgUnitPanel.Caption = "";
				}
				else {
					//perform search
					mState.SearchDesignations(false, OrgUnitVEditPanel.Text, TypeOfDesignationEnum.ORGUNIT);
				}
			}
		}

		private void OrgUnitVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchDesignations(true, OrgUnitVEditPanel.Text, TypeOfDesignationEnum.ORGUNIT);
			}
		}

		/// <summary>
		/// DEPARTMENT designation lookup, following the same exit and button pattern.
		/// </summary>
		private void DepartmentVEditPanelPanelExit(object Sender)
		{
			if (!DepartmentVEditPanel.IsChanged())return;		// nothing done so far
			if (mState != null)
			{
				if (DepartmentVEditPanel.Text.Length==0)
				{
					//empty string
					DepartmentPanel.Caption = "";
				}
				else {
					//perform search
					mState.SearchDesignations(false, DepartmentVEditPanel.Text, TypeOfDesignationEnum.DEPARTMENT);
				}
			}
		}

		private void DepartmentVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchDesignations(true, DepartmentVEditPanel.Text, TypeOfDesignationEnum.DEPARTMENT);
			}
		}

		/// <summary>
		/// Cost center lookup: emptying clears CostCenterPanel, other text goes to SearchCostCenter
		/// with false.
		/// </summary>
		private void CostCenterVEditPanelPanelExit(object Sender)
		{
			if (!CostCenterVEditPanel.IsChanged())return;		// nothing done so far
			if (mState != null)
			{
				if (CostCenterVEditPanel.Text.Length==0)
				{
					//empty string
					CostCenterPanel.Caption = "";
				}
				else {
					//perform search
					mState.SearchCostCenter(false, CostCenterVEditPanel.Text);
				}
			}	
		}

		private void CostCenterVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchCostCenter(true, CostCenterVEditPanel.Text);
			}
		}

		/// <summary>
		/// Employee circle field, searched as EMPLSUBGROUP designations.
		/// </summary>
		private void EmployeeCircleVEditPanelPanelExit(object Sender)
		{
			if (!EmployeeCircleVEditPanel.IsChanged()) return;		// nothing done so far
			if (mState != null)
			{
				if (EmployeeCircleVEditPanel.Text.Length==0)
				{
					//empty string
					EmployeeCirclePanel.Caption = "";
				}
				else {
					//perform search
					mState.SearchDesignations(false, EmployeeCircleVEditPanel.Text, TypeOfDesignationEnum.EMPLSUBGROUP);
				}
			}
		}

		private void EmployeeCircleVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchDesignations(true, EmployeeCircleVEditPanel.Text, TypeOfDesignationEnum.EMPLSUBGROUP);
			}
		}

		/// <summary>
		/// Plant lookup: emptying clears PlantPanel, other text goes to SearchPlant with false.
		/// </summary>
		private void PlantVEditPanelPanelExit(object Sender)
		{
			if (!PlantVEditPanel.IsChanged())return;		// nothing done so far
			if (mState != null)
			{
				if (PlantVEditPanel.Text.Length==0)
				{
					//empty string
					PlantPanel.Caption = "";
				}
				else {
					//perform search
					mState.SearchPlant(false, PlantVEditPanel.Text);
				}
			}
		}

		private void PlantVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchPlant(true, PlantVEditPanel.Text);
			}
		}

		/// <summary>
		/// Entry reason differs from the other designation fields: an empty entry clears
		/// OidEntryReasonVEdit.Text, not a panel caption.
		/// </summary>
		private void OidEntryReasonVEditPanelPanelExit(object Sender)
		{
			if (!OidEntryReasonVEditPanel.IsChanged()) return;		// nothing done so far
			if (mState != null){
				if (OidEntryReasonVEditPanel.Text.Length==0)
				{
					//empty string
					OidEntryReasonVEdit.Text="";
				}
				else {
					//perform search
					mState.SearchDesignations(false, OidEntryReasonVEditPanel.Text, TypeOfDesignationEnum.ENTRYREASON);
				}
			}
		}

		private void OidEntryReasonVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchDesignations(true, OidEntryReasonVEditPanel.Text, TypeOfDesignationEnum.ENTRYREASON);
			}
		}

		/// <summary>
		/// The date field is enabled only while the box is checked. Unchecking also blanks the
		/// date, so a stale limit date is not kept. Enabling and clearing happen even when mState
		/// is null; only EnableSave needs it.
		/// </summary>
		private void LtdResidencePermitVCheckBoxClick(object Sender, System.EventArgs e)
		{
			ResidPermitLtdByVDateField.Enabled = LtdResidencePermitVCheckBox.Checked;
			if (!LtdResidencePermitVCheckBox.Checked) ResidPermitLtdByVDateField.Text = "";
			if (mState != null) mState.EnableSave();
		}

		private void LimitedWorkPermitVCheckBoxClick(object Sender, System.EventArgs e)
		{
			WorkPermitLtdByVDateField.Enabled = LimitedWorkPermitVCheckBox.Checked;
			if (!LimitedWorkPermitVCheckBox.Checked) WorkPermitLtdByVDateField.Text = "";
			if (mState != null) mState.EnableSave();
		}

		private void LimitedEmploymentVCheckBoxClick(object Sender, System.EventArgs e)
		{
			EmploymentLtdByVDateField.Enabled = LimitedEmploymentVCheckBox.Checked;
			if (!LimitedEmploymentVCheckBox.Checked) EmploymentLtdByVDateField.Text = "";
			if (mState != null) mState.EnableSave();
		}

		private void DomicileVEditPanelPanelExit(object Sender)
		{
			if (!DomicileVEditPanel.IsChanged()) return;		// nothing done so far
			// Emptying the domicile clears the postal code as well, whether or not mState is set.
			if (DomicileVEditPanel.Text.Length == 0)
			{
				PostalCodeVEdit.Text = "";
				return;
			}
			else if (mState != null)
			{
				// A search runs only when StateVEdit is empty or exactly "D". For any other state
				// code, leaving the field does nothing more.
				if ((StateVEdit.Text.Length==0) || (StateVEdit.Text=="D"))
				{
					//perform search
					if (DomicileVEditPanel.Text.Length < 2)
					{
						TVMessageDialog.ShowMessage(mState.GetEntryDetailStateStrings().Strings[13]);
					}
					else
					{
						mState.SearchPostalCode(false,"",DomicileVEditPanel.Text);
					}
				}
			}
		}

		/// <summary>
		/// Unlike the exit handler, this has no IsChanged guard. The length check also comes before
		/// the state-code check, so short text shows the message whatever StateVEdit holds.
		/// </summary>
		private void DomicileVEditPanelButtonClick(object Sender)
		{
			if ((mState != null) && (DomicileVEditPanel.Text.Length < 2))
			{
				TVMessageDialog.ShowMessage(mState.GetEntryDetailStateStrings().Strings[13]);
			}
			else if (mState != null)
			{
				if ((StateVEdit.Text.Length==0) || (StateVEdit.Text=="D"))
				{
					//perform search
					mState.SearchPostalCode(true,"",DomicileVEditPanel.Text);
				}
			}
		}

		private void FormOfAddrEnumVComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				// Passes the combo's SelectedIndex to the state before EnableSave; an index of -1
				// is passed on unchanged.
				mState.SetFormOfAddrVisible(FormOfAddrEnumVComboBox.SelectedIndex);
				mState.EnableSave();
			}
		}

		private void StateVEditExit(object Sender, System.EventArgs e)
		{
			// The state-code field passes its text as SearchState's second argument.
			// StateVEditPanel below passes its text as the third. Emptying either field clears the
			// other.
			if (!StateVEdit.IsChanged())return;		// nothing done so far
			if (StateVEdit.Text.Length == 0)
			{
				StateVEditPanel.Text = "";
				return;
			}
			else if (mState != null)
			{
				//perform search
				mState.SearchState(false,StateVEdit.Text,"");
			}
		}

		private void StateVEditPanelPanelExit(object Sender)
		{
      if (!StateVEditPanel.IsChanged())return;		// nothing done so far
			if (StateVEditPanel.Text.Length == 0)
			{
				StateVEdit.Text = "";
				return;
			}
			else if (mState != null)
			{
				//perform search
				mState.SearchState(false,"",StateVEditPanel.Text);
			}
		}

		private void StateVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchState(true,"",StateVEditPanel.Text);
			}
		}

		/// <summary>
		/// Mirrors the domicile exit. Emptying the postal code clears the domicile. A one-character
		/// code shows the message and puts focus back in the field. A longer code searches with the
		/// domicile argument left empty.
		/// </summary>
		private void PostalCodeVEditExit(object Sender, System.EventArgs e)
		{
			if (!PostalCodeVEdit.IsChanged())return;		// nothing done so far
			if (PostalCodeVEdit.Text.Length == 0)
			{
				DomicileVEditPanel.Text = "";
				return;
			}
			else if (mState != null)
			{
				if ((StateVEdit.Text.Length==0) || (StateVEdit.Text=="D"))
				{
					//perform search
					if (PostalCodeVEdit.Text.Length < 2)
					{
						TVMessageDialog.ShowMessage(mState.GetEntryDetailStateStrings().Strings[13]);
						PostalCodeVEdit.Focus();
					}
					else
					{
						mState.SearchPostalCode(false,PostalCodeVEdit.Text,"");
					}
				}
			}
		}

		private void DateOfEntryVDateFieldVOnExit(object sender, System.EventArgs e)
		{
			// The date of entry is checked first; then the picture flags and the employment copy
			// data are refreshed in this order.
			if (mState != null)
			{
				mState.CheckDateOfEntry();
				mState.SetPicsExistent();
				mState.FillEmploymentCopyData();
			}
		}

		private void NationalityVEditPanelPanelExit(object Sender)
		{
			// Unlike most lookup exits, empty nationality text clears nothing and starts no
			// search.
			if (!NationalityVEditPanel.IsChanged()) return;		// nothing done so far
			if ((mState != null)
					&& (NationalityVEditPanel.Text.Length > 0)
				){
				mState.SearchNationality(false, NationalityVEditPanel.Text);
			}
		}

		private void NationalityVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchNationality(true, NationalityVEditPanel.Text);
			}
		}

		/// <summary>
		/// Picking a sex preselects the matching form of address: MALE selects MIST, FEMALE selects
		/// MISS, and any other value leaves the form of address unchanged. GetEnum is called on the
		/// combo text once for each comparison.
		/// </summary>
		private void SexVComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.EnableSave();
				if (mState.mController.GetSexStringList().GetEnum(
						this.SexVComboBox.Text)==SexEnum.MALE)
				{
					FormOfAddrEnumVComboBox.SelectedIndex = 
						mState.mController.GetFormOfAddressEnumStringList().
						GetIndex(FormOfAddressEnum.MIST);
				}
				
				else if (mState.mController.GetSexStringList().GetEnum(
						this.SexVComboBox.Text)==SexEnum.FEMALE)
				{
					FormOfAddrEnumVComboBox.SelectedIndex = 
						mState.mController.GetFormOfAddressEnumStringList().
						GetIndex(FormOfAddressEnum.MISS);
				}
			}
		}

		/// <summary>
		/// One shared change handler with two overloads, so it can be attached both to events with
		/// only a sender and to EventArgs events; both end in EnableSave.
		/// </summary>
		private void Change(object Sender)
		{
			if (mState != null) mState.EnableSave();
		}
		private void Change(object Sender, System.EventArgs e)
		{
			Change(Sender);
		}

		/// <summary>
		/// Checking migration lets the state set up the migration fields and moves focus to the
		/// migration company. Unchecking resets the fields and moves focus to the retroactive entry
		/// box.
		/// </summary>
		private void MigrationVCheckBoxClick(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				if (MigrationVCheckBox.Checked)
				{
					//Migration
					//Cursor Company
					mState.InitializeMigrationFields(true);
					MigrationCompanyVEditPanel.Focus();
				}
				else
				{
					mState.InitializeMigrationFields(false);
					RetroactivEntryVCheckBox.Focus();
				}
			}
		}

		/// <summary>
		/// Same pattern for reference data: focus goes to the company combo when checked and back
		/// to the migration box when unchecked.
		/// </summary>
		private void ReferenceVCheckBoxClick(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				if (ReferenceVCheckBox.Checked)
				{
					//Reference
					
					mState.InitializeReferenceFields(true);
					ReferenceCompanyVComboBox.Focus();
				}
				else
				{
					mState.InitializeReferenceFields(false);
					this.MigrationVCheckBox.Focus();
				}
			}
		}

		/// <summary>
		/// All three conditions must hold: state present, non-empty text, and a change.
		/// SearchReferencePno receives no text, so the state reads its input itself.
		/// </summary>
		private void ReferencePnoVEditPanelPanelExit(object Sender)
		{
			if ((mState != null)
					&& (ReferencePnoVEditPanel.Text.Length > 0)
					&& ReferencePnoVEditPanel.IsChanged()){
				mState.SearchReferencePno(false);
			}
		}

		private void ReferencePnoVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchReferencePno(true);
			}
		}

		/// <summary>
		/// The migration personnel-number button and the migration company button both trigger the
		/// same SearchMigrations call.
		/// </summary>
		private void MigrationPnoVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchMigrations();
			}
		}

		private void MigrationCompanyVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchMigrations();
			}
		}

		/// <summary>
		/// The journalized-until date is usable only during retroactive entry. Unchecking disables
		/// and clears it and moves focus to the date of entry.
		/// </summary>
		private void RetroactivEntryVCheckBoxClick(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				if (RetroactivEntryVCheckBox.Checked)
				{
					//Rueckerfassung
					JournalizedUntilVDateField.Enabled = true;
					JournalizedUntilVDateField.Focus();
				}
				else
				{
					JournalizedUntilVDateField.Enabled = false;
					JournalizedUntilVDateField.Text = "";
					DateOfEntryVDateField.Focus();
				}
			}
		}

		/// <summary>
		/// A workflow change refreshes the list state before save is enabled.
		/// </summary>
		private void WorkflowVComboBoxChange(object Sender, System.EventArgs e)
		{
			if (mState != null)
			{
				mState.FillMfAListState();
				mState.EnableSave();
			}
		}

		private void TVEntryDetailFrame_Load(object sender, System.EventArgs e)
		{
			// Runs on load without mState and records the page control's starting state.
			PageControl1.InitializeOriginalState();
		}

		/// <summary>
		/// Only F4 asks the state for the next personnel number; other keys are ignored.
		/// </summary>
		private void PersonnelNumberVNumberField_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (mState != null)
			{
				if (e.KeyCode == Keys.F4)
				{
					mState.SearchNextPersonnelnumber();
				}
			}
		}

		/// <summary>
		/// Copy data is filled only when the box becomes checked. Unchecking leaves the copied
		/// values in place.
		/// </summary>
		private void EmployeeCopyVCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mState != null){
				if (this.EmployeeCopyVCheckBox.Checked){
					mState.FillEmployeeCopyData();
				}
			}

		}

		private void PlantPlaceVEditPanelButtonClick(object Sender)
		{
			if (mState != null)
			{
				mState.SearchPlantPlace(true, this.PlantPlaceVEditPanel.Text);
			}
		}

		/// <summary>
		/// No IsChanged guard here, so every exit with text searches again. An empty field clears
		/// PlantPlaceVPanel even when mState is null.
		/// </summary>
		private void PlantPlaceVEditPanelPanelExit(object Sender)
		{
			if (this.PlantPlaceVEditPanel.Text.Length == 0){
				this.PlantPlaceVPanel.Text = "";
			}

			if (mState != null && PlantPlaceVEditPanel.Text.Length > 0)
			{
				mState.SearchPlantPlace(false, this.PlantPlaceVEditPanel.Text);
			}
		}

		/// <summary>
		/// Any plant edit enables save and tells the state the plant changed.
		/// </summary>
		private void PlantVEditPanel_OnEditChange(object Sender)
		{
			if (mState != null) {
				mState.EnableSave();
				mState.PlantChanged();
			}
		}

		/// <summary>
		/// Switching pages refreshes the controller's actions.
		/// </summary>
		private void PageControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (mState != null){
				mState.mController.UpdateActions();
			}

		}

		/// <summary>
		/// A committed reference company choice updates whether employee copy is available, then
		/// refreshes the list state.
		/// </summary>
		private void ReferenceCompanyVComboBox_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			if (mState != null){
				mState.EmployeeCopyVCheckBoxEnable();
				mState.FillMfAListState();
			}
		}
	}
}
