// Stand-in for the host's framework dialogs (VFrameworkDialogs): TCompanySelectForm.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VFrameworkDialogs
{
    /// <summary>Offers companies in a grid; the owner fills it and takes the rows ticked (selected) when the user confirms.</summary>
    public partial class TCompanySelectForm : TVForm
    {
        /// <summary>Company codes a person ticks when the dialog is shown (tests queue them).</summary>
        public static readonly Queue<string[]> Answers = new Queue<string[]>();
        private readonly SelectCompaniesInterface mOwner;
        public VGrid CompanySelectGrid = new VGrid();
        public TCompanySelectForm(SelectCompaniesInterface owner)
        {
            mOwner = owner;
            Text = "Companies"; Width = 600; Height = 300;
            foreach (string h in new[] { "Short name", "Code", "Name", "Street", "Town", "Postal code", "Country" }) CompanySelectGrid.Columns.Add(h, h);
            CompanySelectGrid.Dock = DockStyle.Fill; CompanySelectGrid.ReadOnly = true;
            CompanySelectGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect; CompanySelectGrid.MultiSelect = true;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(CompanySelectGrid); Controls.Add(ok);
            CreateControl();
        }
        /// <summary>Fills the grid through the owner, shows it and hands the ticked rows to the owner.</summary>
        public new DialogResult ShowDialog()
        {
            mOwner.FillAllCompany(this);
            DialogResult r;
            if (Answers.Count > 0)
            {
                string[] codes = Answers.Dequeue();
                CompanySelectGrid.ClearSelection();
                for (int i = 0; i < CompanySelectGrid.GetRowCount(); i++)
                    if (Array.IndexOf(codes, CompanySelectGrid.GetCellValueAsString(1, i)) >= 0) CompanySelectGrid.Rows[i].Selected = true;
                r = DialogResult.OK;
            }
            else if (Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1") r = DialogResult.Cancel;
            else r = base.ShowDialog();
            if (r == DialogResult.OK) mOwner.AcceptCompanies(this);
            return r;
        }
    }
}
