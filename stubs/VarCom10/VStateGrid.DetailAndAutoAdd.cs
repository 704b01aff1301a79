// Stand-in for the host's GUI framework (VarCom10): a state grid hands a looked-up value to its state
// and asks it for a new row below the last one (Down).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    public partial class VStateGrid
    {
        public bool EnterPressed { get; set; }
        /// <summary>Hands a looked-up value back to the state as if the detail had been invoked on the cell.</summary>
        public void InvokeVOnDetailInvoked(object sender, VCell cell, bool mustShow) { if (cell != null) InvokeDetail(cell.Col, cell.Row); }
        public void PostGridDetailInvoked(int col, int row, ref string value, bool mustShow) { VBaseListState s = GetState(); if (s != null) s.GridDetailInvoked(col, row, ref value, mustShow); }

        /// <summary>Down on the last row, in a cell the user may edit, asks the state for a row after it (GridAutoAddRow) and shows the rows the state then holds.</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            VBaseListState s = GetState();
            if (e.KeyData == Keys.Down && s != null && CurrentCell != null && CurrentCell.RowIndex == Rows.Count - 1 && s.GridIsCellEditable(CurrentCell.ColumnIndex, CurrentCell.RowIndex))
            {
                int count = s.GetCount();
                s.GridAutoAddRow(CurrentCell.RowIndex);
                if (s.GetCount() > count) RowsCount = Rows.Count + s.GetCount() - count;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}
