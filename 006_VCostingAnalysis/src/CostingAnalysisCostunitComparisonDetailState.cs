/*
 * Drives the detail list opened from one cell of a cost-unit comparison. The constructor binds the
 * frame, the controller and the comparison state that opened it. Initialize pulls the selected
 * cell's data from that parent, and GetPeriodValueOfColumn turns the cell's row and column into
 * member fields for side, period kind, sum row and plan variant. GetCallback later reads those
 * same fields to choose between a period-based and a date-range query for the detail rows, so
 * GetPeriodValueOfColumn must run before the list reloads. The grid format callback picks number
 * formats per column from the selected row, and a double-click drills down to the next page for
 * that row's company.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using CostingStringLists;
using VarCom10;
using VCostingHelper;
using VFrameworkComponents;
using VFrameworkDialogs;
using VFrameworkStringLists;
using VWE.Framework.Base.Classes;
using FrameworkWrapper;

namespace VCostingAnalysis {
    /// <summary>
    /// Detail Ansicht in der Vergleich Kostenstellenanalyse
    /// </summary>
    public class CostingAnalysisCostunitComparisonDetailState : DBAnalysisCallbackListState {
#region public constants
        /// <summary>
        /// Id des Zustandes
        /// </summary>
        public static string STATE_ID = "CostingAnalysisCostunitComparisonDetailState";
#endregion public constants

#region member variables
        /// <summary>
        /// Der Vergleichs-Zustand der das Fenster geöffnet hat
        /// </summary>
        CostingAnalysisCostunitComparisonState mParent; 
        /// <summary>
        /// Gespeicherte Daten desjenigen Rechenobjekts in dem der Detail Listack gestartet wird
        /// </summary>
        CostingAnalysisComparisonData mParentData;
        /// <summary>
        /// Ob die aktuelle Periode eine Periode der linken oder rechten Zeitspanne ist
        /// </summary>
        bool mIsLeft;
        /// <summary>
        /// Ob es sich um eine Geschäftsjahres-Periode handelt
        /// </summary>
        bool mIsBusinessYear;
        /// <summary>
        /// Ob es sich um eine Summenzeile handelt
        /// </summary>
        bool mSumRow;
        /// <summary>
        /// Die aktuelle Art ob es sich um eine Plan, Ist oder Berichtsvariante handelt
        /// </summary>
        AnalyseBwaEnum mBwaEnum;
        /// <summary>
        /// Der aktuelle Zeitraum in dem die Gesamtsumme berechnet werden soll.
        /// </summary>
        AnalysePeriodValue mAnalysePeriodValue;
        /// <summary>
        /// Stringliste für Typen 
        /// </summary>
        KtrTypStringList mKtrTypList;
        /// <summary>
        /// Der aktuelle Frame.
        /// </summary>
        TVCostingAnalysisUniversalDetailFrame mFrame;
        /// <summary>
        /// Der DokumentController.
        /// </summary>
        CostingAnalysisController mController;
        /// <summary>
        /// Filtereinstellung
        /// </summary>
        readonly AnalyseFilter mFilter;


        /// <summary>
        /// Only stores references and builds the type string list; no data is read until
        /// Initialize, which needs mParent to already hold a selected cell. The inherited mGrid is
        /// pointed at the frame's grid, so the column indexes used later refer to that frame's
        /// layout.
        /// </summary>
        public CostingAnalysisCostunitComparisonDetailState(TVCostingAnalysisUniversalDetailFrame frame, CostingAnalysisController controller, CostingAnalysisCostunitComparisonState parent)
            : base(controller)
        {
            mFrame = frame;
            mController = controller;
            mParent = parent;
            mGrid = frame.Grid;
            mKtrTypList = new CostingStringLists.KtrTypStringList();
        }
#endregion member variables

#region Destructor
        /// <summary>
        /// Destructor
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing) {
            // With disposing true, this class's own members are released first and the base is
            // disposed in finally, so an exception from mfDispose still lets the base clean up;
            // the false path leaves these members alone.
            if (disposing) {
                try {
                    this.mfDispose();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
        void mfDispose() {
            
            // Each member is disposed only when its runtime type implements IDisposable;
            // mCompMessages is the inherited message list whose Strings supply the sum-row label
            // and the unknown-column message.
            if (mCompMessages is IDisposable) ((IDisposable)mCompMessages).Dispose();
            if (mParentData is IDisposable) ((IDisposable)mParentData).Dispose();
        }
#endregion Destructor
#region public methods
        /// <override/>
        public override TVTranslator GetTranslator() {
            TVTranslator retValue;
            
            retValue = (TVTranslator)mFrame.Translator;
            return retValue;
        }
        /// <summary>
        /// Initialisiert diesen Zustand.
        /// </summary>
        public override void Initialize() {
            int i;
            ComparisonAnalysis ca;
            CostingSetup cs;
            string oidCompany;
            bool isDCE;
            bool volte;
            List<VCurrency> currencies;

            oidCompany = null;
            cs = null;
            currencies = null;
            ca = null;
            
            // The costing setup of the current company decides which direct-costing and
            // secondary-currency columns are shown below.
            oidCompany = (string)mController.GetCurrentCompany().ObjectID;
            cs = new CostingSetup(CostingSetup.GetCostingSetup(oidCompany, ""));
            // Copies the frame's checkbox into the inherited IsDateEdited; GetCallback copies it
            // again on every query.
            IsDateEdited = (bool)mFrame.EditCheckBox.Checked;
            HandleNumberField = (VNumberField)mFrame.VNumberFieldGesamtsumme;
            // The position range 0 to 20000 is the default window; GetCallback reads these two
            // fields back into FromBoPos and ToBoPos on each query.
            mFrame.FromBoNumberField.SetInt(0);
            mFrame.ToBoNumberField.SetInt(20000);
            mFrame.SetState(this);
            mFrame.CostunitTypeEdit.Visible = true;
            mFrame.TypeLabel.Visible = true;
            // Data from an earlier Initialize is disposed before the parent's current selection is
            // fetched, so each Initialize works on the cell that is selected now.
            if ((mParentData) != null) {
                if (mParentData is IDisposable) ((IDisposable)mParentData).Dispose();
                mParentData = null;
            }
            mParentData = (CostingAnalysisComparisonData)this.mParent.GetSelectedDataForDetail();
            mFrame.Area_PlanVariant_VEdit.Text = mParentData.AreaPlanVariant;
            mFrame.CodeEdit.Text = mParentData.mCostUnit.Code;
            mFrame.DescriptionEdit.Text = mParentData.mCostUnit.Description.GetString();
            mFrame.HeadEdit.Text = mParentData.mCostUnit.Manager;
            mFrame.CostunitTypeEdit.Text = mKtrTypList.GetString(mParentData.mCostUnit.Type);
            isDCE = (bool)cs.IsDirectCostingEnabled;

            // Columns 11, 12, 31 and 32 are shown only when direct costing is enabled in the
            // company's costing setup.
            if (isDCE) {
                mGrid.Columns[11].Visible = (true);
                mGrid.Columns[12].Visible = (true);
                mGrid.Columns[31].Visible = (true);
                mGrid.Columns[32].Visible = (true);
            }
            else {
                mGrid.Columns[11].Visible = (false);
                mGrid.Columns[12].Visible = (false);
                mGrid.Columns[31].Visible = (false);
                mGrid.Columns[32].Visible = (false);
            }
            currencies = new List<VCurrency>(cs.SecondaryCurrencies);

            // Each of up to four secondary currencies owns a block of four columns starting at 33:
            // i = 0 covers 33 to 36, i = 1 covers 37 to 40, i = 2 covers 41 to 44 and i = 3 covers
            // 45 to 48. With two secondary currencies, blocks 0 and 1 are shown and 41 to 48 are
            // hidden; with more than four, only four blocks appear.
            for (i = 0; i < 4; i++) {
                volte = i < currencies.Count;
                if (volte) {
                    mGrid.Columns[i * 4 + 33].Visible = (true);
                    mGrid.Columns[i * 4 + 34].Visible = (true);
                    mGrid.Columns[i * 4 + 35].Visible = (true);
                    mGrid.Columns[i * 4 + 36].Visible = (true);
                }
                else {
                    mGrid.Columns[i * 4 + 33].Visible = (false);
                    mGrid.Columns[i * 4 + 34].Visible = (false);
                    mGrid.Columns[i * 4 + 35].Visible = (false);
                    mGrid.Columns[i * 4 + 36].Visible = (false);
                }
            }
            // Without direct costing the last two columns of every currency block are hidden. This
            // must follow the loop, which would otherwise show them again for each configured
            // currency.
            if (!isDCE) {
                mGrid.Columns[35].Visible = (false);
                mGrid.Columns[36].Visible = (false);
                mGrid.Columns[39].Visible = (false);
                mGrid.Columns[40].Visible = (false);
                mGrid.Columns[43].Visible = (false);
                mGrid.Columns[44].Visible = (false);
                mGrid.Columns[47].Visible = (false);
                mGrid.Columns[48].Visible = (false);
            }
            int col = mParentData.mGridCol;
            int row = mParentData.mGridRow;
            // The cost-type header and the period fields are filled only when the parent cell has
            // a row of at least 0 and a column above 0; otherwise those fields keep their earlier
            // values, and GetCallback, which tests the same condition, returns null.
            if (row >= 0 && col > 0) {
                ca = (ComparisonAnalysis)this.mParentData.mComparisonAnalyses[row];
                bool hkg = (bool)ca.HasKoaGroup;
                // A row bound to a cost-type group shows the group's code and description;
                // otherwise the single cost type's catalogue code and local description are used.
                if (hkg) {
                    mFrame.CostTypeCodeEdit.Text = ca.KoaGroup.Code;
                    mFrame.CostTypeDescriptionEdit.Text = ca.KoaGroup.Description.GetString();
                }
                else {
                    mFrame.CostTypeCodeEdit.Text = ca.Koa.CostTypeBaseShortObj.CatCode;
                    mFrame.CostTypeDescriptionEdit.Text = ca.Koa.CostTypeBaseShortObj.LocalDescription;
                }
                // Must run before the column 1/2 visibility below because it sets mSumRow. For a
                // sum row it also replaces the cost unit code written above with a sum label.
                GetPeriodValueOfColumn(ca, col, row);
                // Columns 1 and 2 are visible for sum rows and for group rows and hidden for
                // single cost types.
                if (mSumRow || hkg == true) {
                    mGrid.Columns[1].Visible = true;
                    mGrid.Columns[2].Visible = true;
                }
                else {
                    mGrid.Columns[1].Visible = false;
                    mGrid.Columns[2].Visible = false;
                }
            }
            // Header codes and the reload come last, so the query built by GetCallback sees the
            // side, period and plan variant chosen above; the controller then refreshes its
            // actions for the reloaded list.
            FillHeaderAnalyseCodes();
            Reload();
            mController.UpdateActions();
        }
        /// <override/>
        public override string GetId() {
            string retValue; 
            
            retValue = STATE_ID;
            return retValue;
        }
#endregion public methods
#region eventhandling methods

        /// <summary>
        /// Handling für Doppelklick auf eine Zelle,
        /// zeigt Detail zur Kostenart der Kostenstelle.
        /// </summary>
        public override void GridDblClickCell() {
            VWaitCursor wc = null;

            // The using block disposes the wait cursor on every exit path, including the early
            // returns below.
            using (wc = new VWaitCursor()) {

                // Nothing happens without loaded rows or when DrillDownPlausi rejects the selected
                // row for the area and plan variant text shown in the header.
                if (mBos == null || mBos.Count < 1) return;

                if (DrillDownPlausi(GetSelected(), this.mFrame.Area_PlanVariant_VEdit.Text) == false) return;

                // The controller's current object details take the selected row's company, with an
                // empty value kept empty, before NextPage opens the following detail page.
                if (GetSelected().OidFromCompany != "") {
                    this.mController.CurrentObjectDetails.OIDCompany = GetSelected().OidFromCompany;
                }
                else {
                    this.mController.CurrentObjectDetails.OIDCompany = "";
                }
                mController.NextPage();
            }
        }
        /// <summary>
        /// Gibt die gewünschten Anzeigeparameter für die Kostenstellen-Analyse in
        /// Bezug auf die einzelnen Spalten zurück.
        /// </summary>
        public void  CostingAnalysisCostunitComparisonDetailGridGetFormat(int column, int row, ref VFormatType Format, ref int DecimalPlaces) { 

            // Called per grid cell. Every column starts as a string and the checks below overwrite
            // Format for known columns. DecimalPlaces is a ref parameter and stays as the caller
            // passed it for columns that are not decimal.
            Format = VFormatType.VGfString;
            if (column == 7) {
                Format = VFormatType.VGfNumeric;
            }
            if (column == 8) {
                Format = VFormatType.VGfNumeric;
            }

            switch (column) {
                case 10:
                case 11:
                case 12:
                    Format = VFormatType.VGfDecimal;
                    DecimalPlaces = 0;
                    // Decimal places come from the selected row's amount currency: a positive
                    // CurrencyDecimalPlaces yields 0, otherwise the value is negated, so -2
                    // becomes 2 places. Without a valid selection the column keeps 0 places.
                    if (this.IsValid() == true) {
                        if (GetSelected().Amount.CurrencyDecimalPlaces > 0) {
                            DecimalPlaces = 0;
                        }
                        else {
                            DecimalPlaces = -GetSelected().Amount.CurrencyDecimalPlaces;
                        }
                    }
                    break;
            }

            switch (column) { 
                case 30:
                case 31:
                case 32:
                    Format = VFormatType.VGfDecimal;
                    DecimalPlaces = 0;
                    if (this.IsValid() == true) {
                        if (GetSelected().EnteredAmount.CurrencyDecimalPlaces > 0) {
                            DecimalPlaces = 0;
                        }
                        else {
                            // Same rule as above, but applied to the entered amount's currency,
                            // e.g. a value of 0 gives 0 places.
                            DecimalPlaces = -GetSelected().EnteredAmount.CurrencyDecimalPlaces;
                        }
                    }
                    break;
                // These are the last three columns of the first three currency blocks (34 to 36,
                // 38 to 40, 42 to 44). All take their places from the first secondary currency
                // amount, and the Count check keeps an empty SeccurAmounts list from being
                // indexed.
                case 34:
                case 35:
                case 36:
                case 38:
                case 39:
                case 40:
                case 42:
                case 43:
                case 44:
                    Format = VFormatType.VGfDecimal;
                    DecimalPlaces = 0;
                    if (this.IsValid() == true && GetSelected().SeccurAmounts.Count > 0) {
                        if (GetSelected().SeccurAmounts[0].CurrencyDecimalPlaces > 0) {
                            DecimalPlaces = 0;
                        }
                        else {
                            DecimalPlaces = -GetSelected().SeccurAmounts[0].CurrencyDecimalPlaces;
                        }
                    }
                    break;
            } 
            // The quantity column uses the selected row's own quantity decimal places, and 0 when
            // nothing valid is selected.
            if (column == 16) {
                Format = VFormatType.VGfDecimal;
                DecimalPlaces = 0;
                if (this.IsValid() == true) {
                    DecimalPlaces = GetSelected().QuantityDecimalPlaces;
                }
            }

            // Column 68 is rendered as a boolean cell.
            if (column == 68) {
                Format = VFormatType.VGfBool;
            }
        }
        /// <summary>
        /// Gibt wahr oder falsch zurück, ob die Sprungleiste in dem Fenster aktiv sein darf.
        /// </summary>
        /// <returns></returns>
        public Boolean IsJumpEnabled() {
            bool retValue;
            
            // The && chain stops before GetSelected when the state is not current or the selection
            // is invalid, so IsNew is only asked of a valid selected row.
            retValue = (IsCurrentState() && IsValid()) && !this.GetSelected().IsNew();
            return retValue;
        }
#endregion eventhandling methods
#region protected methods
        /// <override/>
        public override AnalyseDetailCallback GetCallback() {
            DateTime DateFrom = DateTime.MinValue;
            DateTime DateUntil = DateTime.MinValue;
            string oid;
            ComparisonAnalysis ca = null;
            AnalyseDetailCallback retValue = null;

            // The position range and the date-edit flag are re-read from the frame on every call,
            // so edits made after Initialize apply to the next query.
            this.FromBoPos = (int)this.mFrame.FromBoNumberField.GetInt();
            this.ToBoPos = (int)this.mFrame.ToBoNumberField.GetInt();
            this.IsDateEdited = (Boolean)this.mFrame.EditCheckBox.Checked;
            retValue = null;
            int row = mParentData.mGridRow;
            int col = mParentData.mGridCol;
            // Without a selected parent cell (row below 0, or column 0 or less) no query is built
            // and null is returned.
            if (row >= 0 && col > 0) {


                ca = (ComparisonAnalysis)this.mParentData.mComparisonAnalyses[row];
                bool hkg = (bool)ca.HasKoaGroup;
                oid = "";
                // The query filters by the cost-type group's id when the row carries a group and
                // by the single cost type's id otherwise; hkg is passed along with it.
                if (hkg == true) {
                    oid = ca.KoaGroup.ObjectID;
                }
                else {
                    oid = ca.Koa.ObjectID;
                }

                // Business-year columns and sum rows query by a date range; all other cells use
                // the period stored in mAnalysePeriodValue in the else branch.
                if (mIsBusinessYear || mSumRow == true) {
                    DateFrom = new DateTime();
                    DateUntil = new DateTime();
                    // Business-year columns start from the chosen side's business-year range, and
                    // the analysis type is taken from that side's comparison settings.
                    if (mIsBusinessYear) {
                        if (mIsLeft) {
                            DateFrom = this.mParentData.mFromLeftBYDate;
                            DateUntil = this.mParentData.mToLeftBYDate;
                            this.mBwaEnum = this.mParent.GetSelected().Comparison.LeftSide.Type;
                        }
                        else {
                            DateFrom = this.mParentData.mFromRightBYDate;
                            DateUntil = this.mParentData.mToRightBYDate;
                            this.mBwaEnum = this.mParent.GetSelected().Comparison.RightSide.Type;
                        }
                    }
                    // This block replaces the range with the side's period range when the cell is
                    // a period column or is neither a period nor a business-year column, for
                    // example a fixed-value cell in the sum row.
                    if (mIsPeriod == true || (mIsPeriod == false && mIsBusinessYear == false)) {
                        if (mIsLeft) {
                            DateFrom = this.mParentData.mFromLeftDate;
                            DateUntil = this.mParentData.mToLeftDate;
                            this.mBwaEnum = this.mParent.GetSelected().Comparison.LeftSide.Type;
                        }
                        else {
                            DateFrom = this.mParentData.mFromRightDate;
                            DateUntil = this.mParentData.mToRightDate;
                            this.mBwaEnum = this.mParent.GetSelected().Comparison.RightSide.Type;
                        }
                    }
                    // When a side is carried forward and the optional carry-over is off, the start
                    // is moved back to Defines.MINDATE so everything up to DateUntil is included;
                    // the end date is kept.
                    if (this.mIsLeft && this.mParentData.isCarriedForwardLeft && !this.mParentData.isOptionalCarryOver) {
                        DateFrom = Defines.MINDATE;
                    }

                    if (!this.mIsLeft && this.mParentData.isCarriedForwardRight && !this.mParentData.isOptionalCarryOver) {
                        DateFrom = Defines.MINDATE;
                    }

                    // Once the edit checkbox is ticked, dates typed into the frame win over every
                    // derived range; the checkbox is visible only on sum rows.
                    if (this.mFrame.EditCheckBox.Checked) {
                        DateFrom = (DateTime)mFrame.FromVDateField.GetDate();
                        DateUntil = (DateTime)mFrame.UntilVDateField2.GetDate();
                    }
                    // A VException from the query is shown through the document controller, and
                    // the method then returns null instead of throwing.
                    try {
                        retValue = KoreAnalysisDetail.GetAnalyseDetailForCostUnitByDate((string)this.mParentData.mCostUnit.ObjectID, oid, hkg, (string)this.mParent.GetSelected().Currency.ObjectID, DateFrom, DateUntil, mSumRow, this.mBwaEnum, this.mOidPlanVariant, this.mParent.GetSelected().IsWithOpeningBalance, this.mParent.GetSelected().IsWithOptionalCostUnitCarryOver);
                    }
                    catch (VException e) {
                        this.mDocumentController.ShowException(e);
                    }
                }
                else {
                    // Period-based path: the side's analysis type is set again, and the period of
                    // the value chosen by GetPeriodValueOfColumn defines the time span.
                    this.mBwaEnum = this.mIsLeft ? this.mParent.GetSelected().Comparison.LeftSide.Type : this.mParent.GetSelected().Comparison.RightSide.Type;
                    try {
                        retValue = KoreAnalysisDetail.GetAnalyseDetailForCostUnit((string)this.mParentData.mCostUnit.ObjectID, oid, hkg, (string)this.mParent.GetSelected().Currency.ObjectID, mAnalysePeriodValue.Period, this.mBwaEnum, this.mOidPlanVariant, this.mParent.GetSelected().IsWithOpeningBalance, this.mParent.GetSelected().IsWithOptionalCostUnitCarryOver);
                    }
                    catch (VException e) {
                        this.mDocumentController.ShowException(e);
                    }
                }
            }
            return retValue;
        }
        /// <summary>
        /// Gibt die AnalysePeriodValue für die angegebene Spalte im aggregierten Vergleich zurueck 
        ///Links Fixwerte,Links Plus-Minus,Links Zeitraum Ist,
        ///Links Mengen,Summe Links,Rechts Fixwerte,
        ///Rechts Plus-Minus,Recht Zeitraum,Rechts Mengen,
        ///Summe Rechts,Differenz absolut,Abweichung in %
        /// </summary>
        public void GetPeriodValueOfColumn(ComparisonAnalysis ca, int col, int row) { 
            // Sets mSumRow, mIsLeft, mIsBusinessYear, mIsPeriod, mAnalysePeriodValue, mBwaEnum and
            // mOidPlanVariant from the cell position, and updates the frame's date fields and
            // total; GetCallback relies on each of these fields.
            AnalysePeriodValue newAPV = null;
            PlanVariant leftPlanVariant = null;
            PlanVariant rightPlanVariant = null;

            // Which row is the sum row depends on the layout: in a hierarchy it is the first row,
            // otherwise the last. With five analyses, row 4 gives 4 + 1 >= 5 and is the sum row.
            if (mParentData.isHierarchy) {
                if (row == 0) {
                    mSumRow = true;
                }
                else {
                    mSumRow = false;
                }
            }
            else {
                if (row + 1 >= mParentData.mComparisonAnalyses.Count) {
                    mSumRow = true;
                }
                else {
                    mSumRow = false;
                }
            }

            // The sum row replaces the code field with message string 2. Only a sum row offers the
            // date-edit checkbox and editable date fields.
            if (this.mSumRow) {
                this.mFrame.CodeEdit.Text = this.mCompMessages.Strings[2];
            }
            mFrame.EditLabel.Visible = mSumRow;
            mFrame.EditCheckBox.Visible = mSumRow;
            mFrame.FromVDateField.Enabled = mSumRow;
            mFrame.UntilVDateField2.Enabled = mSumRow;

            // All three flags are reset first, so values from a previously examined cell cannot
            // carry over into this one.
            this.mIsLeft = false;
            this.mIsBusinessYear = false;
            this.mIsPeriod = false;
            newAPV = new AnalysePeriodValue();

            // Grid columns are one-based here, so column 1 maps to case 0. Cases 0 to 3 are the
            // left side's fixed, variable, period and quantity values, and 4 to 7 are the same for
            // the right side. Cases 16/17 and 20/21 are the left and right business-year columns,
            // which get an empty AnalysePeriodValue because GetCallback queries them by date
            // range.
            switch (col - 1) {
                case 0:
                    this.mIsLeft = true;
                    this.mAnalysePeriodValue = (AnalysePeriodValue)ca.LeftValueFix;
                    break;
                case 1:
                    this.mIsLeft = true;
                    this.mAnalysePeriodValue = (AnalysePeriodValue)ca.LeftValueVar;
                    break;
                case 2:
                    this.mIsLeft = true;
                    this.mIsPeriod = true;
                    this.mAnalysePeriodValue = (AnalysePeriodValue)ca.LeftValue;
                    // Unless the user is editing dates, the date fields show the value's own
                    // period interval.
                    if (!((bool)this.mFrame.EditCheckBox.Checked)) {
                        mFrame.FromVDateField.SetDate((DateTime)(this.mAnalysePeriodValue.Period.GetInterval().GetDateFrom()));
                        mFrame.UntilVDateField2.SetDate((DateTime)(this.mAnalysePeriodValue.Period.GetInterval().GetDateTo()));
                    }
                    break;
                case 3:
                    this.mIsLeft = true;
                    this.mAnalysePeriodValue = (AnalysePeriodValue)ca.LeftPeriodQuantities;
                    break;
                case 4:
                    this.mIsLeft = false;
                    this.mAnalysePeriodValue = (AnalysePeriodValue)ca.RightValueFix;
                    break;
                case 5:
                    this.mIsLeft = false;
                    this.mAnalysePeriodValue = (AnalysePeriodValue)ca.RightValueVar;
                    break;
                case 6:
                    this.mIsLeft = false;
                    this.mIsPeriod = true;
                    this.mAnalysePeriodValue = (AnalysePeriodValue)ca.RightValue;
                    if (!(this.mFrame.EditCheckBox.Checked)) {
                        mFrame.FromVDateField.SetDate((DateTime)(this.mAnalysePeriodValue.Period.GetInterval().GetDateFrom()));
                        mFrame.UntilVDateField2.SetDate((DateTime)(this.mAnalysePeriodValue.Period.GetInterval().GetDateTo()));
                    }
                    break;
                case 7:
                    this.mIsLeft = false;
                    this.mAnalysePeriodValue = (AnalysePeriodValue)ca.RightPeriodQuantities;
                    break;
                case 16:
                    this.mIsLeft = true;
                    this.mIsBusinessYear = true;
                    if (!this.mFrame.EditCheckBox.Checked) {
                        mFrame.FromVDateField.SetDate((DateTime)(mParentData.mFromLeftBYDate));
                        mFrame.UntilVDateField2.SetDate((DateTime)(mParentData.mToLeftBYDate));
                    }
                    // Cases 16 and 20 assign newAPV itself, while 17 and 21 build a new
                    // AnalysePeriodValue from it; either way the value holds nothing taken from
                    // ca.
                    this.mAnalysePeriodValue = (AnalysePeriodValue)newAPV;
                    break;
                case 17:
                    this.mIsLeft = true;
                    this.mIsBusinessYear = true;
                    this.mAnalysePeriodValue = new AnalysePeriodValue(newAPV);
                    if (!this.mFrame.EditCheckBox.Checked) {
                        mFrame.FromVDateField.SetDate((DateTime)(mParentData.mFromLeftBYDate));
                        mFrame.UntilVDateField2.SetDate((DateTime)(mParentData.mToLeftBYDate));
                    }
                    break;
                case 20:
                    this.mIsLeft = false;
                    this.mIsBusinessYear = true;
                    if (!this.mFrame.EditCheckBox.Checked) {
                        mFrame.FromVDateField.SetDate((DateTime)(mParentData.mFromRightBYDate));
                        mFrame.UntilVDateField2.SetDate((DateTime)(mParentData.mToRightBYDate));
                    }
                    this.mAnalysePeriodValue = (AnalysePeriodValue)newAPV;
                    break;
                case 21:
                    this.mIsLeft = false;
                    this.mIsBusinessYear = true;
                    this.mAnalysePeriodValue = new AnalysePeriodValue(newAPV);
                    if (!this.mFrame.EditCheckBox.Checked) {
                        mFrame.FromVDateField.SetDate((DateTime)(mParentData.mFromRightBYDate));
                        mFrame.UntilVDateField2.SetDate((DateTime)(mParentData.mToRightBYDate));
                    }
                    break;
                default:
                    // Any other column shows message string 1 with the column number and continues
                    // with an empty value, so the steps below still run.
                    System.Windows.Forms.MessageBox.Show(this.mCompMessages.Strings[1] + " " + Convert.ToString(col));
                    this.mAnalysePeriodValue = (AnalysePeriodValue)newAPV;
                    break;
            }
            // The total starts as the parent's amount for the selected cell; fixed, variable,
            // quantity and unknown columns overwrite it below with their own value's Amount.
            this.mFrame.VNumberFieldGesamtsumme.SetDecimal((decimal)mParent.GetSelectedDataForDetail().mAmount);
            // For those columns the date fields show the side's period range unless the user edits
            // dates. An unknown column falls into the right-side branch because mIsLeft stays
            // false.
            if (mIsBusinessYear == false && mIsPeriod == false) {
                decimal betrag;

                if (this.mIsLeft == true) {
                    if (!this.mFrame.EditCheckBox.Checked) {
                        mFrame.FromVDateField.SetDate((DateTime)(mParentData.mFromLeftDate));
                        mFrame.UntilVDateField2.SetDate((DateTime)(mParentData.mToLeftDate));
                    }
                    betrag = mAnalysePeriodValue.Amount;
                    mFrame.VNumberFieldGesamtsumme.SetDecimal(betrag);
                }
                else {

                    if (!this.mFrame.EditCheckBox.Checked) {
                        mFrame.FromVDateField.SetDate((DateTime)(this.mParentData.mFromRightDate));
                        mFrame.UntilVDateField2.SetDate((DateTime)(this.mParentData.mToRightDate));
                    }
                    betrag = mAnalysePeriodValue.Amount;
                    mFrame.VNumberFieldGesamtsumme.SetDecimal(betrag);
                }
            }
            // The side's analysis type is stored for GetCallback. For a plan cost variant, that
            // side's plan id is stored too; any other type leaves an empty plan variant id.
            if (!mIsLeft) {
                this.mBwaEnum = this.mParent.GetSelected().Comparison.RightSide.Type;
                if (mBwaEnum == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE) {
                    rightPlanVariant = mParent.GetSelected().Comparison.RightSide.Plan;
                    this.mOidPlanVariant = (string)rightPlanVariant.ObjectID;
                }
                else {
                    this.mOidPlanVariant = "";
                }
            }
            else {
                this.mBwaEnum = mParent.GetSelected().Comparison.LeftSide.Type;
                if (mBwaEnum == AnalyseBwaEnum.ANALYSEBWAENUM_PLANKOSTENVARIANTE) {
                    leftPlanVariant = mParent.GetSelected().Comparison.LeftSide.Plan;
                    this.mOidPlanVariant = (string)leftPlanVariant.ObjectID;
                }
                else {
                    this.mOidPlanVariant = "";
                }
            }
        }
#endregion protected methods
    }
}
