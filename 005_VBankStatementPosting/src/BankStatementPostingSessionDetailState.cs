/*
 * Provides the detail editing state for a bank statement posting session: it binds a
 * BankStatementPostingSession business object (mBo) to the controls of
 * TVBankStatementPostingSessionDetailFrame and moves data between them. The constructor fills
 * every combo box from translatable string lists, and those lists then convert between enum values
 * and combo indexes in both directions. FillData copies the session into the frame, and NextState
 * validates, retrieves and saves before switching to another state. Session actions (allocate,
 * post, mark done) run on the business layer and then Reload, which refreshes both this object and
 * the previous state. Print requests are routed through two flags that GetPrintCallback reads.
 */
using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonalAccWrapper;
using FrameworkWrapper;
using VCashbookStringLists;
using CashbookWrapper;
using FrameworkStringLists;
using VPersonalAccStringLists;
using VPersonalAccComponents;
using VBankStatementPosting;
using NomledgerWrapper;
using VNomledgerStringLists;
using VPersonalAccountDialogs;

namespace VBankStatementPosting
{
    // VBankStatementPostingSessionDetailState
    public partial class BankStatementPostingSessionDetailState : VDetailState<BankStatementPostingSession, EmptyData>, VPersonalAccComponents.BankAccountBalanceStateInterface {

    /// <summary>
    /// Identifier returned by GetId; as a public static field that is not readonly, any code can
    /// reassign it.
    /// </summary>
    public static string STATE_ID = "BankStatementPostingSessionDetailState";

    /// <summary>
    /// Set by AllocateBankStatements and PrintBankStatements just before Print, and read by
    /// GetPrintCallback to choose which callback to return; those two methods always leave exactly
    /// one of the pair true.
    /// </summary>
    private bool mAllocateBankStatements;
    private bool mPrintBankStatements;

    private TVBankStatementPostingSessionDetailFrame mFrame;
    private BankStatementPostingController mController;

    /// <summary>
    /// Both this list and the export format list below supply indexes for
    /// AsciiTransferFormatVComboBox; which one is used depends on whether the session or giro
    /// setting has an ASCII format or a bank statement transfer format.
    /// </summary>
    private ASCIITransferFormatStringList mASCIITransferFormatStringList;
    private PaymentExportFormatStringList mBankStatementExportFormatStringList;
    private System.IO.MemoryStream mStream;
    /// <summary>
    /// Replaced on every GetFinancialYear call and disposed in ReleaseResources.
    /// </summary>
    private FinancialYear mFinancialYear;

    private SpecialRecognitionFunctionTypeStringList mSpecialRecognitionFunctionTypeStringList;

    private SpecialRecognitionActionTypeStringList mSpecialRecognitionActionTypeStringList;

    private BankStatementTransferFormatTypeStringList mBankStatementTransferFormatTypeStrings;

    private TransactionDateTypeStringList mTransactionDateTypeStrings;

    /// <summary>
    /// Fills all combo boxes with their defaults before any data is shown, because FillData and
    /// AccountChanged later map stored enum values to indexes through these same lists.
    /// </summary>
    public BankStatementPostingSessionDetailState(TVBankStatementPostingSessionDetailFrame frame, BankStatementPostingController controller, DataSource<BankStatementPostingSession, EmptyData> dataSource): base(controller, dataSource)
      {
      mFrame=frame;
      mController = controller;
      // If any setup step throws, the catch below releases the base resources and rethrows, so a
      // half-built state is not left holding them.
      try {

        mBankStatementTransferFormatTypeStrings = new BankStatementTransferFormatTypeStringList();
        // GetTranslator reads mFrame, so mFrame must be assigned before this call.
        GetTranslator().Register(mBankStatementTransferFormatTypeStrings, "BankStatementTransferFormatTypeStrings");

        mTransactionDateTypeStrings = new TransactionDateTypeStringList();
        GetTranslator().Register(mTransactionDateTypeStrings, "TransactionDateTypeStrings");

        mFrame.TransactionDateVComboBox.Items.AddRange(mTransactionDateTypeStrings.Strings.ToArray());
        mFrame.TransactionDateVComboBox.SelectedIndex = 0;

        mFinancialYear= new FinancialYear();

        // Hands this object to the bank account panel as its BankAccountBalanceStateInterface, so
        // the panel can reach AccountChanged, SelectBankAccount and GetFinancialYear on it.
        mFrame.VBankAccountBalancePanel.SetState(this);

        mFrame.BankStatementTransferFormatVComboBox.Items.AddRange(mBankStatementTransferFormatTypeStrings.Strings.ToArray());
        // Index -1 leaves the format type unselected until FillData or AccountChanged picks one
        // from stored data.
        mFrame.BankStatementTransferFormatVComboBox.SelectedIndex = -1;

        // The list is shared through the document controller under this key: an existing instance
        // is reused, otherwise one is created and registered.
        String asciiTransfFormTrueStringsKey = "ASCIITransfFormTrueStrings";
        mASCIITransferFormatStringList = (ASCIITransferFormatStringList) mDocumentController.GetStringList(ref asciiTransfFormTrueStringsKey);
        if (mASCIITransferFormatStringList == null) {
                mASCIITransferFormatStringList = new ASCIITransferFormatStringList(AsciiFormatTypeEnum.BANKSTATEMENT, true);
                // The key is passed by ref, so it is set again before AddStringList in case
                // GetStringList changed it.
                asciiTransfFormTrueStringsKey = "ASCIITransfFormTrueStrings";
                mDocumentController.AddStringList(ref asciiTransfFormTrueStringsKey, mASCIITransferFormatStringList);
        }

        // Same lookup-or-create pattern as above, for the bank statement export formats.
        String payFormatStringsKey = "BIVFormatStrings";
        mBankStatementExportFormatStringList = (PaymentExportFormatStringList) mDocumentController.GetStringList(ref payFormatStringsKey);
            if (mBankStatementExportFormatStringList == null) {
                mBankStatementExportFormatStringList = new PaymentExportFormatStringList(PaymentExportFormatTypeEnum.BANKSTATEMENT, true);
                payFormatStringsKey = "BIVFormatStrings";
                mDocumentController.AddStringList(ref payFormatStringsKey, mBankStatementExportFormatStringList);
        }

        // Only the ASCII list is bound here, and the first entry is preselected.
        mFrame.AsciiTransferFormatVComboBox.VItems=mASCIITransferFormatStringList;
        mFrame.AsciiTransferFormatVComboBox.SelectedIndex = 0;

        mFrame.VBankAccountBalancePanel.AccountEditPanel.Required=true;

        // The four function priority boxes share one list and default to ACCOUNT, REFERENCE,
        // VOUCHERROW and DESCRIPTION, in that order.
        mSpecialRecognitionFunctionTypeStringList = new SpecialRecognitionFunctionTypeStringList();
        mFrame.FunctionPriority1ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
        mFrame.FunctionPriority1ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(SpecialRecognitionFunctionTypeEnum.ACCOUNT);

        mFrame.FunctionPriority2ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
        mFrame.FunctionPriority2ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(SpecialRecognitionFunctionTypeEnum.REFERENCE);

        mFrame.FunctionPriority3ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
        mFrame.FunctionPriority3ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(SpecialRecognitionFunctionTypeEnum.VOUCHERROW);

        mFrame.FunctionPriority4ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
        mFrame.FunctionPriority4ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(SpecialRecognitionFunctionTypeEnum.DESCRIPTION);
        GetTranslator().Register(mSpecialRecognitionFunctionTypeStringList, "SpecialRecognitionFunctionStrings");

        // All four action priority boxes default to AUTOBOOK.
        mSpecialRecognitionActionTypeStringList = new SpecialRecognitionActionTypeStringList();
        mFrame.ActionPriority1ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
        mFrame.ActionPriority1ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(SpecialRecognitionActionTypeEnum.AUTOBOOK);

        mFrame.ActionPriority2ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
        mFrame.ActionPriority2ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(SpecialRecognitionActionTypeEnum.AUTOBOOK);

        mFrame.ActionPriority3ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
        mFrame.ActionPriority3ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(SpecialRecognitionActionTypeEnum.AUTOBOOK);

        mFrame.ActionPriority4ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
        mFrame.ActionPriority4ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(SpecialRecognitionActionTypeEnum.AUTOBOOK);
        GetTranslator().Register(mSpecialRecognitionActionTypeStringList, "SpecialRecognitionActionStrings");

        SetPrintHelper(new VPrintHelper(this, mDocumentController));

      } catch (Exception) {
          // Passes true so the base releases managed resources as well before the exception
          // propagates.
          base.Dispose(true);
          throw;
      }
}

    /// <summary>
    /// Detaches the frame and navigator from this state, then disposes the objects this state owns;
    /// the null-conditional calls skip fields that were never assigned.
    /// </summary>
    private void ReleaseResources() {
        mFrame.SetState(null);
        this.SetNavigator(null);

        mFinancialYear?.Dispose();
        mStream?.Dispose();
        mSpecialRecognitionFunctionTypeStringList?.Dispose();
        mSpecialRecognitionActionTypeStringList?.Dispose();
    }

    public override TVTranslator GetTranslator() {
        return mFrame.DetailTranslator;
    }

    /// <summary>
    /// Copies every displayed field from mBo into the frame inside a Guard scope, then enables the
    /// view.
    /// </summary>
    public override void FillData() {
      using (Guard guard = new Guard(mDocumentController)) {
        // A new bank account clears the panel with null; otherwise the panel receives a
        // BankAccount built from the session's account.
        if (mBo.GetBankAccount().IsNew()) {
            mFrame.VBankAccountBalancePanel.SetBankAccount(null);
        } else {
            mFrame.VBankAccountBalancePanel.SetBankAccount(new BankAccount(mBo.GetBankAccount()));
        }
        mFrame.NoteMemo.Text = mBo.GetNote().ToString();
        mFrame.PostingTextVMemo.Text = mBo.GetPostingText().ToString();
        mFrame.NameEdit.Text = mBo.GetCode().ToString();
        // An unsaved session shows the current user and today's date; a stored one shows its
        // recorded creator and creation date.
        if (mBo.IsNew()) {
            mFrame.CreatorPanel.Caption = Priravio.Instance().GetUserID().ToString();
            VDate aVDate = new VDate();
            mFrame.DatePanel.Caption = DateHelper.GetViewDate(aVDate).ToString();
        } else {
            mFrame.CreatorPanel.Caption = mBo.GetCreator().ToString();
            mFrame.DatePanel.Caption = DateHelper.GetViewDate(mBo.GetCreationDate()).ToString();
        }
        mFrame.ValueDateField.SetDate(mBo.GetValueDate());
        mFrame.RecognitionOfBankDetailsVCheckBox.Checked=mBo.GetRecognitionOfBankDetails();
        mFrame.TransactionDateVDateField.SetDate(mBo.GetTransactionDate());
        mFrame.TransferFileNamePanel.Text = mBo.GetFileName().ToString();
        mFrame.BackupDirEditPanel.Text = mBo.GetBackupDirectory().ToString();
        // Stored enum values are turned into combo indexes through the string lists filled in the
        // constructor.
        mFrame.TransactionDateVComboBox.SelectedIndex = mTransactionDateTypeStrings.GetIndex(mBo.GetTransactionDateType());
        mFrame.BankStatementTransferFormatVComboBox.SelectedIndex = mBankStatementTransferFormatTypeStrings.GetIndex(mBo.GetBankStatementTransferFormatType());
        // Runs after the transfer format type is selected and before the format entry is selected,
        // so the selection made below is the final value of AsciiTransferFormatVComboBox.
        AsciiTransferFormatVComboBoxChange();
        // An ASCII format is looked up in the ASCII list, otherwise a bank statement transfer
        // format is looked up in the export list, and if the session has neither, the first entry
        // is selected.
        if (mBo.HasASCIITransferFormat()){
            mFrame.AsciiTransferFormatVComboBox.SelectedIndex = mASCIITransferFormatStringList.GetIndex(mBo.GetASCIITransferFormat());
        }else if (mBo.HasBankStatementTransferFormat()){
            mFrame.AsciiTransferFormatVComboBox.SelectedIndex = mBankStatementExportFormatStringList.GetIndex(mBo.GetBankStatementTransferFormat());
        }else{
            mFrame.AsciiTransferFormatVComboBox.SelectedIndex = 0;
        }
        // A missing tolerance shows as an empty field rather than zero.
        if (mBo.HasToleranceAmount()) {
            mFrame.ToleranceAmountVNumberField.SetFixed(mBo.GetToleranceAmount());
        } else {
            mFrame.ToleranceAmountVNumberField.Text = "";
        }
        if (mBo.HasTolerancePercent()) {
            mFrame.TolerancePercentVNumberField.SetFixed(mBo.GetTolerancePercent());
        } else {
            mFrame.TolerancePercentVNumberField.Text = "";
        }

        // Each of the four recognition priorities supplies both a function type and an action
        // type, mapped into the matching pair of combo boxes.
        mFrame.FunctionPriority1ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(mBo.GetRecognitionPriority1().GetFunctionType());

        mFrame.FunctionPriority2ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(mBo.GetRecognitionPriority2().GetFunctionType());

        mFrame.FunctionPriority3ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(mBo.GetRecognitionPriority3().GetFunctionType());

        mFrame.FunctionPriority4ComboBox.SelectedIndex = mSpecialRecognitionFunctionTypeStringList.GetIndex(mBo.GetRecognitionPriority4().GetFunctionType());

        mFrame.ActionPriority1ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(mBo.GetRecognitionPriority1().GetActionType());

        mFrame.ActionPriority2ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(mBo.GetRecognitionPriority2().GetActionType());

        mFrame.ActionPriority3ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(mBo.GetRecognitionPriority3().GetActionType());

        mFrame.ActionPriority4ComboBox.SelectedIndex = mSpecialRecognitionActionTypeStringList.GetIndex(mBo.GetRecognitionPriority4().GetActionType());

        // Each of the four workflow stages (transferred, free for posting, posted, done) shows its
        // ident, date and OK flag, or blanks and an unchecked box when the stage is absent.
        if (mBo.HasTransferred()) {
            mFrame.TransferredIdentPanel.Caption = mBo.GetTransferred().GetIdent().ToString();
            mFrame.TransferredDatePanel.Caption = DateHelper.GetViewDate(mBo.GetTransferred().GetDate()).ToString();
            mFrame.TransferredOKCheckBox.Checked=mBo.GetTransferred().GetOK();
        } else {
            mFrame.TransferredIdentPanel.Caption = "";
            mFrame.TransferredDatePanel.Caption = "";
            mFrame.TransferredOKCheckBox.Checked=false;
        }
        if (mBo.HasFreeForPosting()) {
            mFrame.FreeForPostingIdentPanel.Caption = mBo.GetFreeForPosting().GetIdent().ToString();
            mFrame.FreeForPostingDatePanel.Caption = DateHelper.GetViewDate(mBo.GetFreeForPosting().GetDate()).ToString();
            mFrame.FreeForPostingOKCheckBox.Checked=mBo.GetFreeForPosting().GetOK();
        } else {
            mFrame.FreeForPostingIdentPanel.Caption = "";
            mFrame.FreeForPostingDatePanel.Caption = "";
            mFrame.FreeForPostingOKCheckBox.Checked=false;
        }
        if (mBo.HasPosted()) {
            mFrame.PostedIdentPanel.Caption = mBo.GetPosted().GetIdent().ToString();
            mFrame.PostedDatePanel.Caption = DateHelper.GetViewDate(mBo.GetPosted().GetDate()).ToString();
            mFrame.PostedOKCheckBox.Checked=mBo.GetPosted().GetOK();
        } else {
            mFrame.PostedIdentPanel.Caption = "";
            mFrame.PostedDatePanel.Caption = "";
            mFrame.PostedOKCheckBox.Checked=false;
        }
        if (mBo.HasIsDone()) {
            mFrame.IsDoneIdentPanel.Caption = mBo.GetIsDone().GetIdent().ToString();
            mFrame.IsDoneDatePanel.Caption = DateHelper.GetViewDate(mBo.GetIsDone().GetDate()).ToString();
            mFrame.IsDoneOKCheckBox.Checked=mBo.GetIsDone().GetOK();
        } else {
            mFrame.IsDoneIdentPanel.Caption = "";
            mFrame.IsDoneDatePanel.Caption = "";
            mFrame.IsDoneOKCheckBox.Checked=false;
        }
        EnableView(true);
      };
    }

    public override String GetId() {
        return STATE_ID;
    }

    /// <summary>
    /// Sets the allocate flag so the following Print obtains the allocation callback from
    /// GetPrintCallback.
    /// </summary>
    public void AllocateBankStatements() {
        mAllocateBankStatements = true;
        mPrintBankStatements = false;
        Print();
    }

    /// <summary>
    /// Sets the print flag so the following Print obtains the print callback from GetPrintCallback.
    /// </summary>
    public void PrintBankStatements() {
        mAllocateBankStatements = false;
        mPrintBankStatements = true;
        Print();
    }

    /// <summary>
    /// Does nothing while the document controller is in an update. Among the workflow check boxes,
    /// only TransferredOKCheckBox is handled, matched by control name: checking it stamps the
    /// current user and today's date, unchecking it clears both, and either case enables saving.
    /// </summary>
    public void WorkflowCheckBoxChange(object Sender) {
      String result = null;
        String fieldName = null;
        if (!mDocumentController.IsInUpdate()) {
          result = ((Control) Sender).Name;
          fieldName = mFrame.TransferredOKCheckBox.Name;
          if ((result.CompareTo(fieldName)==0)) {
            if (((CheckBox) Sender).Checked) {
                mFrame.TransferredIdentPanel.Caption = Priravio.Instance().GetUserID().ToString();
                mFrame.TransferredDatePanel.Caption = DateHelper.GetViewDate(new VDate()).ToString();
            } else {
                mFrame.TransferredIdentPanel.Caption = "";
                mFrame.TransferredDatePanel.Caption = "";
            }
            EnableSave();
          }
        }
    }

    /// <summary>
    /// The date field is editable only when the session is not yet free for posting and the date
    /// type is BANKSTATEMENTPOSTINGSESSION. For example, with that type and free for posting
    /// checked, the field is disabled but keeps its date, while any other type also clears the date
    /// to EMPTYDATE.
    /// </summary>
    public void EnableTransactionDateVDateField(){
        bool freeForPosting=mFrame.FreeForPostingOKCheckBox.Checked;
        bool isTransactionDateEnumer2=mTransactionDateTypeStrings.GetEnum(mFrame.TransactionDateVComboBox.SelectedIndex).Equals(TransactionDateTypeEnum.BANKSTATEMENTPOSTINGSESSION);

        bool enableTransactionDateVDateField=false;
        if (!freeForPosting && isTransactionDateEnumer2){
            enableTransactionDateVDateField=true;
        }
        mFrame.TransactionDateVDateField.Enabled=enableTransactionDateVDateField;
        if (!isTransactionDateEnumer2){
            mFrame.TransactionDateVDateField.SetDate(VDate.EMPTYDATE);
        }
    }

    public override void ReloadImpl() {
      mBo.Reload();
    }

    /// <summary>
    /// After the base reload, the previous state is refilled so it shows the refreshed session as
    /// well.
    /// </summary>
    public override void Reload() {
      base.Reload();
      GetState(StateNavigation.PREVIOUS_STATE).FillData();
    }

    /// <summary>
    /// Returns without action when the target state does not exist. Otherwise it may validate, copy
    /// the controls into mBo and save, in that order, and switches state only if none of these
    /// throws. For NEXT_STATE on a new session, _ShouldSave receives false.
    /// </summary>
    public override void NextState(int stateId) {
      BaseWrapper.VException ex = null;
      bool noSaveNew = (stateId == StateNavigation.NEXT_STATE && mBo.IsNew());

      if (GetState(stateId) == null)
        return;

      try {
        if (_ShouldSave(!noSaveNew)) {
          CheckValues();

          RetrieveData();

          Save();
        }
      } catch (BaseWrapper.InternalException) {
        return;
      } catch (BaseWrapper.VException e) {
        // Other VExceptions are reported through GeneralExceptionHandler, and this state stays
        // active.
        ex = e;
        GeneralExceptionHandler(ex);
        return;
      } finally {
      }

      mDocumentController.SetState(GetState(stateId));
    }

    public override void EnableSave() {
      base.EnableSave();
    }

    public virtual VarCom10.VDocumentController GetDocumentController() {
      return mDocumentController;
    }
    /// <summary>
    /// Uses the state helper's current financial year, falling back to its last financial year when
    /// that lookup throws a VException; the result is kept in mFinancialYear as well as returned.
    /// </summary>
    public virtual NomledgerWrapper.FinancialYear GetFinancialYear() {
      try {
        mFinancialYear=new NomledgerWrapper.FinancialYear(mController.GetStateHelper().GetFinancialYear());
      } catch (BaseWrapper.VException) {
        mFinancialYear=new NomledgerWrapper.FinancialYear(mController.GetStateHelper().GetLastFinancialYear());
      } finally {
      }
      return mFinancialYear;
    }

    /// <summary> Catch-Handling.</summary>
    public void LoadExceptionHandler(BaseWrapper.VException e) {
      base.LoadExceptionHandler(e);
    }

    /// <summary>
    /// Acts only for unsaved sessions: when the chosen account has a specific giro setting, its
    /// file name, date type, backup directory and transfer format are copied into the frame. Stored
    /// sessions keep their values when the account changes.
    /// </summary>
    public virtual void AccountChanged(object Sender){
        BankAccount bankAccount=null;
        ASCIITransferFormat asciiTransferFormat=null;
        PaymentExportFormat paymentExportFormat=null;
        if (mBo.IsNew()){
            bankAccount=mFrame.VBankAccountBalancePanel.GetBankAccount();
            if (bankAccount!=null && bankAccount.HasSpecificGiroSetting){
                SpecificGiroSetting specificGiroSetting=bankAccount.SpecificGiroSettingProp;

                mFrame.TransferFileNamePanel.Text=specificGiroSetting.TransferFileName;
                mFrame.TransactionDateVComboBox.SelectedIndex = mTransactionDateTypeStrings.GetIndex(specificGiroSetting.TransactionDateType);
                mFrame.BackupDirEditPanel.Text=specificGiroSetting.BackupDirectory;
                mFrame.BankStatementTransferFormatVComboBox.SelectedIndex = mBankStatementTransferFormatTypeStrings.GetIndex(specificGiroSetting.TransferFormatType);
                AsciiTransferFormatVComboBoxChange();
                // Resets to the first format entry, which remains selected if the giro setting has
                // neither an ASCII nor a bank statement transfer format.
                mFrame.AsciiTransferFormatVComboBox.SelectedIndex = 0;
                if (specificGiroSetting.HasASCIITransferFormat){
                    asciiTransferFormat=new ASCIITransferFormat();
                    asciiTransferFormat=specificGiroSetting.ASCIITransferFormatProp;
                    mFrame.AsciiTransferFormatVComboBox.SelectedIndex = mASCIITransferFormatStringList.GetIndex(asciiTransferFormat);
                }else if (specificGiroSetting.HasBankStatementTransferFormat){
                    paymentExportFormat=new PaymentExportFormat();
                    paymentExportFormat=specificGiroSetting.BankStatementTransferFormatProp;
                    mFrame.AsciiTransferFormatVComboBox.SelectedIndex = mBankStatementExportFormatStringList.GetIndex(paymentExportFormat);
                }
            }
        }
    }

    /// <summary>
    /// Shows bank accounts of type BANKACCOUNT for the state helper's company, using the trimmed
    /// code as the search text.
    /// </summary>
    public virtual System.Windows.Forms.DialogResult SelectBankAccount(VPersonalAccountDialogs.TVSelectBankAccountForm selectBankAccount, string code, bool showForced) {
        return selectBankAccount.ShowAccounts(code.Trim(), mController.GetStateHelper().GetCompanyShort(), BankAccountTypeEnum.BANKACCOUNT, showForced);
    }

    /// <summary>
    /// Always returns true.
    /// </summary>
    public virtual bool IsBankAccount(){
      bool result = true;

      return result;
    }

    /// <summary>Called, when a language translation started.</summary>
    public override void TranslationStarted() {
      // Each combo is cleared, refilled with the translated strings and given back its old index,
      // because clearing the items drops the selection; restoring by position relies on each list
      // keeping its entry order across languages.
      int selectedIndex;

      selectedIndex = mFrame.FunctionPriority1ComboBox.SelectedIndex;
      mFrame.FunctionPriority1ComboBox.Items.Clear();
      mFrame.FunctionPriority1ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
      mFrame.FunctionPriority1ComboBox.SelectedIndex=selectedIndex;
      selectedIndex = mFrame.FunctionPriority2ComboBox.SelectedIndex;
      mFrame.FunctionPriority2ComboBox.Items.Clear();
      mFrame.FunctionPriority2ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
      mFrame.FunctionPriority2ComboBox.SelectedIndex=selectedIndex;
      selectedIndex = mFrame.FunctionPriority3ComboBox.SelectedIndex;
      mFrame.FunctionPriority3ComboBox.Items.Clear();
      mFrame.FunctionPriority3ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
      mFrame.FunctionPriority3ComboBox.SelectedIndex=selectedIndex;
      selectedIndex = mFrame.FunctionPriority4ComboBox.SelectedIndex;
      mFrame.FunctionPriority4ComboBox.Items.Clear();
      mFrame.FunctionPriority4ComboBox.Items.AddRange(mSpecialRecognitionFunctionTypeStringList.Strings.ToArray());
      mFrame.FunctionPriority4ComboBox.SelectedIndex=selectedIndex;
      selectedIndex = mFrame.ActionPriority1ComboBox.SelectedIndex;
      mFrame.ActionPriority1ComboBox.Items.Clear();
      mFrame.ActionPriority1ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
      mFrame.ActionPriority1ComboBox.SelectedIndex=selectedIndex;
      selectedIndex = mFrame.ActionPriority2ComboBox.SelectedIndex;
      mFrame.ActionPriority2ComboBox.Items.Clear();
      mFrame.ActionPriority2ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
      mFrame.ActionPriority2ComboBox.SelectedIndex=selectedIndex;
      selectedIndex = mFrame.ActionPriority3ComboBox.SelectedIndex;
      mFrame.ActionPriority3ComboBox.Items.Clear();
      mFrame.ActionPriority3ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
      mFrame.ActionPriority3ComboBox.SelectedIndex=selectedIndex;
      selectedIndex = mFrame.ActionPriority4ComboBox.SelectedIndex;
      mFrame.ActionPriority4ComboBox.Items.Clear();
      mFrame.ActionPriority4ComboBox.Items.AddRange(mSpecialRecognitionActionTypeStringList.Strings.ToArray());
      mFrame.ActionPriority4ComboBox.SelectedIndex=selectedIndex;

      selectedIndex = mFrame.TransactionDateVComboBox.SelectedIndex;
      mFrame.TransactionDateVComboBox.Items.Clear();
      mFrame.TransactionDateVComboBox.Items.AddRange(mTransactionDateTypeStrings.Strings.ToArray());
      mFrame.TransactionDateVComboBox.SelectedIndex=selectedIndex;

      selectedIndex = mFrame.BankStatementTransferFormatVComboBox.SelectedIndex;
      mFrame.BankStatementTransferFormatVComboBox.Items.Clear();
      mFrame.BankStatementTransferFormatVComboBox.Items.AddRange(mBankStatementTransferFormatTypeStrings.Strings.ToArray());
      mFrame.BankStatementTransferFormatVComboBox.SelectedIndex=selectedIndex;
    }

    /// <summary>
    /// Only shows the file name in the frame; the file itself is not read here.
    /// </summary>
    public void LoadDataFile( String fileName)
    {
      mFrame.TransferFileNamePanel.Text=fileName;
    }

    /// <summary>
    /// Lets the user pick a backup folder starting at the computer root; cancelling leaves the
    /// current text and the save state unchanged.
    /// </summary>
    public void BackupDirEditPanelButtonClick() {
        FolderBrowserDialog folderBrowserDlg = null;
        folderBrowserDlg = new FolderBrowserDialog();
        folderBrowserDlg.RootFolder = System.Environment.SpecialFolder.MyComputer;
        if (folderBrowserDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
            mFrame.BackupDirEditPanel.Text = folderBrowserDlg.SelectedPath;
            EnableSave();
        }
    }

    /// <summary>
    /// Allocates the bank statements on mBo under a wait cursor and reloads; a VException is
    /// reported through GeneralExceptionHandler instead of propagating.
    /// </summary>
    public void AllocateBankStatementsViaCallback() {
      VException e=null;
      try {
        using (VWaitCursor cursor = new VWaitCursor()) {
          mBo.AllocateBankStatements();
          Reload();
        }
      } catch (VException ex) {
        e=ex;
        GeneralExceptionHandler(e);
      } finally {
      }
    }

    /// <summary>
    /// Builds a separate session object, assigns it from a session constructed from mBo, and posts
    /// on that object. Reload then refreshes mBo and the previous state. A VException is reported
    /// through GeneralExceptionHandler and not rethrown.
    /// </summary>
    public void PostSession() {
      VException e=null;
      try {
        using (VWaitCursor cursor = new VWaitCursor()) {
          using (BankStatementPostingSession bankStatementPostingSession = new BankStatementPostingSession()) {
            using (BankStatementPostingSession sessionCopy = new BankStatementPostingSession(mBo)) {
              bankStatementPostingSession.op_Assign(sessionCopy);
            }
            bankStatementPostingSession.PostBankStatements();
            Reload();
          }
        }
      } catch (VException ex) {
        e=ex;
        GeneralExceptionHandler(e);
      } finally {
      }
    }

    /// <summary>
    /// Same steps as PostSession, but marks the session as done instead of posting it.
    /// </summary>
    public void DoneSession() {
      VException e=null;
      try {
        using (VWaitCursor cursor = new VWaitCursor()) {
          using (BankStatementPostingSession bankStatementPostingSession = new BankStatementPostingSession()) {
            using (BankStatementPostingSession sessionCopy = new BankStatementPostingSession(mBo)) {
              bankStatementPostingSession.op_Assign(sessionCopy);
            }
            bankStatementPostingSession.SetBankStatementPostingSessionToDone();
            Reload();
          }
        }
      } catch (VException ex) {
        e=ex;
        GeneralExceptionHandler(e);
      } finally {
      }
    }

    /// <summary>
    /// Reads the check box on the frame, so it reflects unsaved edits rather than the stored
    /// session.
    /// </summary>
    public bool IsFreeForPosting() {
      return mFrame.FreeForPostingOKCheckBox.Checked;
    }
    /// <summary>
    /// Returns null when there is no business object or neither flag is set. The print callback is
    /// given the current locale language and the current time as a long time string.
    /// </summary>
    public override VPrintCallback GetPrintCallback() {
      if (mBo != null) {
        if (mPrintBankStatements) {
          DateTime currTime = DateTime.Now;
          return BankStatementPostingSession.PrintBankStatements(mBo, BaseWrapper.LocaleManager.Instance().GetLocale().GetLanguage(), currTime.ToLongTimeString());
        } else if (mAllocateBankStatements) {
          return BankStatementPostingSession.AllocateBankStatementsViaCallback(mBo);
        }
      }
      return null;
    }

      /// <summary>
      /// With disposing true, this state's own resources are released first, and the finally block
      /// ensures the base is disposed even if that release throws.
      /// </summary>
      protected override void Dispose(bool disposing) {
          if (disposing) {
              try {
                  ReleaseResources();
              } finally {
                  base.Dispose(true);
              }
          }
          else base.Dispose(false);
      }

    }

}
