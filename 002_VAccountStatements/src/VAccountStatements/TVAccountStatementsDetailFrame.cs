/*
 * Builds the detail page of an account statement definition entirely in code. It has six tabs, and
 * the personal-account tab holds its own four sub-tabs; each page is a top-down flow of horizontal
 * rows made by the small layout helpers at the end. After every control is created and placed,
 * WireEvents connects them to the AccountStatementsDetailState given through SetState. Any edit
 * calls the state's EnableSave. Controls that other values depend on call a named state handler
 * through Run, which skips the call while no state is set or while its document controller is in
 * an update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VAccountStatements
{
	/// <summary>
	/// The detail page of an account statement definition: its name, the report settings and the
	/// selections by account, customer or supplier, analysis code and sort order. The detail state
	/// fills and reads the controls; the frame hands the controls' events to the state.
	/// </summary>
	public class TVAccountStatementsDetailFrame : ImageListUserControl
	{
		public TVTranslator DetailTranslator;
		public TVPageControl PageControl;
		public TabPage GeneralTabSheet, NLAccountSelectionTabSheet, PersonalAccountSelectionTabSheet, AnalysisCodesTabSheet, SortTabSheet, CompaniesTabSheet;
		public TVPageControl PersonalAccountPageControl;
		public TabPage PersonalAccountTabSheet, AdvisorsTabSheet, RepresentativesTabSheet, CountriesTabSheet;

		public TVEdit NameVEdit, NoteVEdit;
		public TVComboBox TypeComboBox, ReportLanguageComboBox, PeriodComboBox, CurrencyComboBox, CompressPostingsComboBox, TransactionSortComboBox;
		public TVComboBox ReadingLineComboBox, CessionTextComboBox, NLNameModeComboBox, PANameModeComboBox, FinancialYearComboBox;
		public TVDateField FromDateDateField, ToDateDateField;
		public TVCheckBox ReversePostingsInDetailCheckBox, ControlAccInReversePostingCheckBox, WithCostingSplitCheckBox, WithPeriodCheckBox;
		public TVCheckBox WithCurrencyCheckBox, WithAnalysisCodesCheckBox, WithInvoiceAllocationCheckBox, WithQuantitiesCheckBox;
		public TVCheckBox ForeignCurrencyTotalsCheckBox, ClosingEntriesCheckBox, PrintEuVATNoCheckBox, TextFinalCheckBox, PrintPostingsNewControlAccCheckBox;
		public TVLabel ForeignCurrencyTotalsLabel, ClosingEntriesLabel, PrintEuVATNoLabel;
		public TVPanel CessionPanel, PrintPanel, TransactionTypePanel;
		public VGrid TransactionTypeGrid;

		public TVLabel AccountLabel, PANameModeLabel;
		public TVEditPanel FromNLAccountVEditPanel, ToNLAccountVEditPanel;
		public Nomledger.TSelectNominalLedgerAccountsListPanel SelectNominalLedgerAccountsListPanel_1;
		public VGrid CategoryGrid, TaxCodeGrid;
		public ContextMenuStrip TaxCodePopupMenu, CategoryPopupMenu;
		public TVCheckBox NLWithNotPostedToAccountsCheckBox, NLWithZeroBalancedAccountsCheckBox, NLWithNotZeroBalancedAccountsCheckBox;
		public TVNumberField NLMinimumNoOfPostingsNumberField;

		public TVEditPanel FromAccountVEditPanel, ToAccountVEditPanel;
		public VPersonalAccComponents.SelectPersonalAccountsListPanel SelectPersonalAccountsListPanel1;
		public TVLabel ControlAccountLabel, DunningGroupLabel, PayTermLabel, PostcodeLabel, RegionLabel;
		public TVEditPanel FromControlAccountVEditPanel, ToControlAccountVEditPanel, FromDunningGroupVEditPanel, ToDunningGroupVEditPanel;
		public VPersonalAccComponents.TVPayTermField FromPayTermField, ToPayTermField;
		public TVEdit FromPostcodeVEdit, ToPostcodeVEdit, FromRegionVEdit, ToRegionVEdit;
		public TVCheckBox PAWithNotPostedToAccountsCheckBox, PAWithZeroBalancedAccountsCheckBox, PAWithNotZeroBalancedAccountsCheckBox;
		public TVNumberField PAMinimumNoOfPostingsNumberField;
		public VPersonalAccComponents.VSelectAdvisorsListPanel VSelectAdvisorsListPanel_1;
		public VPersonalAccComponents.VSelectRepresentativesListPanel VSelectRepresentativesListPanel_1;
		public VFrameworkDialogs.VSelectCountriesListPanel VSelectCountriesListPanel_1;

		public VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel VExtendedAnalysisCodeSelectionPanel_1, VExtendedAnalysisCodeSelectionPanel_2, VExtendedAnalysisCodeSelectionPanel_3;
		public VFrameworkComponents.VReportSortListPanel VReportSortListPanel_1, VReportSortListPanel_2;
		public VFrameworkComponents.TVCompaniesListPanel tvCompaniesListPanel1;

		/// <summary>The yes/no options that the definition stores by name.</summary>
		public TVCheckBox[] OptionCheckBoxes;

		/// <summary>
		/// Null until SetState is given an AccountStatementsDetailState. Run, Changed, the popup
		/// menus and the transaction-type edit check use it before they reach the state.
		/// </summary>
		protected AccountStatementsDetailState mState;

		public TVAccountStatementsDetailFrame()
		{
			InitializeComponent();
		}

		public void SetState(VState state)
		{
			// The `as` cast yields null for any other state type, which leaves every handler of
			// the frame inactive.
			mState = state as AccountStatementsDetailState;
		}

		private void InitializeComponent()
		{
			DetailTranslator = new TVTranslator { Module = "AccountStatements", ParentControl = this };
			PageControl = new TVPageControl { Dock = DockStyle.Fill };
			GeneralTabSheet = new TabPage("General");
			NLAccountSelectionTabSheet = new TabPage("Accounts");
			PersonalAccountSelectionTabSheet = new TabPage("Personal accounts");
			AnalysisCodesTabSheet = new TabPage("Analysis codes");
			SortTabSheet = new TabPage("Sorting");
			CompaniesTabSheet = new TabPage("Companies");
			PageControl.TabPages.AddRange(new[] { GeneralTabSheet, NLAccountSelectionTabSheet, PersonalAccountSelectionTabSheet, AnalysisCodesTabSheet, SortTabSheet, CompaniesTabSheet });

			// General
			FlowLayoutPanel general = Page(GeneralTabSheet);
			NameVEdit = new TVEdit { Name = "NameVEdit", Width = 300 };
			NoteVEdit = new TVEdit { Name = "NoteVEdit", Width = 300 };
			TypeComboBox = Combo("TypeComboBox");
			ReportLanguageComboBox = Combo("ReportLanguageComboBox");
			FinancialYearComboBox = Combo("FinancialYearComboBox");
			PeriodComboBox = Combo("PeriodComboBox");
			PeriodComboBox.Width = 220;
			PeriodComboBox.Items.Add(" ");
			FromDateDateField = new TVDateField { Name = "FromDateDateField", Width = 90 };
			ToDateDateField = new TVDateField { Name = "ToDateDateField", Width = 90 };
			CurrencyComboBox = Combo("CurrencyComboBox");
			CompressPostingsComboBox = Combo("CompressPostingsComboBox");
			CompressPostingsComboBox.Width = 260;
			TransactionSortComboBox = Combo("TransactionSortComboBox");
			ReadingLineComboBox = Combo("ReadingLineComboBox");
			NLNameModeComboBox = Combo("NLNameModeComboBox");
			PANameModeComboBox = Combo("PANameModeComboBox");
			Line(general, Label("Name"), NameVEdit);
			Line(general, Label("Note"), NoteVEdit);
			Line(general, Label("Report"), TypeComboBox, Label("Language"), ReportLanguageComboBox);
			Line(general, Label("Financial year"), FinancialYearComboBox, Label("Period"), PeriodComboBox);
			Line(general, Label("From date"), FromDateDateField, Label("Until date"), ToDateDateField, Label("Currency"), CurrencyComboBox);
			Line(general, Label("Compress postings"), CompressPostingsComboBox, Label("Sort postings"), TransactionSortComboBox);
			Line(general, Label("Reading line"), ReadingLineComboBox, Label("Account names"), NLNameModeComboBox, PANameModeComboBox);
			ReversePostingsInDetailCheckBox = Check("ReversePostingsInDetailCheckBox", "Reverse postings in detail");
			ControlAccInReversePostingCheckBox = Check("ControlAccInReversePostingCheckBox", "Control account in reverse posting");
			WithCostingSplitCheckBox = Check("WithCostingSplitCheckBox", "With costing split");
			WithPeriodCheckBox = Check("WithPeriodCheckBox", "With period");
			WithCurrencyCheckBox = Check("WithCurrencyCheckBox", "With currency");
			WithAnalysisCodesCheckBox = Check("WithAnalysisCodesCheckBox", "With analysis codes");
			WithInvoiceAllocationCheckBox = Check("WithInvoiceAllocationCheckBox", "With invoice allocation");
			WithQuantitiesCheckBox = Check("WithQuantitiesCheckBox", "With quantities");
			ForeignCurrencyTotalsCheckBox = Check("ForeignCurrencyTotalsCheckBox", "");
			ClosingEntriesCheckBox = Check("ClosingEntriesCheckBox", "");
			PrintEuVATNoCheckBox = Check("PrintEuVATNoCheckBox", "");
			ForeignCurrencyTotalsLabel = Label("Foreign currency totals");
			ClosingEntriesLabel = Label("Closing entries");
			PrintEuVATNoLabel = Label("Print EU VAT number");
			Line(general, ReversePostingsInDetailCheckBox, ControlAccInReversePostingCheckBox, WithCostingSplitCheckBox, WithPeriodCheckBox);
			Line(general, WithCurrencyCheckBox, WithAnalysisCodesCheckBox, WithInvoiceAllocationCheckBox, WithQuantitiesCheckBox);
			Line(general, ForeignCurrencyTotalsLabel, ForeignCurrencyTotalsCheckBox, ClosingEntriesLabel, ClosingEntriesCheckBox, PrintEuVATNoLabel, PrintEuVATNoCheckBox);
			CessionTextComboBox = Combo("CessionTextComboBox");
			CessionPanel = Panel("CessionPanel", Label("Cession note"), CessionTextComboBox);
			TextFinalCheckBox = Check("TextFinalCheckBox", "Final text");
			PrintPostingsNewControlAccCheckBox = Check("PrintPostingsNewControlAccCheckBox", "Print postings of a new control account");
			PrintPanel = Panel("PrintPanel", TextFinalCheckBox, PrintPostingsNewControlAccCheckBox);
			general.Controls.Add(CessionPanel);
			general.Controls.Add(PrintPanel);
			TransactionTypeGrid = new VGrid { Name = "TransactionTypeGrid", Width = 300, Height = 150, ColumnHeadersVisible = false };
			TransactionTypeGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Type", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
			TransactionTypeGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Selected", Width = 40 });
			TransactionTypeGrid.RowsCount = 1;
			TransactionTypePanel = Panel("TransactionTypePanel", Label("Transaction types"), TransactionTypeGrid);
			TransactionTypePanel.Height = 160;
			general.Controls.Add(TransactionTypePanel);

			// Nominal accounts
			FlowLayoutPanel nl = Page(NLAccountSelectionTabSheet);
			AccountLabel = Label("Account");
			FromNLAccountVEditPanel = EditPanel("FromNLAccountVEditPanel");
			ToNLAccountVEditPanel = EditPanel("ToNLAccountVEditPanel");
			Line(nl, AccountLabel, FromNLAccountVEditPanel, Label("to"), ToNLAccountVEditPanel);
			SelectNominalLedgerAccountsListPanel_1 = new Nomledger.TSelectNominalLedgerAccountsListPanel { Width = 500, Height = 140 };
			nl.Controls.Add(SelectNominalLedgerAccountsListPanel_1);
			CategoryGrid = new VGrid { Name = "CategoryGrid", Width = 500, Height = 110 };
			CategoryGrid.Columns.Add(new DataGridViewComboBoxColumn { Name = "AccountType", HeaderText = "Account type", Width = 150 });
			CategoryGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "Category", HeaderText = "Category", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
			CategoryGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = "TypeValue" });
			CategoryPopupMenu = new ContextMenuStrip();
			CategoryPopupMenu.Items.Add("Add category", null, (s, e) => { if (mState != null) mState.AddCategory(); });
			CategoryPopupMenu.Items.Add("Remove category", null, (s, e) => { if (mState != null) mState.RemoveCategory(); });
			CategoryGrid.ContextMenuStrip = CategoryPopupMenu;
			Line(nl, Label("Categories"), CategoryGrid);
			TaxCodeGrid = new VGrid { Name = "TaxCodeGrid", Width = 200, Height = 110 };
			TaxCodeGrid.Columns.Add(new DataGridViewComboBoxColumn { Name = "TaxCode", HeaderText = "Tax code", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
			TaxCodePopupMenu = new ContextMenuStrip();
			TaxCodePopupMenu.Items.Add("Add tax code", null, (s, e) => { if (mState != null) mState.AddTaxCode(s); });
			TaxCodePopupMenu.Items.Add("Remove tax code", null, (s, e) => { if (mState != null) mState.RemoveTaxCode(s); });
			TaxCodeGrid.ContextMenuStrip = TaxCodePopupMenu;
			Line(nl, Label("Tax codes"), TaxCodeGrid);
			NLWithNotPostedToAccountsCheckBox = Check("NLWithNotPostedToAccountsCheckBox", "With accounts not posted to");
			NLWithZeroBalancedAccountsCheckBox = Check("NLWithZeroBalancedAccountsCheckBox", "With zero balanced accounts");
			NLWithNotZeroBalancedAccountsCheckBox = Check("NLWithNotZeroBalancedAccountsCheckBox", "With not zero balanced accounts");
			NLMinimumNoOfPostingsNumberField = new TVNumberField { Name = "NLMinimumNoOfPostingsNumberField", Width = 50 };
			Line(nl, NLWithNotPostedToAccountsCheckBox, NLWithZeroBalancedAccountsCheckBox, NLWithNotZeroBalancedAccountsCheckBox);
			Line(nl, Label("Minimum number of postings"), NLMinimumNoOfPostingsNumberField);

			// Customers or suppliers
			PersonalAccountPageControl = new TVPageControl { Dock = DockStyle.Fill };
			PersonalAccountTabSheet = new TabPage("Customers");
			AdvisorsTabSheet = new TabPage("Advisors");
			RepresentativesTabSheet = new TabPage("Representatives");
			CountriesTabSheet = new TabPage("Countries");
			PersonalAccountPageControl.TabPages.AddRange(new[] { PersonalAccountTabSheet, AdvisorsTabSheet, RepresentativesTabSheet, CountriesTabSheet });
			PersonalAccountSelectionTabSheet.Controls.Add(PersonalAccountPageControl);
			FlowLayoutPanel pa = Page(PersonalAccountTabSheet);
			FromAccountVEditPanel = EditPanel("FromAccountVEditPanel");
			ToAccountVEditPanel = EditPanel("ToAccountVEditPanel");
			Line(pa, Label("Account"), FromAccountVEditPanel, Label("to"), ToAccountVEditPanel);
			SelectPersonalAccountsListPanel1 = new VPersonalAccComponents.SelectPersonalAccountsListPanel { Width = 500 };
			pa.Controls.Add(SelectPersonalAccountsListPanel1);
			ControlAccountLabel = Label("Control account");
			FromControlAccountVEditPanel = EditPanel("FromControlAccountVEditPanel");
			ToControlAccountVEditPanel = EditPanel("ToControlAccountVEditPanel");
			Line(pa, ControlAccountLabel, FromControlAccountVEditPanel, Label("to"), ToControlAccountVEditPanel);
			DunningGroupLabel = Label("Dunning group");
			FromDunningGroupVEditPanel = EditPanel("FromDunningGroupVEditPanel");
			ToDunningGroupVEditPanel = EditPanel("ToDunningGroupVEditPanel");
			Line(pa, DunningGroupLabel, FromDunningGroupVEditPanel, Label("to"), ToDunningGroupVEditPanel);
			PayTermLabel = Label("Term of payment");
			FromPayTermField = new VPersonalAccComponents.TVPayTermField { Name = "FromPayTermField", Width = 150 };
			ToPayTermField = new VPersonalAccComponents.TVPayTermField { Name = "ToPayTermField", Width = 150 };
			Line(pa, PayTermLabel, FromPayTermField, Label("to"), ToPayTermField);
			PostcodeLabel = Label("Postcode");
			FromPostcodeVEdit = new TVEdit { Name = "FromPostcodeVEdit" };
			ToPostcodeVEdit = new TVEdit { Name = "ToPostcodeVEdit" };
			Line(pa, PostcodeLabel, FromPostcodeVEdit, Label("to"), ToPostcodeVEdit);
			RegionLabel = Label("Region");
			FromRegionVEdit = new TVEdit { Name = "FromRegionVEdit" };
			ToRegionVEdit = new TVEdit { Name = "ToRegionVEdit" };
			Line(pa, RegionLabel, FromRegionVEdit, Label("to"), ToRegionVEdit);
			PAWithNotPostedToAccountsCheckBox = Check("PAWithNotPostedToAccountsCheckBox", "With accounts not posted to");
			PAWithZeroBalancedAccountsCheckBox = Check("PAWithZeroBalancedAccountsCheckBox", "With zero balanced accounts");
			PAWithNotZeroBalancedAccountsCheckBox = Check("PAWithNotZeroBalancedAccountsCheckBox", "With not zero balanced accounts");
			PAMinimumNoOfPostingsNumberField = new TVNumberField { Name = "PAMinimumNoOfPostingsNumberField", Width = 50 };
			Line(pa, PAWithNotPostedToAccountsCheckBox, PAWithZeroBalancedAccountsCheckBox, PAWithNotZeroBalancedAccountsCheckBox);
			Line(pa, Label("Minimum number of postings"), PAMinimumNoOfPostingsNumberField);
			VSelectAdvisorsListPanel_1 = new VPersonalAccComponents.VSelectAdvisorsListPanel { Dock = DockStyle.Fill };
			AdvisorsTabSheet.Controls.Add(VSelectAdvisorsListPanel_1);
			VSelectRepresentativesListPanel_1 = new VPersonalAccComponents.VSelectRepresentativesListPanel { Dock = DockStyle.Fill };
			RepresentativesTabSheet.Controls.Add(VSelectRepresentativesListPanel_1);
			VSelectCountriesListPanel_1 = new VFrameworkDialogs.VSelectCountriesListPanel { Dock = DockStyle.Fill };
			CountriesTabSheet.Controls.Add(VSelectCountriesListPanel_1);

			// Analysis codes, sorting, companies
			FlowLayoutPanel ac = Page(AnalysisCodesTabSheet);
			VExtendedAnalysisCodeSelectionPanel_1 = new VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel { Width = 250 };
			VExtendedAnalysisCodeSelectionPanel_2 = new VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel { Width = 250 };
			VExtendedAnalysisCodeSelectionPanel_3 = new VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel { Width = 250 };
			Line(ac, Label("Accounts"), VExtendedAnalysisCodeSelectionPanel_1);
			Line(ac, Label("Postings"), VExtendedAnalysisCodeSelectionPanel_2);
			Line(ac, Label("Contra accounts"), VExtendedAnalysisCodeSelectionPanel_3);
			FlowLayoutPanel so = Page(SortTabSheet);
			VReportSortListPanel_1 = new VFrameworkComponents.VReportSortListPanel { Width = 400 };
			VReportSortListPanel_2 = new VFrameworkComponents.VReportSortListPanel { Width = 400 };
			Line(so, Label("Accounts"), VReportSortListPanel_1);
			Line(so, Label("Postings"), VReportSortListPanel_2);
			tvCompaniesListPanel1 = new VFrameworkComponents.TVCompaniesListPanel { Dock = DockStyle.Fill };
			CompaniesTabSheet.Controls.Add(tvCompaniesListPanel1);

			OptionCheckBoxes = new[] { ReversePostingsInDetailCheckBox, ControlAccInReversePostingCheckBox, WithCostingSplitCheckBox, WithPeriodCheckBox,
				WithCurrencyCheckBox, WithAnalysisCodesCheckBox, WithInvoiceAllocationCheckBox, WithQuantitiesCheckBox, ForeignCurrencyTotalsCheckBox,
				ClosingEntriesCheckBox, PrintEuVATNoCheckBox, TextFinalCheckBox, PrintPostingsNewControlAccCheckBox,
				NLWithNotPostedToAccountsCheckBox, NLWithZeroBalancedAccountsCheckBox, NLWithNotZeroBalancedAccountsCheckBox,
				PAWithNotPostedToAccountsCheckBox, PAWithZeroBalancedAccountsCheckBox, PAWithNotZeroBalancedAccountsCheckBox };

			Controls.Add(PageControl);
			Controls.Add(DetailTranslator);
			Name = "TVAccountStatementsDetailFrame";
			Size = new Size(884, 590);
			WireEvents();
		}

		/// <summary>
		/// Every edit marks the definition changed; the controls whose value other controls depend on
		/// run the state's handler for it.
		/// </summary>
		private void WireEvents()
		{
			// Only TVEdit, TVComboBox and TVCheckBox controls found by the walk are hooked here.
			// The casts need TVComboBox to derive from ComboBox and TVCheckBox from CheckBox, or
			// the cast throws.
			foreach (Control c in NetHelpers.AllControls(this))
			{
				if (c is TVEdit) c.TextChanged += (s, e) => Changed();
				else if (c is TVComboBox) ((ComboBox)c).SelectedIndexChanged += (s, e) => Changed();
				else if (c is TVCheckBox) ((CheckBox)c).CheckedChanged += (s, e) => Changed();
			}
			// Grid cell edits are not caught by the control walk, so the three grids are hooked on
			// their own. CategoryGrid gets a second CellValueChanged handler further down, and
			// both run for each edit.
			foreach (VGrid grid in new[] { CategoryGrid, TaxCodeGrid, TransactionTypeGrid })
				grid.CellValueChanged += (s, e) => Changed();
			// These list panels report edits through their inner Grid, so that grid's cell changes
			// count as edits of the definition.
			foreach (VFrameworkComponents.TVCodeListPanel panel in new VFrameworkComponents.TVCodeListPanel[] { SelectPersonalAccountsListPanel1, VSelectAdvisorsListPanel_1,
				VSelectRepresentativesListPanel_1, VSelectCountriesListPanel_1 })
				panel.Grid.CellValueChanged += (s, e) => Changed();
			foreach (VFrameworkComponents.VExtendedAnalysisCodeSelectionPanel panel in new[] { VExtendedAnalysisCodeSelectionPanel_1, VExtendedAnalysisCodeSelectionPanel_2, VExtendedAnalysisCodeSelectionPanel_3 })
				panel.OnChange += s => Changed();
			foreach (VFrameworkComponents.VReportSortListPanel panel in new[] { VReportSortListPanel_1, VReportSortListPanel_2 })
				panel.OnChangeReportSort += s => Changed();
			SelectNominalLedgerAccountsListPanel_1.OnChange += (s, e) => Changed();

			// These controls were already hooked to Changed above. For example, one selection in
			// TypeComboBox both enables save and runs TypeComboBoxChange.
			TypeComboBox.SelectedIndexChanged += (s, e) => Run(() => mState.TypeComboBoxChange());
			FinancialYearComboBox.SelectedIndexChanged += (s, e) => Run(() => mState.FinancialYearChanged());
			PeriodComboBox.SelectedIndexChanged += (s, e) => Run(() => mState.PeriodChanged());
			// The date fields react on Validated, so the state sees a date once the field is left,
			// not on each keystroke.
			FromDateDateField.Validated += (s, e) => Run(() => mState.FromDateDateFieldChange());
			ToDateDateField.Validated += (s, e) => Run(() => mState.ToDateDateFieldChange());
			CompressPostingsComboBox.SelectedIndexChanged += (s, e) => Run(() => mState.CompressPostingsComboBoxChange());
			ReversePostingsInDetailCheckBox.Click += (s, e) => Run(() => mState.ReversePostingsInDetailCheckBoxClick());
			WithCurrencyCheckBox.Click += (s, e) => Run(() => mState.WithCurrencyCheckBoxClick());
			// Ticking any of the three nominal-account flags has the state work out the minimum
			// number of postings again. The block below does the same for the personal-account
			// flags.
			foreach (TVCheckBox c in new[] { NLWithNotPostedToAccountsCheckBox, NLWithZeroBalancedAccountsCheckBox, NLWithNotZeroBalancedAccountsCheckBox })
				c.Click += (s, e) => Run(() => mState.SetNLMinimumNumberOfPostings());
			foreach (TVCheckBox c in new[] { PAWithNotPostedToAccountsCheckBox, PAWithZeroBalancedAccountsCheckBox, PAWithNotZeroBalancedAccountsCheckBox })
				c.Click += (s, e) => Run(() => mState.SetPAMinimumNumberOfPostings());
			// Each From and To panel shares one state handler. The state receives the panel that
			// fired as the second argument.
			Lookup(FromNLAccountVEditPanel, (m, s) => mState.SelectNLAccount(m, s));
			Lookup(ToNLAccountVEditPanel, (m, s) => mState.SelectNLAccount(m, s));
			Lookup(FromAccountVEditPanel, (m, s) => mState.SelectPersonalAccount(m, s));
			Lookup(ToAccountVEditPanel, (m, s) => mState.SelectPersonalAccount(m, s));
			Lookup(FromControlAccountVEditPanel, (m, s) => mState.SelectControlAccount(m, s));
			Lookup(ToControlAccountVEditPanel, (m, s) => mState.SelectControlAccount(m, s));
			Lookup(FromDunningGroupVEditPanel, (m, s) => mState.SelectDunningGroup(m, s));
			Lookup(ToDunningGroupVEditPanel, (m, s) => mState.SelectDunningGroup(m, s));
			// The sender is passed on so that PayTermFieldChange can tell the From field from the
			// To field.
			FromPayTermField.SelectedIndexChanged += (s, e) => Run(() => mState.PayTermFieldChange(s));
			ToPayTermField.SelectedIndexChanged += (s, e) => Run(() => mState.PayTermFieldChange(s));
			FromPostcodeVEdit.Validated += (s, e) => Run(() => mState.PostcodeEditExit(s));
			ToPostcodeVEdit.Validated += (s, e) => Run(() => mState.PostcodeEditExit(s));
			FromRegionVEdit.Validated += (s, e) => Run(() => mState.RegionEditExit(s));
			ToRegionVEdit.Validated += (s, e) => Run(() => mState.RegionEditExit(s));
			CategoryGrid.CellValueChanged += (s, e) =>
			{
				// Row index -1 is the header row. Only column 0, the account-type combo, matters
				// here, and its value is read as a string and handed on by reference.
				if (e.RowIndex < 0 || e.ColumnIndex != 0) return;
				string selection = CategoryGrid.GetCellValueAsString(0, e.RowIndex);
				Run(() => mState.CategoryGridComboChange(0, e.RowIndex, ref selection));
			};
			TransactionTypeGrid.CellBeginEdit += (s, e) =>
			{
				// canEdit starts false, so every cell stays read-only while no state is set.
				// Otherwise the state decides each cell. This check does not go through Run, so it
				// applies during updates too.
				bool canEdit = false;
				if (mState != null) mState.TransactionTypeGridCanEditCell(e.ColumnIndex, e.RowIndex, ref canEdit);
				e.Cancel = !canEdit;
			};
		}

		/// <summary>Runs a state handler unless the state is filling the controls.</summary>
		private void Run(Action handler)
		{
			// Skipping the handler while the controller is in an update keeps the state's own
			// filling of the controls from running the handlers again.
			if (mState == null || mState.GetDocumentController() == null || mState.GetDocumentController().IsInUpdate()) return;
			handler();
		}

		private void Changed()
		{
			if (mState != null) mState.EnableSave();
		}

		private void Lookup(TVEditPanel panel, Action<bool, object> select)
		{
			// The first argument of the state's select method is false when the panel is left and
			// true when its button is clicked.
			panel.OnPanelExit += s => Run(() => select(false, s));
			panel.OnButtonClick += s => Run(() => select(true, s));
		}

		private static FlowLayoutPanel Page(TabPage page)
		{
			// Wrapping is off and AutoScroll is on, so rows stack vertically and a page taller
			// than its tab scrolls.
			FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
			page.Controls.Add(panel);
			return panel;
		}

		private static void Line(Control parent, params Control[] controls)
		{
			// An auto-sized row that keeps the given controls side by side in the order passed.
			FlowLayoutPanel line = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
			line.Controls.AddRange(controls);
			parent.Controls.Add(line);
		}

		private static TVPanel Panel(string name, params Control[] controls)
		{
			// The row sits in a TVPanel of fixed size, 700 by 30, so the whole group is held in
			// one named panel such as CessionPanel or PrintPanel.
			TVPanel panel = new TVPanel { Name = name, Width = 700, Height = 30 };
			FlowLayoutPanel line = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
			line.Controls.AddRange(controls);
			panel.Controls.Add(line);
			return panel;
		}

		private static TVLabel Label(string text)
		{
			// The top padding of 5 lowers the label text to sit level with the input controls
			// beside it in a row.
			return new TVLabel { Text = text, AutoSize = true, Padding = new Padding(0, 5, 0, 0) };
		}

		private static TVComboBox Combo(string name)
		{
			return new TVComboBox { Name = name, Width = 160 };
		}

		private static TVCheckBox Check(string name, string text)
		{
			return new TVCheckBox { Name = name, Text = text, AutoSize = true };
		}

		private static TVEditPanel EditPanel(string name)
		{
			return new TVEditPanel { Name = name, Width = 120 };
		}
	}
}
