/*
 * Edits and prints one account statement report definition on a detail frame, for the nominal
 * ledger, cashbook, sales ledger or purchase ledger, chosen by mType through SetType. Initialize
 * lays out the frame once for that type and reloads the company's lists (years, currencies, tax
 * codes, sort attributes) on every entry. FillData copies the definition's filter into mFilter and
 * the controls, then re-runs the change handlers so dependent controls are enabled or cleared to
 * match. The lookup and change handlers keep from/to ranges ordered and enable saving, and
 * RetrieveData writes the controls back into the definition. The print entry points call
 * RetrieveData, set up the print helpers and run a scheduler job whose SchedulePrint event prints
 * the definition.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using VarCom10;
using NomledgerHelpers;

using NomledgerWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;

using BaseWrapper;

using VWE.Framework.Base.Classes;
using VFrameworkComponents;

using VPersonalAccComponents;
using VPersonalAccountDialogs;

using VNomledgerDialogs;
using BasicCostingWrapper;
using InformationWrapper;

using System.Resources;
using VWEStringList = VarCom10.TTntStringList;
using ANParagraphStringList = VInformationStringLists.AccountStatementsReportTypeEnumStringList;
using SMTransactOrderStringList = VInformationStringLists.TransactionSortEnumStringList;
using NetHelpers = VarCom10.NetHelpers;
namespace VAccountStatements
{
    /// <summary>
    /// Detail state of the definition document; it also serves as the state of the three extended
    /// analysis code panels, which the constructor binds to this instance.
    /// </summary>
    public class AccountStatementsDetailState : VarCom10.VDetailState<InformationWrapper.AccountStatements, VarCom10.EmptyData>,
        VFrameworkComponents.ExtendedAnalysisCodeSelectionStateInterface
    {
        /// <summary>
        /// Frame that holds every control this state reads and writes; its DetailTranslator is also
        /// the translator that all string lists are registered with.
        /// </summary>
        public TVAccountStatementsDetailFrame mFrame;
        public static string ACAC_ATTR_CODE = "ACC.AC";
        public static string TRAC_ATTR_CODE = "TR.AC";
        /// <summary>
        /// Identifier returned by GetId.
        /// </summary>
        public static string STATE_ID = "AccountStatementsDetailState";
        /// <summary>
        /// Controller passed to the constructor; the same object is handed to the base class as the
        /// document controller and to the personal account selection dialog.
        /// </summary>
        private AccountStatementsController mController;
        /// <summary>
        /// Form type of the definition; the IsNomLedger, IsCashbook, IsCustomer and IsSupplier
        /// predicates read it, and the constructor starts it at enum value 0 until SetType is
        /// called.
        /// </summary>
        private InformationWrapper.AccountStatementsFormTypeEnum mType;
        /// <summary>
        /// List states that come from the frame's selection panels; each one is disposed in
        /// DisposeMembers.
        /// </summary>
        private Nomledger.SelectNominalLedgerAccountsListState mNomLedgerAccountsListState;
        private SelectPersonalAccountsListState mPersonalAccountsListState;
        private SelectAdvisorsListState mAdvisorsListState;
        private SelectRepresentativesListState mRepresentativesListState;
        private VFrameworkDialogs.SelectCountriesListState mCountriesListState;
        private CompaniesListState mCompaniesListState;
        /// <summary>
        /// Selection dialogs created once in the constructor and reused by every lookup of their
        /// kind.
        /// </summary>
        private TVSelectPersonalAccountForm mSelectPersonalAccountForm;
        private TVSelectAccountForm mSelectNLAccountForm;
        private TVSelectDunningGroupForm mSelectDunningGroupForm;
        /// <summary>
        /// Helper that holds the current company, financial year and finance setup; CheckCompany
        /// fills it, and the lookups and FillData read the company and ledger from it.
        /// </summary>
        private VAccountingStateHelper mStateHelper;
        /// <summary>
        /// String lists that map combo box indexes to enum values and back; the constructor
        /// registers them with the translator, and TranslationStarted copies their texts into the
        /// combos.
        /// </summary>
        private ANParagraphStringList mAccountStatementsReportTypeStringList;
        private FrameworkStringLists.PersonalAccountNameModeEnumStringList mPersonalAccountNameModeStringList;
        private FrameworkStringLists.NominalAccountNameModeEnumStringList mNominalAccountNameModeStringList;
        private SMTransactOrderStringList mTransactionSortStringList;
        private VInformationStringLists.ReadingLineEnumStringList mReadingLineStringList;
        private VInformationStringLists.CessionNotesEnumStringList mCessionNotesStringList;
        private VInformationStringLists.CompressPostingsEnumStringList mCompressPostingsStringList;
        /// <summary>
        /// Valid tax codes of the current company; CheckCompany rebuilds it, and FillData copies it
        /// into the tax code grid's combo column.
        /// </summary>
        private NomledgerStringLists.ValidTaxCodeStringList mTaxCodeStringList;
        /// <summary>
        /// Account types for the category grid, with a blank entry inserted at index 0 by the
        /// constructor.
        /// </summary>
        private NomledgerStringLists.AccountTypeStringList mAccountTypeStringList;
        private NomledgerStringLists.AssetStringList mAssetStringList;
        private NomledgerStringLists.LiabilityStringList mLiabilityStringList;
        private NomledgerStringLists.ProfitStringList mProfitStringList;
        private NomledgerStringLists.LossStringList mLossStringList;
        private NomledgerStringLists.GlobalJournalTransactionTypeStringList mTransactionTypeStringList;
        /// <summary>
        /// Transaction types ticked in the grid; null counts as no type selected in
        /// IsTransactTypeSelected, and FillSelectedTransactionTypes rebuilds it from the grid.
        /// </summary>
        private List<TransactionTypeEnum> mSelectedTransactTypes;
        /// <summary>
        /// Working copy of the definition's filter, created in FillData; the control account and
        /// dunning group lookups read and write it, so those handlers need FillData to have run
        /// first.
        /// </summary>
        private InformationWrapper.AccountStatementsFilter mFilter;
        /// <summary>
        /// Base currency followed by the secondary currencies of the finance setup, rebuilt by
        /// CheckCompany.
        /// </summary>
        private FrameworkStringLists.CurrencyStringList mBaseCurrencyStringList;
        /// <summary>
        /// Financial years of the company; the code treats combo index 0 as no year selected and
        /// starts its searches at index 1.
        /// </summary>
        private NomledgerStringLists.FinancialYearStringList mFinancialYearStringList;
        /// <summary>
        /// Periods of the selected year, rebuilt by SetFinancialYear; index 0 is treated as no
        /// period, and the field stays null until a year has been chosen.
        /// </summary>
        private NomledgerStringLists.FinancialYearPeriodStringList mPeriodStringList;
        private VarCom10.DepTextLanguageStringList mLanguageStringList;
        /// <summary>
        /// Holds the definition while one of the print entry points runs; the entry points put it
        /// back into mBo afterwards.
        /// </summary>
        private InformationWrapper.AccountStatements mBoSave;
        /// <summary>
        /// Set at the end of InitializeOnce so the type-dependent layout is built only on the first
        /// Initialize.
        /// </summary>
        private bool mInitializedOnce;
        /// <summary>
        /// Message templates read by position: 0 for reversed from/to ranges, 1 for a date outside
        /// the financial year, 2 for a from date after the until date, so their order must not
        /// change.
        /// </summary>
        private VWEStringList mMessages;
        /// <summary>
        /// Tab captions read by position: 0 for the customer form, 1 for the supplier form.
        /// </summary>
        private VWEStringList mTexts;

        /// <summary>
        /// Builds the list states, selection dialogs and string lists, and registers the lists with
        /// the translator. If any step throws, success stays false and the finally block disposes the
        /// base, so a half-built state is not left registered.
        /// </summary>
        public AccountStatementsDetailState(TVAccountStatementsDetailFrame frame, AccountStatementsController controller, VarCom10.DataSource<InformationWrapper.AccountStatements, VarCom10.EmptyData> __unnamed002) : base((VarCom10.VDocumentController)controller, __unnamed002)
        {
            // The frame has to be stored before anything else, because GetTranslator and the panel
            // lookups below read it.
            this.mFrame = frame;
            this.mController = controller;
            // No form type yet; SetType supplies the real one before Initialize lays out the
            // frame.
            this.mType = (InformationWrapper.AccountStatementsFormTypeEnum)0;
            this.mTaxCodeStringList = null;
            this.mTransactionTypeStringList = null;
            this.mFilter = null;
            this.mBaseCurrencyStringList = null;
            this.mFinancialYearStringList = null;
            this.mPeriodStringList = null;
            this.mInitializedOnce = false;
            // Stays false until the last registration succeeds, which tells the finally block
            // whether construction failed.
            bool success = false;
            try
            {
                // Each panel returns its own list state bound to this document controller.
                this.mNomLedgerAccountsListState = this.mFrame.SelectNominalLedgerAccountsListPanel_1.GetState(this.mDocumentController);
                this.mPersonalAccountsListState = this.mFrame.SelectPersonalAccountsListPanel1.GetState(this.mDocumentController);
                // Marks the personal account list for reporting use.
                this.mPersonalAccountsListState.SetIsForReporting();
                this.mAdvisorsListState = this.mFrame.VSelectAdvisorsListPanel_1.GetState(this.mDocumentController);
                // The representatives list is requested with address type 0 and false as its extra
                // arguments.
                this.mRepresentativesListState = this.mFrame.VSelectRepresentativesListPanel_1.GetState(this.mDocumentController, (PersonalAccWrapper.AddressTypeEnum)0, false);
                this.mCountriesListState = this.mFrame.VSelectCountriesListPanel_1.GetState(this.mDocumentController);
                // Unlike the other list states, the companies list state is constructed here
                // directly, and the next line adds it to the document controller's states.
                this.mCompaniesListState = new VFrameworkComponents.CompaniesListState(this.mFrame.tvCompaniesListPanel1, this.mDocumentController);
                this.mDocumentController.AddState((VarCom10.VState)this.mCompaniesListState);
                // Report languages, copied into the language combo by TranslationStarted and
                // matched by code in FillData.
                this.mLanguageStringList = new VarCom10.DepTextLanguageStringList();
                this.mSelectPersonalAccountForm = new VPersonalAccountDialogs.TVSelectPersonalAccountForm((VarCom10.VDocumentController)controller);
                this.mSelectNLAccountForm = new VNomledgerDialogs.TVSelectAccountForm();
                this.mSelectDunningGroupForm = new VPersonalAccountDialogs.TVSelectDunningGroupForm();
                this.mAccountStatementsReportTypeStringList = new VInformationStringLists.AccountStatementsReportTypeEnumStringList();
                this.mPersonalAccountNameModeStringList = new FrameworkStringLists.PersonalAccountNameModeEnumStringList();
                this.mNominalAccountNameModeStringList = new FrameworkStringLists.NominalAccountNameModeEnumStringList();
                this.mTransactionSortStringList = new VInformationStringLists.TransactionSortEnumStringList();
                this.mCompressPostingsStringList = new VInformationStringLists.CompressPostingsEnumStringList();
                this.mReadingLineStringList = new VInformationStringLists.ReadingLineEnumStringList();
                this.mCessionNotesStringList = new VInformationStringLists.CessionNotesEnumStringList();
                this.mAccountTypeStringList = new NomledgerStringLists.AccountTypeStringList();
                // The blank first entry gives the category combo an empty choice;
                // CategoryGridComboChange ignores a blank selection.
                this.mAccountTypeStringList.Insert(0, " ");
                this.mAssetStringList = new NomledgerStringLists.AssetStringList();
                this.mLiabilityStringList = new NomledgerStringLists.LiabilityStringList();
                this.mProfitStringList = new NomledgerStringLists.ProfitStringList();
                this.mLossStringList = new NomledgerStringLists.LossStringList();
                this.mTransactionTypeStringList = new NomledgerStringLists.GlobalJournalTransactionTypeStringList();
                this.mMessages = new VWEStringList();
                // Position 0, used by FromToMessage for every from/to range check.
                this.mMessages.Add("\"to %0:s\" must be greater/equal than \"from %1:s\" or empty");
                // Position 1, shown when a typed date falls outside the selected financial year.
                this.mMessages.Add("Date must not be less than \"Beginning Date\" or greater than \"End Date\" of Financial Year");
                // Position 2, shown when the from date comes after the until date.
                this.mMessages.Add("\"From Date\" must not be greater than \"Until Date\"");
                // Captions for the personal account tab, chosen in InitializeOnce by form type.
                this.mTexts = new VWEStringList();
                this.mTexts.Add("Customers");
                this.mTexts.Add("Suppliers");
                // Both sort panels are set up for personal account reports and show no totals
                // option.
                this.mFrame.VReportSortListPanel_1.SetIsForPAReports();
                this.mFrame.VReportSortListPanel_2.SetIsForPAReports();
                this.mFrame.VReportSortListPanel_1.SetTotalsVisible(false);
                this.mFrame.VReportSortListPanel_2.SetTotalsVisible(false);
                // All three analysis code panels report back to this state through the interface
                // it implements.
                this.mFrame.VExtendedAnalysisCodeSelectionPanel_1.SetState((VFrameworkComponents.ExtendedAnalysisCodeSelectionStateInterface)this);
                this.mFrame.VExtendedAnalysisCodeSelectionPanel_2.SetState((VFrameworkComponents.ExtendedAnalysisCodeSelectionStateInterface)this);
                this.mFrame.VExtendedAnalysisCodeSelectionPanel_3.SetState((VFrameworkComponents.ExtendedAnalysisCodeSelectionStateInterface)this);
                // Only panel 2 keeps its label visible.
                this.mFrame.VExtendedAnalysisCodeSelectionPanel_1.SetLabelVisible(false);
                this.mFrame.VExtendedAnalysisCodeSelectionPanel_3.SetLabelVisible(false);
                this.mStateHelper = new NomledgerHelpers.VAccountingStateHelper();
                this.mBoSave = new InformationWrapper.AccountStatements();
                // Column 2 of the category grid holds the numeric account type that
                // CategoryGridComboChange writes and RetrieveData reads, so it stays hidden from
                // the user.
                this.mFrame.CategoryGrid.HideColumn(2);
                this.mFrame.CategoryGrid.HideColumn(2);
                // Both print helpers are bound to this state as the print interface;
                // PrintReport(format, show) configures them before each print.
                this.SetPrintHelper(new VarCom10.VPrintHelper((VarCom10.PrintInterface)this, this.mDocumentController));
                this.SetPrintServiceHelper(new VarCom10.VPrintServiceHelper((VarCom10.PrintInterface)this, this.mDocumentController));
                // Each list is registered with the translator under a fixed name; translated texts
                // reach the combos through TranslationStarted.
                this.GetTranslator().Register((VarCom10.VStringList)this.mAccountStatementsReportTypeStringList, "AccountStatementsReportTypeStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mPersonalAccountNameModeStringList, "PersonalAccountNameModeStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mNominalAccountNameModeStringList, "NominalAccountNameModeStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mTransactionSortStringList, "TransactionSortStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mCompressPostingsStringList, "CompressPostingsStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mReadingLineStringList, "ReadingLineStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mCessionNotesStringList, "CessionNotesStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mAccountTypeStringList, "AccountTypeStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mAssetStringList, "AssetStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mLiabilityStringList, "LiabilityStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mProfitStringList, "ProfitStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mLossStringList, "LossStringList");
                this.GetTranslator().Register((VarCom10.VStringList)this.mTransactionTypeStringList, "TransactionTypeStringList");
                this.GetTranslator().Register(this.mMessages, "TStringList");
                this.GetTranslator().Register(this.mTexts, "Texts");
                // Reached only when every step above has succeeded.
                success = true;
            }
            finally
            {
                // On failure the base is disposed directly, so the partly built state is not left
                // registered.
                if (!success)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Releases everything this state owns. The frame's state is cleared first so the frame no
        /// longer points at this object. Several fields stay null until CheckCompany, FillData or
        /// SetFinancialYear have run, which is why each one is checked before it is disposed.
        /// </summary>
        private void DisposeMembers()
        {
            this.mFrame.SetState((VarCom10.VState)null);
            if (this.mStateHelper != null)
                this.mStateHelper.Dispose();
            if (this.mFilter != null)
                this.mFilter.Dispose();
            if (this.mNomLedgerAccountsListState != null)
                this.mNomLedgerAccountsListState.Dispose();
            if (this.mPersonalAccountsListState != null)
                this.mPersonalAccountsListState.Dispose();
            if (this.mCountriesListState != null)
                this.mCountriesListState.Dispose();
            if (this.mAdvisorsListState != null)
                this.mAdvisorsListState.Dispose();
            if (this.mRepresentativesListState != null)
                this.mRepresentativesListState.Dispose();
            if (this.mCompaniesListState != null)
                this.mCompaniesListState.Dispose();
            if (this.mSelectPersonalAccountForm != null)
                this.mSelectPersonalAccountForm.Dispose();
            if (this.mSelectNLAccountForm != null)
                this.mSelectNLAccountForm.Dispose();
            if (this.mSelectDunningGroupForm != null)
                this.mSelectDunningGroupForm.Dispose();
            if (this.mBaseCurrencyStringList != null)
                this.mBaseCurrencyStringList.Dispose();
            if (this.mLanguageStringList != null)
                this.mLanguageStringList.Dispose();
            if (this.mFinancialYearStringList != null)
                this.mFinancialYearStringList.Dispose();
            if (this.mPeriodStringList != null)
                this.mPeriodStringList.Dispose();
            if (this.mTaxCodeStringList != null)
                this.mTaxCodeStringList.Dispose();
            if (this.mAccountStatementsReportTypeStringList != null)
                this.mAccountStatementsReportTypeStringList.Dispose();
            if (this.mPersonalAccountNameModeStringList != null)
                this.mPersonalAccountNameModeStringList.Dispose();
            if (this.mNominalAccountNameModeStringList != null)
                this.mNominalAccountNameModeStringList.Dispose();
            if (this.mTransactionSortStringList != null)
                this.mTransactionSortStringList.Dispose();
            if (this.mCompressPostingsStringList != null)
                this.mCompressPostingsStringList.Dispose();
            if (this.mReadingLineStringList != null)
                this.mReadingLineStringList.Dispose();
            if (this.mCessionNotesStringList != null)
                this.mCessionNotesStringList.Dispose();
            if (this.mAccountTypeStringList != null)
                this.mAccountTypeStringList.Dispose();
            if (this.mAssetStringList != null)
                this.mAssetStringList.Dispose();
            if (this.mLiabilityStringList != null)
                this.mLiabilityStringList.Dispose();
            if (this.mProfitStringList != null)
                this.mProfitStringList.Dispose();
            if (this.mLossStringList != null)
                this.mLossStringList.Dispose();
            if (this.mTransactionTypeStringList != null)
                this.mTransactionTypeStringList.Dispose();
            // mMessages and mTexts are disposed only when their type implements IDisposable.
            IDisposable messages = this.mMessages as IDisposable;
            if (messages != null)
                messages.Dispose();
            IDisposable texts = this.mTexts as IDisposable;
            if (texts != null)
                texts.Dispose();
            if (this.mBoSave != null)
                this.mBoSave.Dispose();
        }

        /// <summary>
        /// All translator registrations and translations go through the frame's translator.
        /// </summary>
        public override VarCom10.TVTranslator GetTranslator()
        {
            return this.mFrame.DetailTranslator;
        }

        public override string GetId()
        {
            return AccountStatementsDetailState.STATE_ID;
        }

        /// <summary>
        /// Only a definition that has been stored before, and so is not new, can be reloaded.
        /// </summary>
        public override bool IsReloadable()
        {
            return !((InformationWrapper.AccountStatements)this.mBo).IsNew();
        }

        /// <summary>
        /// Forces the definition to reload from its source under a wait cursor.
        /// </summary>
        public override void ReloadImpl()
        {
            using (new VarCom10.VWaitCursor())
            {
                this.mBo.ForceReload();
            }
        }

        /// <summary>
        /// The financial year combo is reloaded before the base reload, and both steps run inside a
        /// Guard on the document controller.
        /// </summary>
        public override void Reload()
        {
            using (VarCom10.Guard guard = new VarCom10.Guard(this.mDocumentController))
            {
                this.mFrame.FinancialYearComboBox.Reload();
                base.Reload();
            }
        }

        /// <summary>
        /// Runs a scheduler job whose SchedulePrint event is handled by the private
        /// PrintReport(sender, e), with CSV and database output enabled. The program id comes from
        /// the print service helper for this document controller.
        /// </summary>
        public override void Print()
        {
            VWE.Framework.Base.Classes.SchedulerJob schedulerJob1 = new VWE.Framework.Base.Classes.SchedulerJob();
            schedulerJob1.SchedulePrint += new VWE.Framework.Base.Classes.SchedulePrintEventHandler(this.PrintReport);
            schedulerJob1.ProgramID = VarCom10.VPrintServiceHelper.GetProgramID(this.mDocumentController);
            schedulerJob1.ArchiveLicense = "ARFA01";
            schedulerJob1.IsCSVenabled = true;
            schedulerJob1.IsDatabaseEnabled = true;
            schedulerJob1.Run();
        }

        /// <summary>
        /// No new print can start while the document controller has a print job running.
        /// </summary>
        public override bool IsPrintable()
        {
            return !this.mDocumentController.IsAPrintJobRunning();
        }

        /// <summary>
        /// RetrieveData first writes the current controls into the definition, so the printed
        /// report matches the screen even when nothing has been saved. The three entry points
        /// differ only in the export format they pass.
        /// </summary>
        public virtual void PrintAReport()
        {
            this.mBoSave = this.mBo;
            this.RetrieveData();
            this.PrintReport(BaseWrapper.ReportExportFormatEnum.FORMAT_COMMITTED);
            this.mBo = this.mBoSave;
        }

        public virtual void PrintAReportAsText()
        {
            this.mBoSave = this.mBo;
            this.RetrieveData();
            this.PrintReport(BaseWrapper.ReportExportFormatEnum.FORMAT_TEXT);
            this.mBo = this.mBoSave;
        }

        public virtual void ArchiveAReport()
        {
            this.mBoSave = this.mBo;
            this.RetrieveData();
            this.PrintReport(BaseWrapper.ReportExportFormatEnum.FORMAT_ARCHIVE);
            this.mBo = this.mBoSave;
        }

        /// <summary>
        /// Scheduler callback that prints the definition in the current locale's language into the
        /// job's print job. On success the event is marked handled; a VException is shown to the
        /// user and the event is marked unhandled, while other exceptions propagate to the job.
        /// </summary>
        private void PrintReport(object sender, VWE.Framework.Base.Classes.SchedulePrintEventArgs e)
        {
            try
            {
                this.mBo.PrintReport(BaseWrapper.LocaleManager.Instance().GetLocale().GetLanguage(), e.PrintJob);
                e.Handled = true;
            }
            catch (BaseWrapper.VException ex)
            {
                this.mDocumentController.ShowException(ex);
                e.Handled = false;
            }
        }

        /// <summary>
        /// Prepares the helpers and starts the print job. With show true the file name is empty;
        /// otherwise it comes from the print service helper. The export format goes to the print
        /// helper, the print service id is cleared, and text output also saves the regional
        /// settings before Print runs the scheduler job.
        /// </summary>
        public void PrintReport(BaseWrapper.ReportExportFormatEnum format, bool show)
        {
            string fileName;
            if (show)
                fileName = "";
            else
                fileName = this.GetPrintServiceHelper().GetFileName();
            this.GetPrintHelper().SetFileName(fileName);
            this.GetPrintHelper().ChangeReportExportFormat(format, show);
            this.GetPrintServiceHelper().SetOidPrintService("");
            if (format == BaseWrapper.ReportExportFormatEnum.FORMAT_TEXT)
            {
                this.GetPrintHelper();
                VarCom10.VPrintHelper.SaveRegionalSettings();
            }
            this.Print();
        }

        /// <summary>
        /// Never shows the report, so the file name always comes from the print service helper.
        /// </summary>
        public void PrintReport(BaseWrapper.ReportExportFormatEnum format)
        {
            this.PrintReport(format, false);
        }

        /// <summary>
        /// Applies the rules tied to the report type by comparing the selected index with the list
        /// indexes of daybook and list of all postings. For example, a sales ledger list of all
        /// postings disables compression and resets it to not compressed, disables and empties
        /// analysis panel 2, enables the final text box, and disables and clears the transaction
        /// type grid and the new control account option.
        /// </summary>
        public void TypeComboBoxChange()
        {
            this.EnableSave();
            bool isDaybook = this.mFrame.TypeComboBox.SelectedIndex == this.mAccountStatementsReportTypeStringList.GetIndex(InformationWrapper.AccountStatementsReportTypeEnum.ENUM_TYPE_DAYBOOK);
            bool isListOfAllPostings = this.mFrame.TypeComboBox.SelectedIndex == this.mAccountStatementsReportTypeStringList.GetIndex(InformationWrapper.AccountStatementsReportTypeEnum.ENUM_TYPE_LIST_OF_ALL_POSTINGS);
            // Compression is offered only on a daybook of the nominal ledger or cashbook;
            // otherwise it is forced back to not compressed.
            this.mFrame.CompressPostingsComboBox.Enabled = (this.IsNomLedger() || this.IsCashbook()) && isDaybook;
            if (!this.mFrame.CompressPostingsComboBox.Enabled)
                this.mFrame.CompressPostingsComboBox.SelectedIndex = this.mCompressPostingsStringList.GetIndex(InformationWrapper.CompressPostingsEnum.ENUM_NOT_COMPRESS);
            // Called whether or not compression changed, so the detail options always follow the
            // compression setting just made.
            this.CompressPostingsComboBoxChange();
            this.mFrame.VExtendedAnalysisCodeSelectionPanel_2.SetEnabled(isDaybook);
            if (!this.mFrame.VExtendedAnalysisCodeSelectionPanel_2.IsEnabled())
                this.mFrame.VExtendedAnalysisCodeSelectionPanel_2.DeleteCodes();
            this.SetClosingEntriesCheckBox();
            this.mFrame.TextFinalCheckBox.Enabled = isListOfAllPostings;
            if (!this.mFrame.TextFinalCheckBox.Enabled)
                this.mFrame.TextFinalCheckBox.Checked = false;
            this.mFrame.TransactionTypeGrid.Enabled = isDaybook;
            if (!this.mFrame.TransactionTypeGrid.Enabled)
            {
                // Leaving the daybook clears the selection, and refilling the grid shows every
                // type unchecked.
                this.mSelectedTransactTypes = (List<TransactionTypeEnum>)null;
                this.FillTransactionTypeGrid();
            }
            this.mFrame.PrintPostingsNewControlAccCheckBox.Enabled = isDaybook;
            if (!isDaybook)
                this.mFrame.PrintPostingsNewControlAccCheckBox.Checked = false;
        }

        /// <summary>
        /// Index 0 means no year: the period combo is disabled and reset to 0, and PeriodChanged
        /// then clears both dates. Any other index loads that year's periods through
        /// SetFinancialYear.
        /// </summary>
        public void FinancialYearChanged()
        {
            this.EnableSave();
            if (this.mFrame.FinancialYearComboBox.SelectedIndex == 0)
            {
                this.mFrame.PeriodComboBox.Enabled = false;
                this.mFrame.PeriodComboBox.SelectedIndex = 0;
                this.PeriodChanged();
            }
            else
            {
                this.mFrame.PeriodComboBox.Enabled = true;
                NomledgerWrapper.FinancialYear financialYear2;
                int yearIndex = this.mFrame.FinancialYearComboBox.SelectedIndex;
                // The wrapper built around the list entry is passed to SetFinancialYear, which
                // disposes it.
                FinancialYear financialYear3 = new FinancialYear(this.mFinancialYearStringList.GetObject(ref yearIndex));
                bool success = false;
                try
                {
                    financialYear2 = financialYear3;
                    success = true;
                }
                finally
                {
                    if (!success)
                        financialYear3.Dispose();
                }
                // SetFinancialYear owns the year from here on and disposes it in its finally
                // block.
                this.SetFinancialYear(financialYear2);
            }
        }

        /// <summary>
        /// Date fields can be edited only while no period is chosen. A chosen period sets the dates
        /// to that period; with no year the dates become empty; with a year but no period the range
        /// runs from the year start to the end of the period that contains the year end date. The
        /// closing entries box is re-evaluated at the end because it depends on the until date.
        /// </summary>
        public void PeriodChanged()
        {
            this.EnableSave();
            bool noPeriod = this.mFrame.PeriodComboBox.SelectedIndex == 0;
            this.mFrame.FromDateDateField.Enabled = noPeriod;
            this.mFrame.ToDateDateField.Enabled = noPeriod;
            if (this.mFrame.PeriodComboBox.SelectedIndex > 0)
            {
                int index2 = this.mFrame.PeriodComboBox.SelectedIndex;
                using (FinancialPeriod financialPeriod1 = new FinancialPeriod(this.mPeriodStringList.GetObject(ref index2)))
                {
                    this.mFrame.FromDateDateField.SetDate(financialPeriod1.GetStartDate());
                    this.mFrame.ToDateDateField.SetDate(financialPeriod1.GetEndDate());
                }
            }
            else if (this.mFrame.FinancialYearComboBox.SelectedIndex == 0)
            {
                // Empty dates mean the report is not limited by date.
                this.mFrame.FromDateDateField.SetDate(new BaseWrapper.VDate(""));
                this.mFrame.ToDateDateField.SetDate(new BaseWrapper.VDate(""));
            }
            else
            {
                int index2 = this.mFrame.FinancialYearComboBox.SelectedIndex;
                using (FinancialYear financialYear = new FinancialYear(this.mFinancialYearStringList.GetObject(ref index2)))
                {
                    this.mFrame.FromDateDateField.SetDate(financialYear.GetStartDate());
                    BaseWrapper.VDate yearEndDate = financialYear.GetYearEndDate();
                    // GetIndexOfPeriod gives -1 when no period contains the year end date, and the
                    // until date then keeps its previous value.
                    int index1 = this.mPeriodStringList.GetIndexOfPeriod(yearEndDate);
                    if (index1 > -1)
                    {
                        BaseWrapper.VDate endDate = this.mPeriodStringList.GetObject(ref index1).GetEndDate();
                        this.mFrame.ToDateDateField.SetDate(endDate);
                    }
                }
            }
            this.SetClosingEntriesCheckBox();
        }

        /// <summary>
        /// Checks apply only with a year chosen and no period, because a period sets both dates
        /// itself. A from date outside the year shows message 1 and is reset to the year start; a
        /// from date after the until date shows message 2 and is also reset to the year start.
        /// </summary>
        public void FromDateDateFieldChange()
        {
            if (this.mFrame.FinancialYearComboBox.SelectedIndex <= 0 || this.mFrame.PeriodComboBox.SelectedIndex != 0)
                return;
            int index = this.mFrame.FinancialYearComboBox.SelectedIndex;
            using (FinancialYear financialYear3 = new FinancialYear(this.mFinancialYearStringList.GetObject(ref index)))
            {
                if (this.mFrame.FromDateDateField.GetVDate().op_LessThan(financialYear3.GetStartDate()) || this.mFrame.FromDateDateField.GetVDate().op_GreaterThan(financialYear3.GetYearEndDate()))
                {
                    VarCom10.TVMessageDialog.ShowMessage(this.mMessages.Strings[1]);
                    this.mFrame.FromDateDateField.SetDate(financialYear3.GetStartDate());
                }
                if (this.mFrame.FromDateDateField.GetDate() > this.mFrame.ToDateDateField.GetDate())
                {
                    VarCom10.TVMessageDialog.ShowMessage(this.mMessages.Strings[2]);
                    this.mFrame.FromDateDateField.SetDate(financialYear3.GetStartDate());
                }
            }
        }

        /// <summary>
        /// Mirror of FromDateDateFieldChange for the until date, which is reset to the year end
        /// date instead. Because closing entries depend on the until date matching the year end,
        /// the box is re-evaluated at the end.
        /// </summary>
        public void ToDateDateFieldChange()
        {
            if (this.mFrame.FinancialYearComboBox.SelectedIndex <= 0 || this.mFrame.PeriodComboBox.SelectedIndex != 0)
                return;
            int index = this.mFrame.FinancialYearComboBox.SelectedIndex;
            using (FinancialYear financialYear3 = new FinancialYear(this.mFinancialYearStringList.GetObject(ref index)))
            {
                if (this.mFrame.ToDateDateField.GetVDate().op_LessThan(financialYear3.GetStartDate()) || this.mFrame.ToDateDateField.GetVDate().op_GreaterThan(financialYear3.GetYearEndDate()))
                {
                    VarCom10.TVMessageDialog.ShowMessage(this.mMessages.Strings[1]);
                    this.mFrame.ToDateDateField.SetDate(financialYear3.GetYearEndDate());
                }
                if (this.mFrame.FromDateDateField.GetDate() > this.mFrame.ToDateDateField.GetDate())
                {
                    VarCom10.TVMessageDialog.ShowMessage(this.mMessages.Strings[2]);
                    this.mFrame.ToDateDateField.SetDate(financialYear3.GetYearEndDate());
                }
                this.SetClosingEntriesCheckBox();
            }
        }

        public void CompressPostingsComboBoxChange()
        {
            this.EnableSave();
            // Most detail options exist only for uncompressed postings.
            bool notCompressed = this.mFrame.CompressPostingsComboBox.SelectedIndex == this.mCompressPostingsStringList.GetIndex(InformationWrapper.CompressPostingsEnum.ENUM_NOT_COMPRESS);
            this.mFrame.ReversePostingsInDetailCheckBox.Enabled = notCompressed;
            this.mFrame.ControlAccInReversePostingCheckBox.Enabled = notCompressed;
            this.mFrame.WithCostingSplitCheckBox.Enabled = this.IsNomLedger() && notCompressed;
            this.mFrame.WithPeriodCheckBox.Enabled = notCompressed;
            this.mFrame.WithCurrencyCheckBox.Enabled = notCompressed;
            this.mFrame.WithAnalysisCodesCheckBox.Enabled = notCompressed;
            this.mFrame.WithInvoiceAllocationCheckBox.Enabled = (this.IsCustomer() || this.IsSupplier()) && notCompressed;
            this.mFrame.WithQuantitiesCheckBox.Enabled = this.IsNomLedger() && notCompressed;
            // The two per-rate compressions decide the period option themselves: per rate only
            // turns it off, per year and period and rate turns it on. The box is disabled either
            // way, so the user cannot override it.
            if (this.mFrame.CompressPostingsComboBox.SelectedIndex == this.mCompressPostingsStringList.GetIndex(InformationWrapper.CompressPostingsEnum.ENUM_COMPRESS_PER_TR_AC_AND_PER_TR_RATE))
                this.mFrame.WithPeriodCheckBox.Checked = false;
            else if (this.mFrame.CompressPostingsComboBox.SelectedIndex == this.mCompressPostingsStringList.GetIndex(InformationWrapper.CompressPostingsEnum.ENUM_COMPRESS_PER_TR_AC_AND_PER_YEAR_PER_PERIOD_PER_TR_RATE))
                this.mFrame.WithPeriodCheckBox.Checked = true;
            // With compression on, every detail option is unchecked and the sort is forced to not
            // applicable and disabled. The two click handlers then run so the control account and
            // foreign currency totals boxes, which depend on those options, are cleared too.
            if (!notCompressed)
            {
                this.mFrame.ReversePostingsInDetailCheckBox.Checked = false;
                this.mFrame.WithCostingSplitCheckBox.Checked = false;
                this.mFrame.WithCurrencyCheckBox.Checked = false;
                this.mFrame.WithAnalysisCodesCheckBox.Checked = false;
                this.mFrame.WithInvoiceAllocationCheckBox.Checked = false;
                this.mFrame.WithQuantitiesCheckBox.Checked = false;
                this.mFrame.TransactionSortComboBox.SelectedIndex = this.mTransactionSortStringList.GetIndex(InformationWrapper.TransactionSortEnum.ENUM_NOT_APPLICABLE);
                this.mFrame.TransactionSortComboBox.Enabled = false;
                this.ReversePostingsInDetailCheckBoxClick();
                this.WithCurrencyCheckBoxClick();
            }
            else
                this.mFrame.TransactionSortComboBox.Enabled = true;
        }

        /// <summary>
        /// The control account option is available only when reverse postings are not printed in
        /// detail and postings are not compressed; it is unchecked whenever it is disabled.
        /// </summary>
        public void ReversePostingsInDetailCheckBoxClick()
        {
            this.EnableSave();
            this.mFrame.ControlAccInReversePostingCheckBox.Enabled = !this.mFrame.ReversePostingsInDetailCheckBox.Checked && this.mFrame.CompressPostingsComboBox.SelectedIndex == this.mCompressPostingsStringList.GetIndex(InformationWrapper.CompressPostingsEnum.ENUM_NOT_COMPRESS);
            if (this.mFrame.ControlAccInReversePostingCheckBox.Enabled)
                return;
            this.mFrame.ControlAccInReversePostingCheckBox.Checked = false;
        }

        /// <summary>
        /// Foreign currency totals follow the currency option and are unchecked when it is off.
        /// </summary>
        public void WithCurrencyCheckBoxClick()
        {
            this.EnableSave();
            this.mFrame.ForeignCurrencyTotalsCheckBox.Enabled = this.mFrame.WithCurrencyCheckBox.Checked;
            if (this.mFrame.WithCurrencyCheckBox.Checked)
                return;
            this.mFrame.ForeignCurrencyTotalsCheckBox.Checked = false;
        }

        /// <summary>
        /// A minimum number of postings makes sense only when none of the three not-posted,
        /// zero-balance and non-zero-balance boxes is ticked; otherwise the field is disabled and
        /// emptied. SetPAMinimumNumberOfPostings applies the same rule to the personal account
        /// boxes.
        /// </summary>
        public void SetNLMinimumNumberOfPostings()
        {
            this.EnableSave();
            this.mFrame.NLMinimumNoOfPostingsNumberField.Enabled = !this.mFrame.NLWithNotPostedToAccountsCheckBox.Checked && !this.mFrame.NLWithZeroBalancedAccountsCheckBox.Checked && !this.mFrame.NLWithNotZeroBalancedAccountsCheckBox.Checked;
            if (this.mFrame.NLMinimumNoOfPostingsNumberField.Enabled)
                return;
            this.mFrame.NLMinimumNoOfPostingsNumberField.Text = "";
        }

        public void SetPAMinimumNumberOfPostings()
        {
            this.EnableSave();
            this.mFrame.PAMinimumNoOfPostingsNumberField.Enabled = !this.mFrame.PAWithNotPostedToAccountsCheckBox.Checked && !this.mFrame.PAWithZeroBalancedAccountsCheckBox.Checked && !this.mFrame.PAWithNotZeroBalancedAccountsCheckBox.Checked;
            if (this.mFrame.PAMinimumNoOfPostingsNumberField.Enabled)
                return;
            this.mFrame.PAMinimumNoOfPostingsNumberField.Text = "";
        }

        /// <summary>
        /// Lookup for the from or to nominal account panel. The dialog opens when forced, or when
        /// the panel holds changed, non-empty text; cashbook forms restrict it to liquid asset
        /// accounts. An OK result writes the chosen code into whichever panel sent the event, found
        /// by control name.
        /// </summary>
        public void SelectNLAccount(bool mustShow, object Sender)
        {
            VarCom10.TVEditPanel tvEditPanel = Sender as VarCom10.TVEditPanel;
            if (tvEditPanel == null)
                return;
            if (tvEditPanel.IsChanged())
                this.EnableSave();
            if (mustShow || !string.IsNullOrEmpty(tvEditPanel.Text) && tvEditPanel.IsChanged())
            {
                try
                {
                    DialogResult dialogResult = DialogResult.None;
                    if (this.IsCashbook())
                        dialogResult = this.mSelectNLAccountForm.ShowAccounts(tvEditPanel.Text, this.mStateHelper.GetFinanceSetup().GetLedger(), AssetEnum.ENUM_LIQUID_ASSETS, true, mustShow);
                    else
                        dialogResult = this.mSelectNLAccountForm.ShowAccounts(tvEditPanel.Text, this.mStateHelper.GetFinanceSetup().GetLedger(), mustShow);
                    if (dialogResult == DialogResult.OK)
                    {
                        this.EnableSave();
                        if (((Control)tvEditPanel).Name == ((Control)this.mFrame.FromNLAccountVEditPanel).Name)
                            this.mFrame.FromNLAccountVEditPanel.Text = this.mSelectNLAccountForm.GetSelectedAccount().GetCode().ToString();
                        else
                            this.mFrame.ToNLAccountVEditPanel.Text = this.mSelectNLAccountForm.GetSelectedAccount().GetCode().ToString();
                    }
                    // Codes are compared as text with the culture-sensitive string.Compare, not as
                    // numbers: from 9 and to 10 counts as a reversed range, so the message appears
                    // and the to code is emptied.
                    string fromCode = this.mFrame.FromNLAccountVEditPanel.Text.Trim();
                    string toCode = this.mFrame.ToNLAccountVEditPanel.Text.Trim();
                    if (!string.IsNullOrEmpty(fromCode) && !string.IsNullOrEmpty(toCode) && string.Compare(toCode, fromCode) < 0)
                    {
                        this.FromToMessage(this.mFrame.AccountLabel.Text);
                        this.mFrame.ToNLAccountVEditPanel.Text = "";
                    }
                    // The explicit account list can be edited only when both range bounds are
                    // empty; once a range is set the list is emptied, so a range and a list are
                    // never both used.
                    this.mNomLedgerAccountsListState.SetIsEditable(string.IsNullOrEmpty(this.mFrame.FromNLAccountVEditPanel.Text.Trim()) && string.IsNullOrEmpty(this.mFrame.ToNLAccountVEditPanel.Text.Trim()));
                    if (this.mNomLedgerAccountsListState.GetIsEditable())
                        return;
                    this.mNomLedgerAccountsListState.SetNominalLedgerItemShorts(new List<NominalLedgerItemShort>());
                }
                catch (VException ex)
                {
                    // A VException from the lookup goes to the load exception handler instead of
                    // propagating.
                    this.LoadExceptionHandler(ex);
                }
            }
            else
                this.mNomLedgerAccountsListState.SetIsEditable(string.IsNullOrEmpty(this.mFrame.FromNLAccountVEditPanel.Text.Trim()) && string.IsNullOrEmpty(this.mFrame.ToNLAccountVEditPanel.Text.Trim()));
        }

        /// <summary>
        /// Lookup for personal accounts, filtered by the current company, the typed code and the
        /// account type. Customer forms search customers and every other form type searches
        /// suppliers. The range check and list handling match SelectNLAccount.
        /// </summary>
        public void SelectPersonalAccount(bool mustShow, object Sender)
        {
            VarCom10.TVEditPanel tvEditPanel = Sender as VarCom10.TVEditPanel;
            if (tvEditPanel == null)
                return;
            if (tvEditPanel.IsChanged())
                this.EnableSave();
            if (mustShow || !string.IsNullOrEmpty(tvEditPanel.Text) && tvEditPanel.IsChanged())
            {
                try
                {
                    using (PersonalAccWrapper.PersonalAccountFilter personalAccountFilter1 = new PersonalAccWrapper.PersonalAccountFilter())
                    {
                        personalAccountFilter1.SetCompany(this.mStateHelper.GetCompanyShort());
                        using (BaseWrapper.VString vstring = new BaseWrapper.VString(tvEditPanel.Text.Trim()))
                        {
                            personalAccountFilter1.SetCode(vstring);
                        }
                        if (this.IsCustomer())
                            personalAccountFilter1.SetPersonalAccountType(PersonalAccountTypeEnum.ENUM_CUSTOMER);
                        else
                            personalAccountFilter1.SetPersonalAccountType(PersonalAccountTypeEnum.ENUM_SUPPLIER);
                        // The dialog is opened with false for the first, fourth and fifth flags
                        // and with mustShow as the third.
                        if (this.mSelectPersonalAccountForm.ShowForm(personalAccountFilter1, false, mustShow, false, false) == DialogResult.OK)
                        {
                            this.EnableSave();
                            if (((Control)tvEditPanel).Name == ((Control)this.mFrame.FromAccountVEditPanel).Name)
                                this.mFrame.FromAccountVEditPanel.Text = this.mSelectPersonalAccountForm.GetSelectedAccount().GetCode().ToString();
                            else
                                this.mFrame.ToAccountVEditPanel.Text = this.mSelectPersonalAccountForm.GetSelectedAccount().GetCode().ToString();
                        }
                        string fromCode = this.mFrame.FromAccountVEditPanel.Text.Trim();
                        string toCode = this.mFrame.ToAccountVEditPanel.Text.Trim();
                        if (!string.IsNullOrEmpty(fromCode) && !string.IsNullOrEmpty(toCode) && string.Compare(toCode, fromCode) < 0)
                        {
                            this.FromToMessage(this.mFrame.AccountLabel.Text);
                            this.mFrame.ToAccountVEditPanel.Text = "";
                        }
                        this.mPersonalAccountsListState.SetIsEditable(string.IsNullOrEmpty(this.mFrame.FromAccountVEditPanel.Text.Trim()) && string.IsNullOrEmpty(this.mFrame.ToAccountVEditPanel.Text.Trim()));
                        if (!this.mPersonalAccountsListState.GetIsEditable())
                            this.mPersonalAccountsListState.SetPersonalAccountShorts(new List<PersonalAccountShort>());
                    }
                }
                catch (VException ex)
                {
                    this.LoadExceptionHandler(ex);
                }
            }
            else
                this.mPersonalAccountsListState.SetIsEditable(string.IsNullOrEmpty(this.mFrame.FromAccountVEditPanel.Text.Trim()) && string.IsNullOrEmpty(this.mFrame.ToAccountVEditPanel.Text.Trim()));
        }

        /// <summary>
        /// Lookup for the control account range, which, unlike the account lookups, stores its
        /// result in mFilter. Without a lookup, an emptied panel clears the matching filter bound.
        /// Sales ledger forms offer current and liquid asset accounts, and every other form offers
        /// current and long-term liability accounts.
        /// </summary>
        public void SelectControlAccount(bool mustShow, object Sender)
        {
            VarCom10.TVEditPanel tvEditPanel = Sender as VarCom10.TVEditPanel;
            if (tvEditPanel == null)
                return;
            if (tvEditPanel.IsChanged())
                this.EnableSave();
            bool isFrom = ((Control)tvEditPanel).Name == ((Control)this.mFrame.FromControlAccountVEditPanel).Name;
            if (!mustShow && (string.IsNullOrEmpty(tvEditPanel.Text) || !tvEditPanel.IsChanged()))
            {
                if (string.IsNullOrEmpty(tvEditPanel.Text))
                {
                    if (isFrom)
                        this.mFilter.ClearNominalAccountFrom();
                    else
                        this.mFilter.ClearNominalAccountTo();
                }
                return;
            }
            try
            {
                DialogResult dialogResult = DialogResult.None;
                if (this.IsCustomer())
                    dialogResult = this.mSelectNLAccountForm.ShowAccounts(tvEditPanel.Text, this.mStateHelper.GetFinanceSetup().GetLedger(), AssetEnum.ENUM_CURRENT_ASSETS, AssetEnum.ENUM_LIQUID_ASSETS, true, mustShow);
                else
                    dialogResult = this.mSelectNLAccountForm.ShowAccounts(tvEditPanel.Text, this.mStateHelper.GetFinanceSetup().GetLedger(), LiabilityEnum.ENUM_CURRENT_LIABILITY, LiabilityEnum.ENUM_LONG_TERM_LIABILITY, true, mustShow);
                if (dialogResult == DialogResult.OK)
                {
                    this.EnableSave();
                    if (isFrom)
                    {
                        this.mFilter.SetNominalAccountFrom(this.mSelectNLAccountForm.GetSelectedAccount());
                        this.mFrame.FromControlAccountVEditPanel.Text = this.mSelectNLAccountForm.GetSelectedAccount().GetCode().ToString();
                    }
                    else
                    {
                        this.mFilter.SetNominalAccountTo(this.mSelectNLAccountForm.GetSelectedAccount());
                        this.mFrame.ToControlAccountVEditPanel.Text = this.mSelectNLAccountForm.GetSelectedAccount().GetCode().ToString();
                    }
                    string fromCode = this.mFrame.FromControlAccountVEditPanel.Text.Trim();
                    string toCode = this.mFrame.ToControlAccountVEditPanel.Text.Trim();
                    if (!string.IsNullOrEmpty(fromCode) && !string.IsNullOrEmpty(toCode) && string.Compare(toCode, fromCode) < 0)
                    {
                        this.FromToMessage(this.mFrame.ControlAccountLabel.Text);
                        // The panel that raised the event is emptied, and the check below then
                        // clears the matching bound in mFilter as well. For example, with from
                        // 2000 already set, choosing 1000 as the to account shows the message and
                        // leaves no to bound at all.
                        tvEditPanel.Text = "";
                    }
                }
                else if (isFrom)
                {
                    if (this.mFilter.HasNominalAccountFrom())
                        this.mFrame.FromControlAccountVEditPanel.Text = this.mFilter.GetNominalAccountFrom().GetCode().ToString();
                }
                else if (this.mFilter.HasNominalAccountTo())
                    this.mFrame.ToControlAccountVEditPanel.Text = this.mFilter.GetNominalAccountTo().GetCode().ToString();
                // An empty panel at this point also clears its bound in the filter.
                if (!string.IsNullOrEmpty(tvEditPanel.Text))
                    return;
                if (isFrom)
                    this.mFilter.ClearNominalAccountFrom();
                else
                    this.mFilter.ClearNominalAccountTo();
            }
            catch (VException ex)
            {
                this.LoadExceptionHandler(ex);
            }
        }

        /// <summary>
        /// Dunning group lookup for the current company, following the same steps as
        /// SelectControlAccount: the result goes into mFilter, a cancel restores the stored code,
        /// and a reversed range empties the sending panel and clears its bound.
        /// </summary>
        public void SelectDunningGroup(bool mustShow, object Sender)
        {
            VarCom10.TVEditPanel tvEditPanel = Sender as VarCom10.TVEditPanel;
            if (tvEditPanel == null)
                return;
            if (tvEditPanel.IsChanged())
                this.EnableSave();
            bool isFrom = ((Control)tvEditPanel).Name == ((Control)this.mFrame.FromDunningGroupVEditPanel).Name;
            if (!mustShow && (string.IsNullOrEmpty(tvEditPanel.Text) || !tvEditPanel.IsChanged()))
            {
                if (string.IsNullOrEmpty(tvEditPanel.Text))
                {
                    if (isFrom)
                        this.mFilter.ClearDunningGroupFrom();
                    else
                        this.mFilter.ClearDunningGroupTo();
                }
                return;
            }
            try
            {
                if (this.mSelectDunningGroupForm.ShowBos(tvEditPanel.Text, this.mStateHelper.GetCompanyShort(), mustShow) == DialogResult.OK)
                {
                    this.EnableSave();
                    if (isFrom)
                    {
                        this.mFilter.SetDunningGroupFrom(this.mSelectDunningGroupForm.GetSelectedBo());
                        this.mFrame.FromDunningGroupVEditPanel.Text = this.mSelectDunningGroupForm.GetSelectedBo().GetCode().ToString();
                    }
                    else
                    {
                        this.mFilter.SetDunningGroupTo(this.mSelectDunningGroupForm.GetSelectedBo());
                        this.mFrame.ToDunningGroupVEditPanel.Text = this.mSelectDunningGroupForm.GetSelectedBo().GetCode().ToString();
                    }
                    string fromCode = this.mFrame.FromDunningGroupVEditPanel.Text.Trim();
                    string toCode = this.mFrame.ToDunningGroupVEditPanel.Text.Trim();
                    if (!string.IsNullOrEmpty(fromCode) && !string.IsNullOrEmpty(toCode) && string.Compare(toCode, fromCode) < 0)
                    {
                        this.FromToMessage(this.mFrame.DunningGroupLabel.Text);
                        tvEditPanel.Text = "";
                    }
                }
                else if (isFrom)
                {
                    if (this.mFilter.HasDunningGroupFrom())
                        this.mFrame.FromDunningGroupVEditPanel.Text = this.mFilter.GetDunningGroupFrom().GetCode().ToString();
                }
                else if (this.mFilter.HasDunningGroupTo())
                    this.mFrame.ToDunningGroupVEditPanel.Text = this.mFilter.GetDunningGroupTo().GetCode().ToString();
                if (!string.IsNullOrEmpty(tvEditPanel.Text))
                    return;
                if (isFrom)
                    this.mFilter.ClearDunningGroupFrom();
                else
                    this.mFilter.ClearDunningGroupTo();
            }
            catch (VException ex)
            {
                this.LoadExceptionHandler(ex);
            }
        }

        /// <summary>
        /// The grid comes from the popup menu's source control. Pending edits are committed first,
        /// then an empty row is appended and its first cell selected. Rows that stay blank are
        /// skipped by RetrieveData.
        /// </summary>
        public void AddTaxCode(object Sender)
        {
            VarCom10.VGrid vgrid = this.mFrame.TaxCodePopupMenu.SourceControl as VarCom10.VGrid;
            if (vgrid == null)
                return;
            this.PerformOnExit();
            vgrid.AppendRow();
            vgrid.SelectCellAt(0, vgrid.GetRowCount() - 1);
        }

        /// <summary>
        /// Selection moves to the previous row, or to row 0, before the selected row is removed.
        /// For example, removing row 3 selects row 2 first, and removing row 0 keeps the selection
        /// on row 0.
        /// </summary>
        public void RemoveTaxCode(object Sender)
        {
            VarCom10.VGrid vgrid = this.mFrame.TaxCodePopupMenu.SourceControl as VarCom10.VGrid;
            if (vgrid == null)
                return;
            this.PerformOnExit();
            this.EnableSave();
            int rowIndex = vgrid.GetSelectedRowIndex();
            int row = rowIndex <= 0 ? 0 : rowIndex - 1;
            vgrid.SelectCellAt(0, row);
            vgrid.RemoveRow(rowIndex);
        }

        /// <summary>
        /// Only the type column, column 0, matters. Any change empties the text in column 1 so it
        /// cannot stay with a different type. A non-blank choice stores its enum value in hidden
        /// column 2, which RetrieveData saves; a blank choice leaves column 2 untouched, and
        /// RetrieveData skips that row anyway.
        /// </summary>
        public void CategoryGridComboChange(int col, int row, ref string selection)
        {
            this.EnableSave();
            if (col != 0)
                return;
            this.mFrame.CategoryGrid.SetCellValue(1, row, "");
            if (string.IsNullOrEmpty(selection.Trim()))
                return;
            int accountType = (int)this.mAccountTypeStringList.GetEnum(selection);
            this.mFrame.CategoryGrid.SetCellValue(2, row, accountType);
        }

        /// <summary>
        /// Commits pending edits, appends a category row and selects its type cell.
        /// </summary>
        public void AddCategory()
        {
            this.PerformOnExit();
            this.mFrame.CategoryGrid.AppendRow();
            this.mFrame.CategoryGrid.SelectCellAt(0, this.mFrame.CategoryGrid.GetRowCount() - 1);
        }

        /// <summary>
        /// Same steps as RemoveTaxCode on the category grid.
        /// </summary>
        public void RemoveCategory()
        {
            this.PerformOnExit();
            this.EnableSave();
            int rowIndex = this.mFrame.CategoryGrid.GetSelectedRowIndex();
            int row = rowIndex <= 0 ? 0 : rowIndex - 1;
            this.mFrame.CategoryGrid.SelectCellAt(0, row);
            this.mFrame.CategoryGrid.RemoveRow(rowIndex);
        }

        /// <summary>
        /// The range is checked only when both terms of payment are set and already stored. A to
        /// code that sorts before the from code shows the message and clears the to term; a
        /// VException is reported and resets the combo that raised the event to index 0.
        /// </summary>
        public void PayTermFieldChange(object Sender)
        {
            VarCom10.TVComboBox tvComboBox = Sender as VarCom10.TVComboBox;
            if (tvComboBox == null)
                return;
            this.EnableSave();
            TermOfPayment termOfPayment1 = this.mFrame.FromPayTermField.GetTermOfPayment();
            TermOfPayment termOfPayment2 = this.mFrame.ToPayTermField.GetTermOfPayment();
            if (termOfPayment1 != null && !termOfPayment1.IsNew() && (termOfPayment2 != null && !termOfPayment2.IsNew()))
            {
                try
                {
                    string fromCode = termOfPayment1.GetCode().ToString();
                    string toCode = termOfPayment2.GetCode().ToString();
                    if (string.Compare(toCode, fromCode) >= 0)
                        return;
                    this.FromToMessage(this.mFrame.PayTermLabel.Text);
                    this.mFrame.ToPayTermField.SetTermOfPayment((TermOfPayment)null);
                }
                catch (VException ex)
                {
                    this.GeneralExceptionHandler(ex);
                    tvComboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Checked only when both postcodes are non-empty after trimming; the untrimmed texts are
        /// then compared, and a to value below the from value is emptied after the message.
        /// RegionEditExit applies the same rule to regions.
        /// </summary>
        public void PostcodeEditExit(object Sender)
        {
            string fromText = this.mFrame.FromPostcodeVEdit.Text;
            string toText = this.mFrame.ToPostcodeVEdit.Text;
            if (string.IsNullOrEmpty(fromText.Trim()) || string.IsNullOrEmpty(toText.Trim()) || string.Compare(toText, fromText) >= 0)
                return;
            this.FromToMessage(this.mFrame.PostcodeLabel.Text);
            this.mFrame.ToPostcodeVEdit.Text = "";
        }

        public void RegionEditExit(object Sender)
        {
            string fromText = this.mFrame.FromRegionVEdit.Text;
            string toText = this.mFrame.ToRegionVEdit.Text;
            if (string.IsNullOrEmpty(fromText.Trim()) || string.IsNullOrEmpty(toText.Trim()) || string.Compare(toText, fromText) >= 0)
                return;
            this.FromToMessage(this.mFrame.RegionLabel.Text);
            this.mFrame.ToRegionVEdit.Text = "";
        }

        /// <summary>
        /// Must be called before the first Initialize, because InitializeOnce reads the type a
        /// single time to lay out the frame; CheckCompany, FillData and RetrieveData read it on
        /// every call.
        /// </summary>
        public void SetType(InformationWrapper.AccountStatementsFormTypeEnum type)
        {
            this.mType = type;
        }

        public override void PerformOnExit()
        {
            base.PerformOnExit();
        }

        /// <summary>
        /// The layout for the form type is set up on the first entry; the company's lists are read
        /// on every entry, before the selected definition is shown.
        /// </summary>
        public override void Initialize()
        {
            // Layout and company lists are built inside a Guard on the document controller, and
            // base.Initialize runs only after the guard is released.
            using (new VarCom10.Guard(this.mDocumentController))
            {
                if (!this.mInitializedOnce)
                {
                    this.InitializeOnce();
                    // Fills the translated combo items right after the first layout.
                    this.TranslationStarted();
                }
                // Reloads the company-dependent lists on every entry.
                this.CheckCompany();
            }
            base.Initialize();
        }

        /// <summary>
        /// Shows the definition. mFilter is a working copy of its filter: the lookups write into it,
        /// RetrieveData hands it back.
        /// </summary>
        public override void FillData()
        {
            // Nothing to show without a definition.
            if (this.mBo == null)
                return;
            // The previous working copy is disposed before a new one replaces it.
            if (this.mFilter != null)
                this.mFilter.Dispose();
            // A copy of the stored filter, so edits on screen do not touch the definition until
            // RetrieveData assigns them.
            this.mFilter = new InformationWrapper.AccountStatementsFilter(this.mBo.GetFilter());
            AccountStatementsFilter f = this.mFilter;
            this.mFrame.NameVEdit.Text = this.mBo.Name;
            this.mFrame.NoteVEdit.Text = this.mBo.Note;
            this.mFrame.TypeComboBox.SelectedIndex = this.mAccountStatementsReportTypeStringList.GetIndex(f.ReportType);
            // The handler is called directly so the dependent controls follow the loaded type
            // before the other values are set.
            this.TypeComboBoxChange();
            int year = 0;
            // Index 0 is skipped because it means no year; if no id matches, the combo stays at 0.
            for (int i = 1; i < this.mFinancialYearStringList.Count; ++i)
            {
                if (this.mFinancialYearStringList.GetObject(ref i).ObjectID == f.FinancialYearID)
                    year = i;
            }
            this.mFrame.FinancialYearComboBox.SelectedIndex = year;
            // Rebuilds the period list for the chosen year before a period is looked up in it.
            this.FinancialYearChanged();
            int period = 0;
            // Periods are matched by their number, and only when the stored period is positive and
            // a period list exists.
            for (int i = 1; f.Period > 0 && this.mPeriodStringList != null && i < this.mPeriodStringList.Count; ++i)
            {
                if (this.mPeriodStringList.GetObject(ref i).Number == f.Period)
                    period = i;
            }
            this.mFrame.PeriodComboBox.SelectedIndex = period;
            // Sets the dates from the period or the year; when no period is chosen, the dates
            // stored in the filter then replace them.
            this.PeriodChanged();
            if (this.mFrame.PeriodComboBox.SelectedIndex == 0)
            {
                this.mFrame.FromDateDateField.SetDate(f.DateFrom);
                this.mFrame.ToDateDateField.SetDate(f.DateTo);
            }
            CompanyShort company = this.mStateHelper.GetCompanyShort();
            if (this.IsNomLedger() || this.IsCashbook())
            {
                this.mFrame.FromNLAccountVEditPanel.Text = f.AccountFrom;
                this.mFrame.ToNLAccountVEditPanel.Text = f.AccountTo;
                FinanceSetupShort setup = this.mStateHelper.GetFinanceSetupShort();
                NominalLedger ledger = setup == null ? null : setup.GetLedger();
                this.mNomLedgerAccountsListState.SetNominalLedgerItemShorts(BaseWrapper.Store.Where<NominalLedgerItem>(a => ledger != null && a.OidLedger == ledger.ObjectID && f.Accounts.Contains(a.GetCode().ToString())).ConvertAll(a => new NominalLedgerItemShort(a)));
                // The list is editable only when no range bound is stored, matching the rule in
                // SelectNLAccount.
                this.mNomLedgerAccountsListState.SetIsEditable(f.AccountFrom.Length == 0 && f.AccountTo.Length == 0);
            }
            else
            {
                this.mFrame.FromAccountVEditPanel.Text = f.AccountFrom;
                this.mFrame.ToAccountVEditPanel.Text = f.AccountTo;
                this.mPersonalAccountsListState.SetCodes(f.Accounts);
                this.mPersonalAccountsListState.SetIsEditable(f.AccountFrom.Length == 0 && f.AccountTo.Length == 0);
            }
            // Control account and dunning group texts come from the objects stored in the filter,
            // or stay empty when there are none.
            this.mFrame.FromControlAccountVEditPanel.Text = f.HasNominalAccountFrom() ? f.GetNominalAccountFrom().GetCode() : "";
            this.mFrame.ToControlAccountVEditPanel.Text = f.HasNominalAccountTo() ? f.GetNominalAccountTo().GetCode() : "";
            this.mFrame.FromDunningGroupVEditPanel.Text = f.HasDunningGroupFrom() ? f.GetDunningGroupFrom().GetCode() : "";
            this.mFrame.ToDunningGroupVEditPanel.Text = f.HasDunningGroupTo() ? f.GetDunningGroupTo().GetCode() : "";
            this.mFrame.FromPayTermField.SetCompany(company);
            this.mFrame.ToPayTermField.SetCompany(company);
            // Each term of payment is looked up by company and code; Find returns null when there
            // is no match, which leaves the field empty.
            this.mFrame.FromPayTermField.SetTermOfPayment(BaseWrapper.Store.Where<TermOfPayment>(t => t.Company != null && t.Company.ObjectID == company.ObjectID && t.Code == f.PayTermFrom).Find(t => true));
            this.mFrame.ToPayTermField.SetTermOfPayment(BaseWrapper.Store.Where<TermOfPayment>(t => t.Company != null && t.Company.ObjectID == company.ObjectID && t.Code == f.PayTermTo).Find(t => true));
            this.mFrame.FromPostcodeVEdit.Text = f.PostcodeFrom;
            this.mFrame.ToPostcodeVEdit.Text = f.PostcodeTo;
            this.mFrame.FromRegionVEdit.Text = f.RegionFrom;
            this.mFrame.ToRegionVEdit.Text = f.RegionTo;
            ((DataGridViewComboBoxColumn)this.mFrame.TaxCodeGrid.Columns[0]).Items.Clear();
            ((DataGridViewComboBoxColumn)this.mFrame.TaxCodeGrid.Columns[0]).Items.AddRange(this.mTaxCodeStringList.Strings.ToArray());
            // The grid is emptied, then one row is appended for each stored tax code.
            this.mFrame.TaxCodeGrid.RowsCount = 0;
            foreach (string code in f.TaxCodes)
                this.mFrame.TaxCodeGrid.SetCellValue(0, this.mFrame.TaxCodeGrid.AppendRow(), code);
            ((DataGridViewComboBoxColumn)this.mFrame.CategoryGrid.Columns[0]).Items.Clear();
            ((DataGridViewComboBoxColumn)this.mFrame.CategoryGrid.Columns[0]).Items.AddRange(this.mAccountTypeStringList.Strings.ToArray());
            this.mFrame.CategoryGrid.RowsCount = 0;
            foreach (string category in f.Categories)
            {
                // A stored category has the form type:text and is split at the first colon only,
                // so the text may contain colons. For example, 3:Cash puts the list text of type 3
                // in column 0, Cash in column 1 and 3 in hidden column 2.
                string[] parts = category.Split(new[] { ':' }, 2);
                int row = this.mFrame.CategoryGrid.AppendRow();
                this.mFrame.CategoryGrid.SetCellValue(0, row, this.mAccountTypeStringList.GetString(this.mAccountTypeStringList.GetIndex((AccountTypeEnum)int.Parse(parts[0]))));
                this.mFrame.CategoryGrid.SetCellValue(1, row, parts[1]);
                this.mFrame.CategoryGrid.SetCellValue(2, row, int.Parse(parts[0]));
            }
            this.mFrame.CompressPostingsComboBox.SelectedIndex = this.mCompressPostingsStringList.GetIndex(f.CompressPostings);
            // The compression handler may reset the sort combo, so the stored sort is applied
            // after it runs.
            this.CompressPostingsComboBoxChange();
            // Math.Max turns a sort that is not in the list (-1) into index 0.
            this.mFrame.TransactionSortComboBox.SelectedIndex = Math.Max(0, this.mTransactionSortStringList.GetIndex(f.TransactionSort));
            this.mFrame.ReadingLineComboBox.SelectedIndex = this.mReadingLineStringList.GetIndex(f.ReadingLine);
            this.mFrame.CessionTextComboBox.SelectedIndex = this.mCessionNotesStringList.GetIndex(f.CessionNote);
            int currency = this.mBaseCurrencyStringList.GetIndex(f.Currency);
            // A currency that is not in the list falls back to the first entry, or to -1 when the
            // combo is empty.
            this.mFrame.CurrencyComboBox.SelectedIndex = currency >= 0 ? currency : (this.mFrame.CurrencyComboBox.Items.Count > 0 ? 0 : -1);
            // The first language is the default, and the loop then selects the entry whose code
            // matches, the last one if several do.
            this.mFrame.ReportLanguageComboBox.SelectedIndex = this.mLanguageStringList.Count == 0 ? -1 : 0;
            for (int i = 0; i < this.mLanguageStringList.Count; ++i)
            {
                if (this.mLanguageStringList.GetObject(ref i).Code == f.Language)
                    this.mFrame.ReportLanguageComboBox.SelectedIndex = i;
            }
            ComboBox nameMode = this.IsNomLedger() || this.IsCashbook() ? (ComboBox)this.mFrame.NLNameModeComboBox : this.mFrame.PANameModeComboBox;
            // A stored name mode beyond the combo's items falls back to index 0.
            nameMode.SelectedIndex = f.NameMode < nameMode.Items.Count ? f.NameMode : 0;
            // Each option box is checked only when the Options dictionary holds its control name
            // with true; a missing name leaves it unchecked.
            foreach (TVCheckBox box in this.mFrame.OptionCheckBoxes)
            {
                bool on;
                box.Checked = f.Options.TryGetValue(box.Name, out on) && on;
            }
            // The handlers run again after the boxes are loaded, so dependent boxes and the
            // minimum fields are enabled or cleared to match.
            this.ReversePostingsInDetailCheckBoxClick();
            this.WithCurrencyCheckBoxClick();
            this.SetNLMinimumNumberOfPostings();
            this.SetPAMinimumNumberOfPostings();
            TVNumberField minimum = this.IsNomLedger() || this.IsCashbook() ? this.mFrame.NLMinimumNoOfPostingsNumberField : this.mFrame.PAMinimumNoOfPostingsNumberField;
            // The minimum is filled only into an enabled field; 0 shows as empty text.
            if (minimum.Enabled)
                minimum.Text = f.MinimumPostings > 0 ? f.MinimumPostings.ToString() : "";
            // A copy of the stored list, which the grid then shows as ticked rows.
            this.mSelectedTransactTypes = new List<TransactionTypeEnum>(f.TransactionTypes);
            this.FillTransactionTypeGrid();
            this.mFrame.VExtendedAnalysisCodeSelectionPanel_1.SetAnalysisCodes(f.AnalysisCodes1);
            this.mFrame.VExtendedAnalysisCodeSelectionPanel_2.SetAnalysisCodes(f.AnalysisCodes2);
            this.mFrame.VExtendedAnalysisCodeSelectionPanel_3.SetAnalysisCodes(f.AnalysisCodes3);
            this.mFrame.VReportSortListPanel_1.SetSortAttributes(f.Sort1);
            this.mFrame.VReportSortListPanel_2.SetSortAttributes(f.Sort2);
        }

        /// <summary>
        /// Takes the screen into the definition: it belongs to the company and ledger of the
        /// document, and its filter becomes a copy of mFilter.
        /// </summary>
        public override void RetrieveData()
        {
            // Does nothing unless FillData has created the working filter.
            if (this.mBo == null || this.mFilter == null)
                return;
            // Commits any pending cell or field edit before the controls are read.
            this.PerformOnExit();
            AccountStatementsFilter f = this.mFilter;
            // The definition always takes the company of the state helper and the current form
            // type.
            this.mBo.Company = this.mStateHelper.GetCompanyShort();
            this.mBo.FormType = this.mType;
            this.mBo.Name = this.mFrame.NameVEdit.Text.Trim();
            this.mBo.Note = this.mFrame.NoteVEdit.Text.Trim();
            f.ReportType = this.mAccountStatementsReportTypeStringList.GetEnum(this.mFrame.TypeComboBox.SelectedIndex);
            int year = this.mFrame.FinancialYearComboBox.SelectedIndex;
            // Index 0 stores a null year id and no period number 0, which FillData reads back as
            // no year and no period.
            f.FinancialYearID = year > 0 ? this.mFinancialYearStringList.GetObject(ref year).ObjectID : null;
            int period = this.mFrame.PeriodComboBox.SelectedIndex;
            f.Period = period > 0 ? this.mPeriodStringList.GetObject(ref period).Number : 0;
            // Both dates are stored even when a period supplied them; FillData uses them only when
            // no period is chosen.
            f.DateFrom = this.mFrame.FromDateDateField.GetVDate();
            f.DateTo = this.mFrame.ToDateDateField.GetVDate();
            if (this.IsNomLedger() || this.IsCashbook())
            {
                f.AccountFrom = this.mFrame.FromNLAccountVEditPanel.Text.Trim();
                f.AccountTo = this.mFrame.ToNLAccountVEditPanel.Text.Trim();
                // The explicit account list is stored as codes, taken from whichever list state
                // matches the ledger kind.
                f.Accounts = this.mNomLedgerAccountsListState.GetNominalLedgerAccounts().ConvertAll(a => a.GetCode().ToString());
            }
            else
            {
                f.AccountFrom = this.mFrame.FromAccountVEditPanel.Text.Trim();
                f.AccountTo = this.mFrame.ToAccountVEditPanel.Text.Trim();
                f.Accounts = this.mPersonalAccountsListState.GetCodes();
            }
            TermOfPayment payTerm = this.mFrame.FromPayTermField.GetTermOfPayment();
            // A missing term of payment is stored as an empty code.
            f.PayTermFrom = payTerm == null ? "" : payTerm.GetCode();
            payTerm = this.mFrame.ToPayTermField.GetTermOfPayment();
            f.PayTermTo = payTerm == null ? "" : payTerm.GetCode();
            f.PostcodeFrom = this.mFrame.FromPostcodeVEdit.Text.Trim();
            f.PostcodeTo = this.mFrame.ToPostcodeVEdit.Text.Trim();
            f.RegionFrom = this.mFrame.FromRegionVEdit.Text.Trim();
            f.RegionTo = this.mFrame.ToRegionVEdit.Text.Trim();
            // Fresh lists are built; blank tax code rows and rows with no category type are left
            // out.
            f.TaxCodes = new List<string>();
            for (int row = 0; row < this.mFrame.TaxCodeGrid.GetRowCount(); ++row)
            {
                string code = this.mFrame.TaxCodeGrid.GetCellValueAsString(0, row).Trim();
                if (code.Length > 0)
                    f.TaxCodes.Add(code);
            }
            f.Categories = new List<string>();
            for (int row = 0; row < this.mFrame.CategoryGrid.GetRowCount(); ++row)
            {
                if (this.mFrame.CategoryGrid.GetCellValueAsString(0, row).Trim().Length > 0)
                    f.Categories.Add(this.mFrame.CategoryGrid.GetCellValueAsInt(2, row) + ":" + this.mFrame.CategoryGrid.GetCellValueAsString(1, row).Trim());
            }
            f.CompressPostings = this.mCompressPostingsStringList.GetEnum(this.mFrame.CompressPostingsComboBox.SelectedIndex);
            f.TransactionSort = this.mTransactionSortStringList.GetEnum(this.mFrame.TransactionSortComboBox.SelectedIndex);
            f.ReadingLine = this.mReadingLineStringList.GetEnum(this.mFrame.ReadingLineComboBox.SelectedIndex);
            f.CessionNote = this.mCessionNotesStringList.GetEnum(this.mFrame.CessionTextComboBox.SelectedIndex);
            // The currency is stored by the text shown in the combo.
            f.Currency = this.mFrame.CurrencyComboBox.Text;
            int language = this.mFrame.ReportLanguageComboBox.SelectedIndex;
            // No selected language (-1) is stored as an empty code.
            f.Language = language < 0 ? "" : this.mLanguageStringList.GetObject(ref language).Code;
            // A combo with nothing selected (-1) is stored as name mode 0.
            f.NameMode = Math.Max(0, (this.IsNomLedger() || this.IsCashbook() ? (ComboBox)this.mFrame.NLNameModeComboBox : this.mFrame.PANameModeComboBox).SelectedIndex);
            f.MinimumPostings = (this.IsNomLedger() || this.IsCashbook() ? this.mFrame.NLMinimumNoOfPostingsNumberField : this.mFrame.PAMinimumNoOfPostingsNumberField).GetInt();
            // Only ticked boxes are stored, as true under their control name; FillData treats any
            // name that is not stored as unchecked.
            f.Options.Clear();
            foreach (TVCheckBox box in this.mFrame.OptionCheckBoxes)
            {
                if (box.Checked)
                    f.Options[box.Name] = true;
            }
            // Reads the ticked rows back into mSelectedTransactTypes, which the filter then
            // receives as a copy.
            this.FillSelectedTransactionTypes();
            f.TransactionTypes = new List<TransactionTypeEnum>(this.mSelectedTransactTypes);
            f.AnalysisCodes1 = this.mFrame.VExtendedAnalysisCodeSelectionPanel_1.GetAnalysisCodes();
            f.AnalysisCodes2 = this.mFrame.VExtendedAnalysisCodeSelectionPanel_2.GetAnalysisCodes();
            f.AnalysisCodes3 = this.mFrame.VExtendedAnalysisCodeSelectionPanel_3.GetAnalysisCodes();
            f.Sort1 = this.mFrame.VReportSortListPanel_1.GetSortAttributes();
            f.Sort2 = this.mFrame.VReportSortListPanel_2.GetSortAttributes();
            // The definition gets its own copy, so mFilter stays the working copy for later edits.
            this.mBo.Filter = new InformationWrapper.AccountStatementsFilter(f);
        }

        /// <summary>
        /// Reloads everything tied to the current company, but only when the helper's CheckCompany
        /// returns true for the controller's company; otherwise nothing is rebuilt.
        /// </summary>
        public virtual void CheckCompany()
        {
            BaseWrapper.CompanyShort companyShort1 = this.mDocumentController.GetCurrentCompany();
            if (!this.mStateHelper.CheckCompany(companyShort1))
                return;
            this.mStateHelper.SetCompanyShort(companyShort1);
            try
            {
                // Sort attributes depend on the company and the form type; both sort panels get
                // the same list, which is then released.
                List<FrameworkWrapper.Attribute> attributeList1 = AccountStatements.GetFilterAttributes(companyShort1, this.mType);
                this.mFrame.VReportSortListPanel_1.SetAttributeList(attributeList1);
                this.mFrame.VReportSortListPanel_2.SetAttributeList(attributeList1);
                NetHelpers.delVec<FrameworkWrapper.Attribute>(ref attributeList1);
            }
            catch (VException ex)
            {
                // A failure here is reported, and the rest of the reload still runs.
                this.GeneralExceptionHandler(ex);
            }
            try
            {
                // The helper keeps its financial year if it can read one; otherwise the last open
                // nominal ledger year is used instead.
                using (FinancialYear financialYear1 = new FinancialYear(this.mStateHelper.GetFinancialYear()))
                {
                    this.mStateHelper.SetFinancialYear(financialYear1);
                }
            }
            catch (VException)
            {
                using (FinancialYear financialYear2 = new FinancialYear(this.mStateHelper.GetLastOpenFinancialYear(VAccountingStateHelper.LedgerType.ENUM_NOMLEDGER)))
                {
                    this.mStateHelper.SetFinancialYear(financialYear2);
                }
            }
            // The field is set to null before the new list is built, so it never refers to a
            // disposed list if construction throws.
            if (this.mFinancialYearStringList != null)
                this.mFinancialYearStringList.Dispose();
            this.mFinancialYearStringList = (NomledgerStringLists.FinancialYearStringList)null;
            try
            {
                this.mFinancialYearStringList = new NomledgerStringLists.FinancialYearStringList(this.mStateHelper.GetCompanyShort(), true);
                this.mFrame.FinancialYearComboBox.VItems = (VarCom10.VStringList)this.mFinancialYearStringList;
            }
            catch (VException ex)
            {
                this.mDocumentController.ShowException(ex);
            }
            using (FinanceSetupShort financeSetupShort = new FinanceSetupShort(this.mStateHelper.GetFinanceSetupShort()))
            {
                if (this.mBaseCurrencyStringList != null)
                    this.mBaseCurrencyStringList.Dispose();
                // The base currency comes first and the secondary currencies follow; the combo is
                // enabled only when there is at least one secondary currency.
                this.mBaseCurrencyStringList = new FrameworkStringLists.CurrencyStringList(financeSetupShort.GetBaseCurrency());
                List<FrameworkWrapper.VCurrency> vcurrencyList = financeSetupShort.GetSecondaryCurrencies();
                for (int index = 0; index < vcurrencyList.Count; ++index)
                    this.mBaseCurrencyStringList.AddCurrency(vcurrencyList[index]);
                ((ComboBox)this.mFrame.CurrencyComboBox).Items.Clear();
                ((ComboBox)this.mFrame.CurrencyComboBox).Items.AddRange((object[])this.mBaseCurrencyStringList.Strings.ToArray());
                ((Control)this.mFrame.CurrencyComboBox).Enabled = vcurrencyList.Count > 0;
                NetHelpers.delVec<FrameworkWrapper.VCurrency>(ref vcurrencyList);
                if (this.mTaxCodeStringList != null)
                    this.mTaxCodeStringList.Dispose();
                // Tax codes of this company, which FillData copies into the tax code grid.
                this.mTaxCodeStringList = new NomledgerStringLists.ValidTaxCodeStringList(companyShort1.ObjectID, true);
                BaseWrapper.Jurisdiction jurisdiction = new BaseWrapper.Jurisdiction(companyShort1.Jurisdiction);
                // The cession panel appears only on customer forms for jurisdictions that use
                // cession.
                bool usesCession = this.IsCustomer() && jurisdiction.UsesCession;
                ((Control)this.mFrame.CessionPanel).Visible = usesCession;
                // Closing entries apply only to nominal ledger and cashbook forms, and only where
                // the jurisdiction uses closing and opening entries.
                if (this.IsNomLedger() || this.IsCashbook())
                {
                    bool usesClosingEntries = jurisdiction.UsesClosingAndOpeningEntries;
                    ((Control)this.mFrame.ClosingEntriesLabel).Visible = usesClosingEntries;
                    ((Control)this.mFrame.ClosingEntriesCheckBox).Visible = usesClosingEntries;
                }
                else
                {
                    ((Control)this.mFrame.ClosingEntriesLabel).Visible = false;
                    ((Control)this.mFrame.ClosingEntriesCheckBox).Visible = false;
                }
                // The companies list state follows the same company.
                this.mCompaniesListState.SetCompany(companyShort1);
            }
        }

        /// <summary>
        /// Each combo's items are cleared before the translated texts of its string list are added,
        /// so repeated translation does not duplicate entries. The transaction sort combo is filled
        /// in InitializeOnce instead.
        /// </summary>
        public override void TranslationStarted()
        {
            ((ComboBox)this.mFrame.ReportLanguageComboBox).Items.Clear();
            ((ComboBox)this.mFrame.ReportLanguageComboBox).Items.AddRange((object[])this.mLanguageStringList.Strings.ToArray());
            ((ComboBox)this.mFrame.TypeComboBox).Items.Clear();
            ((ComboBox)this.mFrame.TypeComboBox).Items.AddRange((object[])this.mAccountStatementsReportTypeStringList.Strings.ToArray());
            ((ComboBox)this.mFrame.PANameModeComboBox).Items.Clear();
            ((ComboBox)this.mFrame.PANameModeComboBox).Items.AddRange((object[])this.mPersonalAccountNameModeStringList.Strings.ToArray());
            ((ComboBox)this.mFrame.NLNameModeComboBox).Items.Clear();
            ((ComboBox)this.mFrame.NLNameModeComboBox).Items.AddRange((object[])this.mNominalAccountNameModeStringList.Strings.ToArray());
            ((ComboBox)this.mFrame.CompressPostingsComboBox).Items.Clear();
            ((ComboBox)this.mFrame.CompressPostingsComboBox).Items.AddRange((object[])this.mCompressPostingsStringList.Strings.ToArray());
            ((ComboBox)this.mFrame.ReadingLineComboBox).Items.Clear();
            ((ComboBox)this.mFrame.ReadingLineComboBox).Items.AddRange((object[])this.mReadingLineStringList.Strings.ToArray());
            ((ComboBox)this.mFrame.CessionTextComboBox).Items.Clear();
            ((ComboBox)this.mFrame.CessionTextComboBox).Items.AddRange((object[])this.mCessionNotesStringList.Strings.ToArray());
        }

        /// <summary>
        /// Column 1 holds the tick box and gets a bool formatter; every other column gets null.
        /// </summary>
        public VarCom10.VCellFormatter TransactionTypeGridGetCellFormatter(int col, int row)
        {
            VarCom10.VCellFormatter vcellFormatter = (VarCom10.VCellFormatter)null;
            VarCom10.VBoolCellFormatter vboolCellFormatter1 = new VarCom10.VBoolCellFormatter();
            if (col == 1)
                vcellFormatter = (VarCom10.VCellFormatter)vboolCellFormatter1;
            return vcellFormatter;
        }

        /// <summary>
        /// Only the tick column can be edited; the type names are read-only.
        /// </summary>
        public void TransactionTypeGridCanEditCell(int ACol, int ARow, ref bool CanEdit)
        {
            if (ACol == 1)
                CanEdit = true;
            else
                CanEdit = false;
        }

        /// <summary>
        /// One-time layout for the form type. Nominal ledger and cashbook forms hide the personal
        /// account tab, while sales and purchase forms hide the nominal account tab and caption
        /// their own tab from mTexts. Purchase forms also hide the dunning group range and make the
        /// representatives list read-only.
        /// </summary>
        private void InitializeOnce()
        {
            if (this.IsNomLedger() || this.IsCashbook())
            {
                this.mFrame.PageControl.HidePage(this.mFrame.PersonalAccountSelectionTabSheet);
                this.mFrame.PANameModeComboBox.Visible = false;
                this.mFrame.PrintEuVATNoLabel.Visible = false;
                this.mFrame.PrintEuVATNoCheckBox.Visible = false;
            }
            else
            {
                this.mFrame.PageControl.HidePage(this.mFrame.NLAccountSelectionTabSheet);
                this.mFrame.NLNameModeComboBox.Visible = false;
                this.mFrame.WithCostingSplitCheckBox.Enabled = false;
                if (this.IsCustomer())
                {
                    this.mFrame.PersonalAccountTabSheet.Text = this.mTexts.Strings[0];
                }
                else
                {
                    this.mFrame.PersonalAccountTabSheet.Text = this.mTexts.Strings[1];
                    this.mFrame.DunningGroupLabel.Visible = false;
                    this.mFrame.FromDunningGroupVEditPanel.Visible = false;
                    this.mFrame.ToDunningGroupVEditPanel.Visible = false;
                    this.mRepresentativesListState.SetIsEditable(false);
                }
            }
            // Cashbook forms restrict the account list to liquid assets and hide or disable the
            // parts that do not apply there.
            if (this.IsCashbook())
            {
                this.mNomLedgerAccountsListState.SetAssetCategory(AssetEnum.ENUM_LIQUID_ASSETS);
                this.mFrame.CategoryGrid.Enabled = false;
                this.mFrame.WithCostingSplitCheckBox.Enabled = false;
                this.mFrame.ForeignCurrencyTotalsLabel.Visible = false;
                this.mFrame.ForeignCurrencyTotalsCheckBox.Visible = false;
                this.mFrame.PrintPanel.Visible = false;
                this.mFrame.TransactionTypePanel.Visible = false;
            }
            else
                this.mTransactionSortStringList.RemoveVObject(InformationWrapper.TransactionSortEnum.ENUM_DAY);
            this.mFrame.TransactionSortComboBox.Items.Clear();
            this.mFrame.TransactionSortComboBox.Items.AddRange((object[])this.mTransactionSortStringList.Strings.ToArray());
            // Quantities are offered only on nominal ledger forms.
            this.mFrame.WithQuantitiesCheckBox.Enabled = this.IsNomLedger();
            this.mInitializedOnce = true;
        }

        /// <summary>
        /// Closing entries can be chosen only on a daybook with a year selected and an until date
        /// equal to that year's end date; for example, moving the until date back to an earlier
        /// period end disables the box and unchecks it.
        /// </summary>
        private void SetClosingEntriesCheckBox()
        {
            bool isDaybook = this.mFrame.TypeComboBox.SelectedIndex == this.mAccountStatementsReportTypeStringList.GetIndex(InformationWrapper.AccountStatementsReportTypeEnum.ENUM_TYPE_DAYBOOK);
            bool enabled = false;
            if (isDaybook && this.mFrame.FinancialYearComboBox.SelectedIndex > 0)
            {
                int index = this.mFrame.FinancialYearComboBox.SelectedIndex;
                enabled = this.mFrame.ToDateDateField.GetVDate().op_Equality(this.mFinancialYearStringList.GetObject(ref index).GetYearEndDate());
            }
            this.mFrame.ClosingEntriesCheckBox.Enabled = enabled;
            if (!this.mFrame.ClosingEntriesCheckBox.Enabled)
                this.mFrame.ClosingEntriesCheckBox.Checked = false;
        }

        /// <summary>
        /// Takes ownership of the given year and disposes it in the finally block, even if building
        /// the period list throws. The new list resets the period to index 0, and PeriodChanged
        /// then sets the dates to the whole year.
        /// </summary>
        private void SetFinancialYear(
          NomledgerWrapper.FinancialYear financialYear)
        {
            try
            {
                using (new VarCom10.Guard(this.mDocumentController))
                {
                    if (this.mPeriodStringList != null)
                        this.mPeriodStringList.Dispose();
                    this.mPeriodStringList = new NomledgerStringLists.FinancialYearPeriodStringList(financialYear, true);
                    this.mFrame.PeriodComboBox.VItems = (VarCom10.VStringList)this.mPeriodStringList;
                    this.mFrame.PeriodComboBox.SelectedIndex = 0;
                    this.PeriodChanged();
                }
            }
            finally
            {
                if (financialYear != null)
                    financialYear.Dispose();
            }
        }

        /// <summary>
        /// A null or empty label becomes an empty string, and template 0 is formatted with the
        /// label as both arguments.
        /// </summary>
        private void FromToMessage(
          string attributeName)
        {
            string message = (string)null;
            if (string.IsNullOrEmpty(attributeName))
                attributeName = string.Empty;
            message = string.Format(this.mMessages.Strings[0], (object)attributeName, (object)attributeName);
            VarCom10.TVMessageDialog.ShowMessage(message);
        }

        /// <summary>
        /// Each predicate compares mType with one form type; with enum value 0 set by the
        /// constructor, none of them may match.
        /// </summary>
        private bool IsNomLedger()
        {
            return this.mType == InformationWrapper.AccountStatementsFormTypeEnum.TYPE_NOMLEDGER;
        }

        private bool IsCashbook()
        {
            return this.mType == InformationWrapper.AccountStatementsFormTypeEnum.TYPE_CASHBOOK;
        }

        private bool IsCustomer()
        {
            return this.mType == InformationWrapper.AccountStatementsFormTypeEnum.TYPE_SALESLEDGER;
        }

        private bool IsSupplier()
        {
            return this.mType == InformationWrapper.AccountStatementsFormTypeEnum.TYPE_PURCHASELEDGER;
        }

        /// <summary>
        /// Fills one row per transaction type: entry 0 goes into row 0 and a row is appended for
        /// each later entry, so the emptied grid is expected to keep one row. Column 1 is ticked
        /// when the type is in mSelectedTransactTypes.
        /// </summary>
        private void FillTransactionTypeGrid()
        {
            int Row = 0;
            VarCom10.VGrid transactionTypeGrid = this.mFrame.TransactionTypeGrid;
            transactionTypeGrid.Empty();
            for (int count = this.mTransactionTypeStringList.Count; Row < count; ++Row)
            {
                if (Row > 0)
                {
                    // AppendRow receives true only for the last entry.
                    int num = Row != this.mTransactionTypeStringList.Count - 1 ? 0 : 1;
                    transactionTypeGrid.AppendRow(num != 0);
                }
                transactionTypeGrid.SetCellValue(0, Row, this.mTransactionTypeStringList.GetString(Row));
                // The index is looked up from the row's text again before the selection test.
                transactionTypeGrid.SetCellValue(1, Row, this.IsTransactTypeSelected(this.mTransactionTypeStringList.GetIndex(this.mTransactionTypeStringList.GetString(Row))));
            }
        }

        /// <summary>
        /// Rebuilds the selection from the grid, reusing the list when one exists. Each ticked
        /// row's text is mapped to its list index and then to its enum, so two ticked rows give two
        /// entries in grid order.
        /// </summary>
        private void FillSelectedTransactionTypes()
        {
            int row = this.mFrame.TransactionTypeGrid.GetRowCount() - 1;
            if (this.mSelectedTransactTypes == null)
                this.mSelectedTransactTypes = new List<TransactionTypeEnum>();
            else
                this.mSelectedTransactTypes.Clear();
            for (int Row = 0; Row <= row; ++Row)
            {
                if (this.mFrame.TransactionTypeGrid.GetCellValueAsBool(1, Row))
                {
                    int index = this.mTransactionTypeStringList.GetIndex(this.mFrame.TransactionTypeGrid.GetCellValueAsString(0, Row));
                    NomledgerWrapper.TransactionTypeEnum enum_transactionType = this.mTransactionTypeStringList.GetEnum(index);
                    this.mSelectedTransactTypes.Add(enum_transactionType);
                }
            }
        }

        /// <summary>
        /// Linear search of the selection for the enum at the given list index; a null selection
        /// gives false.
        /// </summary>
        private bool IsTransactTypeSelected(int index)
        {
            NomledgerWrapper.TransactionTypeEnum enum_transactionType = this.mTransactionTypeStringList.GetEnum(index);
            if (this.mSelectedTransactTypes != null)
            {
                for (int index1 = 0; index1 < this.mSelectedTransactTypes.Count; ++index1)
                {
                    if (enum_transactionType == this.mSelectedTransactTypes[index1])
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// On explicit disposal the members are released first, and base.Dispose(true) runs even if
        /// that throws; the finalizer path only calls base.Dispose(false).
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.DisposeMembers();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }
    }
}
