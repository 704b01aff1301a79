// Stand-in for the host's GUI framework (VarCom10): TTntActionListComponent.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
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
    public partial class TTntActionList
    {
        /// <summary>Binds a menu or tool item given as a component.</summary>
        public void SetAction(System.ComponentModel.Component item, Dalvador.Controls.TTntAction action) { if (item is ToolStripItem) SetAction((ToolStripItem)item, action); else if (item is Control) SetAction((Control)item, action); }
    }
}
