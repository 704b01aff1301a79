/*
 * Holds the controls of a costing-analysis search detail form, together with the single search
 * state that drives it. Several kinds of search state share one field, mState: the overloaded
 * SetState methods store whichever kind is passed, and GetState returns it or throws if none has
 * been set. The Get…State factory methods build a new state bound to this frame and a given
 * controller, but they do not store it, so a caller has to pass the result to SetState before
 * GetState will return it. ReleaseComponents disposes the designer container and detaches the
 * frame's handler from the object-details control.
 */
using System.Windows.Forms;
using BasicCostingWrapper;
using CostingStringLists;
using VCostingHelper;
using VarCom10;
using BaseWrapper;

namespace VCostingAnalysis
{
    #region TVCostingAnalysisSearchDetailFrame

    /// <summary>
    /// Summary description for TVCostingAnalysisSearchDetailFrame.
    /// </summary>
    public partial class TVCostingAnalysisSearchDetailFrame : ImageListUserControl
    {
        #region constructor
        /// <summary>
        /// The constructor runs the designer setup inside a guard, so a control that fails while
        /// being built does not stay half-initialised.
        /// </summary>
        public TVCostingAnalysisSearchDetailFrame()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            // This is wrapped as it is part of the Instantiation of a UserControl,
            //  any exception will abort the installation of the UserControl.
            //
            bool bCallDispose = false;
            // If InitializeComponent throws, bCallDispose is still false when the finally block
            // runs, so base.Dispose(true) releases whatever was already created. The exception
            // then still propagates to whoever is creating the control.
            try
            {
                InitializeComponent();
                // This flag is set only after InitializeComponent has returned normally, which
                // makes it the single signal that the disposal in the finally block must be
                // skipped.
                bCallDispose = true;
            }
            finally
            {
                if (!bCallDispose)
                {
                    base.Dispose(true);
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Provide access to one element of State.
        ///   This function is sufficient only as long as all States are sub-classes of VState.
        /// </summary>
        /// <returns></returns>
        public VState GetState()
        {
            // mState stays null until one of the SetState overloads has run. Calling GetState
            // before that throws an InternalException that carries the method name, instead of
            // returning null. The result is widened to VState, so callers see only the VState
            // members.
            if (mState != null)
                return mState;
            else
                throw new InternalException("CostingAnalysisSearchDetailFrame::GetState()");
        }
        #region Access to state based on the run type
		
        /// <summary>
        /// Each overload writes to the same field, so the most recent call replaces any earlier
        /// state, whatever its kind. Each of these assignments compiles only because the parameter
        /// type can be assigned to CostingAnalysisSearchDetailState, the declared type of mState.
        /// </summary>
        public void SetState(CostingAnalysisCostunitSearchState state) { mState = state; }
        public void SetState(CostingAnalysisCompanySearchDetailState state) { mState = state; }
        public void SetState(CostingAnalysisGroupSearchState state) { mState = state; }
        public void SetState(CostingAnalysisCostcenterSearchState state) { mState = state; }
        public void SetState(CostingAnalysisSearchDetailState state) { mState = state; } 
		
        /// <summary>
        /// Every call returns a fresh state built from this frame and the given controller, and
        /// mState is left untouched. To make it current, the caller passes it to SetState.
        /// </summary>
        public CostingAnalysisCostcenterSearchState GetCostingAnalysisCostcenterSearchState(CostingAnalysisController controller)
        {
            CostingAnalysisCostcenterSearchState retState = new CostingAnalysisCostcenterSearchState(this, controller);
            return retState;
        }
        
        /// <summary>
        /// Builds a CostingAnalysisGroupSearchState from this frame and the controller. It is set
        /// up in exactly the same way as the state returned by GetCostingAnalysisCUGroupSearchState
        /// further down.
        /// </summary>
        public CostingAnalysisGroupSearchState GetCostingAnalysisCCGroupSearchState(CostingAnalysisController controller)
        {
            CostingAnalysisGroupSearchState retState = new CostingAnalysisGroupSearchState(this, controller);
            return retState;
        }
        public CostingAnalysisCompanySearchDetailState GetCostingAnalysisCompanySearchState(CostingAnalysisController controller)
        {
            CostingAnalysisCompanySearchDetailState retState = new CostingAnalysisCompanySearchDetailState(this, controller);
            return retState;
        }
        public CostingAnalysisCostunitSearchState GetCostingAnalysisCostunitSearchState(CostingAnalysisController controller)
        {
            CostingAnalysisCostunitSearchState retState = new CostingAnalysisCostunitSearchState(this, controller);
            return retState;
        }
        /// <summary>
        /// Uses the same type and the same constructor arguments as
        /// GetCostingAnalysisCCGroupSearchState. The two methods differ only in their names.
        /// </summary>
        public CostingAnalysisGroupSearchState GetCostingAnalysisCUGroupSearchState(CostingAnalysisController controller)
        {
            CostingAnalysisGroupSearchState retState = new CostingAnalysisGroupSearchState(this, controller);
            return retState;
        }
		
        #endregion
	
        #region Windows Form Designer generated code
        /// <summary>
        /// The null check covers a frame whose designer never created a container. Removing
        /// VObjectDetails1ReceiveMessage from OnReceiveMessage stops the details control from
        /// calling into this frame after the frame has been released.
        /// </summary>
        private void ReleaseComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
            VObjectDetails1.OnReceiveMessage -= VObjectDetails1ReceiveMessage;
        }
        #endregion
        /// <summary>
        /// This is the one state reference returned by GetState. It is protected, so derived
        /// classes can read it or replace it without going through the SetState overloads.
        /// </summary>
        protected CostingAnalysisSearchDetailState mState;
        #region Insert cs_decl
        #endregion Insert cs_decl
        
        #region Form Element Decls
        /// <summary>
        /// These controls are public fields rather than private designer members. Any code that
        /// holds the frame can read or fill them directly, including the state objects built above
        /// with this.
        /// </summary>
        public TVPageControl VPageControl1;
        public TabPage DetailsTabSheet;
        public TVPanel TopPanel;
        public TVLabel Label1;
        public TVLabel UserLabel;
        public TVLabel HierarchieVLabel;
        public TVLabel DynTEditPanelVLabel;
        public TVLabel AlleKostenStellenVLabel;
        public PictureBox ImgGreen;
        public PictureBox ImgRed;
        public TVLabel VLabelAlleKTR;
        public TVComboBox ListTypeComboBox;
        public TVComboBox HierarchicComboBox;
        public TVEditPanel DynamicVEditPanel;
        public TVCheckBox CheckBoxAllCostCentres;
        public TVPanel PeriodPanel;
        public TVLabel StatusLabel;
        public TVLabel Label2;
        public TVLabel BudgetVariantLabel;
        public TVLabel Label7;
        public TVLabel Label15;
        public TVLabel VLabel1;
        public TVLabel PlanVariantVLabel;
        public TVComboBox YearComboBox;
        public TVComboBox DistributionComboBox;
        public TVComboBox BudgetVariantComboBox;
        public TVComboBox PeriodComboBox;
        public TVComboBox ValuationComboBox;
        public TVComboBox PeriodFromComboBox;
        public TVComboBox PlanVariantVComboBox;
        public TVPanel ComparisonPanel;
        public TVLabel Label3;
        public TVLabel Label10;
        public TVLabel Label11;
        public TVLabel Label12;
        public TVLabel Label13;
        public TVLabel Label14;
        public TVLabel BudgetLeftLabel;
        public TVLabel Label21;
        public TVLabel Label22;
        public TVLabel Label23;
        public TVLabel Label24;
        public TVLabel BudgetRightLabel;
        public TVLabel VLabel4;
        public TVLabel VLabel6;
        public TVLabel PlanVariantLeftVLabel;
        public TVLabel PlanVariantRightVLabel;
        /// <summary>
        /// The Left and Right controls from here on come in pairs for the two sides of the
        /// comparison panel. They mirror the single-side year, distribution, period, valuation,
        /// budget and plan-variant controls of the period panel above.
        /// </summary>
        public TVComboBox YearLeftComboBox;
        public TVComboBox YearRightComboBox;
        public TVComboBox DistributionLeftComboBox;
        public TVComboBox DistributionRightComboBox;
        public TVComboBox PeriodLeftComboBox;
        public TVComboBox PeriodRightComboBox;
        public TVComboBox ValuationLeftComboBox;
        public TVComboBox ValuationRightComboBox;
        public TVComboBox BudgetLeftComboBox;
        public TVComboBox BudgetRightComboBox;
        public TVComboBox PeriodLeftFromComboBox;
        public TVComboBox PeriodRightFromComboBox;
        public TVComboBox PlanVariantLeftVComboBox;
        public TVComboBox PlanVariantRightVComboBox;
        public TVPanel FooterPanel;
        public TVLabel Label9;
        public TVComboBox GroupComboBox;
        public TabPage OptionenTabSheet;
        public TVPanel Panel1;
        public TVLabel IsWithFixAndVarVLabel;
        public TVLabel CostingQuantityVLabel;
        public TVLabel QuantityUnitVLabel;
        public TVCheckBox VCheckBoxWithFixAndVar;
        public TVCheckBox WithQuantitiesVCheckBox;
        public TVComboBox CostQuantitySelectionVComboBox;
        public TVPanel Panel2;
        public TVLabel isWithOpeningBalanceVLabel;
        public TVCheckBox isWithOpeningBalanceOptionenVCheckBox;
        public TVPanel VPanel1;
        public TVLabel CurrencyVLabel;
        public TVLabel VLabel5;
        public TVLabel IsOnlyCostTypesWithTransactionVLabel;
        public TVLabel IsDirectlyAllOpenVLabel;
        public TVLabel LangugageVLabel;
        public TVLabel IsFormatLandscapeVLabel;
        public TVComboBox CurrencyComboBox;
        public TVComboBox LanguageVComboBox;
        public TVComboBox IsFormatLandscapeVComboBox;
        public TVComboBox WithStatisticalCostTypesEnumVComboBox;
        public TVCheckBox IsOnlyCostTypesWithTransactionVCheckBox;
        public TVCheckBox IsDirectlyAllOpenVCheckBox;
        public TVPanel VPanelVariances;
        public TVLabel isWithVariancesVLabel;
        public TVCheckBox VarianceCheckBox;
        public TVPanel AuswertungVPanel;
        public TVLabel VLabel13;
        public TVLabel VLabel14;
        public TVLabel VLabel15;
        public TVEdit AuswertungVEdit;
        public TVComboBox AuswertungstypVComboBox;
        public TVEdit ErstelltVonVEdit;
        public TVTranslator Translator;
        public TVObjectDetails VObjectDetails1;
        public ImageList VImageList1;
        public TVLabel CarriedForwardLeftLabel;
        public TVLabel CarriedForwardRightLabel;
        public TVCheckBox CarriedForwardRightCheckBox;
        public TVCheckBox CarriedForwardLeftCheckBox;
        public TVLabel CarriedForwardLabel;
        public TVCheckBox CarriedForwardCheckBox;
        public TVLabel OptionalCarryOverLabel;
        public TVCheckBox OptionalCarryOverCheckBox;
        public TVLabel OptionalCarryOverCompLabel;
        public TVCheckBox OptionalCarryOverCompCheckBox;
        public TVLabel tvLabel1;
        public TVEditPanel CostTypeBaseEditPanel;
        #endregion Form Element Decls
        /// <summary>
        /// This container is the object that ReleaseComponents disposes when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This field is declared separately from VObjectDetails1. ReleaseComponents touches only
        /// VObjectDetails1, so this field has no handler removed there.
        /// </summary>
        public TVObjectDetails ObjectDetailsMasterComponent;
    }
    #endregion
    
}
