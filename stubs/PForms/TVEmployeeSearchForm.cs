// Stand-in for the host's employee search dialog (PForms): lists the company's employees
// matching a number or name (all, on it, where one matches); the chosen one is GetSelected().
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PForms
{
    public partial class TVEmployeeSearchForm : Form
    {
        /// <summary>Personnel numbers to choose instead of a person (tests queue them; empty shows the dialog).</summary>
        public static readonly Queue<int> Answers = new Queue<int>();
        private readonly ListBox mList = new ListBox { Dock = DockStyle.Fill };
        private List<EmployeeShort> mFound = new List<EmployeeShort>();
        private EmployeeSearchResult mSelected;

        public TVEmployeeSearchForm()
        {
            Text = "Mitarbeiter suchen";
            Width = 400; Height = 400;
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(mList); Controls.Add(ok);
            AcceptButton = ok;
            VarCom10.VSelectDialog.AddCancel(this);
            mList.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
        }

        /// <summary>Looks the employees up and lets the user choose one; DialogResult tells whether one was chosen.</summary>
        public DialogResult Search(CompanyShort company, string personnelNumber, string surname)
        {
            List<EmployeeShort> all = Store.Where<EmployeeShort>(e => company == null || e.CompanyOid == company.ObjectID).OrderBy(e => e.PersonnelNumber).ToList();
            mFound = all.Where(e => (string.IsNullOrEmpty(personnelNumber) || e.PersonnelNumber.ToString().StartsWith(personnelNumber.Trim()))
                && (string.IsNullOrEmpty(surname) || (e.Surname + ", " + e.Firstname).StartsWith(surname.Trim()))).ToList();
            EmployeeShort single = mFound.Count == 1 ? mFound[0] : null;
            if (single != null) mFound = all;
            mSelected = null;
            if (Answers.Count > 0)
            {
                int wanted = Answers.Dequeue();
                EmployeeShort hit = mFound.FirstOrDefault(e => e.PersonnelNumber == wanted);
                DialogResult = hit == null ? DialogResult.Cancel : DialogResult.OK;
                if (hit != null) mSelected = new EmployeeSearchResult(hit);
                return DialogResult;
            }
            mList.Items.Clear();
            foreach (EmployeeShort e in mFound) mList.Items.Add(e.PersonnelNumber + "  " + e.Surname + ", " + e.Firstname);
            VarCom10.VSelectDialog.Choose(mList, personnelNumber);
            if (single != null) mList.SelectedIndex = mFound.IndexOf(single);
            ActiveControl = mList;
            DialogResult r = ShowDialog();
            if (r == DialogResult.OK && mList.SelectedIndex >= 0) mSelected = new EmployeeSearchResult(mFound[mList.SelectedIndex]);
            else DialogResult = DialogResult.Cancel;
            return DialogResult;
        }

        public EmployeeSearchResult GetSelected() { return mSelected; }
    }

    /// <summary>The employee chosen in the search dialog.</summary>
    public partial class EmployeeSearchResult
    {
        private readonly EmployeeShort mRoot;
        public EmployeeSearchResult(EmployeeShort root) { mRoot = root; }
        public EmployeeShort GetRoot() { return mRoot; }
    }
}
