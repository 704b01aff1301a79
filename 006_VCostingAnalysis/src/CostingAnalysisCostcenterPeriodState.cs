/*
 * Shows the period analysis for one cost centre in a period-detail frame, with a child period list
 * state on the frame's list panel. The constructor creates that child, registers it with the
 * controller and binds it to the panel, and Dispose releases it before the base. FillData copies
 * the cost centre's header fields and then lets the base fill the rest. LoadDataValues chooses a
 * flat or a top-level analysis from the filter, and it is skipped while the controller holds a
 * parameter.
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
using CostingBasicWindows;

namespace VCostingAnalysis
{
    public class CostingAnalysisCostcenterPeriodState : CostingAnalysisPeriodNewDetailState<BasicCostingWrapper.CostCentreBase>
    {
        public static string STATE_ID = "CostingAnalysisCostcenterPeriodState";

        private VarCom10.DataSource<BasicCostingWrapper.CostCentreBase, BasicCostingWrapper.AnalyseFilter> mDataSource;

        public CostingAnalysisCostcenterPeriodState(TVPeriodDetailFrame frame, CostingAnalysisController controller, VarCom10.DataSource<BasicCostingWrapper.CostCentreBase, BasicCostingWrapper.AnalyseFilter> dataSource) : base(frame, controller, dataSource)
        {
            // If any step below throws, the finally block runs base.Dispose(true) and the
            // exception still leaves the constructor.
            bool initialized=false;
            try
            {
                mDataSource = dataSource;
                mSTATE_ID = STATE_ID;
                // The child list gets this state as its owner; mFrame and mController are not set
                // here, so they come from the base constructor.
                mCostingAnalysisPeriodListState = new CostingAnalysisPeriodListState(mFrame.VCostingAnalysisPeriodListPanel1,mController,this);
                mController.AddState(mCostingAnalysisPeriodListState);
                mFrame.VCostingAnalysisPeriodListPanel1.SetState(mCostingAnalysisPeriodListState);
                GetTranslator().Register(mPeriodStrings,"mPeriodStrings");
                mFrame.GroupNameBtn.Visible=false;
                mFrame.GruppeLabel.Visible=true;
                // The frame is bound to this state last, after the list panel has its own state.
                mFrame.SetState(this);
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

        private void DisposePeriodListState()
        {
            if(mCostingAnalysisPeriodListState!=null)
            {
                mCostingAnalysisPeriodListState.Dispose();
            }
        }

        public override void FillData()
        {
            using(Guard guard=new Guard(mController))
            {
                mFrame.GroupCodeEdit.Text=mBo.Code;
                mFrame.BeschreibungGruppeEdit.Text=mBo.Description.GetString();
                mFrame.HeadEdit.Text=mBo.Head;
                base.FillData();
                // The tool panel shows only when a costing area text exists and the selected
                // period has a plan; for example, an empty area text hides it even for a planned
                // period.
                mFrame.ToolPanel.Visible=((!string.IsNullOrEmpty(mCostingAreaText))&&(mFilter.Period.HasPlan));
            }
        }

        public override void Initialize()
        {
            mFrame.SetState(this);
            base.Initialize();
            // A parameter held by the controller makes this state move on at once without waiting
            // for the user; without one, ClearParameter is called.
            if(mController.HasParameter())
            {
                NextState(VarCom10.StateNavigation.NEXT_STATE);
            }
            else
            {
                mController.ClearParameter();
            }
        }

        public override BasicCostingWrapper.AnalyseFilter GetSelected()
        {
            BasicCostingWrapper.AnalyseFilter selectedfilter=base.GetSelected();
            return selectedfilter;
        }

        public override void AreaTypeComboBoxChanged()
        {
            base.AreaTypeComboBoxChanged();
            // The list reloads after the base has applied the new area type.
            mCostingAnalysisPeriodListState.Load();
        }

        protected override void LoadDataValues()
        {
            // While the controller holds a parameter no query runs, and mDataValues keeps whatever
            // it held before.
            if(!mController.HasParameter())
            {
                try
                {
                    // When HasKoaHierarchie is false the full cost-centre analysis is fetched;
                    // when it is true only the top-level analysis is fetched.
                    if(!mFilter.HasKoaHierarchie)
                    {
                        mDataValues=BasicCostingWrapper.PeriodAnalysis.GetAnalyseForCostCenters(mBo.ObjectID,mFilter);
                    }
                    else
                    {
                        mDataValues=BasicCostingWrapper.PeriodAnalysis.GetTopLevelPeriodAnalysisCostCenter(mBo.ObjectID,mFilter);
                    }
                }
                catch(VException e)
                {
                    mDocumentController.ShowException(e);
                    mDataValues=null;
                }
            }
        }

        protected override void ExportAddtionalExcelInfo()
        {
            base.ExportAddtionalExcelInfo();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The child list is disposed first, and the finally block makes base.Dispose(true) run
            // even if that throws. With disposing false only the base is called and the child is
            // not touched.
            if(disposing)
            {
                try
                {
                    DisposePeriodListState();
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
