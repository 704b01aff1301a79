/*
 * Cost-centre form of the generic comparison detail state. It adds a list state for the comparison
 * panel, fills the header from the cost centre in mBo, loads that cost centre's comparison values
 * and passes the clicked amount on to the detail view. The constructor registers the list state
 * with the controller and the frame, and Dispose releases the list state before the base.
 */
using BaseWrapper;
using VarCom10;
using BasicCostingWrapper;
using VWE.Framework.Base.Controls;
using System.Windows.Forms;
using System;
using System.Runtime.ExceptionServices;
using VarCom10.Events;
using FrameworkWrapper;
using VCostingHelper;

namespace VCostingAnalysis
{
    public class CostingAnalysisCostcenterComparisonState : CostingAnalysisComparisonNewDetailState<CostCentreBase>
    {
        public static String STATE_ID = "CostingAnalysisCostcenterComparisonState";

        /// <summary>
        /// The same data source that is passed to the base, kept here with its concrete type.
        /// </summary>
        private DataSource<CostCentreBase, AnalyseFilter> mDataSource;

        public CostingAnalysisCostcenterComparisonState(TVComparisonDetailPanel panel, CostingAnalysisController controller, DataSource<CostCentreBase, AnalyseFilter> dataSource) : base(panel, controller, dataSource)
        {
            this.mDataSource = dataSource;
            // If any step below throws, the finally disposes the base before the exception leaves
            // the constructor.
            bool initialized = false;
            try
            {
                this.mSTATE_ID = CostingAnalysisCostcenterComparisonState.STATE_ID;
                // The list state is built on the frame's list panel, added to the controller and
                // then set on the panel, in that order.
                this.mCostingAnalysisComparisonListState = new CostingAnalysisComparisonListState(this.mFrame.VCostingAnalysisComparisonListPanel1, this.mController, this);
                this.mController.AddState(this.mCostingAnalysisComparisonListState);
                this.mFrame.VCostingAnalysisComparisonListPanel1.SetState(this.mCostingAnalysisComparisonListState);
                base.GetTranslator().Register(this.mComparisonStrings, "mComparisonStrings");
                this.mFrame.GroupNameBtn.Visible = false;
                this.mFrame.GruppeLabel.Visible = true;
                initialized = true;
            }
            finally
            {
                if (!initialized)
                {
                    base.Dispose(true);
                }
            }
        }

        private void DisposeListState()
        {
            IDisposable disposable = this.mCostingAnalysisComparisonListState;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        public override void FillData()
        {
            // The Guard wraps both the header fill and base.FillData, and the finally disposes it
            // even if either throws.
            Guard guard = null;
            guard = new Guard(this.mController);
            try
            {
                this.mFrame.GroupCodeEdit.Text = this.mBo.Code;
                this.mFrame.BeschreibungGruppeEdit.Text = this.mBo.Description.GetString();
                this.mFrame.HeadEdit.Text = this.mBo.Head;
                base.FillData();
            }
            finally
            {
                guard.Dispose();
            }
        }

        public override void Initialize()
        {
            this.mFrame.SetState(this);
            base.Initialize();
        }

        public override AnalyseFilter GetSelected()
        {
            AnalyseFilter result = base.GetSelected();
            return result;
        }

        public override CostingAnalysisComparisonData GetSelectedDataForDetail()
        {
            CostingAnalysisComparisonData costingAnalysisComparisonData = null;
            DBGrid dBGrid = null;
            costingAnalysisComparisonData = base.GetSelectedDataForDetail();
            // Adds the cost centre to the base data. When the list grid has a current cell, that
            // cell's value is parsed as a decimal and becomes the amount; with no current cell the
            // amount stays as the base set it.
            costingAnalysisComparisonData.mCostCentre = this.mBo;
            dBGrid = this.mCostingAnalysisComparisonListState.GetGrid();
            CostingAnalysisComparisonData result;
            if (dBGrid.CurrentCell != null)
            {
                decimal amount = MAStringHelper.ToDecimal(dBGrid.CurrentCell.Value);
                costingAnalysisComparisonData.mAmount = amount;
                result = costingAnalysisComparisonData;
            }
            else
            {
                result = costingAnalysisComparisonData;
            }
            return result;
        }

        protected override void LoadDataValues()
        {
            try
            {
                // Filters with a cost type hierarchy load only the top level, and all others load
                // the flat comparison for the cost centre. On a VException the error is shown and
                // mDataValues becomes null.
                if (!this.mFilter.HasKoaHierarchie)
                {
                    this.mDataValues = ComparisonAnalysis.GetComparisonAnalyseForCostCenters(this.mBo.ObjectID, this.mFilter);
                }
                else
                {
                    this.mDataValues = ComparisonAnalysis.GetTopLevelComparisonAnalysisCostCenter(this.mBo.ObjectID, this.mFilter);
                }
            }
            catch (VException ex)
            {
                this.mDocumentController.ShowException(ex);
                this.mDataValues = null;
            }
        }

        protected override void ExportAddtionalExcelInfo()
        {
            base.ExportAddtionalExcelInfo();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Managed disposal releases the list state first, and the finally still disposes the
            // base if that throws.
            if (disposing)
            {
                try
                {
                    this.DisposeListState();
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
