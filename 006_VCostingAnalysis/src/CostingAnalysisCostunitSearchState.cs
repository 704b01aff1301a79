using VCostingHelper;
using CostingDialogs;
using CostingEditDialogs;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VarCom10;
using BasicCostingWrapper;
using CostingBaseDialogs;

namespace VCostingAnalysis
{
	/// <summary> Constructs the state to search the accounting object analysis. </summary>
  public class CostingAnalysisCostunitSearchState: CostingAnalysisSearchDetailState, DataSource<BasicCostingWrapper.CostUnitShort, BasicCostingWrapper.AnalyseFilter>
  {
    public static String STATE_ID = "CostingAnalysisCostunitSearchState";

    private EventHandler mSelectedBoChanged;
    /// <summary> The dialog to select the accounting object </summary>
    public TVSearchCostUnitDialog mSearchCostUnitDialog;
    /// <summary> The found accounting object </summary>
    private BasicCostingWrapper.CostUnitShort mCostunit;
    /// <summary> if true, also the runs of the cost unit are selectable - not used till now. </summary>
    private bool mSelectCostUnitRuns;
    /// <summary> The dialog to select the accounting object </summary>
    private CostingEditDialogs.TVTinyCUForm mCUDialog;

    /// <summary>
    /// The constructor. Sets the frame and the controller, crate a new member for the search values.
    /// </summary>
    /// <param name="frame"></param> The {@link TVCostingAnalysisSearchDetailFrame} where the state should write
    ///                its calculated values
    /// <param name="controller"></param> The controller. Handles the actions
    public CostingAnalysisCostunitSearchState(TVCostingAnalysisSearchDetailFrame frame, CostingAnalysisController controller)
      : base(frame, controller)
    {

      // Both start as null so Dispose can tell which of them were created if the constructor
      // throws halfway.
      mSearchCostUnitDialog = null;
      mCostunit = null;

      // If anything below throws, the finally block disposes the base before the exception leaves,
      // because the caller never gets an instance it could dispose.
      bool constructed = false;
      try
      {
        mMessages = new TTntStringList();
        // Index 0 of this list is read by NextState, so the order of Add calls matters.
        mMessages.Add("Select a cost unit first.");
        // The registered list has to be unregistered again in Dispose.
        GetTranslator().Register(mMessages, "CostingAnalysisCUSearchState_Messages");

        mSearchCostUnitDialog = new TVSearchCostUnitDialog();
        mCUDialog = new TVTinyCUForm();
        mSearchCostUnitDialog.SetDocumentController(GetController());
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }

    /// <summary>
    /// Frees the resources
    /// </summary>
    /// <param name="disposing"></param>True if this is called from here, false
    /// if from the destructor.
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          // Unregister, then dispose the cost unit and both dialogs; the finally block still runs
          // the base cleanup if any of these throws.
          GetTranslator().UnRegister(mMessages);
          // The cost unit is disposed only when its type implements IDisposable.
          IDisposable costunit = mCostunit as IDisposable;
          if (costunit != null) costunit.Dispose();
          if (mSearchCostUnitDialog != null) mSearchCostUnitDialog.Dispose();
          if (mCUDialog != null) mCUDialog.Dispose();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }


    /// <summary>
    /// inherited from VState, initializes the state
    /// </summary>
    public override void Initialize()
    {
      // The cost unit search works on a flat list, so the hierarchy flag is reset on every entry
      // into this state.
      this.mController.SetHasHierarchy(false);

      this.mFrame.DynTEditPanelVLabel.Enabled = true;
      this.mFrame.DynTEditPanelVLabel.Visible = true;

      this.mFrame.DynamicVEditPanel.Enabled = true;
      this.mFrame.DynamicVEditPanel.Visible = true;

      // The label text has to be set before base.Initialize runs.
      this.mFrame.DynTEditPanelVLabel.Text = (String)this.mDynLabelsStringList.Strings[mKOSTENTRAEGER];
      base.Initialize();
      // Set after base.Initialize, so a value the base writes to this flag is overridden.
      this.mIsCostUnit = true;

      // With a parameter from the controller, the cost unit code is put into the edit panel and
      // the state moves straight on to the period state without user input.
      if (this.mController.HasParameter())
      {
        String code = "CostUnit"; 
        mFrame.DynamicVEditPanel.Text = mController.GetParameterValue(ref code);
        // NextState then runs SelectCostunit on the text just written, because HasParameter is
        // true.
        NextState(StateNavigation.PERIOD_STATE);
      }
      else
        this.mController.ClearParameter();
    }

    /// <summary>
    /// inherited from VState, Gets the id of this state.
    /// </summary>
    /// <return></return>The id of this state
    public override String GetId()
    {
      return CostingAnalysisCostunitSearchState.STATE_ID;
    }

    /// <summary>
    /// Sets the next state. Is performed when clicking the continue or back button at the last screen.
    /// </summary>
    /// <param name="stateId"></param> The identifyer of the destination state.
    public override void NextState(int stateId)
    {
      // Tries to resolve the typed code once before leaving; with a parameter it is always run,
      // because Initialize passed the code in through the edit panel, and so it is for a code
      // typed after an earlier selection.
      if (this.mController.HasParameter() || mCostunit == null || mFrame.DynamicVEditPanel.IsChanged())
        SelectCostunit(false);

      // The state is never left without a cost unit: if the lookup failed or was cancelled, the
      // user only sees the first message.
      if (mCostunit == null)
        TVMessageDialog.ShowMessage(mMessages.Strings[0]);
      else
        base.NextState(stateId);
    }

    /// <summary>
    /// return the state search object
    /// </summary>
    /// <return></return>The state search object
    public virtual BasicCostingWrapper.CostUnitShort GetSelected()
    {
      return this.mCostunit;
    }

    /// <summary>
    /// return the search object for the CostUnitState object. Should only be called by the CostUnitState object.
    /// </summary>
    /// <return></return>The Costunit Analyse filter object.
    public virtual BasicCostingWrapper.AnalyseFilter GetSelectedData()
    {
      // The company is written again on each call, so a company switch after the filter was built
      // still takes effect.
      if (mFilter != null)
        mFilter.OidCompany = mController.GetCurrentCompany().ObjectID;

      return mFilter;
    }

    /// <summary>
    /// Queries for a new group node and its info. If the dialog is canceled, the
    /// State_ID and costunit object of the state and the edit editpanels are cleared.
    /// </summary>
    /// <param name="showForced"></param>The dialog is shown even, if the
    /// search object could be found using the StateID and costunit object.
    public void SelectCostunit(bool showForced)
    {
      // Does nothing unless the text was edited, the dialog is forced, or a parameter is pending,
      // so an unchanged code is not looked up again.
      if (!mFrame.DynamicVEditPanel.IsChanged() && !showForced && !mController.HasParameter())  
        return;

				// The dialog starts from the current edit text and company; ShowForm receives
				// showForced and decides itself whether to display.
				mCUDialog.DefaultParameter(mFrame.DynamicVEditPanel.Text, mController.GetCurrentCompany().ObjectID);

				// On cancel the edit text stays; a previously selected cost unit that no longer
				// matches it is dropped.
				if (mCUDialog.ShowForm(showForced) == DialogResult.Cancel)
				{
          Boolean bHierarchy = mCUDialog.IsCallHierarchyDialog;
          if (mCostunit != null && mFrame.DynamicVEditPanel.Text != mCostunit.Code)
            mCostunit = null;
          return;
				}

				// Wraps the dialog's selection in a new CostUnitShort; the earlier value of the
				// field is replaced without being disposed.
				mCostunit = new BasicCostingWrapper.CostUnitShort(mCUDialog.GetSelectedCU());
     
				// The edit text is replaced by the resolved code, so the panel shows the canonical
				// code rather than what was typed.
				mFrame.DynamicVEditPanel.Text = mCostunit.Code;
				// Actions are refreshed so buttons depending on a selected cost unit become
				// available.
				mDocumentController.UpdateActions();
 
        return;
    }

    /// <summary>
    /// implemented for DataSource, called when one of the two values of the state has been changed.
    /// </summary>
    public void DataChanged()
    { 
      EnableSave();
    }

    /// <summary>
    /// inherited from VState. Should be implemented by the states to react to incoming messages.
    /// The msg values had been mainly defined in the smartGUI-Code.
    /// </summary>
    /// <param name=""></param>
    public override void ProcessMsg(int msg, Object data)
    {
			BasicCostingWrapper.CostingYear currentCostingYear;
			String companyObjectlID; 
			BasicCostingWrapper.CostingSetup costingSetup;
			BaseWrapper.VException e = null;
			
			currentCostingYear = null;
			costingSetup = null;
	
			FrameworkWrapper.PeriodDistributionShort selectedCostingPeriodDistribution;
			selectedCostingPeriodDistribution = null;

			String costUnitCode = null;
			
			// Only the analyse-cost-unit message is handled; data must then be a string cost unit
			// code, otherwise the cast throws.
			if (msg != Module1.ODMSG_ANALYSE_CU) return;
			costUnitCode = (String) data;
			// The list type is reset to the first entry and its change handler is run by hand
			// before the cost unit is loaded.
			mFrame.ListTypeComboBox.SelectedIndex = 0;
			AnalyseStyleTypeComboBoxChange();
			try
			{
				// An unknown code raises a VException, which is shown and ends the handling
				// without changing the state.
				mCostunit = new CostUnitShort(BasicCostingWrapper.CostUnitShort.GetCostUnitShort(costUnitCode));
				}
				catch (BaseWrapper.VException ex)
				{
				  e = ex;
				  mController.ShowException(e);
					return;
				}

				
				mFrame.DynamicVEditPanel.Text = mCostunit.Code;
				companyObjectlID = mController.GetCurrentCompany().ObjectID;
				// Year and distribution are preset from the company's current costing year and its
				// setup, so the message leads directly to an analysis.
				currentCostingYear = BasicCostingWrapper.CostingYear.GetCurrentCostingYear(companyObjectlID);
				costingSetup = BasicCostingWrapper.CostingSetup.GetCostingSetup(companyObjectlID, currentCostingYear.ObjectID);
				mFrame.YearComboBox.SelectedIndex = mCostingYearStringList.IndexOf(currentCostingYear.Code);
				// The year change handler is called explicitly, and it has to run before the
				// distribution search below.
				YearComboBoxChange();
				selectedCostingPeriodDistribution = null;
				// The first distribution whose period type matches the setup wins; if none
				// matches, the distribution combo box keeps its selection.
				for (int i = 0; i < mDistributions.Count; i++)
				{
					if (costingSetup.PeriodDistributionType == mDistributions[i].GetPeriodType())
					{
						selectedCostingPeriodDistribution = mDistributions[i];
						break;
					}
				}

				if (selectedCostingPeriodDistribution != null)
				{
					mFrame.DistributionComboBox.SelectedIndex = mDistributionStringList.IndexOf(selectedCostingPeriodDistribution.GetLocalDescription());
					DistributionComboBoxChange();
				}
				
				// NextState skips the lookup dialog here because mCostunit is already set.
				NextState(StateNavigation.NEXT_STATE);
    }

    /// <summary>
    /// Inherited from {@link CostingAnalysisDetailState}.
    /// Sets all state independent values and calls the overriden method of
    /// the super class. Mainly all cost unit and cost unit run listings are
    /// set as search criteria.
    /// </summary>
    public override void RetrieveData()
    {
      // The program type must be set before the base builds the filter.
      mFilter.AnalyseProgramType = AnalyseProgramTypeEnum.KOSTENTRAEGER;
      base.RetrieveData();
    }

    /// <summary>
    /// Checks if this state is valid
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
    public override bool IsValid()
    {
      return base.IsValid();
    }


    public virtual void SetSelectedBo(BasicCostingWrapper.CostUnitShort value)
    {
    }

    /// <summary>
    /// The event handler for the SelectedBoChanged event
    /// </summary>
    public virtual event EventHandler SelectedBoChanged {
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add {
        // Accessors are synchronized, so concurrent subscribe and unsubscribe calls cannot lose a
        // handler.
        mSelectedBoChanged = (System.EventHandler) System.Delegate.Combine(mSelectedBoChanged, value);
      }
      
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove {
        mSelectedBoChanged = (System.EventHandler) System.Delegate.Remove(mSelectedBoChanged, value);
      }
    }
    [System.Runtime.CompilerServices.SpecialName]
    protected virtual void raise_SelectedBoChanged(Object sender, EventArgs e)
    {
      EventHandler func = null;

      // Copies to a local first, so a handler removed on another thread between the check and the
      // call cannot cause a null call.
      func = mSelectedBoChanged;
      if (func != null)
        func(sender, e);
    }

    /// <summary>
    /// Overriden from base class, defines, what should happen, when the search
    /// button in the edit panel has been pressed.
    /// </summary>
    /// <param name="switcher"></param>If true, the search dialog is opened even
    /// if data could be found using the edit panel text data.
    public override void VDynEditPanelButtonClick(bool switcher)
    {
      SelectCostunit(switcher);
    }

    /// <summary>
    /// The ID(s) of the costing year(s), the accounting objects, period
    /// distribution(s) and period(s) are retrieved using the VCostingController
    /// and put into the corrected SearchObject.
    /// </summary>
    /// <return></return>True, if all queries could be performed, false otherwise
    [return:MarshalAs(UnmanagedType.U1)]
    protected override bool GetAnalyseFilter()
    {
      // Returns false when any part of the filter could not be resolved for the current company.
      return mFilter.GetAnalyseFilter(mController.GetCurrentCompany().ObjectID, BasicCostingWrapper.AnalyseProgramTypeEnum.KOSTENTRAEGER);
    }
  }
}
