using System;
using System.Windows.Forms;
using Nomledger;
using NomledgerHelpers;
using VarCom10;

namespace VBankStatementPosting {
  /// <summary>
  /// 	A BankStatementPostingController contains a number of string lists used for local translation of messages and titles
  ///		of this project.
  /// </summary>
  public class BankStatementPostingController : TransactionBaseController {
    #region Private Fields
    /// <summary>
    /// Form
    /// </summary>
    private TVBankStatementPostingForm mForm;

    /// <summary>
    /// Store for transaction status
    /// </summary>
    private VAccountingStateHelper mStateHelper;

    /// <summary>
    /// Is the transaction a duplicate?
    /// </summary>
    private bool mIsDuplicate;

    /// <summary>
    /// String list for bank statement transfer field types
    /// </summary>
    private VPersonalAccStringLists.BankStatementTransferFieldTypeStringList mBankStatementTransferFieldTypeStringList;

    /// <summary>
    /// String list for bank statement allocation types
    /// </summary>
    private VCashbookStringLists.BankStatementAllocationTypeStatementStringList mBankStatementAllocationTypeStatementStringList;

    /// <summary>
    /// String list for warning dialog when deleting a transaction and it describes a process
    /// </summary>
    private TTntStringList mWarningStringList;
    #endregion

    #region Constructors
    /// <summary>
    /// Default ctor
    /// </summary>
    /// <param name="document">The posting form</param>
    public BankStatementPostingController ( TVBankStatementPostingForm document ) : base ( document ) {
      // Same pattern as the frame constructor: if registering a list throws, the base is disposed
      // so nothing registered so far is left behind.
      bool complete = false;
      try {
        mForm = document;

        mBankStatementTransferFieldTypeStringList = new VPersonalAccStringLists.BankStatementTransferFieldTypeStringList ();
        // The registration key names the section whose translations fill this list; changing the
        // key string loses the translated entries.
        mForm.FormTranslator.Register ( mBankStatementTransferFieldTypeStringList, "BankStatementTransferFieldTypeStrings" );

        mBankStatementAllocationTypeStatementStringList = new VCashbookStringLists.BankStatementAllocationTypeStatementStringList ();
        mForm.FormTranslator.Register ( mBankStatementAllocationTypeStatementStringList, "BSATypeStatementStringList" );

        string name = "LanguageStringList";
        // AddStringList takes the name by ref, so name is reassigned before each call instead of
        // passing a literal.
        AddStringList ( ref name, new LanguageStringList () );

        name = "CurrencyStringList";
        AddStringList ( ref name, new FrameworkStringLists.CurrencyStringList () );

        // Warning
        mWarningStringList = new TTntStringList ();
        // Index 0 of this list is read by Delete; the German text is the default and is replaced
        // by the translation registered below.
        mWarningStringList.Add ( "Attention!\nManuell erfasste Buchungen werden nicht gelöscht. Ggf. bitte manuell löschen." );
        base.GetTranslator ().Register ( mWarningStringList, "BankStatementPostingControllerStrings" );


        complete = true;
      }
      finally {
        if ( !complete ) {
          base.Dispose ( true );
        }
      }
    }
    #endregion

    #region Destructor
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose ( bool disposing ) {
      if ( disposing ) {
        try {
          if ( mBankStatementTransferFieldTypeStringList != null ) {
            mBankStatementTransferFieldTypeStringList.Dispose ();
          }
          if ( mBankStatementAllocationTypeStatementStringList != null ) {
            mBankStatementAllocationTypeStatementStringList.Dispose ();
          }
          // Disposed only if the runtime type implements IDisposable, so the field type need not
          // declare it.
          IDisposable warningList = mWarningStringList as IDisposable;
          if ( warningList != null ) {
            warningList.Dispose ();
          }
        }
        finally {
          // Runs in finally so the base is released even if disposing a string list throws.
          base.Dispose ( true );
        }
      }
      else {
        base.Dispose ( false );
      }
    }
    #endregion

    #region Methods
    #region Getter & Setter
    public void SetStateHelper ( VAccountingStateHelper stateHelper ) {
      mStateHelper = stateHelper;
    }

    public VAccountingStateHelper GetStateHelper () {
      return mStateHelper;
    }
    #endregion

    #region Public

    /// <summary>
    /// Company selection is always enabled.
    /// </summary>
    /// <returns></returns>
    public override bool IsCompanySelectionEnabled () {
      return true;
    }


    /// <summary>
    /// Returns the list of bank statement transfer field types.
    /// </summary>

    public VPersonalAccStringLists.BankStatementTransferFieldTypeStringList GetBankStatementTransferFieldTypeStringList () {
      return mBankStatementTransferFieldTypeStringList;
    }

    public VCashbookStringLists.BankStatementAllocationTypeStatementStringList GetBankStatementAllocationTypeStatementStringList () {
      return mBankStatementAllocationTypeStatementStringList;
    }

    /// <summary>
    /// Flag set from outside through SetIsDuplicate; this controller only stores it.
    /// </summary>
    public bool IsDuplicate () {
      return mIsDuplicate;
    }

    public void SetIsDuplicate ( bool value ) {
      mIsDuplicate = value;
    }


    /// <summary>
    /// The warning is always shown and only has an OK button, so the user cannot cancel here; the
    /// base delete always follows, and manually entered bookings are left in place.
    /// </summary>
    public override void Delete () {
      TVMessageDialog.MessageDlg ( mWarningStringList.Strings[0], MessageBoxIcon.Warning, MessageBoxButtons.OK );
      base.Delete();
    }
    #endregion
    #endregion
  }
}
