namespace VAEins
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using BaseWrapper;
	using PersonnelReportsStringLists;
	using PReportsWrapper;
	using VarCom10;

	/// <summary>
	/// The stored requests of the current company ("Anzeige / Bearbeitung"), filtered by employee,
	/// plant, creation month from/to, request type and advice state. It is the data source and
	/// navigator of AEinsDisplayEditingDetailState, and it shows the request that was just created.
	/// </summary>
	public class AEinsDisplayEditingListState : VListState<AEinsAccount, EmptyData>
	{
		public static String STATE_ID = "AEinsDisplayEditingListState";

		private TVAEinsDisplayEditingListFrame mFrame;

		internal AEinsController mController;

		private string mOidEmployee;

		private string mOidPlant;

		/// <summary>The company whose requests the list holds.</summary>
		private string mOidCompany;

		public AEinsDisplayEditingListState(TVAEinsDisplayEditingListFrame frame, AEinsController controller, DataSource<AEinsAccount, EmptyData> ds) : base(controller)
		{
			this.mFrame = frame;
			this.mController = controller;
			this.mGrid = frame.Grid;
			this.mFrame.ReasonOfDeliveryVComboBox.VItems = controller.GetAEinsReasonOfDeliveryEnumStringList();
			this.mFrame.ReasonOfDeliveryVComboBox.SelectedIndex = 0;
			this.mFrame.AdviceStateVComboBox.VItems = controller.GetAEinsAdviceStateEnumStringList();
			this.mFrame.AdviceStateVComboBox.SelectedIndex = 0;
		}

		public override String GetId()
		{
			return STATE_ID;
		}

		/// <summary>
		/// A request created in the detail state is taken over once: the "Anzeige / Bearbeitung"
		/// page is shown (its grid then selects its first row), and the list is loaded again with
		/// the request selected. A list of another company than the one shown is loaded anew.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);
			AEinsAccount created = mController.GetCreatedAEinsAccount();
			if (created == null)
			{
				if (mBos != null && mOidCompany != mController.GetCurrentCompany().ObjectID)
				{
					CompanySelectionChanged(-1);
					return;
				}
				base.Initialize();
				return;
			}
			mController.SetCreatedAEinsAccount(null);
			mController.ShowDisplayEditingPage();
			Load();
			int pos = mBos.FindIndex(a => a.GetObjectID() == created.GetObjectID());
			if (pos >= 0)
			{
				mPos = pos;
				mGrid.SelectRow(pos);
			}
			mController.UpdateActions();
		}

		public override List<AEinsAccount> GetBos()
		{
			int reason = mFrame.ReasonOfDeliveryVComboBox.SelectedIndex;
			int state = mFrame.AdviceStateVComboBox.SelectedIndex;
			mOidCompany = mController.GetCurrentCompany().ObjectID;
			return AEinsAccount.GetAEinsAccounts(mOidCompany, mOidEmployee, mOidPlant,
				mFrame.ValidFromVDateField.GetVDate(), mFrame.ValidUntilVDateField.GetVDate(),
				mController.GetAEinsReasonOfDeliveryEnumStringList().GetEnum(reason < 0 ? 0 : reason),
				state <= 0 ? -1 : mController.GetAEinsAdviceStateEnumStringList().GetEnum(state));
		}

		/// <summary>Writes row mPos: Pers.-Nr., name, insurance number, valid from/until, type, cancelled, state, file number, error.</summary>
		public override void FillData()
		{
			AEinsAccount account = GetSelected();
			if (account == null)
			{
				return;
			}
			PersonnelStringLists.PStringList<int> reasons = mController.GetAEinsReasonOfDeliveryEnumStringList();
			mGrid.SetCellValue(0, mPos, account.GetPersonnelNumber());
			mGrid.SetCellValue(1, mPos, account.GetName());
			mGrid.SetCellValue(2, mPos, account.GetVersicherungsnr());
			mGrid.SetCellValue(3, mPos, account.GetValidFrom());
			mGrid.SetCellValue(4, mPos, account.GetValidUntil());
			mGrid.SetCellValue(5, mPos, reasons.GetIndex(account.GetReasonOfDelivery()) < 0 ? "" : reasons[reasons.GetIndex(account.GetReasonOfDelivery())]);
			mGrid.SetCellValue(6, mPos, account.GetStorno() ? "J" : "");
			mGrid.SetCellValue(7, mPos, mController.GetAEinsAdviceStateEnumStringList().GetText(account.GetAdviceState()));
			mGrid.SetCellValue(8, mPos, account.GetFileNumber());
			mGrid.SetCellValue(9, mPos, account.GetErrorMessage());
		}

		public override bool IsCreateable()
		{
			return false;
		}

		public override bool IsCompanySelectable()
		{
			return true;
		}

		public override bool IsDeleteable()
		{
			return IsValid();
		}

		/// <summary>Deletes the selected request after the user has confirmed it.</summary>
		public override void Delete()
		{
			if (!IsDeleteable())
			{
				return;
			}
			if (TVMessageDialog.MessageDlg("Soll der A1-Antrag von " + GetSelected().GetName() + " gelöscht werden?",
				MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) != DialogResult.Yes)
			{
				return;
			}
			DeleteImpl();
			mController.UpdateActions();
		}

		public override void CompanySelectionChanged(int index)
		{
			ClearEmployee();
			mOidPlant = null;
			mFrame.OidPlantVEditPanel.Text = "";
			mFrame.DescriptionVEdit.Text = "";
			Load();
		}

		public void ClearEmployee()
		{
			mOidEmployee = null;
			mFrame.PersNumberVEditPanel.Text = "";
			mFrame.SurnameVEdit.Text = "";
		}

		/// <summary>
		/// Looks the employee up by the personnel number and name typed; showDialog offers the
		/// choice even when one employee matches. The chosen one filters the list.
		/// </summary>
		public void SearchEmployee(bool showDialog)
		{
			PForms.TVEmployeeSearchForm form = mController.GetEmployeeSearchForm();
			if (form.Search(showDialog, mController.GetCurrentCompany(), mFrame.PersNumberVEditPanel.Text.Trim(), mFrame.SurnameVEdit.Text.Trim()) == DialogResult.OK)
			{
				PersonnelBosEEWrapper.EmployeeShort ee = form.GetSelected().GetRoot();
				mOidEmployee = ee.GetObjectID();
				mFrame.PersNumberVEditPanel.Text = ee.GetPersonnelNumber().ToString();
				mFrame.SurnameVEdit.Text = ee.GetSurname() + ", " + ee.GetFirstname();
			}
			else
			{
				ClearEmployee();
			}
		}

		/// <summary>Looks the plant up by the key or name typed; the chosen one filters the list.</summary>
		public void SearchPlantForFilter(bool showDialog)
		{
			string text = mFrame.OidPlantVEditPanel.Text.Trim();
			PersonnelCompassignmentWrapper.PPlantFoundation plant = null;
			if (showDialog || text.Length > 0)
			{
				plant = mController.GetPlantSearchForm().Search(showDialog, text, mController.GetCurrentCompany().ObjectID);
			}
			mOidPlant = plant == null ? null : plant.GetObjectID();
			mFrame.OidPlantVEditPanel.Text = plant == null ? "" : plant.GetPlantKey();
			mFrame.DescriptionVEdit.Text = plant == null ? "" : plant.GetLongDescription();
		}
	}
}
