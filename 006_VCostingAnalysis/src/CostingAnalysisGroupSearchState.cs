/*
 * Lets the user pick a costing hierarchy and a group within it, and serves as the DataSource that
 * hands the chosen HierarchyGroup and the AnalyseFilter on to the next analysis state. Controller
 * type 1 selects cost-centre hierarchies and type 2 cost-unit hierarchies; this choice recurs in
 * hierarchy loading, filter retrieval and checkbox handling. LoadHierarchies fills mHierarchies
 * and the hierarchy combo box, and ActCostingHierarchy reads back the entry at the combo's
 * selected index. SelectGroupDirect asks TVSelectGroupForm for a group in that hierarchy and
 * stores a copy in mGroup. NextState leaves the state only once mGroup's code matches the text in
 * the dynamic edit panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using BasicCostingWrapper;
using BaseWrapper;
using VarCom10;
using CostingEditDialogs;

namespace VCostingAnalysis
{
	public class CostingAnalysisGroupSearchState : CostingAnalysisSearchDetailState, VarCom10.DataSource<HierarchyGroup, AnalyseFilter>
	{
		public static string STATE_ID = "CostingAnalysisGroupSearchState";

		/// <summary>
		/// Backing delegate for SelectedBoChanged; add, remove and raise all go through this field.
		/// </summary>
		private EventHandler mSelectedBoChanged;
		private VarCom10.TTntStringList mHierarchyStringList = null;
		private CostingEditDialogs.TSelectCCHierarchyForm mSelectHierarchyDlg = null;
		private CostingEditDialogs.TVSelectGroupForm mSelectGroupsDlg;
		/// <summary>
		/// Parallel to the hierarchy combo box items: entry i of this list is shown as item i, so
		/// ActCostingHierarchy can index it by SelectedIndex.
		/// </summary>
		private List<CostingHierarchy> mHierarchies = null;
		private HierarchyGroup mGroup = null;
		/// <summary>
		/// Re-entrancy guard for HierarchicComboBoxChange; it is true except while LoadHierarchies
		/// runs from that handler.
		/// </summary>
		private bool mIsHierarchicComboBoxChange = true;

		#region Constructor and Destructor

		public CostingAnalysisGroupSearchState(TVCostingAnalysisSearchDetailFrame frame, CostingAnalysisController controller)
					: base (frame, controller)
		{
			// Stays false if any step below throws, so the finally block disposes the partly built
			// state, including the translator registration and any dialogs.
			bool localSucceeded = false;
			try
			{
				#region ### messages
				// Order matters: index 0 is the no-hierarchies message and index 1 the
				// invalid-group message, and both are read by index later in this class.
				mMessages = new VarCom10.TTntStringList();
				mMessages.Add("The selected company does not have any hierarchies.");
				mMessages.Add("Invalid or no group selected");
				mMessages.Add("Die zugrunde liegende Hierarchie wurde geändert. Berechnung jetzt durchführen?");

				GetTranslator().Register(mMessages, "CostingGroupSearchState_Messages");
				#endregion

				// In translation-writing mode both dialogs are built up front. Otherwise the group
				// dialog is created on first use in SelectGroupDirect, and the hierarchy dialog
				// stays null.
				if (IsWritingTranslation() == true)
				{
					mSelectHierarchyDlg = new TSelectCCHierarchyForm();
					mSelectGroupsDlg = new TVSelectGroupForm();
				}
				localSucceeded = true;
			}
			finally
			{
				if (localSucceeded == false)
				{
					this.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Unregisters the message list that the constructor registered, then disposes each owned
		/// object that was actually created.
		/// </summary>
		private void ReleaseResources()
		{
			GetTranslator().UnRegister(mMessages);
			if (mSelectHierarchyDlg != null)
			{
				mSelectHierarchyDlg.Dispose();
			}
			if (mHierarchyStringList != null)
			{
				mHierarchyStringList.Dispose();
			}
			if (mGroup != null)
			{
				mGroup.Dispose();
			}
		}
		#endregion

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or
		/// resetting unmanaged resources.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
		    {
				// base.Dispose runs in finally, so the base class still releases its resources
				// even if ReleaseResources throws.
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
			    base.Dispose(false);
			}
		}

		#region ### implementing DataSource ##################### START
		/// <summary>
		/// Throws rather than returning null, so a consumer can only proceed after a group has been
		/// chosen.
		/// </summary>
		public virtual HierarchyGroup GetSelected()
		{
			// check if we have a group
			if (mGroup == null)
			{
				throw new InternalException("Costing group::Invalid costing group");
			}
			HierarchyGroup RetVal = mGroup;
			return RetVal;
		}


		/// <summary>
		/// Stamps the current company's ObjectID onto the filter before handing it out. A null
		/// filter is returned unchanged.
		/// </summary>
		public virtual AnalyseFilter GetSelectedData()
		{
			// get all other filters
			if (mFilter != null)
			{
				mFilter.OidCompany = mController.GetCurrentCompany().ObjectID;
			}
			AnalyseFilter RetVal = mFilter;
			return RetVal;
		}

		/// <summary>
		/// Intentionally empty: the selection is driven only by this state's own dialogs.
		/// </summary>
		public virtual void SetSelectedBo(HierarchyGroup value)
		{
			// do nothing, but it is needed in the interface
		}
		#endregion ### implementing DataSource ##################### ENDE
		#region ### Public Methods
		public override string GetId()
		{
			string RetVal = STATE_ID;
			return RetVal;
		}


		public override void Initialize()
		{
		// On return from the detail view the controls are left exactly as the user left them.
		if (mBackFromDetails == true)
			{
				return ;
			}
			mFrame.AlleKostenStellenVLabel.Visible = true;
			mFrame.CheckBoxAllCostCentres.Enabled = true;
			mFrame.CheckBoxAllCostCentres.Visible = true;

			mFrame.HierarchieVLabel.Visible = true;
			mFrame.HierarchicComboBox.Enabled = true;
			mFrame.HierarchicComboBox.Visible = true;

			mFrame.DynTEditPanelVLabel.Enabled = true;
			mFrame.DynTEditPanelVLabel.Visible = true;
			mFrame.DynamicVEditPanel.Enabled = true;
			mFrame.DynamicVEditPanel.Visible = true;
			if (GetAnalysisType() == AuswertungEnum.ABC_Kostenstellengruppen)
			{
				mFrame.VLabelAlleKTR.Visible = false;
				mFrame.DynTEditPanelVLabel.Text = mDynLabelsStringList.Strings[mKOSTENSTELLENGRUPPE];
				mFrame.CarriedForwardCheckBox.Visible = false;
				mFrame.CarriedForwardLeftCheckBox.Visible = false;
				mFrame.CarriedForwardRightCheckBox.Visible = false;

				mFrame.CarriedForwardLeftLabel.Visible = false;
				mFrame.CarriedForwardRightLabel.Visible = false;
				mFrame.CarriedForwardLabel.Visible = false;
				mFrame.CarriedForwardCheckBox.Checked = false;
				mFrame.CarriedForwardLeftCheckBox.Checked = false;
				mFrame.CarriedForwardRightCheckBox.Checked = false;
			}
			else if (GetAnalysisType() == AuswertungEnum.ABC_Kostentraegergruppen)
			{
				mFrame.DynTEditPanelVLabel.Text = mDynLabelsStringList.Strings[mKOSTENTRAEGERGRUPPE];
				mFrame.AlleKostenStellenVLabel.Visible = false;
				mFrame.VLabelAlleKTR.Top = mFrame.AlleKostenStellenVLabel.Top;
				// Right-aligns the cost-unit label with the cost-centre label it replaces, e.g.
				// Left 100, Width 80 and a 50-wide label give Left 130.
				mFrame.VLabelAlleKTR.Left = mFrame.AlleKostenStellenVLabel.Left + mFrame.AlleKostenStellenVLabel.Width - mFrame.VLabelAlleKTR.Width;
				mFrame.VLabelAlleKTR.Visible = true;
				mFrame.CheckBoxAllCostCentres.VLabel = mFrame.VLabelAlleKTR;
			}
			mController.SetHasHierarchy(true);

			base.Initialize();
			// Set after base.Initialize, so code run by the base call still sees the previous
			// value.
			mIsCostUnit = (GetAnalysisType() == AuswertungEnum.ABC_Kostentraegergruppen);
		}


		public override void FillData()
		{
			// anstoss to all relevant controls
			this.EnableCheckBoxAllCostCentres();
			base.FillData();
		}


		public override void NextState(int stateId)
		{
			if (!string.IsNullOrEmpty(mFrame.DynamicVEditPanel.Text))
			{
				// Controller type 1 lists cost-centre hierarchies and type 2 cost-unit
				// hierarchies. Any other type cancels navigation without a message.
				if (mController.GetType() == 1)
				{
					mHierarchies = CostingHierarchy.GetCostingHierarchies(HierarchyTypeEnum.CostCenter, mController.GetCurrentCompany().ObjectID);
				}
				else if (mController.GetType() == 2)
				{
					mHierarchies = CostingHierarchy.GetCostingHierarchies(HierarchyTypeEnum.CostUnit, mController.GetCurrentCompany().ObjectID);
				}
				else
				{
					return ;
				}
			}
			// Reached both after a fresh load and with an empty edit text; either no hierarchies
			// or no typed code stops here with message 0.
			if (mHierarchies.Count < 1 || string.IsNullOrEmpty(mFrame.DynamicVEditPanel.Text))
			{
				TVMessageDialog.ShowMessage(mMessages.Strings[0]);
				return ;
			}
			else
			{
				// A code other than the selected group's is looked up first; the state is left
				// only for the group that the edit shows.
				if (mGroup == null || mGroup.Code != mFrame.DynamicVEditPanel.Text)
				{
					SelectGroupDirect(false);
				}
				// Checked again because SelectGroupDirect may have failed or the dialog may have
				// returned a group with a different code.
				if (mGroup != null && mGroup.Code == mFrame.DynamicVEditPanel.Text)
				{
					base.NextState(stateId);
				}
			}
		}


		public override void GroupComboBoxChange()
		{
			if (mFilter != null)
			{
				this.EnableCheckBoxAllCostCentres();
			}
			base.GroupComboBoxChange();
		}


		public override void RetrieveData()
		{
			base.RetrieveData();
			// The base call fills mFilter first; only then is the program type written onto it.
			if (mController.GetType() == 1)
			{
				mFilter.AnalyseProgramType = AnalyseProgramTypeEnum.CostCenter;
			}
			else if (mController.GetType() == 2)
			{
				mFilter.AnalyseProgramType = AnalyseProgramTypeEnum.CostUnit;
			}
			else
			{
				throw new InternalException("Unknown costing type in 'CostingAnalysisGroupSearchState::RetrieveData()'!");
			}
		}


		[return: MarshalAs(UnmanagedType.U1)]
		public override bool IsValid()
		{
			bool RetVal = base.IsValid();
			return RetVal;
		}


		/// <summary>
		/// The checkbox state is kept in the controller, where the period state reads it via
		/// GetAllCostCentresState when summing cost-centre and cost-unit groups.
		/// </summary>
		public override void CheckBoxAllCostCentresChange([MarshalAs(UnmanagedType.U1)] bool state)
		{
			// forward to the controller for setting the flag
			mController.SetAllCostCentresState(state);
		}


		public override void VDynEditPanelButtonClick([MarshalAs(UnmanagedType.U1)] bool switcher)
		{
			// Without the switcher a click only triggers a lookup when the typed code was edited.
			// With it, the dialog is forced open.
			if (switcher == false && mFrame.DynamicVEditPanel.IsChanged() == false)
			{
				return ;
			}

			SelectGroupDirect(switcher);
		}


		[return: MarshalAs(UnmanagedType.U1)]
		protected override bool GetAnalyseFilter()
		{
			bool RetVal;
			// Same type-to-enum mapping as RetrieveData; an unknown type is an internal error here
			// too.
			if (mController.GetType() == 1)
			{
				RetVal = mFilter.GetAnalyseFilter(mController.GetCurrentCompany().ObjectID, AnalyseProgramTypeEnum.CostCenter);
			}
			else if (mController.GetType() == 2)
			{
				RetVal = mFilter.GetAnalyseFilter(mController.GetCurrentCompany().ObjectID, AnalyseProgramTypeEnum.CostUnit);
			}
			else
			{
				throw new InternalException("Unknown costing type in 'CostingAnalysisGroupSearchState::GetAnalyseFilter()'!");
			}
			return RetVal;
		}

		#endregion

		#region ### implementing DataSource ##################### START
		public virtual event EventHandler SelectedBoChanged
		{
			// Synchronized accessors serialize concurrent subscribe and unsubscribe calls.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add
			{
				mSelectedBoChanged = (EventHandler)System.Delegate.Combine(mSelectedBoChanged, value);
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove
			{
				mSelectedBoChanged = (EventHandler)System.Delegate.Remove(mSelectedBoChanged, value);
			}
		}

		[System.Runtime.CompilerServices.SpecialName]
		protected virtual void raise_SelectedBoChanged(object sender,  EventArgs e)
		{
			// Copying to a local means a handler removed between the null check and the call
			// cannot cause a null invocation.
			EventHandler handler = mSelectedBoChanged;
			if (handler != null)
			{
				handler(sender, e);
			}
		}
		#endregion ### implementing DataSource ##################### ENDE

		#region Private Methods

		private void LoadHierarchies()
		{
			// set initial value
			if (mFrame.HierarchicComboBox.SelectedIndex == -1)
			{
				// Guarantees a valid starting index; the Math.Max below also maps -1 to 0.
				mFrame.HierarchicComboBox.SelectedIndex = 0;
			}

			// store old value and delete list
			int hierarchieIndex = Math.Max(0, mFrame.HierarchicComboBox.SelectedIndex);
			// The old list is freed before reloading; if the controller type is neither 1 nor 2 it
			// stays null after the early return.
			if (mHierarchies != null)
			{
				NetHelpers.delVec<CostingHierarchy>(ref mHierarchies);
				mHierarchies = null;
			}

			if (mController.GetType() == 1)
			{
				mHierarchies = CostingHierarchy.GetCostingHierarchies(HierarchyTypeEnum.CostCenter, mController.GetCurrentCompany().ObjectID);
			}
			else if (mController.GetType() == 2)
			{
				mHierarchies = CostingHierarchy.GetCostingHierarchies(HierarchyTypeEnum.CostUnit, mController.GetCurrentCompany().ObjectID);
			}
			else
			{
				return ;
			}

			// With no hierarchies the combo box is emptied and the status images keep their
			// previous state.
			if (mHierarchies.Count == 0)
			{
				mFrame.HierarchicComboBox.Items.Clear();
				return;
			}
			// The previous index is reused on the new list while it is still in range;
			// otherwise the first hierarchy is selected.
			if (hierarchieIndex >= mHierarchies.Count)
			{
				hierarchieIndex = 0;
			}
			CostingHierarchy costingHierarchy = mHierarchies[hierarchieIndex];

			// Green and red images are mutually exclusive and show whether the selected hierarchy
			// is up to date.
			mFrame.ImgGreen.Visible = costingHierarchy.IsUpdated;
			mFrame.ImgRed.Visible = !costingHierarchy.IsUpdated;
			if (mHierarchyStringList != null)
			{
				mHierarchyStringList.Dispose();
				mHierarchyStringList = null;
			}
			mHierarchyStringList = new TTntStringList();

			// fill combo box
			for (int i = 0; i < mHierarchies.Count; i++)
			{
				mHierarchyStringList.Add(mHierarchies[i].Code);
			}
			mFrame.HierarchicComboBox.Items.Clear();
			// Items are rebuilt in list order so item i keeps matching mHierarchies[i].
			mFrame.HierarchicComboBox.Items.AddRange(mHierarchyStringList.Strings.ToArray());
			mFrame.HierarchicComboBox.SelectedIndex = hierarchieIndex;
		}


		/// <summary>
		/// Fills the hierarchy combo box anew; setting its index inside LoadHierarchies comes back
		/// here and is ignored.
		/// </summary>
		public override void HierarchicComboBoxChange()
		{
			if (!mIsHierarchicComboBoxChange)
			{
				return;
			}
			// Cleared before LoadHierarchies sets SelectedIndex, which would otherwise run this
			// handler again recursively; finally restores it even if loading throws.
			mIsHierarchicComboBoxChange = false;
			try
			{
				LoadHierarchies();
			}
			finally
			{
				mIsHierarchicComboBoxChange = true;
			}
		}

		/// <summary>
		/// Picks the group of the chosen hierarchy whose code was typed (or any, when forced) and
		/// shows it.
		/// </summary>
		private void SelectGroupDirect(bool showForced)
		{
			// ActCostingHierarchy is only valid with a loaded list and a selected index, so these
			// are checked before the dialog uses it.
			if (mHierarchies == null || mHierarchies.Count < 1 || mFrame.HierarchicComboBox.SelectedIndex < 0)
			{
				TVMessageDialog.ShowMessage(mMessages.Strings[0]);
				return;
			}
			if (mSelectGroupsDlg == null)
			{
				mSelectGroupsDlg = new TVSelectGroupForm();
			}
			// The typed code is passed as a search hint, and showForced opens the dialog even when
			// it is empty. Any result other than OK keeps the previous mGroup and shows message 1.
			if (mSelectGroupsDlg.ShowForm(ActCostingHierarchy, mFrame.DynamicVEditPanel.Text, showForced) != System.Windows.Forms.DialogResult.OK)
			{
				TVMessageDialog.ShowMessage(mMessages.Strings[1]);
				return;
			}
			// Stores a copy, not the dialog's own object, so the group stays valid independently
			// of the dialog.
			mGroup = new HierarchyGroup(mSelectGroupsDlg.GetSelectedGroup());
			ShowGroup();
			mController.UpdateActions();
		}

		private void EnableCheckBoxAllCostCentres()
		{
			// check if it is allowed to set alle cost centers
			bool localActivate = mController.GetType() == 2 || mController.GetType() == 1;

			// activate checkbox
			mFrame.CheckBoxAllCostCentres.Visible = localActivate;
			// The cost-centre label is shown for type 1 and the cost-unit label for type 2; other
			// labels keep their visibility.
			if (localActivate == true && mController.GetType() == 1)
			{
				mFrame.AlleKostenStellenVLabel.Visible = true;
			}
			if (localActivate == true && mController.GetType() == 2)
			{
				mFrame.VLabelAlleKTR.Visible = true;
			}
			if (localActivate == true)
			{
				// check the behavior of the current leaves
				bool localEnable = mFrame.GroupComboBox.SelectedIndex <= 0;
				// Enabled only when the group combo box has nothing or its first entry selected
				// (index -1 or 0).
				mFrame.CheckBoxAllCostCentres.Enabled = localEnable;
			}
		}


		/// <summary>
		/// Keeps the UI consistent with mGroup: the combo box is switched to the group's own
		/// hierarchy, and the edit then shows the group's code.
		/// </summary>
		private void ShowGroup()
		{
			// search hierarchy
			if (ActCostingHierarchy.ObjectID != mGroup.CostingGroupObject.OidHierarchy)
			{
				int i;
				// If no loaded hierarchy matches the group's hierarchy, the combo box keeps its
				// current selection.
				for (i = 0;i < mHierarchies.Count;i += 1)
				{
					if (mGroup.CostingGroupObject.OidHierarchy == mHierarchies[i].ObjectID)
					{
						mFrame.HierarchicComboBox.SelectedIndex = i;
						break;
					}
				}
			}
			// set group
			mFrame.DynamicVEditPanel.Text = mGroup.Code;

		}


		public CostingHierarchy ActCostingHierarchy
		{
			get
			{
				// Throws if the list is null or the combo box has no valid selection, so callers
				// must check that first as SelectGroupDirect does.
				CostingHierarchy RetVal = mHierarchies[mFrame.HierarchicComboBox.SelectedIndex];
				return RetVal;
			}
		}
		#endregion Private Methods

	}
}
