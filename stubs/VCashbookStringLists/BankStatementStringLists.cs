// Stand-in for the host's cashbook string lists (VCashbookStringLists): the display texts of the
// bank statement enums.
using CashbookWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace VCashbookStringLists
{
    /// <summary>How a statement entry is allocated (the entry grid's allocation column).</summary>
    public partial class BankStatementAllocationTypeStatementStringList : VEnumStringList<BankStatementAllocationTypeEnum>
    {
        public BankStatementAllocationTypeStatementStringList()
        {
            Add("Nicht zugeordnet (Sachkonto)", BankStatementAllocationTypeEnum.bsatvNichtZugeordnet);
            Add("Sollbuchung", BankStatementAllocationTypeEnum.bsatvSollBuchung);
            Add("Habenbuchung", BankStatementAllocationTypeEnum.bsatvHabenBuchung);
            Add("Debitor", BankStatementAllocationTypeEnum.bsatvDebitor);
            Add("Kreditor", BankStatementAllocationTypeEnum.bsatvKreditor);
            Add("Fremdwährung", BankStatementAllocationTypeEnum.bsatvForeignCurrency);
        }
    }

    /// <summary>The ledger types of a recognition rule: nominal first, then customer and supplier (the allocation detail relies on this order).</summary>
    public partial class BankStatementAllocationTypeStringList : VEnumStringList<BankStatementAllocationTypeEnum>
    {
        public BankStatementAllocationTypeStringList()
        {
            Add("Sachkonto", BankStatementAllocationTypeEnum.BS_NOMINAL);
            Add("Debitor", BankStatementAllocationTypeEnum.BS_PERSONAL);
            Add("Kreditor", BankStatementAllocationTypeEnum.BS_CV_PERSONAL);
            Add("Abgrenzung", BankStatementAllocationTypeEnum.BS_DEFERRED);
            Add("Kassenübertrag", BankStatementAllocationTypeEnum.BS_TRANSFER_CASHBOOK);
            Add("Kassenübertrag Kreditor", BankStatementAllocationTypeEnum.BS_CV_TRANSFER_CASHBOOK);
            Add("Sachkonto Kreditor", BankStatementAllocationTypeEnum.BS_CV_NOMINAL);
        }
    }

    public partial class BankStatementAllocationTypeIdentificationStringList : BankStatementAllocationTypeStringList
    {
        public BankStatementAllocationTypeIdentificationStringList()
        {
            Add("Nur 100 %", BankStatementAllocationTypeEnum.EBankStatementAllocationTypeOnly100Percent);
            Add("ESR-Zahlungen", BankStatementAllocationTypeEnum.EBankStatementAllocationTypePostingDetails_Details_Besr_Payments);
            Add("ESR-Rückbuchungen", BankStatementAllocationTypeEnum.EBankStatementAllocationTypePostingDetails_Details_Besr_Reversal);
        }
    }

    public partial class BankStatementErrorMessageStringList : VEnumStringList<BankStatementErrorMessageEnum>
    {
        public BankStatementErrorMessageStringList()
        {
            Add("", BankStatementErrorMessageEnum.None);
            Add("Konto nicht gefunden", BankStatementErrorMessageEnum.AccountNotFound);
            Add("Betrag weicht ab", BankStatementErrorMessageEnum.AmountDiffers);
            Add("Nicht erkannt", BankStatementErrorMessageEnum.NotRecognised);
        }
    }

    public partial class CreationResultMessageStringList : VEnumStringList<CreationResultMessageEnum>
    {
        public CreationResultMessageStringList()
        {
            Add("Die Bankverbindungs-Erkennung wurde angelegt.", CreationResultMessageEnum.Created);
            Add("Die Bankverbindungs-Erkennung gibt es schon.", CreationResultMessageEnum.AlreadyExists);
            Add("Der Buchung fehlt die Bankverbindung.", CreationResultMessageEnum.NoBankDetails);
            Add("Der Buchung ist kein Konto zugeordnet.", CreationResultMessageEnum.NoAccount);
        }
    }

    /// <summary>All, payments, receipts (the rule search shows index 1 for payments, 2 for receipts).</summary>
    public partial class PaymentTypeFilterIdentificationStringList : VEnumStringList<PaymentTypeFilterEnum>
    {
        public PaymentTypeFilterIdentificationStringList()
        {
            Add("Alle", PaymentTypeFilterEnum.All);
            Add("Auszahlung", PaymentTypeFilterEnum.Payment);
            Add("Einzahlung", PaymentTypeFilterEnum.Receipt);
        }
    }

    public partial class SearchOperationTypeStringList : VEnumStringList<SearchOperationTypeEnum>
    {
        public SearchOperationTypeStringList()
        {
            Add("enthält", SearchOperationTypeEnum.ESearchOperationTypeContains);
            Add("gleich", SearchOperationTypeEnum.ESearchOperationTypeEquals);
            Add("beginnt mit", SearchOperationTypeEnum.ESearchOperationTypeStartsWith);
        }
    }

    public partial class SearchJoinTypeStringList : VEnumStringList<SearchJoinTypeEnum>
    {
        public SearchJoinTypeStringList()
        {
            Add("und", SearchJoinTypeEnum.ESearchJoinTypeAnd);
            Add("oder", SearchJoinTypeEnum.ESearchJoinTypeOr);
        }
    }

    public partial class ReadUntilCharacterTypeStringList : VEnumStringList<ReadUntilCharacterTypeEnum>
    {
        public ReadUntilCharacterTypeStringList()
        {
            Add("", ReadUntilCharacterTypeEnum.EReadUntilCharacterTypeNone);
            Add("Zeichenanzahl", ReadUntilCharacterTypeEnum.EReadUntilCharacterTypeCharacterCount);
            Add("Leerzeichen", ReadUntilCharacterTypeEnum.EReadUntilCharacterTypeBlank);
        }
    }

    public partial class OpenItemFieldStringList : VEnumStringList<OpenItemFieldEnum>
    {
        public OpenItemFieldStringList()
        {
            Add("Beliebiges OP-Feld", OpenItemFieldEnum.EOpenItemFieldTypeAnyOpenItemField);
            Add("Belegnummer", OpenItemFieldEnum.EOpenItemFieldTypeReferenceNumber);
        }
    }

    public partial class OpenItemFieldBesrStringList : VEnumStringList<OpenItemFieldEnum>
    {
        public OpenItemFieldBesrStringList()
        {
            Add("QR-Referenz", OpenItemFieldEnum.EOpenItemFieldTypeQrInvoiceReferenceNumber);
            Add("Belegnummer", OpenItemFieldEnum.EOpenItemFieldTypeReferenceNumber);
        }
    }

    public partial class ConcatenateReasonsOfPaymentStringList : VEnumStringList<ConcatenateReasonsOfPaymentEnum>
    {
        public ConcatenateReasonsOfPaymentStringList()
        {
            Add(" ", ConcatenateReasonsOfPaymentEnum.None);
            Add("Zusammenfügen", ConcatenateReasonsOfPaymentEnum.Concatenate);
        }
    }
}
