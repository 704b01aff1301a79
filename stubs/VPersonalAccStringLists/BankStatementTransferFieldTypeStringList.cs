// Stand-in for the host's personal account string lists (VPersonalAccStringLists): the fields of
// an imported statement line, and the short names of the personal account types.
using CashbookWrapper;
using PersonalAccWrapper;
using VarCom10;

namespace VPersonalAccStringLists
{
    public partial class BankStatementTransferFieldTypeStringList : VEnumStringList<BankStatementTransferFieldTypeEnum>
    {
        public BankStatementTransferFieldTypeStringList()
        {
            Add("Manuell prüfen", BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeNeedsManualReview);
            Add("Verwendungszweck", BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeReasonForPayment);
            Add("Langer Buchungstext", BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeIsLongHistoryText);
            Add("Kontonummer", BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeAccountNumber);
            Add("Bankleitzahl", BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeBankCode);
            Add("Name", BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeName);
            Add("Betrag", BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeAmount);
        }
    }

    public partial class PATypeShortStringList : VEnumStringList<PersonalAccountTypeEnum>
    {
        public PATypeShortStringList()
        {
            Add("D", PersonalAccountTypeEnum.PA_TYPE_CUSTOMER);
            Add("K", PersonalAccountTypeEnum.PA_TYPE_SUPPLIER);
        }
    }
}
