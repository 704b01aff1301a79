// Stand-in for the host's nominal ledger dialogs (VNomledgerDialogs): TVSelectCancelDate.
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

namespace VNomledgerDialogs
{
    /// <summary>Asks for the date (and its financial year) of a cancellation.</summary>
    public partial class TVSelectCancelDate : TVForm
    {
        /// <summary>Dates a person enters when the dialog is shown (tests queue them).</summary>
        public static readonly Queue<VDate> Answers = new Queue<VDate>();
        private readonly TVDateField mDate = new TVDateField { Dock = DockStyle.Top };
        private CompanyShort mCompany;
        public TVSelectCancelDate()
        {
            Text = "Cancellation date"; Width = 260; Height = 145;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(mDate); Controls.Add(ok); AcceptButton = ok;
            VSelectDialog.AddCancel(this);
            mDate.SetVDate(VDate.Today());
        }
        public void SetCompanyShort(CompanyShort company) { mCompany = company; }
        public void SetEnterLikeTab(bool value) { }
        /// <summary>
        /// Unlike WinForms' Form.ShowDialog, which always shows the form modally, this returns OK
        /// with the next queued date, or Cancel when HOST_NO_DIALOGS is 1, without showing
        /// anything.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            if (Answers.Count > 0) { mDate.SetVDate(Answers.Dequeue()); return DialogResult.OK; }
            if (Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1") return DialogResult.Cancel;
            return base.ShowDialog();
        }
        public void GetDate(ref VDate date) { date = mDate.GetVDate(); }
        public void GetFinancialYear(ref FinancialYear year) { year = FinancialYear.GetFinancialYear(mCompany, mDate.GetVDate()); }
    }
}
