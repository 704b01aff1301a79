// Stand-in for the host's GUI framework (VarCom10): VGridEvents.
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
    public enum CellHAlign { Left, Center, Right }
    public enum CellVAlign { Top, Middle, Bottom }
    public delegate void OnCellChangingEvent(object Sender, int OldRow, int OldCol, int NewRow, int NewCol, ref bool Allow);
    public delegate void OnCellValidateEvent(object Sender, int ACol, int ARow, ref string Value, ref bool Valid);
    public delegate void OnRowChangingEvent(object Sender, int OldRow, int NewRow, ref bool Allow);
    public delegate System.Windows.Forms.DataGridViewContentAlignment OnGetAlignmentEvent(int col, int row);
    public delegate void OnGetFormatTypeEvent(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces);
}
