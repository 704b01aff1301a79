/*
 * Shows the comparison analysis for one cost unit in a comparison-detail panel, with a child
 * comparison list state on the panel's list control. The constructor creates that child, registers
 * it with the controller, binds it to the list panel and registers the comparison strings for
 * translation. Dispose releases the child before the base. FillData puts the code, description and
 * manager into the header fields before the base fill. LoadDataValues fetches a flat or a
 * top-level comparison depending on the filter's HasKoaHierarchie flag.
 */
using System.Text;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Data;
using VarCom10;
using FrameworkWrapper;
using BaseWrapper;
using BusinessGraphics;
using System.Windows.Forms.DataVisualization.Charting;


namespace VCostingAnalysis
{
    public class CostingAnalysisCostunitComparisonState : CostingAnalysisComparisonNewDetailState<BasicCostingWrapper.CostUnitShort>
    {
        public static string STATE_ID="CostingAnalysisCostunitComparisonState";
        private VarCom10.DataSource<BasicCostingWrapper.CostUnitShort,BasicCostingWrapper.AnalyseFilter> mDataSource;


        public CostingAnalysisCostunitComparisonState(TVComparisonDetailPanel frame, CostingAnalysisController controller, VarCom10.DataSource<BasicCostingWrapper.CostUnitShort, BasicCostingWrapper.AnalyseFilter> dataSource) : base(frame, controller, dataSource)
        {
            // If a step below throws, the finally block runs base.Dispose(true) and the exception
            // still propagates.
            bool initialized=false;
            try
            {
                mDataSource=dataSource;
                mSTATE_ID = STATE_ID;
                // The child list is passed this state as its owner; mFrame and mController are not
                // set here, so they come from the base constructor.
                mCostingAnalysisComparisonListState = new CostingAnalysisComparisonListState(mFrame.VCostingAnalysisComparisonListPanel1, mController, this);
                mController.AddState(mCostingAnalysisComparisonListState);
                mFrame.VCostingAnalysisComparisonListPanel1.SetState(mCostingAnalysisComparisonListState);
                GetTranslator().Register(mComparisonStrings,"mComparisonStrings");
                mFrame.GroupNameBtn.Visible=false;
                mFrame.GruppeLabel.Visible = true;

                initialized=true;
            }
            finally
            {
                if(!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeComparisonListState()
        {
            if(mCostingAnalysisComparisonListState!=null)
            {
                mCostingAnalysisComparisonListState.Dispose();
            }
        }

        public override void FillData()
        {
            // The header fields are filled inside the Guard's scope, which is disposed even if a
            // read throws; the unit's Manager goes into HeadEdit.
            using(Guard guard=new Guard(mController))
            {
                mFrame.GroupCodeEdit.Text=mBo.Code;
                mFrame.BeschreibungGruppeEdit.Text=mBo.Description.GetString();
                mFrame.HeadEdit.Text=mBo.Manager;
                base.FillData();
            }
        }

        public override void Initialize()
        {
            mFrame.SetState(this);
            base.Initialize();
        }

        public override BasicCostingWrapper.AnalyseFilter GetSelected()
        {
            BasicCostingWrapper.AnalyseFilter selectedfilter=base.GetSelected();
            return selectedfilter;
        }

        protected override void LoadDataValues()
        {
            // The query runs on every call, with no check for a controller parameter.
            try
            {
                if(!mFilter.HasKoaHierarchie)
                {
                    mDataValues=BasicCostingWrapper.ComparisonAnalysis.GetComparisonAnalyseForCostUnit(mBo.ObjectID, mFilter);
                }
                else
                {
                    mDataValues=BasicCostingWrapper.ComparisonAnalysis.GetTopLevelComparisonAnalysisCostUnit(mBo.ObjectID, mFilter);
                }
            }
            catch(VException e)
            {
                mDocumentController.ShowException(e);
                mDataValues=null;
            }
        }

        protected override void ExportAddtionalExcelInfo()
        {
            base.ExportAddtionalExcelInfo();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The child list is disposed first, and the finally block makes base.Dispose(true)
            // still run. With disposing false only the base is called.
            if(disposing)
            {
                try
                {
                    DisposeComparisonListState();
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
    }
}
