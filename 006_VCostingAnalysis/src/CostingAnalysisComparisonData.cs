/*
 * A plain holder for one snapshot of a cost comparison: selected object, period and business-year
 * dates, variant text, carry-over flags, currency and grid cell. The detail states fill it field
 * by field. Dispose only drops the two list references and does not dispose their contents.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using VWE.Framework.Base.Data;
using BasicCostingWrapper;

namespace VCostingAnalysis
{
    public class CostingAnalysisComparisonData : IDisposable
    {
        public List<ComparisonAnalysis> mDataValues;
        public CompanyShort mCompany;
        public CostCentreBase mCostCentre;
        public CostUnitShort mCostUnit;
        public HierarchyGroup mGroup;
        public DateTime mFromLeftDate;
        public DateTime mToLeftDate;
        public DateTime mFromRightDate;
        public DateTime mToRightDate;
        public DateTime mFromLeftBYDate;
        public DateTime mToLeftBYDate;
        public DateTime mFromRightBYDate;
        public DateTime mToRightBYDate;
        public bool isHierarchy;
        public string AreaPlanVariant;
        
        public SortableBindingList<ComparisonAnalysis> mComparisonAnalyses = null;
        /// <summary>
        /// Stays -1, like mGridCol, when the grid has no current cell at the time the snapshot is
        /// taken.
        /// </summary>
        public int mGridRow = -1;
        public decimal mAmount;
        public string currencyCode;
        public int mGridCol = -1;
        public bool isCarriedForwardLeft;
        public bool isCarriedForwardRight;
        public bool isOptionalCarryOver;

        public CostingAnalysisComparisonData()
        {
        }

        public void Dispose()
        {
            mDataValues = null;
            mComparisonAnalyses = null;
        }
    }
}
