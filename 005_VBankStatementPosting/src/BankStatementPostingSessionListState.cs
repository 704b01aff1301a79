/*
 * Lists the bank statement posting sessions of the current company, filtered by the bank account
 * panel, a date range, a code and a show-all checkbox, all of which GetCallback passes into a
 * query. Each row shows the session's code, creator, creation date, workflow stage and note. The
 * stage comes from four flags on the session, and the most advanced flag that is set wins; the
 * same flags decide IsAllocateable, IsPostable and IsDoneable. Creating or duplicating a session
 * moves on to the next state. Saving commits the session and moves its file into a backup
 * directory under a timestamped name. ExecuteKeyAnalysis and PrintBankStatements set a pair of
 * flags before calling Print, and GetPrintCallback reads those flags to choose the report.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.IO;
using BaseWrapper;
using VarCom10;
using FrameworkWrapper;
using NomledgerWrapper;
using NomledgerHelpers;
using CashbookWrapper;
using PersonalAccWrapper;
using VPersonalAccountDialogs;
using VPersonalAccComponents;
using VBankStatementPosting;

namespace VBankStatementPosting
{
  public class BankStatementPostingSessionListState : NomledgerHelpers.VAccountingCallbackListState<CashbookWrapper.BankStatementPostingSession, CashbookWrapper.BankStatementPostingSessionCallback, VarCom10.EmptyData>, VPersonalAccComponents.BankAccountBalanceStateInterface
  {
    public static string STATE_ID = "BankStatementPostingSessionListState";

    /// <summary>
    /// Set together with mPrintBankStatements just before Print, so that GetPrintCallback knows
    /// which report was requested.
    /// </summary>
    bool mExecuteKeyAnalysis;
    bool mPrintBankStatements;
    /// <summary>
    /// The stage labels are indexed 0 to 4 by FillData, so their order must match the indexes
    /// chosen there.
    /// </summary>
    TTntStringList mWorkflowStrings;
    TVBankStatementPostingSessionListFrame mFrame;
    BankStatementPostingController mController;
    /// <summary>
    /// Holds the year last returned by GetFinancialYear; InitializedDispose disposes it.
    /// </summary>
    FinancialYear mFinancialYear;

    public BankStatementPostingSessionListState(TVBankStatementPostingSessionListFrame frame, BankStatementPostingController controller)
      : base(controller)
    {
      mFrame = frame;
      mController = controller;
      mAccountingStateHelper = controller.GetStateHelper();
      mGrid = frame.Grid;
      mGrid.SetState(this);
      mWorkflowStrings = new TTntStringList();
      mWorkflowStrings.Add("Neu");
      mWorkflowStrings.Add("Übertragen");
      mWorkflowStrings.Add("Zur Buchung freigegeben");
      mWorkflowStrings.Add("Gebucht");
      mWorkflowStrings.Add("Erledigt");
      // The labels are registered with the translator under the key "WorkflowStrings".
      GetTranslator().Register(mWorkflowStrings, "WorkflowStrings");
      // The balance panel calls back into this state through the BankAccountBalanceStateInterface
      // members below.
      mFrame.VBankAccountBalancePanel.SetState(this);
      SetPrintHelper(new VPrintHelper(this, mDocumentController));
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing) {
        try {
          InitializedDispose();
        }
        finally {
          base.Dispose(disposing: true);
        }
      }
      else {
        base.Dispose(disposing: false);
      }
    }

    void InitializedDispose()
    {
      FinancialYear financialYear = mFinancialYear;
      if (financialYear != null)
      {
        financialYear.Dispose();
      }
      mFrame.SetState(null);
    }

    public override TVTranslator GetTranslator()
    {
      return mFrame.Translator;
    }

    public override void FillData()
    {
      if (!IsValid())
      {
        return;
      }
      using (Guard guard = new Guard(mDocumentController))
      {
        CashbookWrapper.BankStatementPostingSession session = GetSelected();
        // The columns are 0 code, 1 creator, 2 creation date, 3 workflow stage and 4 note.
        mGrid.SetCellValue(0, mPos, (string)session.GetCode());
        mGrid.SetCellValue(4, mPos, (string)session.GetNote(), true);
        mGrid.SetCellValue(1, mPos, (string)session.GetCreator());
        mGrid.SetCellValue(2, mPos, session.GetCreationDate());
        int workflowIndex = 0;
        // The flags are tested from the most advanced down. For example, a session with both
        // Transferred and Posted set gets index 3.
        if (session.HasIsDone() && session.GetIsDone().GetOK())
        {
          workflowIndex = 4;
        }
        else if (session.HasPosted() && session.GetPosted().GetOK())
        {
          workflowIndex = 3;
        }
        else if (session.HasFreeForPosting() && session.GetFreeForPosting().GetOK())
        {
          workflowIndex = 2;
        }
        else if (session.HasTransferred() && session.GetTransferred().GetOK())
        {
          workflowIndex = 1;
        }
        mGrid.SetCellValue(3, mPos, mWorkflowStrings.Strings[workflowIndex]);
      }
    }

    public override void RetrieveData()
    {
    }

    public override string GetId()
    {
      return STATE_ID;
    }

    public override BankStatementPostingSessionCallback GetCallback()
    {
      BankStatementPostingSessionCallback bankStatementPostingSessionCallback;
      using (BankStatementPostingSessionQuery query = new BankStatementPostingSessionQuery())
      {
        // The company filter is always set; the bank account filter falls back to an empty string
        // when the panel has no account.
        query.SetOIDCompany(((BWObjectStruct)mController.GetStateHelper().GetCompanyShort()).ObjectID);
        if ((object)mFrame.VBankAccountBalancePanel.GetBankAccount() != null)
        {
          query.SetOIDBankAccount(((BWObjectStruct)mFrame.VBankAccountBalancePanel.GetBankAccount()).ObjectID);
        }
        else
        {
          query.SetOIDBankAccount("");
        }
        query.SetFromDate(mFrame.FromDateEdit.GetVDate());
        query.SetToDate(mFrame.ToDateEdit.GetVDate());
        // The VString is disposed as soon as SetCode has been called.
        using (VString code = new VString(mFrame.CodeEdit.Text))
        {
          query.SetCode(code);
        }
        query.SetShowAllSessions(mFrame.ShowAllSessionsCheckBox.Checked);
        // The query is disposed once the callback has been obtained; only the callback is
        // returned.
        bankStatementPostingSessionCallback = CashbookWrapper.BankStatementPostingSession.GetBankStatementPostingSessions(query);
      }
      return bankStatementPostingSessionCallback;
    }

    public override void Reload()
    {
      // Clearing the loaded flag and resetting the BO interface to an empty one makes the
      // following Load run again with the current filters.
      SetLoaded(false);
      mDocumentController.SetBoInterface(new EmptyBoInterface());
      Load();
    }

    public override void UpdateActions()
    {
      mFrame.NewAction.Enabled = IsCreateable();
      mFrame.NewUsingPresetAction.Enabled = IsCreateable();
      mFrame.DeleteAction.Enabled = IsDeleteable();
      mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsCompanySelectable()
    {
      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool CheckCompany()
    {
      // Only when the base accepts the company change are the filters cleared. This keeps a bank
      // account or code chosen for the previous company out of the next query.
      bool accepted = base.CheckCompany();
      if (accepted)
      {
        mFrame.VBankAccountBalancePanel.SetBankAccount(null);
        mFrame.FromDateEdit.SetDate(VDate.EMPTYDATE);
        mFrame.ToDateEdit.SetDate(VDate.EMPTYDATE);
        mFrame.CodeEdit.Text = "";
        mFrame.ShowAllSessionsCheckBox.Checked = false;
        SetLoaded(true);
      }
      return accepted;
    }

    public override void DoCreate()
    {
      // The duplicate flag is cleared, so the controller treats the new session as a fresh one
      // rather than a copy.
      mController.SetIsDuplicate(value: false);
      base.DoCreate();
      if (IsCurrentState())
      {
        // The state moves on only if it is still the current state after the base creation.
        mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
      }
    }

    public override void DoDuplicate()
    {
      try
      {
        // The finance setup is fetched only to check that it exists. On a VException the error is
        // reported and nothing is duplicated.
        mController.GetStateHelper().GetFinanceSetup();
      }
      catch (VException exception)
      {
        GeneralExceptionHandler(exception);
        return;
      }
      base.DoDuplicate();
      if (IsCurrentState())
      {
        mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
      }
    }

    public override CashbookWrapper.BankStatementPostingSession DuplicateImpl()
    {
      CashbookWrapper.BankStatementPostingSession selected;
      if (!IsValid())
      {
        // With no valid selection, duplicating falls back to creating a blank session, and the
        // duplicate flag stays false.
        mController.SetIsDuplicate(value: false);
        selected = CreateImpl();
      }
      else
      {
        mController.SetIsDuplicate(value: true);
        selected = new CashbookWrapper.BankStatementPostingSession(GetSelected(), true);
      }
      return selected;
    }

    public override void SaveImpl()
    {
      string text = null;
      // The commit happens first, so a failure while moving the file leaves the session saved and
      // only shows an error.
      GetSelected().Commit(mController.GetStateHelper().GetCompanyShort());
      // A backup is made only when a backup directory is set and the session's file exists on
      // disk.
      if (!string.IsNullOrEmpty(GetSelected().GetBackupDirectory().ToString()))
      {
        try
        {
          if (File.Exists(GetSelected().GetFileName().ToString()))
          {
            DateTime secondTime = DateTime.Now;
            DateTime minuteTime = DateTime.Now;
            DateTime hourTime = DateTime.Now;
            DateTime dayTime = DateTime.Now;
            DateTime monthTime = DateTime.Now;
            DateTime yearTime = DateTime.Now;
            // The target path is the backup directory, then the file name without its extension,
            // "_", year, month and day, "_", hour, minute and second, and finally the original
            // extension.
            text = GetSelected().GetBackupDirectory().ToString() + "\\" + Path.GetFileNameWithoutExtension(GetSelected().GetFileName().ToString()) + "_" + yearTime.Year + monthTime.Month + dayTime.Day + "_" + hourTime.Hour + minuteTime.Minute + secondTime.Second + Path.GetExtension(GetSelected().GetFileName().ToString());
            File.Move(GetSelected().GetFileName().ToString(), text);
          }
        }
        catch (Exception exception)
        {
          // The move failure is shown through the controller and is not rethrown.
          mController.ShowException(VExceptionMgr.GetException("BankStatementPosting", 10011, exception.Message));
        }
      }
    }

    public override void NextState(int stateId)
    {
      using (VWaitCursor waitCursor = new VWaitCursor())
      {
        // The history state is switched to here so that a VException is reported instead of
        // propagating; every other state goes through the base.
        if (stateId == StateNavigation.HISTORY_STATE)
        {
          try
          {
            mDocumentController.SetState(GetState(stateId));
          }
          catch (VException exception)
          {
            GeneralExceptionHandler(exception);
          }
        }
        else
        {
          base.NextState(stateId);
        }
      }
    }

    public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
    {
      // Every column is formatted as a string except column 2, the creation date.
      Format = VFormatType._String;
      if (col == 2)
      {
        Format = VFormatType._Date;
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool GridIsCellEditable(int col, int row)
    {
      return false;
    }

    public override void EnableSave()
    {
    }

    public virtual VDocumentController GetDocumentController()
    {
      return this.mDocumentController;
    }

    public virtual FinancialYear GetFinancialYear()
    {
      try
      {
        // If the current financial year cannot be found, the last financial year is used instead.
        mFinancialYear = mController.GetStateHelper().GetFinancialYear();
      }
      catch (VException)
      {
        mFinancialYear = mController.GetStateHelper().GetLastFinancialYear();
      }
      FinancialYear financialYear = this.mFinancialYear;
      return financialYear;
    }

    public void LoadExceptionHandler(VException e)
    {
      base.LoadExceptionHandler(e);
    }

    public virtual void AccountChanged(object Sender)
    {
    }

    public virtual DialogResult SelectBankAccount(TVSelectBankAccountForm selectBankAccount, string code, [MarshalAs(UnmanagedType.U1)] bool showForced)
    {
      // The code is trimmed, and the lookup is limited to bank-account-type accounts of the
      // current company.
      DialogResult dialogResult = selectBankAccount.ShowAccounts(code.Trim(), mController.GetStateHelper().GetCompanyShort(), PersonalAccWrapper.BankAccountTypeEnum.BANK_ACCOUNT, showForced);
      return dialogResult;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsBankAccount()
    {
      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsAllocateable()
    {
      bool _localResult_ = false;
      try
      {
        if (IsValid())
        {
          CashbookWrapper.BankStatementPostingSession session = GetSelected();
          // A session can be allocated only once it is transferred and before it is freed for
          // posting, posted or done. Any VException makes the result false.
          _localResult_ = session.HasTransferred() && session.GetTransferred().GetOK()
            && !(session.HasFreeForPosting() && session.GetFreeForPosting().GetOK())
            && !(session.HasPosted() && session.GetPosted().GetOK())
            && !(session.HasIsDone() && session.GetIsDone().GetOK());
        }
      }
      catch (VException)
      {
      }
      return _localResult_;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPostable()
    {
      bool _localResult_ = false;
      try
      {
        if (IsValid())
        {
          CashbookWrapper.BankStatementPostingSession session = GetSelected();
          // A session can be posted only while it is freed for posting and not yet posted or done.
          _localResult_ = session.HasFreeForPosting() && session.GetFreeForPosting().GetOK()
            && !(session.HasPosted() && session.GetPosted().GetOK())
            && !(session.HasIsDone() && session.GetIsDone().GetOK());
        }
      }
      catch (VException)
      {
      }
      return _localResult_;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsDoneable()
    {
      bool _localResult_ = false;
      try
      {
        if (IsValid())
        {
          CashbookWrapper.BankStatementPostingSession session = GetSelected();
          // A session can be marked done only after it is posted and before it is done.
          _localResult_ = session.HasPosted() && session.GetPosted().GetOK()
            && !(session.HasIsDone() && session.GetIsDone().GetOK());
        }
      }
      catch (VException)
      {
      }
      return _localResult_;
    }

    public override VPrintCallback GetPrintCallback()
    {
      VPrintCallback result;
      if (!IsValid())
      {
        result = null;
      }
      else if (mPrintBankStatements)
      {
        // The current time is passed to the report as a long time string.
        DateTime Now_local1 = DateTime.Now;
        result = CashbookWrapper.BankStatementPostingSession.PrintBankStatements(GetSelected(), LocaleManager.Instance().GetLocale().GetLanguage(), Now_local1.ToLongTimeString());
      }
      else if (mExecuteKeyAnalysis)
      {
        result = CashbookWrapper.BankStatementKeyAnalysis.ExecuteKeyAnalysis(mAccountingStateHelper.GetCompanyShort(), CashbookWrapper.KeyTypeEnum.BANK_STATEMENT_POSTING_COUNTRY);
      }
      else
      {
        result = null;
      }
      return result;
    }

    public override void CheckPreconditions()
    {
      // The flag is set before the check, so when the exception is thrown it stays true.
      mPreconditionsFailed = true;
      if ((object)mDocumentController.GetCurrentCompany() == null)
      {
        throw new InternalException("BankStatementPostingSessionListState::CheckPreconditions: no company!");
      }
      mPreconditionsFailed = false;
    }

    public void ExecuteKeyAnalysis()
    {
      // Both flags are set before Print so that GetPrintCallback picks the key analysis.
      mExecuteKeyAnalysis = true;
      mPrintBankStatements = false;
      Print();
    }

    public void PrintBankStatements()
    {
      mExecuteKeyAnalysis = false;
      mPrintBankStatements = true;
      Print();
    }
  }
}
