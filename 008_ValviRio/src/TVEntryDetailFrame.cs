/*
 * A tabbed detail control for an entry, with a personal data page, a dates page, an assignment
 * page, an error list page and a list page, all exposed as public control fields. The constructor
 * builds the controls and stops early when running in a designer. SetState attaches the state
 * object the frame works with. ReleaseComponents is the teardown step: it detaches the event
 * handlers listed there and disposes the component container.
 */
using Forms = System.Windows.Forms;
using System;
using Drawing = System.Drawing;

using VarCom10;

namespace ValviRio
{
	public partial class TVEntryDetailFrame : VarCom10.ImageListUserControl
	{
		/// <summary>
		/// Page control whose tab pages are declared below, each followed by the controls placed on
		/// it.
		/// </summary>
		public VarCom10.TVPageControl PageControl1;
		/// <summary>
		/// Personal data page: workflow, retroactive entry, migration and reference fields, then
		/// name, birth, personnel number, entry date and address controls.
		/// </summary>
		public System.Windows.Forms.TabPage PersAngabenTabSheet;
		public VarCom10.TVPanel VBorderPanel1;
		public VarCom10.TVLabel WorkflowVLabel;
		public VarCom10.TVLabel RetroactivEntryVLabel;
		public VarCom10.TVLabel JournalizedUntilVLabel;
		public VarCom10.TVLabel MigrationCompanyVLabel;
		public VarCom10.TVLabel MigrationPnoVLabel;
		public VarCom10.TVLabel ReferencePnoVLabel;
		public VarCom10.TVLabel ReferenceCompanyVLabel;
		public VarCom10.TVLabel RefernceVLabel;
		public VarCom10.TVLabel MigrationVLabel;
		public VarCom10.TVComboBox WorkflowVComboBox;
		public VarCom10.TVCheckBox RetroactivEntryVCheckBox;
		public VarCom10.TVDateField JournalizedUntilVDateField;
		public VarCom10.TVEditPanel MigrationCompanyVEditPanel;
		public VarCom10.TVEditPanel MigrationPnoVEditPanel;
		public VarCom10.TVEditPanel ReferencePnoVEditPanel;
		public VarCom10.TVCheckBox ReferenceVCheckBox;
		public VarCom10.TVCheckBox MigrationVCheckBox;
		public VarCom10.TVComboBox ReferenceCompanyVComboBox;
		public VarCom10.TVPanel VBorderPanel2;
		public VarCom10.TVLabel NamePrefixLabel;
		public VarCom10.TVLabel NativeLanguageLabel;
		public VarCom10.TVLabel NameAffixLabel;
		public VarCom10.TVLabel TitleLabel;
		public VarCom10.TVLabel SexLabel;
		public VarCom10.TVLabel CivilStatusLabel;
		public VarCom10.TVLabel FirstnameLabel;
		public VarCom10.TVLabel SurnameLabel;
		public VarCom10.TVLabel DateOfBirthLabel;
		public VarCom10.TVLabel PersonnelNumberVLabel;
		public VarCom10.TVLabel DateOfEntryVLabel;
		public VarCom10.TVLabel StreetStreetNumberLabel;
		public VarCom10.TVLabel StateKeyLabel;
		public VarCom10.TVLabel PostalCodeDomicileLabel;
		public VarCom10.TVLabel AddressAddendumLabel;
		public VarCom10.TVLabel AnschriftLabel;
		public VarCom10.TVLabel FormOfAddrEnumVLabel;
		public VarCom10.TVLabel FormOfLetterVLabel;
		public VarCom10.TVComboBox NameAffixVComboBox;
		public VarCom10.TVComboBox NamePrefixVComboBox;
		public VarCom10.TVComboBox SexVComboBox;
		public VarCom10.TVComboBox CivilStatusVComboBox;
		public VarCom10.TVEdit SurnameVEdit;
		public VarCom10.TVEdit FirstnameVEdit;
		public VarCom10.TVEdit TitleVEdit;
		public VarCom10.TVDateField DateOfBirthVDateField;
		public VarCom10.TVEditPanel NationalityVEditPanel;
		public VarCom10.TVNumberField PersonnelNumberVNumberField;
		public VarCom10.TVDateField DateOfEntryVDateField;
		public VarCom10.TVEdit AddressAddendumVEdit;
		public VarCom10.TVEdit PostalCodeVEdit;
		public VarCom10.TVEdit StreetVEdit;
		public VarCom10.TVEdit FormOfAddressVEdit;
		public VarCom10.TVEdit StreetNumberVEdit;
		public VarCom10.TVEditPanel StateVEditPanel;
		public VarCom10.TVEdit StateVEdit;
		public VarCom10.TVComboBox FormOfAddrEnumVComboBox;
		public VarCom10.TVEdit FormOfLetterVEdit;
		public VarCom10.TVEditPanel DomicileVEditPanel;
		/// <summary>
		/// Contract page: contract and probation dates, entry dates and the limited employment,
		/// work permit and residence permit checkboxes with their matching limit dates.
		/// </summary>
		public System.Windows.Forms.TabPage TabSheet1;
		public VarCom10.TVLabel ContractStartVLabel;
		public VarCom10.TVLabel ProbationStartVLabel;
		public VarCom10.TVLabel ProbationEndVLabel;
		public VarCom10.TVLabel AllowableEntryDateVLabel;
		public VarCom10.TVLabel EntryDateBrancheVLabel;
		public VarCom10.TVLabel OidEntryReasonVLabel;
		public VarCom10.TVLabel LimitedEmploymentVLabel;
		public VarCom10.TVLabel EmploymentLtdByVLabel;
		public VarCom10.TVLabel LimitedWorkPermitVLabel;
		public VarCom10.TVLabel WorkPermitLtdByVLabel;
		public VarCom10.TVLabel LtdResidencePermitVLabel;
		public VarCom10.TVLabel ResidPermitLtdByVLabel;
		public VarCom10.TVLabel PassportValidToVLabel;
		public VarCom10.TVLabel DateOfEntrySIVLabel;
		public VarCom10.TVLabel VLabel1;
		public VarCom10.TVDateField ContractStartVDateField;
		public VarCom10.TVDateField ProbationStartVDateField;
		public VarCom10.TVDateField ProbationEndVDateField;
		public VarCom10.TVDateField AllowableEntryDateVDateField;
		public VarCom10.TVDateField EntryDateBrancheVDateField;
		public VarCom10.TVCheckBox LimitedEmploymentVCheckBox;
		public VarCom10.TVDateField EmploymentLtdByVDateField;
		public VarCom10.TVCheckBox LimitedWorkPermitVCheckBox;
		public VarCom10.TVDateField WorkPermitLtdByVDateField;
		public VarCom10.TVCheckBox LtdResidencePermitVCheckBox;
		public VarCom10.TVDateField ResidPermitLtdByVDateField;
		public VarCom10.TVDateField PassportValidToVDateField;
		public VarCom10.TVEditPanel OidEntryReasonVEditPanel;
		public VarCom10.TVEdit OidEntryReasonVEdit;
		public VarCom10.TVDateField DateOfEntryCopyVDateField;
		public VarCom10.TVDateField DateOfEntrySIVDateField;
		/// <summary>
		/// Assignment page: plant, employee circle, cost center, department, org unit, persons in
		/// charge, cost unit, employee group and function, each an edit panel with a surrounding
		/// panel.
		/// </summary>
		public System.Windows.Forms.TabPage Zuordnungskriterien;
		public VarCom10.TVLabel Label5;
		public VarCom10.TVLabel Label6;
		public VarCom10.TVLabel Label2;
		public VarCom10.TVLabel Label3;
		public VarCom10.TVLabel Label4;
		public VarCom10.TVLabel Label9;
		public VarCom10.TVLabel Label10;
		public VarCom10.TVLabel Label21;
		public VarCom10.TVLabel OidEmployeeGroupVLabel;
		public VarCom10.TVLabel OidEmployeeFunctionVLabel;
		public VarCom10.TVEditPanel PlantVEditPanel;
		public VarCom10.TVEditPanel EmployeeCircleVEditPanel;
		public VarCom10.TVEditPanel CostCenterVEditPanel;
		public VarCom10.TVEditPanel DepartmentVEditPanel;
		public VarCom10.TVEditPanel OrgUnitVEditPanel;
		public VarCom10.TVEditPanel PersonInChargeVEditPanel1;
		public VarCom10.TVEditPanel PersonInChargeVEditPanel2;
		public VarCom10.TVPanel PlantPanel;
		public VarCom10.TVPanel EmployeeCirclePanel;
		public VarCom10.TVPanel CostCenterPanel;
		public VarCom10.TVPanel DepartmentPanel;
		public VarCom10.TVPanel OrgUnitPanel;
		public VarCom10.TVPanel PersonInChargePanel1;
		public VarCom10.TVPanel PersonInChargePanel2;
		public VarCom10.TVEditPanel CostUnitVEditPanel;
		public VarCom10.TVPanel CostUnitPanel;
		public VarCom10.TVEditPanel OidEmployeeGroupVEditPanel;
		public VarCom10.TVEditPanel OidEmployeeFunctionVEditPanel;
		public VarCom10.TVPanel OidEmployeeGroupVPanel;
		public VarCom10.TVPanel OidEmployeeFunctionVPanel;
		/// <summary>
		/// Page hosting the entry error list frame.
		/// </summary>
		public System.Windows.Forms.TabPage ErrorTntTabSheet;
		public TVEntryErrorListFrame ValviRioErrorListFrame1;
		public VarCom10.TVTranslator VTranslator1_1;
		public VarCom10.TVObjectDetails VObjectDetails1;
		/// <summary>
		/// These two labels are private, unlike the other controls, so outside code cannot reach
		/// them.
		/// </summary>
		private VarCom10.TVLabel AutomaticPiC2Label;
		private VarCom10.TVLabel AutomaticPiC1Label;
		public VarCom10.TVCheckBox AutomaticPiC2CheckBox;
		public VarCom10.TVCheckBox AutomaticPiC1CheckBox;
		public VarCom10.TVCheckBox EmployeeCopyVCheckBox;
		public VarCom10.TVLabel PlantPlaceVLabel;
        public VarCom10.TVEditPanel PlantPlaceVEditPanel;
		public VarCom10.TVPanel PlantPlaceVPanel;
		/// <summary>
		/// Page hosting the list frame declared on the next line.
		/// </summary>
		public System.Windows.Forms.TabPage MfATntTabSheet;
		public TVEntryMfAListFrame ValviRioMfAListFrame1;
		public VarCom10.TVObjectDetails VObjectDetails2;

		/// <summary>
		/// Null after construction until SetState supplies a value, so code reading it must allow
		/// for null.
		/// </summary>
		protected EntryDetailState mState;
		/// <summary>
		/// Container that ReleaseComponents disposes; it stays null until something assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set to an empty string in the constructor, so it starts non-null even in design mode.
		/// </summary>
		private String mWorkflowString;
		/// <summary>
		/// Set to false in the constructor only outside design mode.
		/// </summary>
		private Boolean mFromWorkflow;

		public TVEntryDetailFrame()
			: base()
		{
			// Stays false unless the try block gets through InitializeComponent, so the finally
			// block can tell a failed build from a successful one.
			Boolean initialized = false;
			mState = null;
			mWorkflowString = "";

			try
			{
				// If this throws, initialized is still false, the finally block disposes the
				// half-built control and the exception still reaches the caller.
				InitializeComponent();

				// Either test is enough to skip the runtime setup; the return still passes through
				// the finally block, but initialized is already true there, so nothing is
				// disposed.
				if (this.DesignMode || VarCom10.NetHelpers.Designing())
				{
					initialized = true;
					return;
				}

				mFromWorkflow = false;
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					// Frees whatever controls were already created before the failure.
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Replaces the stored state reference, including with null; the controls are not refreshed
		/// here.
		/// </summary>
		public void SetState(EntryDetailState state)
		{
			mState = state;
		}

		private void ReleaseComponents()
		{
			// Both details objects were hooked to the same handler, so each must be unhooked
			// separately or the handler stays attached to the one left out.
			VObjectDetails1.OnReceiveMessage -= new MasterMessageEvent(VObjectDetails1ReceiveMessage);
			VObjectDetails2.OnReceiveMessage -= new MasterMessageEvent(VObjectDetails1ReceiveMessage);
			// The copy checkbox and the retroactive-entry checkbox each have their own handler.
			EmployeeCopyVCheckBox.CheckedChanged -= new EventHandler(this.EmployeeCopyVCheckBox_CheckedChanged);
			RetroactivEntryVCheckBox.Click -= new EventHandler(this.RetroactivEntryVCheckBoxClick);
			// Each limited-date checkbox has its own click handler. Any handler added elsewhere
			// must also be removed here.
			LimitedEmploymentVCheckBox.Click -= new EventHandler(LimitedEmploymentVCheckBoxClick);
			LimitedWorkPermitVCheckBox.Click -= new EventHandler(LimitedWorkPermitVCheckBoxClick);
			LtdResidencePermitVCheckBox.Click -= new EventHandler(LtdResidencePermitVCheckBoxClick);
			// Guards against a container that was never created.
			if (components != null)
			{

				// Exceptions from disposing the container are swallowed, so the release ends
				// normally even if disposal fails part way.
				try
				{
					components.Dispose();
				}
				catch
				{}
			}

		}
	}
}
