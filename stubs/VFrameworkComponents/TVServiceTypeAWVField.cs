// Stand-in for the host's framework components (VFrameworkComponents): TVServiceTypeAWVField.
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
    /// <summary>The foreign-trade (AWV) service type of an account, by its id.</summary>
    public partial class TVServiceTypeAWVField : UserControl
    {
        private readonly TextBox mEdit = new TextBox { Dock = DockStyle.Fill };
        public TVServiceTypeAWVField() { Height = 24; Controls.Add(mEdit); }
        public void SetOidServiceTypeAWV(string oid) { mEdit.Text = oid ?? ""; }
        public string GetOidServiceTypeAWV() { return mEdit.Text.Trim(); }
    }
}
