/*
 * Base detail state for costing analysis pages, typed by business object and bound to an
 * AnalyseFilter. Initialize clears the list and returns early when the controller forbids a
 * reload. Otherwise it takes the filter and business object from the data source and runs the
 * virtual load, build and fill hooks. It then refreshes the controller's actions and active page.
 * Dispose releases the filter and the string list before the base cleanup.
 */
using System;
using ActionImageList;
using BaseStringLists;
using BaseWrapper;
using BasicCostingWrapper;
using CostingAnalyseStringLists;
using CostingBaseDialogs;
using CostingEditBaseDialogs;
using FrameworkWrapper;
using ProjectAnalyseWrapper;
using VarCom10;
using VarComBW;

namespace VCostingAnalysis
{
    public class CostingAnalysisDetailState<BoT> : VDetailState<BoT, AnalyseFilter>
        where BoT : BWBoInterface
    {
        /// <summary>
        /// GetId returns this value; it starts empty and derived states can set it.
        /// </summary>
        protected string mSTATE_ID;
        protected CostingAnalysisController mController;
        protected AnalyseFilter mFilter;
        protected CostingAnalyseStringLists.BwaTypStringList mBwaStrings;
        protected AuswertungEnum mAnalysisType;
        protected string mDelim;
        protected string mKomma;
        protected string mStrich;

        public CostingAnalysisDetailState(CostingAnalysisController pController, DataSource<BoT, AnalyseFilter> pDataSource)
            : base(pController, pDataSource)
        {
            mSTATE_ID = "";
            mController = pController;
            mFilter = null;
            // Created here and unregistered from the translator and disposed in Dispose, so this
            // state owns it.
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
				// rethrown, so no half-built state stays alive.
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
                    GetTranslator().UnRegister(mBwaStrings);
                    mBwaStrings?.Dispose();
                }
                finally
                {
                    // This is in finally so the base cleanup still runs when disposing the filter
                    // or the string list throws.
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
            // This runs before the reload check, so the list is cleared even when Initialize
            // returns early and nothing new is loaded.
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
