// Stand-in for the host's personal account business layer (PersonalAccWrapper): bank accounts
// and their giro settings (defaults for importing bank statements), kept in the store.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using CashbookWrapper;

namespace PersonalAccWrapper
{
    /// <summary>Both spellings the parts use stand for the same value.</summary>
    public enum BankAccountTypeEnum { BANK_ACCOUNT = 0, BANKACCOUNT = 0, CASH_ACCOUNT = 1 }

    public partial class BankAccount : BoBase
    {
        public string OIDCompany, Code = "", Name = "";
        public BankAccountTypeEnum Type;
        public VFixed Balance = new VFixed();
        public SpecificGiroSetting SpecificGiroSettingProp;

        public BankAccount() { }
        public BankAccount(BankAccount other) { if (other != null) foreach (var f in typeof(BankAccount).GetFields()) f.SetValue(this, f.GetValue(other)); }

        public bool HasSpecificGiroSetting { get { return SpecificGiroSettingProp != null; } }
        public VString GetCode() { return Code; }
        public VString GetName() { return Name; }
        public VFixed GetBalance() { return Balance; }

        /// <summary>The company's accounts of the type whose code starts with the text.</summary>
        public static List<BankAccount> GetBankAccounts(CompanyShort company, string code, BankAccountTypeEnum type)
        {
            return Store.Where<BankAccount>(b => company != null && b.OIDCompany == company.ObjectID && b.Type == type
                && b.Code.StartsWith(code ?? "", StringComparison.OrdinalIgnoreCase)).OrderBy(b => b.Code).ToList();
        }
    }

    /// <summary>How the bank's statement file is read (a plain text layout).</summary>
    public partial class ASCIITransferFormat : BoBase
    {
        public string Name = "";
        public override bool Equals(object obj) { ASCIITransferFormat o = obj as ASCIITransferFormat; return o != null && o.ObjectID == ObjectID; }
        public override int GetHashCode() { return (ObjectID ?? "").GetHashCode(); }
        public override string ToString() { return Name; }
    }

    /// <summary>A bank statement file format the bank exports.</summary>
    public partial class PaymentExportFormat : BoBase
    {
        public string Name = "";
        public PaymentExportFormatTypeEnum Type;
        public override bool Equals(object obj) { PaymentExportFormat o = obj as PaymentExportFormat; return o != null && o.ObjectID == ObjectID; }
        public override int GetHashCode() { return (ObjectID ?? "").GetHashCode(); }
        public override string ToString() { return Name; }
    }

    public enum AsciiFormatTypeEnum { BANKSTATEMENT, PAYMENT }
    public enum PaymentExportFormatTypeEnum { BANKSTATEMENT, PAYMENT }

    /// <summary>The bank account's defaults for importing its statements.</summary>
    public partial class SpecificGiroSetting : BoBase
    {
        public string TransferFileName = "", BackupDirectory = "";
        public TransactionDateTypeEnum TransactionDateType;
        public BankStatementTransferFormatTypeEnum TransferFormatType;
        public ASCIITransferFormat ASCIITransferFormatProp;
        public PaymentExportFormat BankStatementTransferFormatProp;
        public SpecificGiroAndDepositSetting Setting = new SpecificGiroAndDepositSetting();
        public bool HasASCIITransferFormat { get { return ASCIITransferFormatProp != null; } }
        public bool HasBankStatementTransferFormat { get { return BankStatementTransferFormatProp != null; } }
    }

    /// <summary>The account's settings for giro and deposit postings.</summary>
    public partial class SpecificGiroAndDepositSetting
    {
        public ReconciliationAndRevaluation ReconciliationAndRevaluationProp = new ReconciliationAndRevaluation();
    }

    /// <summary>Where entries without a match are booked (a nominal account, when set).</summary>
    public partial class ReconciliationAndRevaluation
    {
        public NomledgerWrapper.NominalLedgerItemShort BSIPostingsWithoutMatch;
        public bool HasBSIPostingsWithoutMatch { get { return BSIPostingsWithoutMatch != null; } }
    }
}
