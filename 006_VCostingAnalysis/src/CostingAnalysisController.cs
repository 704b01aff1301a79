#region Using Directives

using System;
using BaseWrapper;
using CostingStringLists;
using BasicCostingWrapper;
using VarCom10;

#endregion Using Directives

namespace VCostingAnalysis
{
	/// <summary>
	/// This is an implementation of the class CostingAnalysisController.
	/// This is a controller to manage the context of a module.
	/// </summary>
	public class CostingAnalysisController : VDocumentController
	{
        /// <summary>
        /// mSearchState
        /// </summary>
        public CostingAnalysisSearchDetailState mSearchState;

        /// <summary>
        /// The controller types: cost centre and cost unit (Kostenträger)
        /// </summary>
        public static class cTypeLoad
        {
            public const int ctAnalyseCC = 1;
            public const int ctAnalyseKE = 2;
        }
		#region Constructors

		/// <summary>
		/// Constructor for a new Costing-Analysis-Controller.
		/// Type are following:
		/// 1: CostCenter
		/// 2: CostUnit
		/// </summary>
		/// <param name="document"></param>
		/// <param name="type"></param>
		public CostingAnalysisController(TVDocument document, int type)
			: base(document)
		{
            mForm = document;
            mMsgList = null;
            mPeriodStateInitialized = false;
            mDoNotLoadAgain = false;
            mType = type;
            mHasHierarchy = false;

            // Stays true until the last step of the try block, so the finally block releases the
            // base resources whenever validation or list creation throws.
            bool hasFailed = true;

            try
            {
                mAllCostCentresState = false;
                mAllCostCentresSum = false;
                mOidCostCentre = "";

                // Any type from 0 to 2 is accepted here, so 0 passes even though only 1 (cost
                // centre) and 2 (cost unit) are described; anything outside 0..2 throws.
                if ((mType < 0) ||
                    (mType > 2))
                {
                    throw new BaseWrapper.InternalException("Type of costing analysis controller unknown!");
                }

                mMsgList = new TTntStringList();
                // The message list always starts with this one German label entry.
                mMsgList.Add("Gesamtsumme: ");

                hasFailed = false;
            }
            finally
            {
                if (hasFailed)
                {
                    // A failed constructor hands out no object, so the base is disposed here;
                    // DisposeMembers is not called, since mMsgList may still be null.
                    base.Dispose(true);
                }
            }
		}
		#endregion Constructors

		#region IsStateTrue

        /// <summary>
        /// return true if company selection is enabled
        /// </summary>
        /// <returns>return true if company selection is enabled</returns>
		public override bool IsCompanySelectionEnabled()
		{
            bool result;
			result = true;
			return result;
		}

        /// <summary>
        /// Is costing period state initialized
        /// </summary>
        /// <returns>Is costing period state initialized</returns>
        public bool IsPeriodStateInitialized()
        {
            bool result;
            result = this.mPeriodStateInitialized;
            return result;
        }

        /// <summary>
        /// return true if costinganalysis is creatable
        /// </summary>
        /// <returns>return true if costinganalysis is creatable</returns>
		public override bool IsCreateable()
		{
            bool result;
			result = false;
			return result;
		}

        /// <summary>
        /// return true if costinganalysis is deleateable
        /// </summary>
        /// <returns>return true if costinganalysis is deleateable</returns>
		public override bool IsDeleteable()
		{
            bool result;
			result = false;
			return result;
		}
		#endregion IsStateTrue

        /// <summary>
        /// Sets the period state initialized
        /// </summary>
        /// <param name="value">True if period state already initialized</param>
        public void SetPeriodStateInitialized(ref bool value)
        {
            this.mPeriodStateInitialized = value;
            return;
        }

        /// <summary>
        /// Toggel the rows
        /// </summary>
        /// <param name="row"></param>
        /// <param name="toggel"></param>
        public void ToggleRow(ref string row, bool toggel)
        {
            // With no current state, the toggle request is dropped silently.
            if (this.mState != null)
            {
                // Each supported state type is matched by its STATE_ID and receives the same row
                // and flag; a state that matches none of the eight IDs ignores the call.
                if (this.mState.GetId() == CostingAnalysisCostcenterPeriodState.STATE_ID)
                {
                    ((CostingAnalysisCostcenterPeriodState)(this.mState)).ToggleRow(row, toggel);
                }
                if (this.mState.GetId() == CostingAnalysisCostunitPeriodState.STATE_ID)
                {
                    ((CostingAnalysisCostunitPeriodState)(this.mState)).ToggleRow(row, toggel);
                }
                if (this.mState.GetId() == CostingAnalysisGroupPeriodState.STATE_ID)
                {
                    ((CostingAnalysisGroupPeriodState)(this.mState)).ToggleRow(row, toggel);
                }
                if (this.mState.GetId() == CostingAnalysisCompanyPeriodState.STATE_ID)
                {
                    ((CostingAnalysisCompanyPeriodState)(this.mState)).ToggleRow(row, toggel);
                }
                if (this.mState.GetId() == CostingAnalysisCostcenterComparisonState.STATE_ID)
                {
                    ((CostingAnalysisCostcenterComparisonState)(this.mState)).ToggleRow(row, toggel);
                }
                if (this.mState.GetId() == CostingAnalysisCostunitComparisonState.STATE_ID)
                {
                    ((CostingAnalysisCostunitComparisonState)(this.mState)).ToggleRow(row, toggel);
                }
                if (this.mState.GetId() == CostingAnalysisGroupComparisonState.STATE_ID)
                {
                    ((CostingAnalysisGroupComparisonState)(this.mState)).ToggleRow(row, toggel);
                }
                if (this.mState.GetId() == CostingAnalysisCompanyComparisonState.STATE_ID)
                {
                    ((CostingAnalysisCompanyComparisonState)(this.mState)).ToggleRow(row, toggel);
                }
            }
        }

        /// <summary>
        /// This returns the type of the current controller
        /// Types are following:
	    /// 1: CostCenter
	    /// 2: CostUnit
        /// </summary>
        /// <returns>The type of the current controller</returns>
        public int GetType()
        {
            // This hides the inherited object.GetType, so the result depends on the static type of
            // the reference: one typed as object returns the runtime Type instead of this number.
            int result;
            result = this.mType;
            return result;
        }

        /// <summary>
        /// Will be used if Forward or Backward has been pressed.
        /// </summary>
        public override void NextPage()
        {
            string currentId = null;
            CostingAnalysisGroupPeriodState groupPeriodState = null;
            CostingAnalysisGroupComparisonState groupCompState = null;

            // Forward navigation sets the no-reload flag by default, which IsDrillDirectionDown
            // and MustNotLoadAgain read as a drill up.
            this.mDoNotLoadAgain = true;
            if (this.mState != null)
            {
                // Get Current State
                currentId = this.mState.GetId();
                // Check for DrillDown
                if ((currentId == CostingAnalysisCompanySearchDetailState.STATE_ID) ||
                    (currentId == CostingAnalysisCostcenterSearchState.STATE_ID) ||
                    (currentId == CostingAnalysisCostunitSearchState.STATE_ID) ||
                    (currentId == CostingAnalysisGroupSearchState.STATE_ID))
                {
                    // From any of the four search states, forward means opening the selection, so
                    // the flag is cleared and the report loads.
                    this.mDoNotLoadAgain = false; // Force Drilling Down
                }
                // -2: Drilldown "Forward"
                if (currentId == CostingAnalysisGroupComparisonState.STATE_ID)
                {
                    // Group states hide their navigation while they are being drilled into;
                    // PreviousPage shows it again when it returns to them.
                    groupCompState = (this.mState as CostingAnalysisGroupComparisonState);
                    if (groupCompState != null)
                    {
                        groupCompState.SetNavigationVisible(false);
                    }
                }
                // -2: Drilldown "Forward"
                if (currentId == CostingAnalysisGroupPeriodState.STATE_ID)
                {
                    groupPeriodState = (this.mState as CostingAnalysisGroupPeriodState);
                    if (groupPeriodState != null)
                    {
                        groupPeriodState.SetNavigationVisible(false);
                    }
                }                
            }
            base.NextPage();
        }

        /// <summary>
        /// Will be used if Back or Return has been pressed.
        /// </summary>
        public override void PreviousPage()
        {
            VState previousState = null;
            CostingAnalysisGroupPeriodState groupPeriodState = null;
            CostingAnalysisGroupComparisonState groupCompState = null;
            CostingAnalysisGroupPeriodState groupPeriodStatePrev = null;
            CostingAnalysisGroupComparisonState groupCompStatePrev = null;
            groupCompStatePrev = null;
            groupCompState = null;
            groupPeriodStatePrev = null;
            groupPeriodState = null;
            try
            {
            // Without a current state there is nothing to navigate back from.
            if (this.mState == null)
            {
                return;
            }
            // Get Previous State
            previousState = this.mState.GetState(StateNavigation.PREVIOUS_STATE);
            // -2: Back to GROUP differential state
            if (previousState != null)
            {
                // If the state being returned to is a group state, its navigation is shown again,
                // and the current state's own navigation is left as it is.
                groupCompStatePrev = (previousState as CostingAnalysisGroupComparisonState);
                if (groupCompStatePrev != null)
                {
                    groupCompStatePrev.SetNavigationVisible(true);
                    return;
                }
                // -2: Back to GROUP period state
                groupPeriodStatePrev = (previousState as CostingAnalysisGroupPeriodState);
                if (groupPeriodStatePrev != null)
                {
                    groupPeriodStatePrev.SetNavigationVisible(true);
                    return;
                }
            }
            // With no group state behind it, the current group state ends its own navigation
            // instead.
            groupCompState = (this.mState as CostingAnalysisGroupComparisonState);
            if (groupCompState != null)
            {
                groupCompState.TerminateNavigation();
                return;
            }
            // A group comparison state has already returned above, so only a group period state
            // reaches this check.
            groupPeriodState = (this.mState as CostingAnalysisGroupPeriodState);
            if (groupPeriodState != null)
            {
                groupPeriodState.TerminateNavigation();
            }
            }
            finally
            {
                // The hooks above only show or end the group navigation; going back happens here.
                base.PreviousPage();
            }
        }

        /// <summary>
        /// Is TRUE if somebody is doing a Forward or a Backward, FALSE if there's a "normal" double click 
        /// </summary>
        /// <returns>Is TRUE if somebody is doing a Forward or a Backward, FALSE if there's a "normal" double click </returns>
        public bool MustNotLoadAgain()
        {
            bool result;
            result = this.mDoNotLoadAgain;
            return result;
        }

        /// <summary>
        /// Sets if a CostCenter or CostUnit has a hierarchy
        /// </summary>
        /// <param name="value"></param>
        public void SetHasHierarchy(bool value)
        {
            this.mHasHierarchy = value;
            return;
        }

        /// <summary>
        /// Returns if a CostCenter or CostUnit has a hierarchy
        /// </summary>
        /// <returns></returns>
        public bool GetHasHierarchy()
        {
            bool result;
            result = this.mHasHierarchy;
            return result;
        }

        /// <summary>
        /// Returns all costcentres state
        /// </summary>
        /// <returns>allCostCentresState</returns>
        public bool GetAllCostCentresState()
        {
            bool result;
            result = this.mAllCostCentresState;
            return result;
        }

        /// <summary>
        /// Sets all costcentres state
        /// </summary>
        /// <param name="value"></param>
        public void SetAllCostCentresState(bool value)
        {
            this.mAllCostCentresState = value;
            return;
        }

        /// <summary>
        /// Returns all costcentres sum state
        /// </summary>
        /// <returns>allCostCentresSum</returns>
        public bool GetAllCostCentresSum()
        {
            bool result;
            result = this.mAllCostCentresSum;
            return result;
        }

        /// <summary>
        /// Sets all costcentres sum value
        /// </summary>
        /// <param name="value"></param>
        public void SetAllCostCentresSum(bool value)
        {
            this.mAllCostCentresSum = value;
            return;
        }

        /// <summary>
        /// Returns the formerseleted OidCostCentre
        /// </summary>
        /// <returns></returns>
        public string GetOidCostCentre()
        {
            string result;
            result = this.mOidCostCentre;
            return result;
        }

        /// <summary>
        /// Sets a new OidCostCentre
        /// </summary>
        /// <param name="value"></param>
        public void SetOidCostCentre(string value)
        {
            this.mOidCostCentre = value;
            return;
        }

        /// <summary>
        /// return true if the direction of drill is down, false if up
        /// </summary>
        /// <returns>return true if the direction of drill is down, false if up</returns>
        public bool IsDrillDirectionDown()
        {
            // The drill direction is only the inverse of the no-reload flag: NextPage sets it
            // unless the current state is a search state, and LoadAgain clears it.
            return this.mDoNotLoadAgain == false;
        }

        /// <summary>
        /// Sets the search state
        /// </summary>
        /// <param name="state"></param>
        public void SetSearchState(CostingAnalysisSearchDetailState state)
        {
            this.mSearchState = state;
            // The state must not be null; its object details replace the current ones at once, so
            // both always refer to the same search.
            this.mCurrentObjectDetails = mSearchState.GetObjectDetailsMasterComponent();
        }

        /// <summary>
        /// Used to Drill Down data for calling VEdit
	    /// <returns>formated Fixed value of current item</returns>
        /// </summary>
        public string GetStateVEdit()
        {
            string result;
            string fixedValueString = null;
            string id = null;
            fixedValueString = "";
            if (this.mState == null)
            {
                // An empty string means there is no value to pass on, whether there is no state, a
                // state of another kind, or a VException.
                return "";
            }
            try
            {
                id = this.mState.GetId();
                if (id == CostingAnalysisComparisonListState.STATE_ID)
                {
                    // The comparison list passes on no value, so the empty initial string is
                    // returned.
                    result = fixedValueString;
                }
                else if (id == CostingAnalysisPeriodListState.STATE_ID)
                {
                    // Only the period list state gives a value: the Total of its selected row,
                    // formatted by FixedHelper.
                    fixedValueString = FixedHelper.GetViewFixed((((CostingAnalysisPeriodListState)(this.mState)).GetSelected().Total));
                    result = fixedValueString;
                }
                else
                {
                    result = "";
                }
            }
            catch (VException)
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Return true if at least one of the parameters is set
	    /// <returns>boolean value</returns>
        /// </summary>
        public bool HasParameter()
        {
            bool result;
            string company = "Company";
            string costType = "CostType";
            string subCostType = "SubCostType";
            string costCentre = "CostCentre";
            string costUnit = "CostUnit";
            string costingYear = "CostingYear";
            string fromDate = "FromDate";
            string toDate = "ToDate";
            string costArea = "CostArea";
            string planVariant = "PlanVariant";
            // The names are passed by ref, so they are kept in locals. The check stops at the
            // first parameter that is neither null nor empty.
            result = !string.IsNullOrEmpty(base.GetParameterValue(ref company)) ||
                     !string.IsNullOrEmpty(base.GetParameterValue(ref costType)) ||
                     !string.IsNullOrEmpty(base.GetParameterValue(ref subCostType)) ||
                     !string.IsNullOrEmpty(base.GetParameterValue(ref costCentre)) ||
                     !string.IsNullOrEmpty(base.GetParameterValue(ref costUnit)) ||
                     !string.IsNullOrEmpty(base.GetParameterValue(ref costingYear)) ||
                     !string.IsNullOrEmpty(base.GetParameterValue(ref fromDate)) ||
                     !string.IsNullOrEmpty(base.GetParameterValue(ref toDate)) ||
                     !string.IsNullOrEmpty(base.GetParameterValue(ref costArea)) ||
                     !string.IsNullOrEmpty(base.GetParameterValue(ref planVariant));
            return result;
        }

        /// <summary>
        /// returns if one of the opening balance columns should be shown
        /// 1 = yes
        /// 0 = no
        /// </summary>
        public int IsWithOpeningBalanceCol()
        {
            int result;
            // The flag is kept as 0 or 1, not as a bool; before any call to
            // SetWithOpeningBalanceCol it is 0.
            result = this.mIsWithOpeningBalance;
            return result;
        }

        /// <summary>
        /// Set for opening balance columns withOpeningBalance
        /// </summary>
        /// <param name="b"></param>
        public void SetWithOpeningBalanceCol(bool b)
        {
            // true gives 1 and false gives 0, which matches the values that
            // IsWithOpeningBalanceCol documents.
            this.mIsWithOpeningBalance = ((b != false ? 1 : 0));
            return;
        }

        /// <summary>
        /// Reset for loading the report again
        /// </summary>
        public void LoadAgain()
        {
            // This clears the no-reload flag that NextPage set, so the next load reads the report
            // again and counts as a drill down.
            this.mDoNotLoadAgain = false;
        }
		#region Dispose

        /// <summary>
        /// Implement IDispose Pattern
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // During finalization only the base cleanup runs; managed members such as the message
            // list are not touched.
            if (disposing == false)
            {
                base.Dispose(false);
                return;
            }
            try
            {
                this.DisposeMembers();
            }
            finally
            {
                // The base dispose runs even if releasing the members throws.
                base.Dispose(true);
            }
        }

		#endregion Dispose

		#region Getter/Setter

        /// <summary>
        /// Get\Sets mCurrentObjectDetails
        /// </summary>
        public VarCom10.TVObjectDetails CurrentObjectDetails
        {
            get
            {
                VarCom10.TVObjectDetails result;
                result = this.mCurrentObjectDetails;
                return result;
            }
            set
            {
                this.mCurrentObjectDetails = value;
            }
        }
		#endregion Getter/Setter

		#region Variables

        protected TVDocument mForm;
        protected TTntStringList mMsgList;
        protected bool mPeriodStateInitialized;
        private bool mDoNotLoadAgain;
        private int mType;
        private int mIsWithOpeningBalance;
        private bool mHasHierarchy;
        private bool mAllCostCentresState;
        private bool mAllCostCentresSum;
        private string mOidCostCentre;
        private VarCom10.TVObjectDetails mCurrentObjectDetails;

		#endregion Variables

		#region Methods
        private void DisposeMembers()
        {
            // The message list is disposed only if it implements IDisposable; a null list is
            // skipped.
            System.IDisposable objLocal = (this.mMsgList as System.IDisposable);
            if (objLocal != null)
            {
                objLocal.Dispose();
            }
        }
		#endregion Methods
	}
}
