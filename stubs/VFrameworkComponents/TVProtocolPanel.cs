// Stand-in for the host's framework components (VFrameworkComponents): TVProtocolPanel.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Attribute = FrameworkWrapper.Attribute;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VFrameworkComponents
{
    /// <summary>The page showing a change log.</summary>
    public partial class TVProtocolPanel : UserControl
    {
        public readonly VStateGrid Grid = new VStateGrid();
        private ProtocolEntryListState mState;
        public string ObjectClass { get; set; }
        public TVProtocolPanel()
        {
            foreach (string h in new[] { "Date", "User", "Action", "Text" }) Grid.Columns.Add(h, h);
            Grid.ReadOnly = true; Grid.Dock = DockStyle.Fill;
            Grid.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Controls.Add(Grid);
        }
        public void SetState(ProtocolEntryListState state) { mState = state; }
    }
}
