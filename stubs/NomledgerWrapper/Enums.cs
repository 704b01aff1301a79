// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): Enums.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace NomledgerWrapper
{
    public enum PostDescriptionAreaEnum { MASTER, AccountingPlace }
    public enum AccountTypeEnum { atAsset = 0, atLiability = 1, atProfit = 2, atLoss = 3, CONTROL_ACCOUNT = 4, ASSET = atAsset, AT_ASSET = atAsset, ATE_Asset = atAsset, AT_LIABILITY = atLiability, ATE_Liability = atLiability, AT_PROFIT = atProfit, ATE_Profit = atProfit, AT_LOSS = atLoss, ATE_Loss = atLoss }
    public enum AssetEnum { atANLAGE, atANLAGENMET2, atERROR, ASE_BANK, ASE_CASH, ASE_BANKCC, ASE_BANKDB, ASE_CASHCC, ASE_CASHDB, ASE_POST, ASE_KK, BALANCESHEET, TaxesVATOnCreditBalanceTaxes, ENUM_CURRENT_ASSETS, ENUM_LIQUID_ASSETS }
    public enum LiabilityEnum { liUSTVORAUSZ, liCHANGEREQUEST, LE_VATIN, LE_VATINENEM, LE_VATINEU, LE_VATOUT, LE_VATOUTENEM, LE_VATRULES, TaxesVATForAccounting, TaxesLocalTaxes, ENUM_CURRENT_LIABILITY, ENUM_LONG_TERM_LIABILITY }
    public enum LossEnum { lsFREMDEORHNEVORAUSZ, SalesTurnover }
    public enum ProfitEnum { prFREMDEROHNEVORAUSZ, SalesDiscountTaken, DiscountsTaken, Revenue }
    public enum NominalLedgerItemTypeEnum { nlNORMAL, nlSAMMLUNG, NLIT_TREE = nlSAMMLUNG }
    public enum XBRLSplitTypeEnum { stNONE, stPERIOD }
    public enum PrintDocumentTypeEnum { Journal, Transactions }
    public enum BatchStateEnum { Open, Journalized, Closed }
    public enum AnalyseCodeOrderInNLSplitEnum { analysecodes_last, analysecodes_first }
    public enum DisplayCurrencyRateEnum { NORMAL, INVERSE }
    public enum AccountingRegulationTypeEnum { None, Commercial, Tax }
    public enum TransitoryPresetEnum { None, Debit, Credit }
}
