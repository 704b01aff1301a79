// Stand-in for the host's nominal ledger components (NomledgerComponents): the panel where a
// person chooses the financial year, a period of it and the transaction (and document) dates.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;

namespace NomledgerComponents
{
    public partial class TVEnterDatePanel : UserControl
    {
        public TVLabel FinancialYearLabel, PeriodLabel, TransactionDateFromLabel, TransactionDateUntilLabel, DocumentDateFromLabel, DocumentDateUntilLabel;
        public TVComboBox FinancialYearComboBox, PeriodComboBox;
        public TVDateField TransactionDateFromField, TransactionDateUntilField, DocumentDateFromField, DocumentDateUntilField;
        public int Left0 { get; set; }
        public int Left1 { get; set; }
        public int Left2 { get; set; }
        public int Width0 { get; set; }
        public int Width1 { get; set; }
        public int Width2 { get; set; }
        public event EventHandler OnDataChange;

        private CompanyShort mCompany;
        private List<FinancialYear> mYears = new List<FinancialYear>();
        private List<FinancialPeriod> mPeriods = new List<FinancialPeriod>();
        private bool mFilling;

        public TVEnterDatePanel()
        {
            FinancialYearLabel = Label("Financial year", 0, 0);
            FinancialYearComboBox = new TVComboBox { Location = new Point(125, 2), Size = new Size(121, 21) };
            PeriodLabel = Label("Period", 1, 0);
            PeriodComboBox = new TVComboBox { Location = new Point(385, 2), Size = new Size(121, 21) };
            TransactionDateFromLabel = Label("From", 0, 1);
            TransactionDateFromField = new TVDateField { Location = new Point(125, 26), Size = new Size(80, 21) };
            TransactionDateUntilLabel = Label("Until", 1, 1);
            TransactionDateUntilField = new TVDateField { Location = new Point(385, 26), Size = new Size(80, 21) };
            DocumentDateFromLabel = Label("Document date from", 0, 2);
            DocumentDateFromField = new TVDateField { Location = new Point(125, 50), Size = new Size(80, 21) };
            DocumentDateUntilLabel = Label("Until", 1, 2);
            DocumentDateUntilField = new TVDateField { Location = new Point(385, 50), Size = new Size(80, 21) };
            Controls.AddRange(new Control[] { FinancialYearComboBox, PeriodComboBox, TransactionDateFromField, TransactionDateUntilField, DocumentDateFromField, DocumentDateUntilField });
            FinancialYearComboBox.SelectedIndexChanged += (s, e) => { if (!mFilling) { FillPeriods(); Changed(); } };
            PeriodComboBox.SelectedIndexChanged += (s, e) => { if (!mFilling) { TakePeriodDates(); Changed(); } };
            TransactionDateFromField.TextChanged += (s, e) => Changed();
            TransactionDateUntilField.TextChanged += (s, e) => Changed();
        }

        private TVLabel Label(string text, int column, int row)
        {
            TVLabel l = new TVLabel { Text = text, Location = new Point(5 + column * 260, 6 + row * 24), Size = new Size(115, 13) };
            Controls.Add(l);
            return l;
        }

        private void Changed() { if (!mFilling && OnDataChange != null) OnDataChange(this, EventArgs.Empty); }

        /// <summary>The company whose financial years the panel offers.</summary>
        public void SetCompany(CompanyShort company) { mCompany = company; Reload(); }

        /// <summary>Reads the financial years and periods again, keeping the choice.</summary>
        public void Reload()
        {
            FinancialYear year = SelectedYear();
            FinancialPeriod period = SelectedPeriod();
            mFilling = true;
            mYears = FinancialYear.GetFinancialYears(mCompany);
            FinancialYearComboBox.Items.Clear();
            FinancialYearComboBox.Items.AddRange(mYears.Select(y => (object)y.ToString()).ToArray());
            FinancialYearComboBox.SelectedIndex = year == null ? -1 : mYears.FindIndex(y => y.ObjectID == year.ObjectID);
            mFilling = false;
            FillPeriods();
            if (period != null) { mFilling = true; PeriodComboBox.SelectedIndex = mPeriods.FindIndex(p => p.ObjectID == period.ObjectID); mFilling = false; }
        }

        private void FillPeriods()
        {
            mFilling = true;
            FinancialYear year = SelectedYear();
            mPeriods = year == null ? new List<FinancialPeriod>() : year.GetPeriods();
            PeriodComboBox.Items.Clear();
            PeriodComboBox.Items.AddRange(mPeriods.Select(p => (object)p.ToString()).ToArray());
            mFilling = false;
        }

        private void TakePeriodDates()
        {
            FinancialPeriod p = SelectedPeriod();
            if (p == null) return;
            mFilling = true;
            TransactionDateFromField.SetVDate(p.GetStartDate());
            TransactionDateUntilField.SetVDate(p.GetEndDate());
            mFilling = false;
        }

        private FinancialYear SelectedYear() { int i = FinancialYearComboBox.SelectedIndex; return i >= 0 && i < mYears.Count ? mYears[i] : null; }
        private FinancialPeriod SelectedPeriod() { int i = PeriodComboBox.SelectedIndex; return i >= 0 && i < mPeriods.Count ? mPeriods[i] : null; }

        /// <summary>Shows a year and a date range; the period whose dates match it is chosen.</summary>
        public void SetValues(FinancialYear year, VDate from, VDate until)
        {
            mFilling = true;
            FinancialYearComboBox.SelectedIndex = year == null ? -1 : mYears.FindIndex(y => y.ObjectID == year.ObjectID);
            mFilling = false;
            FillPeriods();
            mFilling = true;
            PeriodComboBox.SelectedIndex = mPeriods.FindIndex(p => p.StartDate.Equals(from) && p.EndDate.Equals(until));
            TransactionDateFromField.SetVDate(from);
            TransactionDateUntilField.SetVDate(until);
            mFilling = false;
        }

        /// <summary>The chosen financial year; none chosen is an internal error the caller handles.</summary>
        public void GetFinancialYear(ref FinancialYear year)
        {
            year = SelectedYear();
            if (year == null) throw new InternalException("No financial year chosen.");
        }

        /// <summary>The chosen period, or a new period over the entered dates.</summary>
        public void GetFinancialPeriod(ref FinancialPeriod period)
        {
            period = SelectedPeriod() ?? new FinancialPeriod { Year = SelectedYear(), StartDate = TransactionDateFromField.GetVDate(), EndDate = TransactionDateUntilField.GetVDate() };
        }

        public void GetTransactionDateFromDate(ref VDate date) { date = TransactionDateFromField.GetVDate(); }
        public void GetTransactionDateUntilDate(ref VDate date) { date = TransactionDateUntilField.GetVDate(); }

        public void SetEnabledTransactionDates(bool enabled) { TransactionDateFromField.Enabled = enabled; TransactionDateUntilField.Enabled = enabled; }

        public void SetDocumentDatesVisible(bool visible)
        {
            DocumentDateFromLabel.Visible = DocumentDateFromField.Visible = DocumentDateUntilLabel.Visible = DocumentDateUntilField.Visible = visible;
        }
    }
}
