// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NLItemCompanySetting.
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
    public partial class NLItemCompanySetting : CopyableBoBase
    {
        public NLItemCompanySetting() { }
        public NLItemCompanySetting(object other) : base(other) { }
        public string OidOIFinancialYearFrom;
        public string GetOidOIFinancialYearFrom() { return OidOIFinancialYearFrom; }
        public void SetOidOIFinancialYearFrom(string value) { OidOIFinancialYearFrom = value; }
        public VDate OIDateFrom = new VDate(VDate.EMPTYDATE);
        public VDate GetOIDateFrom() { return OIDateFrom; }
        public void SetOIDateFrom(VDate value) { OIDateFrom = new VDate(value); }
        public void SetOIDateFrom(int kind) { OIDateFrom = new VDate(kind); }
        public NomledgerWrapper.XBRLSplitTypeEnum XBRLSplitType;
        public NomledgerWrapper.XBRLSplitTypeEnum GetXBRLSplitType() { return XBRLSplitType; }
        public void SetXBRLSplitType(NomledgerWrapper.XBRLSplitTypeEnum value) { XBRLSplitType = value; }
        public int XBRLDurationUpTo1;
        public int GetXBRLDurationUpTo1() { return XBRLDurationUpTo1; }
        public void SetXBRLDurationUpTo1(int value) { XBRLDurationUpTo1 = value; }
        public VString XBRLDurationAccount1 = new VString();
        public VString GetXBRLDurationAccount1() { return XBRLDurationAccount1; }
        public void SetXBRLDurationAccount1(BaseWrapper.VString value) { XBRLDurationAccount1 = value; }
        public int XBRLDurationUpTo2;
        public int GetXBRLDurationUpTo2() { return XBRLDurationUpTo2; }
        public void SetXBRLDurationUpTo2(int value) { XBRLDurationUpTo2 = value; }
        public VString XBRLDurationAccount2 = new VString();
        public VString GetXBRLDurationAccount2() { return XBRLDurationAccount2; }
        public void SetXBRLDurationAccount2(BaseWrapper.VString value) { XBRLDurationAccount2 = value; }
        public int XBRLDurationUpTo3;
        public int GetXBRLDurationUpTo3() { return XBRLDurationUpTo3; }
        public void SetXBRLDurationUpTo3(int value) { XBRLDurationUpTo3 = value; }
        public VString XBRLDurationAccount3 = new VString();
        public VString GetXBRLDurationAccount3() { return XBRLDurationAccount3; }
        public void SetXBRLDurationAccount3(BaseWrapper.VString value) { XBRLDurationAccount3 = value; }
        public VString XBRLLongerDurationAccount = new VString();
        public VString GetXBRLLongerDurationAccount() { return XBRLLongerDurationAccount; }
        public void SetXBRLLongerDurationAccount(BaseWrapper.VString value) { XBRLLongerDurationAccount = value; }
        public NomledgerWrapper.XBRLSplitTypeEnum XBRLRegrouping;
        public NomledgerWrapper.XBRLSplitTypeEnum GetXBRLRegrouping() { return XBRLRegrouping; }
        public void SetXBRLRegrouping(NomledgerWrapper.XBRLSplitTypeEnum value) { XBRLRegrouping = value; }
        public CompanyShort RelatedCompany;
        public CompanyShort GetRelatedCompany() { return RelatedCompany; }
        public bool HasRelatedCompany() { return RelatedCompany != null; }
        public void SetRelatedCompany(CompanyShort value) { RelatedCompany = value; }
        public void ClearRelatedCompany() { RelatedCompany = null; }
        public bool NLAccountOpenItem;
        public bool GetNLAccountOpenItem() { return NLAccountOpenItem; }
        public void SetNLAccountOpenItem(bool value) { NLAccountOpenItem = value; }
        public bool FreeInput;
        public bool IsFreeInput() { return FreeInput; }
        public void SetFreeInput(bool value) { FreeInput = value; }
        public SpecificNLAccountCompanySetting SpecificItemSetting;
        public SpecificNLAccountCompanySetting GetSpecificItemSetting() { return SpecificItemSetting; }
        public bool HasSpecificItemSetting() { return SpecificItemSetting != null; }
        public VString ShortName = new VString();
        public VString GetShortName() { return ShortName; }
    }
}
