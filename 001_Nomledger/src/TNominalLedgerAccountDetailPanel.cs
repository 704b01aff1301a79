/*
 * Builds a two-part account editor and hands every user action on it to the state object set
 * later, so the panel itself decides nothing about the data. Each tab page holds one scrolling
 * flow of caption-and-control rows. The upper control fills the panel and the lower one is docked
 * to the bottom. Most handlers forward to the state and then call EnableSave, and all of them do
 * nothing until SetState has run. The single Description box and the user's-language row of the
 * Descriptions grid are kept in step both ways. A shared guard flag stops each update from echoing
 * back into the other control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
using VFrameworkComponents;
using VNomledgerDialogs;

namespace Nomledger
{
	/// <summary>
	/// The account detail frame (page 3 of the chart of accounts): the controls that
	/// NominalLedgerAccountDetailState reads and writes. It holds no business logic: each control's
	/// event goes to the state given through SetState, and does nothing while no state is set.
	/// </summary>
	public class TNominalLedgerAccountDetailPanel : ImageListUserControl
	{
		/// <summary>
		/// Null until SetState runs, so every handler checks it before forwarding; passing null to
		/// SetState switches forwarding off again.
		/// </summary>
		private NominalLedgerAccountDetailState mState;
		/// <summary>
		/// Re-entry guard for the Description mirror: set while one side writes to the other, so
		/// the change event that write raises returns at once instead of copying the value back.
		/// </summary>
		private bool mDescriptionShown;
		/// <summary>
		/// Added to the panel's controls with its Module set to "NominalLedger" before any page is
		/// shown.
		/// </summary>
		public TVTranslator Translator;
		/// <summary>
		/// Docked to fill, it takes whatever height is left above the lower control, which is
		/// docked to the bottom and fixed at 230 pixels.
		/// </summary>
		public TVPageControl UpperPageControl;
		public TVPageControl LowerPageControl;
		public TabPage DetailTabSheet;
		public TabPage XBRLUpperAssetLiabilityTabSheet;
		public TabPage XBRLUpperExpenseRevenueTabSheet;
		public TabPage AccountTabSheet;
		public TabPage AnalysisTabSheet;
		public TabPage AutomotiveTabSheet;
		public TabPage XBRLLowerAssetLiabilityTabSheet;
		public TabPage XBRLLowerExpenseRevenueTabSheet;
		public TVEdit NominalLedgerAccountDetailCodeEdit;
		public TVEdit NominalLedgerAccountDetailShortNameEdit;
		public TVEdit NominalLedgerAccountDetailDescriptionEdit;
		public TVLanguageGrid NominalLedgerAccountDetailLanguageGrid;
		public TVComboBox NominalLedgerAccountDetailAccountGroupComboBox;
		public TVComboBox NominalLedgerAccountDetailAccountTypeComboBox;
		public TVComboBox NominalLedgerAccountDetailCategoryComboBox;
		public TVCheckBox NominalLedgerAccountDetailControlAccountCheckBox;
		public TVCheckBox NominalLedgerAccountDetailCompressPostingsCheckBox;
		public TVCheckBox NominalLedgerAccountDetailPrivateCheckBox;
		public TVCheckBox NominalLedgerAccountDetailStoppedCheckBox;
		public TVDateField NominalLedgerAccountDetailStoppedFromVDateField;
		public TVMemo NominalLedgerAccountDetailStoppedCommentMemo;
		public TVMemo NominalLedgerAccountDetailMemo;
		public TVCheckBox NominalLedgerAccountDetailHasCostingCheckBox;
		public TVCheckBox NominalLedgerAccountDetailHasQuantityCheckBox;
		public TVComboBox NominalLedgerAccountDetailTypeComboBox;
		public TVComboBox NominalLedgerAccountDetailUnitComboBox;
		public TVComboBox CurrencyComboBox;
		public TVComboBox TaxCodeShortComboBox;
		public TVCheckBox NoNetBalanceCheckBox;
		public TVCheckBox WithOpenItemCheckBox;
		public TVTransactionDateFinancialYearPanel VTransactionDateFinancialYearPanel1;
		public TVEdit ShortNameSettingEdit;
		public TVComboBox AccountingRegulationTypeComboBox;
		public TVComboBox RelatedCompanyComboBox;
		public TVLabel FreeInputLabel;
		public TVCheckBox FreeInputCheckBox1;
		public TVLabel VLabel1;
		public TVNumberField FromDigitNumberField;
		public TVNumberField MinLengthNumberField;
		public TVNumberField WinConsCompanyNumberField;
		public TVCheckBox XBRLUpperAssetLiabilitySplitCheckBox;
		public TVCheckBox XBRLUpperAssetLiabilityShowSeparatelyCheckBox;
		public TVNumberField XBRLUpperAssetLiabilityDuration1NumberField;
		public TVNumberField XBRLUpperAssetLiabilityDuration2NumberField;
		public TVNumberField XBRLUpperAssetLiabilityDuration3NumberField;
		public TVEdit XBRLUpperAssetLiabilityAccount1Edit;
		public TVEdit XBRLUpperAssetLiabilityAccount2Edit;
		public TVEdit XBRLUpperAssetLiabilityAccount3Edit;
		public TVEdit XBRLUpperAssetLiabilityLongerAccountEdit;
		public TVCheckBox XBRLUpperExpenseRevenueSplitCheckBox;
		/// <summary>
		/// Two columns, tax code then account; a tax-code cell edits as a combo whose items are
		/// copied from TaxCodeShortComboBox each time an editor is requested.
		/// </summary>
		public VGrid XBRLUpperExpenseRevenueTaxGrid;
		public TVEditPanel DiscountAccountEditPanel;
		public TVEditPanel AdjustmentAccountEditPanel;
		public TVEditPanel CurrencyDiffAccountLossEditPanel;
		public TVEditPanel CurrencyDiffAccountGainEditPanel;
		public TVNominalLedgerItemShortField AdjustmentAccountNominalLedgerItemShortField;
		public TVNominalLedgerItemMediumField AssetOrGuVNominalLedgerItemMediumField;
		public TVNominalLedgerItemMediumField LiabilityNominalLedgerItemMediumField;
		public TVCheckBox AssetLiabilityCheckBox;
		public TVServiceTypeAWVField ServiceTypeAWVField;
		public TVAnalysisFilterPanel AnalysisFilterPanel1;
		/// <summary>
		/// Whether a cell may be edited and how it is formatted are both asked of the state on each
		/// call; with no state set, no cell is editable.
		/// </summary>
		public VGrid TransactionCodesGrid;
		public VGrid CostingTransactionCodesGrid;
		public TVComboBox AllocationComboBox;
		public TVComboBox XBRLLowerAssetLiabilitySplitComboBox;
		public TVComboBox XBRLLowerAssetLiabilityShowSeparatelyComboBox;
		public TVNumberField XBRLLowerAssetLiabilityDuration1NumberField;
		public TVNumberField XBRLLowerAssetLiabilityDuration2NumberField;
		public TVNumberField XBRLLowerAssetLiabilityDuration3NumberField;
		public TVEdit XBRLLowerAssetLiabilityAccount1Edit;
		public TVEdit XBRLLowerAssetLiabilityAccount2Edit;
		public TVEdit XBRLLowerAssetLiabilityAccount3Edit;
		public TVEdit XBRLLowerAssetLiabilityLongerAccountEdit;
		public TVComboBox XBRLLowerExpenseRevenueSplitComboBox;

		public TNominalLedgerAccountDetailPanel()
		{
			// Creates and wires every control, so all public control fields stay null until the
			// constructor has run.
			InitializeComponent();
		}

		public void SetState(NominalLedgerAccountDetailState state)
		{
			mState = state;
		}

		/// <summary>The panel's layout: two page controls, each page a flowing list of labelled fields.</summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			Translator = new TVTranslator();
			Translator.Module = "NominalLedger";
			UpperPageControl = new TVPageControl();
			UpperPageControl.Dock = DockStyle.Fill;
			LowerPageControl = new TVPageControl();
			LowerPageControl.Dock = DockStyle.Bottom;
			LowerPageControl.Height = 230;
			DetailTabSheet = NewPage(UpperPageControl, "DetailTabSheet", "Account");
			XBRLUpperAssetLiabilityTabSheet = NewPage(UpperPageControl, "XBRLUpperAssetLiabilityTabSheet", "XBRL assets/liabilities");
			XBRLUpperExpenseRevenueTabSheet = NewPage(UpperPageControl, "XBRLUpperExpenseRevenueTabSheet", "XBRL expense/revenue");
			AccountTabSheet = NewPage(LowerPageControl, "AccountTabSheet", "Accounts");
			AnalysisTabSheet = NewPage(LowerPageControl, "AnalysisTabSheet", "Analysis codes");
			AutomotiveTabSheet = NewPage(LowerPageControl, "AutomotiveTabSheet", "Vehicles");
			XBRLLowerAssetLiabilityTabSheet = NewPage(LowerPageControl, "XBRLLowerAssetLiabilityTabSheet", "XBRL assets/liabilities");
			XBRLLowerExpenseRevenueTabSheet = NewPage(LowerPageControl, "XBRLLowerExpenseRevenueTabSheet", "XBRL expense/revenue");
			NominalLedgerAccountDetailCodeEdit = new TVEdit(); NominalLedgerAccountDetailCodeEdit.Name = "NominalLedgerAccountDetailCodeEdit";
			AddField(DetailTabSheet, "Code", NominalLedgerAccountDetailCodeEdit);
			NominalLedgerAccountDetailCodeEdit.TextChanged += (sender, e) => { if (mState != null) { mState.CodeChanged(); mState.EnableSave(); } };
			NominalLedgerAccountDetailShortNameEdit = new TVEdit(); NominalLedgerAccountDetailShortNameEdit.Name = "NominalLedgerAccountDetailShortNameEdit";
			AddField(DetailTabSheet, "Short name", NominalLedgerAccountDetailShortNameEdit);
			NominalLedgerAccountDetailShortNameEdit.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			NominalLedgerAccountDetailShortNameEdit.Leave += (sender, e) => { if (mState != null) { mState.ShortNameEditExit(); } };
			NominalLedgerAccountDetailDescriptionEdit = new TVEdit(); NominalLedgerAccountDetailDescriptionEdit.Name = "NominalLedgerAccountDetailDescriptionEdit";
			AddField(DetailTabSheet, "Description", NominalLedgerAccountDetailDescriptionEdit);
			NominalLedgerAccountDetailDescriptionEdit.TextChanged += (sender, e) => { DescriptionEditChanged(); if (mState != null) mState.EnableSave(); };
			NominalLedgerAccountDetailLanguageGrid = new TVLanguageGrid(); NominalLedgerAccountDetailLanguageGrid.Name = "NominalLedgerAccountDetailLanguageGrid";
			AddField(DetailTabSheet, "Descriptions", NominalLedgerAccountDetailLanguageGrid);
			NominalLedgerAccountDetailLanguageGrid.RowsAdded += (sender, e) => ShowDescription(e.RowIndex, e.RowCount);
			NominalLedgerAccountDetailLanguageGrid.CellValueChanged += (sender, e) => { ShowDescription(e.RowIndex, 1); if (mState != null) mState.EnableSave(); };
			NominalLedgerAccountDetailLanguageGrid.EditingControlShowing += (sender, e) => { e.Control.TextChanged -= LanguageTextChanged; e.Control.TextChanged += LanguageTextChanged; };
			NominalLedgerAccountDetailAccountGroupComboBox = new TVComboBox(); NominalLedgerAccountDetailAccountGroupComboBox.Name = "NominalLedgerAccountDetailAccountGroupComboBox";
			AddField(DetailTabSheet, "Account group", NominalLedgerAccountDetailAccountGroupComboBox);
			NominalLedgerAccountDetailAccountGroupComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) { mState.AccountGroupChanged(); mState.EnableSave(); } };
			NominalLedgerAccountDetailAccountTypeComboBox = new TVComboBox(); NominalLedgerAccountDetailAccountTypeComboBox.Name = "NominalLedgerAccountDetailAccountTypeComboBox";
			AddField(DetailTabSheet, "Account type", NominalLedgerAccountDetailAccountTypeComboBox);
			NominalLedgerAccountDetailAccountTypeComboBox.Enter += (sender, e) => { if (mState != null) { mState.TypeComboBoxEnter(); } };
			NominalLedgerAccountDetailAccountTypeComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) { if (!mState.GetDocumentController().IsInUpdate()) { mState.UpdateViewData(false); mState.EnableSave(); } } };
			NominalLedgerAccountDetailCategoryComboBox = new TVComboBox(); NominalLedgerAccountDetailCategoryComboBox.Name = "NominalLedgerAccountDetailCategoryComboBox";
			AddField(DetailTabSheet, "Category", NominalLedgerAccountDetailCategoryComboBox);
			NominalLedgerAccountDetailCategoryComboBox.Enter += (sender, e) => { if (mState != null) { mState.CategoryComboBoxEnter(); } };
			NominalLedgerAccountDetailCategoryComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) { mState.CategoryChanged(); mState.EnableSave(); } };
			NominalLedgerAccountDetailControlAccountCheckBox = new TVCheckBox(); NominalLedgerAccountDetailControlAccountCheckBox.Name = "NominalLedgerAccountDetailControlAccountCheckBox";
			AddField(DetailTabSheet, "Control account", NominalLedgerAccountDetailControlAccountCheckBox);
			NominalLedgerAccountDetailControlAccountCheckBox.Click += (sender, e) => { if (mState != null) { mState.ControlAccountChanged(); mState.EnableSave(); } };
			NominalLedgerAccountDetailCompressPostingsCheckBox = new TVCheckBox(); NominalLedgerAccountDetailCompressPostingsCheckBox.Name = "NominalLedgerAccountDetailCompressPostingsCheckBox";
			AddField(DetailTabSheet, "Compress postings", NominalLedgerAccountDetailCompressPostingsCheckBox);
			NominalLedgerAccountDetailCompressPostingsCheckBox.Click += (sender, e) => { if (mState != null) mState.EnableSave(); };
			NominalLedgerAccountDetailPrivateCheckBox = new TVCheckBox(); NominalLedgerAccountDetailPrivateCheckBox.Name = "NominalLedgerAccountDetailPrivateCheckBox";
			AddField(DetailTabSheet, "Private", NominalLedgerAccountDetailPrivateCheckBox);
			NominalLedgerAccountDetailPrivateCheckBox.Click += (sender, e) => { if (mState != null) mState.EnableSave(); };
			NominalLedgerAccountDetailStoppedCheckBox = new TVCheckBox(); NominalLedgerAccountDetailStoppedCheckBox.Name = "NominalLedgerAccountDetailStoppedCheckBox";
			AddField(DetailTabSheet, "Stopped", NominalLedgerAccountDetailStoppedCheckBox);
			NominalLedgerAccountDetailStoppedCheckBox.Click += (sender, e) => { if (mState != null) mState.EnableSave(); };
			NominalLedgerAccountDetailStoppedFromVDateField = new TVDateField(); NominalLedgerAccountDetailStoppedFromVDateField.Name = "NominalLedgerAccountDetailStoppedFromVDateField";
			AddField(DetailTabSheet, "Stopped from", NominalLedgerAccountDetailStoppedFromVDateField);
			NominalLedgerAccountDetailStoppedFromVDateField.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			NominalLedgerAccountDetailStoppedCommentMemo = new TVMemo(); NominalLedgerAccountDetailStoppedCommentMemo.Name = "NominalLedgerAccountDetailStoppedCommentMemo";
			AddField(DetailTabSheet, "Stop comment", NominalLedgerAccountDetailStoppedCommentMemo);
			NominalLedgerAccountDetailStoppedCommentMemo.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			NominalLedgerAccountDetailMemo = new TVMemo(); NominalLedgerAccountDetailMemo.Name = "NominalLedgerAccountDetailMemo";
			AddField(DetailTabSheet, "Note", NominalLedgerAccountDetailMemo);
			NominalLedgerAccountDetailMemo.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			NominalLedgerAccountDetailHasCostingCheckBox = new TVCheckBox(); NominalLedgerAccountDetailHasCostingCheckBox.Name = "NominalLedgerAccountDetailHasCostingCheckBox";
			AddField(DetailTabSheet, "Costing", NominalLedgerAccountDetailHasCostingCheckBox);
			NominalLedgerAccountDetailHasCostingCheckBox.Click += (sender, e) => { if (mState != null) { mState.ChangeCostingEnabled(); mState.EnableSave(); } };
			NominalLedgerAccountDetailHasQuantityCheckBox = new TVCheckBox(); NominalLedgerAccountDetailHasQuantityCheckBox.Name = "NominalLedgerAccountDetailHasQuantityCheckBox";
			AddField(DetailTabSheet, "Quantity", NominalLedgerAccountDetailHasQuantityCheckBox);
			NominalLedgerAccountDetailHasQuantityCheckBox.Click += (sender, e) => { if (mState != null) { mState.HasQuantityChanged(); mState.EnableSave(); } };
			NominalLedgerAccountDetailTypeComboBox = new TVComboBox(); NominalLedgerAccountDetailTypeComboBox.Name = "NominalLedgerAccountDetailTypeComboBox";
			AddField(DetailTabSheet, "Quantity type", NominalLedgerAccountDetailTypeComboBox);
			NominalLedgerAccountDetailTypeComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) mState.EnableSave(); };
			NominalLedgerAccountDetailUnitComboBox = new TVComboBox(); NominalLedgerAccountDetailUnitComboBox.Name = "NominalLedgerAccountDetailUnitComboBox";
			AddField(DetailTabSheet, "Unit", NominalLedgerAccountDetailUnitComboBox);
			NominalLedgerAccountDetailUnitComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) mState.EnableSave(); };
			CurrencyComboBox = new TVComboBox(); CurrencyComboBox.Name = "CurrencyComboBox";
			AddField(DetailTabSheet, "Currency", CurrencyComboBox);
			CurrencyComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) mState.EnableSave(); };
			TaxCodeShortComboBox = new TVComboBox(); TaxCodeShortComboBox.Name = "TaxCodeShortComboBox";
			AddField(DetailTabSheet, "Default tax code", TaxCodeShortComboBox);
			TaxCodeShortComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) mState.EnableSave(); };
			NoNetBalanceCheckBox = new TVCheckBox(); NoNetBalanceCheckBox.Name = "NoNetBalanceCheckBox";
			AddField(DetailTabSheet, "No net balance", NoNetBalanceCheckBox);
			NoNetBalanceCheckBox.Click += (sender, e) => { if (mState != null) mState.EnableSave(); };
			WithOpenItemCheckBox = new TVCheckBox(); WithOpenItemCheckBox.Name = "WithOpenItemCheckBox";
			AddField(DetailTabSheet, "Open items", WithOpenItemCheckBox);
			WithOpenItemCheckBox.Click += (sender, e) => { if (mState != null) { mState.WithOpenItemCheckBoxClick(); } };
			VTransactionDateFinancialYearPanel1 = new TVTransactionDateFinancialYearPanel(); VTransactionDateFinancialYearPanel1.Name = "VTransactionDateFinancialYearPanel1";
			AddField(DetailTabSheet, "Open items from", VTransactionDateFinancialYearPanel1);
			ShortNameSettingEdit = new TVEdit(); ShortNameSettingEdit.Name = "ShortNameSettingEdit";
			AddField(DetailTabSheet, "Short name (company)", ShortNameSettingEdit);
			ShortNameSettingEdit.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			AccountingRegulationTypeComboBox = new TVComboBox(); AccountingRegulationTypeComboBox.Name = "AccountingRegulationTypeComboBox";
			AddField(DetailTabSheet, "Accounting regulation", AccountingRegulationTypeComboBox);
			AccountingRegulationTypeComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) mState.EnableSave(); };
			RelatedCompanyComboBox = new TVComboBox(); RelatedCompanyComboBox.Name = "RelatedCompanyComboBox";
			AddField(DetailTabSheet, "Related company", RelatedCompanyComboBox);
			RelatedCompanyComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) mState.EnableSave(); };
			FreeInputLabel = new TVLabel(); FreeInputLabel.Name = "FreeInputLabel";
			AddField(DetailTabSheet, "Free input", FreeInputLabel);
			FreeInputCheckBox1 = new TVCheckBox(); FreeInputCheckBox1.Name = "FreeInputCheckBox1";
			AddField(DetailTabSheet, "", FreeInputCheckBox1);
			FreeInputCheckBox1.Click += (sender, e) => { if (mState != null) mState.EnableSave(); };
			VLabel1 = new TVLabel(); VLabel1.Name = "VLabel1";
			AddField(DetailTabSheet, "Digits", VLabel1);
			FromDigitNumberField = new TVNumberField(); FromDigitNumberField.Name = "FromDigitNumberField";
			AddField(DetailTabSheet, "From digit", FromDigitNumberField);
			FromDigitNumberField.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			MinLengthNumberField = new TVNumberField(); MinLengthNumberField.Name = "MinLengthNumberField";
			AddField(DetailTabSheet, "Minimum length", MinLengthNumberField);
			MinLengthNumberField.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			WinConsCompanyNumberField = new TVNumberField(); WinConsCompanyNumberField.Name = "WinConsCompanyNumberField";
			AddField(DetailTabSheet, "Consolidation company", WinConsCompanyNumberField);
			WinConsCompanyNumberField.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLUpperAssetLiabilitySplitCheckBox = new TVCheckBox(); XBRLUpperAssetLiabilitySplitCheckBox.Name = "XBRLUpperAssetLiabilitySplitCheckBox";
			AddField(XBRLUpperAssetLiabilityTabSheet, "Split by duration", XBRLUpperAssetLiabilitySplitCheckBox);
			XBRLUpperAssetLiabilitySplitCheckBox.Click += (sender, e) => { if (mState != null) { mState.XBRLUpperAssetLiabilitySplitCheckBox_Click(); } };
			XBRLUpperAssetLiabilityShowSeparatelyCheckBox = new TVCheckBox(); XBRLUpperAssetLiabilityShowSeparatelyCheckBox.Name = "XBRLUpperAssetLiabilityShowSeparatelyCheckBox";
			AddField(XBRLUpperAssetLiabilityTabSheet, "Show separately", XBRLUpperAssetLiabilityShowSeparatelyCheckBox);
			XBRLUpperAssetLiabilityShowSeparatelyCheckBox.Click += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLUpperAssetLiabilityDuration1NumberField = new TVNumberField(); XBRLUpperAssetLiabilityDuration1NumberField.Name = "XBRLUpperAssetLiabilityDuration1NumberField";
			AddField(XBRLUpperAssetLiabilityTabSheet, "Up to (months) 1", XBRLUpperAssetLiabilityDuration1NumberField);
			XBRLUpperAssetLiabilityDuration1NumberField.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLUpperAssetLiabilityDuration1NumberField.Leave += (sender, e) => { if (mState != null) { mState.XBRLDurationNumberFieldExit(sender); } };
			XBRLUpperAssetLiabilityDuration2NumberField = new TVNumberField(); XBRLUpperAssetLiabilityDuration2NumberField.Name = "XBRLUpperAssetLiabilityDuration2NumberField";
			AddField(XBRLUpperAssetLiabilityTabSheet, "Up to (months) 2", XBRLUpperAssetLiabilityDuration2NumberField);
			XBRLUpperAssetLiabilityDuration2NumberField.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLUpperAssetLiabilityDuration2NumberField.Leave += (sender, e) => { if (mState != null) { mState.XBRLDurationNumberFieldExit(sender); } };
			XBRLUpperAssetLiabilityDuration3NumberField = new TVNumberField(); XBRLUpperAssetLiabilityDuration3NumberField.Name = "XBRLUpperAssetLiabilityDuration3NumberField";
			AddField(XBRLUpperAssetLiabilityTabSheet, "Up to (months) 3", XBRLUpperAssetLiabilityDuration3NumberField);
			XBRLUpperAssetLiabilityDuration3NumberField.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLUpperAssetLiabilityDuration3NumberField.Leave += (sender, e) => { if (mState != null) { mState.XBRLDurationNumberFieldExit(sender); } };
			XBRLUpperAssetLiabilityAccount1Edit = new TVEdit(); XBRLUpperAssetLiabilityAccount1Edit.Name = "XBRLUpperAssetLiabilityAccount1Edit";
			AddField(XBRLUpperAssetLiabilityTabSheet, "Account 1", XBRLUpperAssetLiabilityAccount1Edit);
			XBRLUpperAssetLiabilityAccount1Edit.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLUpperAssetLiabilityAccount2Edit = new TVEdit(); XBRLUpperAssetLiabilityAccount2Edit.Name = "XBRLUpperAssetLiabilityAccount2Edit";
			AddField(XBRLUpperAssetLiabilityTabSheet, "Account 2", XBRLUpperAssetLiabilityAccount2Edit);
			XBRLUpperAssetLiabilityAccount2Edit.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLUpperAssetLiabilityAccount3Edit = new TVEdit(); XBRLUpperAssetLiabilityAccount3Edit.Name = "XBRLUpperAssetLiabilityAccount3Edit";
			AddField(XBRLUpperAssetLiabilityTabSheet, "Account 3", XBRLUpperAssetLiabilityAccount3Edit);
			XBRLUpperAssetLiabilityAccount3Edit.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLUpperAssetLiabilityLongerAccountEdit = new TVEdit(); XBRLUpperAssetLiabilityLongerAccountEdit.Name = "XBRLUpperAssetLiabilityLongerAccountEdit";
			AddField(XBRLUpperAssetLiabilityTabSheet, "Account for longer durations", XBRLUpperAssetLiabilityLongerAccountEdit);
			XBRLUpperAssetLiabilityLongerAccountEdit.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLUpperExpenseRevenueSplitCheckBox = new TVCheckBox(); XBRLUpperExpenseRevenueSplitCheckBox.Name = "XBRLUpperExpenseRevenueSplitCheckBox";
			AddField(XBRLUpperExpenseRevenueTabSheet, "Split by tax code", XBRLUpperExpenseRevenueSplitCheckBox);
			XBRLUpperExpenseRevenueSplitCheckBox.Click += (sender, e) => { if (mState != null) { mState.XBRLUpperExpenseRevenueSplitCheckBox_Click(); } };
			XBRLUpperExpenseRevenueTaxGrid = new VGrid(); XBRLUpperExpenseRevenueTaxGrid.Name = "XBRLUpperExpenseRevenueTaxGrid"; XBRLUpperExpenseRevenueTaxGrid.Size = new Size(420, 150);
			XBRLUpperExpenseRevenueTaxGrid.Columns.Add("TaxCode", "Tax code"); XBRLUpperExpenseRevenueTaxGrid.Columns.Add("Account", "Account");
			AddField(XBRLUpperExpenseRevenueTabSheet, "", XBRLUpperExpenseRevenueTaxGrid);
			DiscountAccountEditPanel = new TVEditPanel(); DiscountAccountEditPanel.Name = "DiscountAccountEditPanel";
			AddField(AccountTabSheet, "Discount account", DiscountAccountEditPanel);
			DiscountAccountEditPanel.OnButtonClick += sender => { if (mState != null) { mState.GetDiscountAccount(true); } };
			DiscountAccountEditPanel.OnPanelExit += sender => { if (mState != null) { mState.GetDiscountAccount(false); } };
			AdjustmentAccountEditPanel = new TVEditPanel(); AdjustmentAccountEditPanel.Name = "AdjustmentAccountEditPanel";
			AddField(AccountTabSheet, "Adjustment account", AdjustmentAccountEditPanel);
			AdjustmentAccountEditPanel.OnButtonClick += sender => { if (mState != null) { mState.GetAdjustmentAccount(true); } };
			AdjustmentAccountEditPanel.OnPanelExit += sender => { if (mState != null) { mState.GetAdjustmentAccount(false); } };
			CurrencyDiffAccountLossEditPanel = new TVEditPanel(); CurrencyDiffAccountLossEditPanel.Name = "CurrencyDiffAccountLossEditPanel";
			AddField(AccountTabSheet, "Exchange loss account", CurrencyDiffAccountLossEditPanel);
			CurrencyDiffAccountLossEditPanel.OnButtonClick += sender => { if (mState != null) { mState.GetCurrencyDiffAccountLoss(true); } };
			CurrencyDiffAccountLossEditPanel.OnPanelExit += sender => { if (mState != null) { mState.GetCurrencyDiffAccountLoss(false); } };
			CurrencyDiffAccountGainEditPanel = new TVEditPanel(); CurrencyDiffAccountGainEditPanel.Name = "CurrencyDiffAccountGainEditPanel";
			AddField(AccountTabSheet, "Exchange gain account", CurrencyDiffAccountGainEditPanel);
			CurrencyDiffAccountGainEditPanel.OnButtonClick += sender => { if (mState != null) { mState.GetCurrencyDiffAccountGain(true); } };
			CurrencyDiffAccountGainEditPanel.OnPanelExit += sender => { if (mState != null) { mState.GetCurrencyDiffAccountGain(false); } };
			AdjustmentAccountNominalLedgerItemShortField = new TVNominalLedgerItemShortField(); AdjustmentAccountNominalLedgerItemShortField.Name = "AdjustmentAccountNominalLedgerItemShortField";
			AddField(AccountTabSheet, "Balance correction account", AdjustmentAccountNominalLedgerItemShortField);
			AssetOrGuVNominalLedgerItemMediumField = new TVNominalLedgerItemMediumField(); AssetOrGuVNominalLedgerItemMediumField.Name = "AssetOrGuVNominalLedgerItemMediumField";
			AddField(AccountTabSheet, "Group asset account", AssetOrGuVNominalLedgerItemMediumField);
			LiabilityNominalLedgerItemMediumField = new TVNominalLedgerItemMediumField(); LiabilityNominalLedgerItemMediumField.Name = "LiabilityNominalLedgerItemMediumField";
			AddField(AccountTabSheet, "Group liability account", LiabilityNominalLedgerItemMediumField);
			AssetLiabilityCheckBox = new TVCheckBox(); AssetLiabilityCheckBox.Name = "AssetLiabilityCheckBox";
			AddField(AccountTabSheet, "Asset/liability", AssetLiabilityCheckBox);
			AssetLiabilityCheckBox.Click += (sender, e) => { if (mState != null) mState.EnableSave(); };
			ServiceTypeAWVField = new TVServiceTypeAWVField(); ServiceTypeAWVField.Name = "ServiceTypeAWVField";
			AddField(AccountTabSheet, "Service type (AWV)", ServiceTypeAWVField);
			AnalysisFilterPanel1 = new TVAnalysisFilterPanel(); AnalysisFilterPanel1.Name = "AnalysisFilterPanel1";
			AddField(AnalysisTabSheet, "Analysis codes", AnalysisFilterPanel1);
			TransactionCodesGrid = new VGrid(); TransactionCodesGrid.Name = "TransactionCodesGrid"; TransactionCodesGrid.Size = new Size(420, 150);
			AddField(AnalysisTabSheet, "Transaction codes", TransactionCodesGrid);
			CostingTransactionCodesGrid = new VGrid(); CostingTransactionCodesGrid.Name = "CostingTransactionCodesGrid"; CostingTransactionCodesGrid.Size = new Size(420, 150);
			AddField(AnalysisTabSheet, "Costing transaction codes", CostingTransactionCodesGrid);
			AllocationComboBox = new TVComboBox(); AllocationComboBox.Name = "AllocationComboBox";
			AddField(AutomotiveTabSheet, "Allocation via", AllocationComboBox);
			AllocationComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) { mState.AllocationComboBoxChanged(); } };
			XBRLLowerAssetLiabilitySplitComboBox = new TVComboBox(); XBRLLowerAssetLiabilitySplitComboBox.Name = "XBRLLowerAssetLiabilitySplitComboBox";
			AddField(XBRLLowerAssetLiabilityTabSheet, "Split", XBRLLowerAssetLiabilitySplitComboBox);
			XBRLLowerAssetLiabilitySplitComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) { mState.XBRLLowerAssetLiabilitySplitComboBoxChange(); } };
			XBRLLowerAssetLiabilityShowSeparatelyComboBox = new TVComboBox(); XBRLLowerAssetLiabilityShowSeparatelyComboBox.Name = "XBRLLowerAssetLiabilityShowSeparatelyComboBox";
			AddField(XBRLLowerAssetLiabilityTabSheet, "Show separately", XBRLLowerAssetLiabilityShowSeparatelyComboBox);
			XBRLLowerAssetLiabilityShowSeparatelyComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLLowerAssetLiabilityDuration1NumberField = new TVNumberField(); XBRLLowerAssetLiabilityDuration1NumberField.Name = "XBRLLowerAssetLiabilityDuration1NumberField";
			AddField(XBRLLowerAssetLiabilityTabSheet, "Up to (months) 1", XBRLLowerAssetLiabilityDuration1NumberField);
			XBRLLowerAssetLiabilityDuration1NumberField.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLLowerAssetLiabilityDuration1NumberField.Leave += (sender, e) => { if (mState != null) { mState.XBRLDurationNumberFieldExit(sender); } };
			XBRLLowerAssetLiabilityDuration2NumberField = new TVNumberField(); XBRLLowerAssetLiabilityDuration2NumberField.Name = "XBRLLowerAssetLiabilityDuration2NumberField";
			AddField(XBRLLowerAssetLiabilityTabSheet, "Up to (months) 2", XBRLLowerAssetLiabilityDuration2NumberField);
			XBRLLowerAssetLiabilityDuration2NumberField.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLLowerAssetLiabilityDuration2NumberField.Leave += (sender, e) => { if (mState != null) { mState.XBRLDurationNumberFieldExit(sender); } };
			XBRLLowerAssetLiabilityDuration3NumberField = new TVNumberField(); XBRLLowerAssetLiabilityDuration3NumberField.Name = "XBRLLowerAssetLiabilityDuration3NumberField";
			AddField(XBRLLowerAssetLiabilityTabSheet, "Up to (months) 3", XBRLLowerAssetLiabilityDuration3NumberField);
			XBRLLowerAssetLiabilityDuration3NumberField.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLLowerAssetLiabilityDuration3NumberField.Leave += (sender, e) => { if (mState != null) { mState.XBRLDurationNumberFieldExit(sender); } };
			XBRLLowerAssetLiabilityAccount1Edit = new TVEdit(); XBRLLowerAssetLiabilityAccount1Edit.Name = "XBRLLowerAssetLiabilityAccount1Edit";
			AddField(XBRLLowerAssetLiabilityTabSheet, "Account 1", XBRLLowerAssetLiabilityAccount1Edit);
			XBRLLowerAssetLiabilityAccount1Edit.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLLowerAssetLiabilityAccount2Edit = new TVEdit(); XBRLLowerAssetLiabilityAccount2Edit.Name = "XBRLLowerAssetLiabilityAccount2Edit";
			AddField(XBRLLowerAssetLiabilityTabSheet, "Account 2", XBRLLowerAssetLiabilityAccount2Edit);
			XBRLLowerAssetLiabilityAccount2Edit.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLLowerAssetLiabilityAccount3Edit = new TVEdit(); XBRLLowerAssetLiabilityAccount3Edit.Name = "XBRLLowerAssetLiabilityAccount3Edit";
			AddField(XBRLLowerAssetLiabilityTabSheet, "Account 3", XBRLLowerAssetLiabilityAccount3Edit);
			XBRLLowerAssetLiabilityAccount3Edit.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLLowerAssetLiabilityLongerAccountEdit = new TVEdit(); XBRLLowerAssetLiabilityLongerAccountEdit.Name = "XBRLLowerAssetLiabilityLongerAccountEdit";
			AddField(XBRLLowerAssetLiabilityTabSheet, "Account for longer durations", XBRLLowerAssetLiabilityLongerAccountEdit);
			XBRLLowerAssetLiabilityLongerAccountEdit.TextChanged += (sender, e) => { if (mState != null) mState.EnableSave(); };
			XBRLLowerExpenseRevenueSplitComboBox = new TVComboBox(); XBRLLowerExpenseRevenueSplitComboBox.Name = "XBRLLowerExpenseRevenueSplitComboBox";
			AddField(XBRLLowerExpenseRevenueTabSheet, "Split", XBRLLowerExpenseRevenueSplitComboBox);
			XBRLLowerExpenseRevenueSplitComboBox.SelectionChangeCommitted += (sender, e) => { if (mState != null) mState.EnableSave(); };
			TransactionCodesGrid.OnCanEditCell += (object sender, int col, int row, ref bool canEdit) => { canEdit = mState != null && mState.CanEditTransactionCodes(col, row); };
			TransactionCodesGrid.OnGetFormatType += (int col, int row, ref VFormatType format, ref int decimals) => { if (mState != null) mState.GetTransactionCodesFormat(col, row, ref format, ref decimals); };
			CostingTransactionCodesGrid.OnCanEditCell += (object sender, int col, int row, ref bool canEdit) => { canEdit = mState != null && mState.CanEditAnalysisCodes(col, row); };
			XBRLUpperExpenseRevenueTaxGrid.OnCanEditCell += (object sender, int col, int row, ref bool canEdit) => { canEdit = mState != null && mState.XBRLUpperExpenseRevenueTaxGrid_OnCanEditCell(col, row); };
			// A tax code is picked from the valid tax codes that the state puts into the default tax code box.
			TTntStringList taxCodes = new TTntStringList();
			XBRLUpperExpenseRevenueTaxGrid.OnGetEditorType += (int col, int row, ref TEditorType editor) => { if (col != 0) return; editor = TEditorType.EdCombo; taxCodes.Clear(); foreach (string code in TaxCodeShortComboBox.VItems) taxCodes.Add(code); XBRLUpperExpenseRevenueTaxGrid.AssignComboItems(taxCodes); };
			XBRLUpperExpenseRevenueTaxGrid.OnComboChange += (object sender, int col, int row, int index, ref string value) => { if (mState != null) mState.XBRLUpperExpenseRevenueTaxGrid_OnComboChange(col, row); };
			Button addTax = new Button { Text = "+", Width = 30 };
			addTax.Click += (sender, e) => { if (mState != null) mState.XBRLAddTaxCodeAction_Execute(); };
			Button removeTax = new Button { Text = "-", Width = 30 };
			removeTax.Click += (sender, e) => { if (mState != null) mState.XBRLRemoveTaxCodeAction_Execute(); };
			AddField(XBRLUpperExpenseRevenueTabSheet, "", addTax);
			AddField(XBRLUpperExpenseRevenueTabSheet, "", removeTax);
			Controls.Add(UpperPageControl);
			Controls.Add(LowerPageControl);
			Controls.Add(Translator);
			Size = new Size(900, 600);
			ResumeLayout(false);
		}

		/// <summary>The Description box is the Descriptions grid's text in the user's language: each shows what the other holds.</summary>
		private int DescriptionRow()
		{
			// Only the first row whose first-column text equals the current language code counts;
			// with no such row the result is -1 and no mirroring happens.
			string language = BaseWrapper.LocaleManager.Instance().GetCurrentLanguage().Code;
			foreach (DataGridViewRow row in NominalLedgerAccountDetailLanguageGrid.Rows)
				if (Convert.ToString(row.Cells[0].Value) == language) return row.Index;
			return -1;
		}

		private void ShowDescription(int first, int count)
		{
			int row = DescriptionRow();
			// Acts only when the language row falls inside the rows just added or changed:
			// RowsAdded at index 2 with count 3 covers rows 2 to 4, so a language row of 4 is
			// copied and one of 5 is not.
			if (row < first || row >= first + count || mDescriptionShown) return;
			mDescriptionShown = true;
			// Setting Text raises TextChanged, which calls DescriptionEditChanged; the flag set
			// above makes that call return without writing to the grid.
			NominalLedgerAccountDetailDescriptionEdit.Text = Convert.ToString(NominalLedgerAccountDetailLanguageGrid.Rows[row].Cells[1].Value);
			mDescriptionShown = false;
		}

		private void DescriptionEditChanged()
		{
			int row = DescriptionRow();
			if (row < 0 || mDescriptionShown) return;
			mDescriptionShown = true;
			// Writing the cell raises CellValueChanged, which calls ShowDescription; the flag
			// keeps it from copying the text back into the box.
			NominalLedgerAccountDetailLanguageGrid.Rows[row].Cells[1].Value = NominalLedgerAccountDetailDescriptionEdit.Text;
			mDescriptionShown = false;
		}

		/// <summary>Typing into a Descriptions cell enables Save at once, as the other fields do.</summary>
		private void LanguageTextChanged(object sender, EventArgs e)
		{
			DataGridViewCell cell = NominalLedgerAccountDetailLanguageGrid.CurrentCell;
			// Compares the editor's live text with the cell's stored value, so entering a cell
			// without changing it does not enable Save.
			if (mState != null && cell != null && ((Control)sender).Text != Convert.ToString(cell.Value)) mState.EnableSave();
		}

		private static TabPage NewPage(TVPageControl control, string name, string caption)
		{
			TabPage page = new TabPage(caption);
			page.Name = name;
			// Each page holds exactly one flow panel as its first control; AddField relies on that
			// when it casts Controls[0].
			FlowLayoutPanel flow = new TopDownFlow();
			flow.Dock = DockStyle.Fill;
			flow.AutoScroll = true;
			page.Controls.Add(flow);
			control.TabPages.Add(page);
			return page;
		}

		/// <summary>A page's flow of fields, laid out from its top and scrolled back after: laid out while scrolled down,
		/// Mono's flow layout put every row at the top (the next account detail showed only "Code" over the other fields).</summary>
		private sealed class TopDownFlow : FlowLayoutPanel
		{
			protected override void OnLayout(LayoutEventArgs levent)
			{
				Point scrolled = AutoScrollPosition;
				// The getter reports the scroll offset as negative numbers, but the setter takes
				// positive ones: scrolled down 120 pixels reads as (0, -120) and is restored by
				// setting (0, 120).
				if (scrolled != Point.Empty) AutoScrollPosition = Point.Empty;
				base.OnLayout(levent);
				if (scrolled != Point.Empty) AutoScrollPosition = new Point(-scrolled.X, -scrolled.Y);
			}
		}

		private static void AddField(TabPage page, string caption, Control control)
		{
			FlowLayoutPanel flow = (FlowLayoutPanel)page.Controls[0];
			// An empty caption adds no label, so the control starts its row alone; otherwise the
			// fixed-width label and the control share one row.
			if (caption.Length > 0) flow.Controls.Add(new Label { Text = caption, AutoSize = false, Width = 150, TextAlign = ContentAlignment.MiddleLeft });
			flow.Controls.Add(control);
			// The break after each control ends its row, so the next field's label always starts a
			// new line.
			flow.SetFlowBreak(control, true);
		}
	}
}
