#region Using Directives

using System;
using BaseWrapper;
using CostingStringLists;
using BasicCostingWrapper;
using System.Collections.Generic;
using VWE.Framework.Base.Data;

#endregion Using Directives

namespace VCostingAnalysis
{
    /// <summary>
    /// This holds the inputs and results of one period analysis; every field is public and can be
    /// changed by any holder.
    /// </summary>
    public class CostingAnalysisPeriodData
    {
        /// <summary>
        /// List of all list items for period analysis
        /// </summary>
        public List<PeriodAnalysis> mDataValues = null;

        /// <summary>
        /// Selected company
        /// </summary>
        public CompanyShort mCompany = null;

        /// <summary>
        /// Selected costcenter
        /// </summary>
        public CostCentreBase mCostCentre = null;

        /// <summary>
        /// The selceted costunit
        /// </summary>
        public CostUnitShort mCostUnit = null;

        /// <summary>
        /// The selected group
        /// </summary>
        public HierarchyGroup mGroup = null;

        /// <summary>
        /// The from date
        /// </summary>
        public DateTime mFromDate;

        /// <summary>
        /// The to date
        /// </summary>
        public DateTime mToDate;

        /// <summary>
        /// Binding list of the period analyses
        /// </summary>
        public SortableBindingList<PeriodAnalysis> mPeriodAnalyses = null;

        /// <summary>
        /// The data grid row of the analysed new row or cell of period balance
        /// </summary>
        public int mGridRow = -1;

        /// <summary>
        /// The data grid col of the analysed new row or cell of period balance
        /// </summary>
        public int mGridCol = -1;

        /// <summary>
        /// returns if it's a Hierarchy or not
        /// </summary>
        public bool isHierarchy;

        /// <summary>
        /// returns the area costplan variant combobox selection
        /// </summary>
        public string AreaPlanVariant;

        /// <summary>
        /// Amound for overview
        /// </summary>
        public decimal mAmount;

        /// <summary>
        /// Currency Code
        /// </summary>
        public string currencyCode;
    }
}
