/*
 * Detail state for new-style costing analysis pages, typed by any IBo and bound to an
 * AnalyseFilter. Initialize clears the list and returns early when the controller forbids a
 * reload. Otherwise it takes the filter and business object from the data source and runs the
 * virtual load, build, fill and Excel export hooks in that order. It then refreshes the
 * controller's actions and active page. The analysis type can be set and read back, and Dispose
 * releases the filter and string list before the base cleanup.
 */
using System;
using BasicCostingWrapper;
using BaseWrapper;
using System.Windows.Forms;

using VarCom10;
using VarComBW;
using BasicBRBW;

using CostingAnalyseStringLists;
using CostingEditBaseDialogs;
using ActionImageList;
using BaseStringLists;
using CostingBaseDialogs;
using ProjectAnalyseWrapper;
using FrameworkWrapper;

using d = System.Diagnostics;
using s = System.Drawing;
using g = System.Collections.Generic;


namespace VCostingAnalysis
{
    public class CostingAnalysisNewDetailState<BoT> : VNewDetailState<BoT, AnalyseFilter>
        where BoT : IBo
    {
        protected string mSTATE_ID;
        protected CostingAnalysisController mController;
        protected AnalyseFilter mFilter;
        protected CostingAnalyseStringLists.BwaTypStringList mBwaStrings;
        protected AuswertungEnum mAnalysisType;
        protected string mDelim;
        protected string mKomma;
        protected string mStrich;

        public CostingAnalysisNewDetailState(CostingAnalysisController pController, DataSource<BoT, AnalyseFilter> pDataSource)
            : base(pController, pDataSource)
        {
            // GetId returns this value; it starts empty and derived states can set it.
            mSTATE_ID = "";
            mController = pController;
            mFilter = null;
            // Owned by this state: Dispose unregisters it from the translator and then disposes
            // it.
            mBwaStrings = new CostingAnalyseStringLists.BwaTypStringList();
            mAnalysisType = default(AuswertungEnum);

            try
            {
                mDelim = ": ";
                mKomma = ", ";
                mStrich = " - ";
            }
			catch(Exception)
			{
				// If construction fails, the base part is disposed before the exception is
				// rethrown.
				base.Dispose(true);
				throw;
			}
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                try
                {
                    if(mFilter is IDisposable disposableFilter) disposableFilter.Dispose();
                    this.GetTranslator().UnRegister(mBwaStrings);
                    mBwaStrings?.Dispose();
                }
                finally
                {
                    // This is in finally so the base cleanup runs even when releasing the filter
                    // or string list throws.
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        public override void FillData()
        {
        }

        public override void RetrieveData()
        {
        }

        public override void Initialize()
        {
            // Clears the list before the reload check, so an early return still leaves the list
            // empty.
            EmptyListState();

            if( mController.MustNotLoadAgain() )
                return;

            mFilter = mDataSource.GetSelectedData();
            mBo = mDataSource.GetSelected();
            mDocumentController.SetBoInterface(mBo);
            if( !mController.MustNotLoadAgain() )
                LoadDataValues();
            InitializeListState();
            FillData();
            // This runs after FillData, so an override can rely on the list already being filled.
            ExportAddtionalExcelInfo();

            mController.UpdateActions();
            mController.SetActivePageIndex(GetPageIndex());
        }

        public override string GetId()
        {
            return mSTATE_ID;
        }

        public virtual AnalyseFilter GetSelected()
        {
            return mFilter;
        }

        public virtual void OnClick()
        {
        }
        
        public virtual void SetAnalysisType(AuswertungEnum auswertungsTyp)
        {
            mAnalysisType = auswertungsTyp;
        }

        public virtual AuswertungEnum GetAnalysisType()
        {
            return mAnalysisType;
        }

        protected virtual void InitializeListState()
        {
        }

        protected virtual void EmptyListState()
        {
        }

        protected virtual void LoadDataValues()
        {
        }

        protected virtual void ExportAddtionalExcelInfo()
        {
        }
    }
}
