// Stand-in for the host's framework components (VFrameworkComponents): VReportSortListPanel.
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
    public delegate void OnBoChangeReportSort(object Sender);
    /// <summary>The attributes a report is sorted by (checked) and those that get totals.</summary>
    public partial class VReportSortListPanel : UserControl
    {
        private readonly CheckedListBox mSort = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly CheckedListBox mTotals = new CheckedListBox { Dock = DockStyle.Right, Width = 120, CheckOnClick = true };
        private List<Attribute> mAll = new List<Attribute>();
        public event OnBoChangeReportSort OnChangeReportSort;
        public VReportSortListPanel() { Controls.Add(mSort); Controls.Add(mTotals); mSort.ItemCheck += (s, e) => BeginInvokeChange(); mTotals.ItemCheck += (s, e) => BeginInvokeChange(); }
        private void BeginInvokeChange() { OnChangeReportSort?.Invoke(this); }
        public int Height0 { get; set; }
        public void SetAttributeList(List<Attribute> all) { mAll = all ?? new List<Attribute>(); mSort.Items.Clear(); mTotals.Items.Clear(); foreach (Attribute a in mAll) { mSort.Items.Add(a); mTotals.Items.Add(a); } }
        public void SetAttributes(List<Attribute> sort, List<Attribute> totals)
        {
            for (int i = 0; i < mAll.Count; i++) { mSort.SetItemChecked(i, sort != null && sort.Contains(mAll[i])); mTotals.SetItemChecked(i, totals != null && totals.Contains(mAll[i])); }
        }
        public void SetTotalsVisible(bool visible) { mTotals.Visible = visible; }
        public List<Attribute> GetSelected() { List<Attribute> l = new List<Attribute>(); foreach (object o in mSort.CheckedItems) l.Add((Attribute)o); return l; }
        public List<Attribute> GetTotals() { List<Attribute> l = new List<Attribute>(); foreach (object o in mTotals.CheckedItems) l.Add((Attribute)o); return l; }
    }
}
