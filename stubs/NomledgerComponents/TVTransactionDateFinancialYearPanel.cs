// Stand-in for the host's nominal ledger components (NomledgerComponents): a transaction date with the
// company's financial year it falls into.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace NomledgerComponents
{
    public partial class TVTransactionDateFinancialYearPanel : UserControl
    {
        public readonly TVDateField DateField = new TVDateField();
        public readonly TVComboBox YearComboBox = new TVComboBox();
        public readonly TVLabel DateLabel = new TVLabel { Text = "Transaction date", Width = 120, TextAlign = System.Drawing.ContentAlignment.TopRight };
        public readonly TVLabel YearLabel = new TVLabel { Text = "Financial year", Width = 120, TextAlign = System.Drawing.ContentAlignment.TopRight };
        private List<FinancialYear> mYears = new List<FinancialYear>();
        private bool mFilling;

        public event EventHandler OnDateChange;
        public event EventHandler OnYearChange;

        public TVTransactionDateFinancialYearPanel()
        {
            Controls.Add(DateLabel); Controls.Add(DateField); Controls.Add(YearLabel); Controls.Add(YearComboBox);
            Left0 = 124; Left1 = 400; Width0 = Width1 = 145; Height = 23;
            DateField.TextChanged += (s, e) => { if (mFilling) return; SelectYearOfDate(); OnDateChange?.Invoke(this, EventArgs.Empty); };
            YearComboBox.SelectedIndexChanged += (s, e) => { if (!mFilling) OnYearChange?.Invoke(this, EventArgs.Empty); };
        }

        /// <summary>Offers the company's financial years.</summary>
        public void SetCompanyShort(CompanyShort company)
        {
            mYears = FinancialYear.GetFinancialYears(company);
            mFilling = true;
            YearComboBox.Items.Clear();
            foreach (FinancialYear y in mYears) YearComboBox.Items.Add(y.Name);
            mFilling = false;
        }

        public void SetDate(VDate date) { mFilling = true; DateField.SetVDate(date); SelectYearOfDate(); mFilling = false; }
        public VDate GetDate() { return DateField.GetVDate(); }

        public void SetFinancialYear(FinancialYear year)
        {
            int i = year == null ? -1 : mYears.FindIndex(y => y.ObjectID == year.ObjectID);
            if (year != null && i < 0) throw new InternalException("Unknown financial year " + year.Name);
            mFilling = true; YearComboBox.SelectedIndex = i; mFilling = false;
        }

        /// <summary>The chosen year; a VException when none is chosen or the date lies outside it.</summary>
        public void GetFinancialYear(ref FinancialYear year)
        {
            int i = YearComboBox.SelectedIndex;
            if (i < 0 || i >= mYears.Count) throw new VException("No financial year for the transaction date");
            if (!mYears[i].Contains(GetDate())) throw new VException("The transaction date lies outside financial year " + mYears[i].Name);
            year = new FinancialYear(mYears[i]);
        }

        public void SetEnabled(bool enabled) { Enabled = enabled; }

        private void SelectYearOfDate()
        {
            VDate d = GetDate();
            int i = mYears.FindIndex(y => y.Contains(d));
            bool f = mFilling; mFilling = true;
            YearComboBox.SelectedIndex = i;
            mFilling = f;
        }
    }
}
