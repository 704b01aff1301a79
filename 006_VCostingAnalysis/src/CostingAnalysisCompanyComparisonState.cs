/*
 * Shows a cost comparison for the company held in mBo. The constructor builds a child list state
 * on the frame's comparison list panel and registers it with the controller. LoadDataValues
 * fetches comparison rows for that company using the current filter. GetSelectedDataForDetail
 * packs the base selection with the company and the grid's current cell amount. Disposal releases
 * the child list state before the base state.
 */
using BaseWrapper;
using BasicCostingWrapper;
using VarCom10;
using VCostingHelper;
using VFrameworkStringLists;
using VWE.Framework.Base.Controls;
using System.Windows.Forms;

namespace VCostingAnalysis
{
  public class CostingAnalysisCompanyComparisonState : CostingAnalysisComparisonNewDetailState<CompanyShort>
  {
    #region Constructors and start

    public static string STATE_ID = "CostingAnalysisCompanyComparisonState";

    DataSource<CompanyShort, AnalyseFilter> mDataSource;
    public CostingAnalysisCompanyComparisonState(TVComparisonDetailPanel aFrame, CostingAnalysisController aController,
                                          DataSource<CompanyShort, AnalyseFilter> aDataSource)
      : base(aFrame,aController,aDataSource)
    {
     this. mDataSource = aDataSource;
      this.mSTATE_ID = STATE_ID;

      // The child list state is created here because GetSelectedDataForDetail later reads its
      // grid; it is added to the controller and attached to the panel.
      mCostingAnalysisComparisonListState = new CostingAnalysisComparisonListState(mFrame.VCostingAnalysisComparisonListPanel1, mController, this);
      mController.AddState(mCostingAnalysisComparisonListState);
      mFrame.VCostingAnalysisComparisonListPanel1.SetState(mCostingAnalysisComparisonListState);

      mComparisonStrings.Add("Budgetvariante, links");
      this.mComparisonStrings.Add("Budgetvariante, rechts");
      mComparisonStrings.Add("Planvariante");
      // The three comparison labels are registered with the translator under this key.
      GetTranslator().Register(mComparisonStrings, "mComparisonStrings");

    }

    private void DisposeListState()
    {
      if (this.mCostingAnalysisComparisonListState != null)
      {
        this.mCostingAnalysisComparisonListState.Dispose();
      }
    }

    public override void FillData()
    {
      // The guard covers the whole base fill and is disposed even if the fill throws.
      using(Guard guard = new Guard(mController))
      {
        base.FillData();
      }
    }

    public override void Initialize()
    {
      // The frame is bound to this state and the group panel hidden before base initialization
      // runs.
      this.mFrame.SetState(this);
      mFrame.VPanelGroup.Visible = false;
      base.Initialize();
    }

    #endregion

    #region SetData

    public override BasicCostingWrapper.AnalyseFilter GetSelected()
    {
      BasicCostingWrapper.AnalyseFilter vFilter  = base.GetSelected();
      return vFilter ;
    }


    public override CostingAnalysisComparisonData GetSelectedDataForDetail()
    {
      CostingAnalysisComparisonData aData = null;

      aData = base.GetSelectedDataForDetail();
      aData.mCompany = new CompanyShort (mBo);

      DBGrid aGrid = mCostingAnalysisComparisonListState.GetGrid();
      // The amount is replaced only when the grid has a current cell; otherwise it keeps the value
      // the base call set.
      if(aGrid.CurrentCell != null)
      {
       decimal aAmount = MAStringHelper.ToDecimal(aGrid.CurrentCell.Value);
       aData.mAmount = aAmount;
      }
      

      return aData;
    }

    protected override void LoadDataValues()
    {

      try
      {
     
        // Without the hierarchy flag the cost centre comparison is loaded; with it, the top level
        // comparison.
        if (!mFilter.HasKoaHierarchie)
        {
          this.mDataValues = BasicCostingWrapper.ComparisonAnalysis.GetComparisonAnalyseCostCentreForCompany
           (this.mBo.ObjectID, this.mFilter);
        }
        else
        {
          this.mDataValues = BasicCostingWrapper.ComparisonAnalysis.GetTopLevelComparisonAnalysisCompany
           (this.mBo.ObjectID, this.mFilter);
        }

      }
      catch (VException ex)
      {
        mDocumentController.ShowException(ex);
        // After a VException is shown, the data values are cleared to null.
        this.mDataValues = null;
      }
    }
    #endregion


    #region ExportAdditional
    protected override void ExportAddtionalExcelInfo()
    {

      base.ExportAddtionalExcelInfo();

      

    }
   

    #endregion
    #region Dispose

    protected override void Dispose(bool aDisposeManaged)
    {
      if (aDisposeManaged)
      {
        //Release Managed Ressources
        try
        {
          DisposeListState();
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
    #endregion
  }
}
