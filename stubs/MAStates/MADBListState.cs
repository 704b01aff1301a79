// Stand-in for the host's list states over data-bound grids (MAStates): MADBListState.
using System;
using System.Collections.Generic;
using VarCom10;
using VWE.Framework.Base.Data;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace MAStates
{
    public partial class MADBListState<BoT, DataT> : VBaseListState
    {
        public MADBListState() { }
        public MADBListState(VDocumentController controller) : base(controller) { }
        /// <summary>The rows of the grid, bound to it by SetDataSource.</summary>
        protected SortableBindingList<BoT> mBos;
        public virtual SortableBindingList<BoT> GetBos() { return mBos ?? new SortableBindingList<BoT>(); }
        public bool HasBos() { return mBos != null && mBos.Count > 0; }
        public virtual void Load() { }
        public virtual void FillFields() { }
    }
}
