// Stand-in for the host's GUI framework (VarCom10): VCell.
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
    public partial class VCell
    {
        public int Col, Row;
        public VCell() { }
        public VCell(int col, int row) { Col = col; Row = row; }
    }
}
