// Stand-in for the host namespaces and types the bank statement posting part imports that are not yet written out (placeholders while the part is brought in).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
namespace CashbookWrapper {
  public partial class BankStatementIdentification : BoBase {}
  public partial class BankStatementIdentificationCallback : BWCallback<BankStatementIdentification> {}
  public partial class BankStatementIdentificationFilter {}
  public partial class BankStatementOIIdentificationField {}
  public enum BankStatementAllocationTypeEnum { X }
  public enum BankStatementTaxTypeEnum { X }
}
namespace PersonalAccWrapper {
  public partial class PersonalAccount : BoBase {}
  public partial class InvoiceAllocationOpenItem : BoBase {}
  public partial class InvoiceAllocation {}
  public partial class TransferFieldData {}
  public partial class PersonalAccountAssociationShort : BoBase {}
  public enum BankStatementEntryStateEnum { X }
  public enum PersonalAccountTypeEnum { X }
}
namespace FrameworkWrapper { public partial class VCurrency : BoBase {} public partial class ConversionRate : BoBase {} public partial class AnalysisCodeCategory {} public enum AnalysisCodeCategoryEnum {X} }
namespace NomledgerWrapper {  public partial class NominalLedgerItemShort : BoBase {} public partial class NominalLedgerItemMedium : BoBase {} public partial class SpecificNLAccountCompanySetting : BoBase {} public enum OpenItemTypeEnum {X} }
namespace VPersonalAccountDialogs { public partial class TVSelectPersonalAccountForm : Form {} public partial class TVSelectInvoiceAllocationOpenItemForm : Form {} public partial class TSelectAssociationDialog : Form {} }
namespace VPersonalAccComponents {  }
namespace VCashbookStringLists { public partial class BankStatementAllocationTypeStatementStringList : TTntStringList {} public partial class BankStatementAllocationTypeIdentificationStringList : TTntStringList {} public partial class BankStatementErrorMessageStringList : TTntStringList {} public partial class CreationResultMessageStringList : TTntStringList {} public partial class PaymentTypeFilterIdentificationStringList : TTntStringList {} }
namespace VPersonalAccStringLists { public partial class BankStatementTransferFieldTypeStringList : TTntStringList {} public partial class PATypeShortStringList : TTntStringList {} }
namespace VNomledgerDialogs { public partial class TVSelectAccountForm : Form {} }
namespace VInvoiceAllocation { public partial class InvoiceAllocationData {} }
namespace VFrameworkComponents { class _X {} }

namespace VarCom10.Exceptions { class _X {} }
namespace VNomledgerStringLists { class _X {} }
namespace VFrameworkStringLists { class _X {} }
namespace VCostingBaseDialogs { class _X {} }
namespace VCashbookDialogs { public partial class TVSelectAllocatedPaymentForm : Form {} }
namespace NomledgerStringLists { public partial class CashTransactionTaxCodeWithAccountStringList : TTntStringList {} }
namespace FrameworkStringLists { public partial class AnalysisCodeCategoryHelper {} }
namespace CostingStringLists { public partial class KostenartShortStringList : TTntStringList {} }
namespace CostingMasters { class _X {} }
namespace ActionListProvider { class _X {} }
namespace BasicCostingWrapper { class _X {} }
namespace CostingDialogs { public partial class TVSearchCostUnitDialog : Form {} }
namespace VNomledgerComponents { class _X {} }
namespace VCashbookStringLists { public partial class BankStatementAllocationTypeStringList : TTntStringList {}
 public partial class SearchOperationTypeStringList : TTntStringList {} public partial class SearchJoinTypeStringList : TTntStringList {} public partial class ReadUntilCharacterTypeStringList : TTntStringList {} public partial class OpenItemFieldStringList : TTntStringList {} public partial class OpenItemFieldBesrStringList : TTntStringList {} public partial class ConcatenateReasonsOfPaymentStringList : TTntStringList {}
 
 
}
namespace VCashbookDialogs { public interface RemainderOpenItemDetailParentInterface {} public interface RemainderOpenItemDetailDataSourceInterface {} }
namespace CostingDialogs { public partial class TVSelectCostCentreBaseForm : Form {} }
