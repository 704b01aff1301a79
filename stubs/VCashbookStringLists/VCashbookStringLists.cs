// Stand-in for the host's cashbook string lists (VCashbookStringLists): the display texts of the
// cashbook enums and the formats and presets stored for a company.
using System;
using System.Linq;
using BaseWrapper;
using CashbookWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace VCashbookStringLists
{
    public partial class TransactionDateTypeStringList : VEnumStringList<TransactionDateTypeEnum>
    {
        public TransactionDateTypeStringList()
        {
            Add("Kontoauszugsdatum", TransactionDateTypeEnum.BANKSTATEMENT);
            Add("Valutadatum", TransactionDateTypeEnum.VALUEDATE);
            Add("Datum der Sitzung", TransactionDateTypeEnum.BANKSTATEMENTPOSTINGSESSION);
        }
    }

    public partial class BankStatementTransferFormatTypeStringList : VEnumStringList<BankStatementTransferFormatTypeEnum>
    {
        public BankStatementTransferFormatTypeStringList()
        {
            Add("ASCII-Format", BankStatementTransferFormatTypeEnum.ASCII);
            Add("Kontoauszugsformat", BankStatementTransferFormatTypeEnum.BANKSTATEMENT);
        }
    }

    public partial class SpecialRecognitionFunctionTypeStringList : VEnumStringList<SpecialRecognitionFunctionTypeEnum>
    {
        public SpecialRecognitionFunctionTypeStringList()
        {
            Add("Konto", SpecialRecognitionFunctionTypeEnum.ACCOUNT);
            Add("Referenz", SpecialRecognitionFunctionTypeEnum.REFERENCE);
            Add("Belegzeile", SpecialRecognitionFunctionTypeEnum.VOUCHERROW);
            Add("Verwendungszweck", SpecialRecognitionFunctionTypeEnum.DESCRIPTION);
        }
    }

    public partial class SpecialRecognitionActionTypeStringList : VEnumStringList<SpecialRecognitionActionTypeEnum>
    {
        public SpecialRecognitionActionTypeStringList()
        {
            Add("Automatisch buchen", SpecialRecognitionActionTypeEnum.AUTOBOOK);
            Add("Vorschlagen", SpecialRecognitionActionTypeEnum.SUGGEST);
            Add("Keine", SpecialRecognitionActionTypeEnum.NONE);
        }
    }

    public partial class ReturnPaymentFeesStringList : VEnumStringList<ReturnPaymentFeesEnum>
    {
        public ReturnPaymentFeesStringList()
        {
            Add("Keine", ReturnPaymentFeesEnum.None);
            Add("Buchung erzeugen", ReturnPaymentFeesEnum.CreateEntry);
            Add("Weiterbelasten", ReturnPaymentFeesEnum.Charge);
        }
    }

    /// <summary>The stored text formats of a kind; with an empty first entry when asked.</summary>
    public partial class ASCIITransferFormatStringList : TTntStringList
    {
        public ASCIITransferFormatStringList(AsciiFormatTypeEnum type, bool withEmpty)
        {
            if (withEmpty) Add("", null);
            foreach (ASCIITransferFormat f in Store.All<ASCIITransferFormat>()) Add(f.Name, f);
        }
    }

    public partial class PaymentExportFormatStringList : TTntStringList
    {
        public PaymentExportFormatStringList(PaymentExportFormatTypeEnum type, bool withEmpty)
        {
            if (withEmpty) Add("", null);
            foreach (PaymentExportFormat f in Store.Where<PaymentExportFormat>(p => p.Type == type)) Add(f.Name, f);
        }
    }

    /// <summary>The company's adjustment presets; with an empty first entry ("no preset") when asked.</summary>
    public partial class AdjustmentPresetStringList : TTntStringList
    {
        public AdjustmentPresetStringList(CompanyShort company, bool withEmpty)
        {
            if (withEmpty) Add("", null);
            foreach (AdjustmentPreset p in Store.Where<AdjustmentPreset>(p => company != null && p.OIDCompany == company.ObjectID)) Add(p.Name, p);
        }
    }
}
