// Stand-in for the host's nominal ledger business layer (NomledgerWrapper): nominal accounts with
// their company settings (costing, analysis code presets), tax codes and open item types.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace NomledgerWrapper
{
    public enum OpenItemTypeEnum
    {
        OPEN_ITEM_TYPE_NONE, OPEN_ITEM_TYPE_GC_CURRENT_ASSETS, OPEN_ITEM_TYPE_GC_OTHER_CLAIMS, OPEN_ITEM_TYPE_GC_OTHER_LIABS, OPEN_ITEM_TYPE_GC_OTHER_LIABS_CHECKED,
        OPEN_ITEM_TYPE_GC_ACCEPTS, OPEN_ITEM_TYPE_GC_ACCEPTS_CHECKED, OPEN_ITEM_TYPE_GC_CURRENT_LIABS, OPEN_ITEM_TYPE_GC_CURRENT_LIABS_CHECKED,
        OPEN_ITEM_TYPE_GC_CC_ACCEPTS, OPEN_ITEM_TYPE_GC_CC_ACCEPTS_CHECKED, OPEN_ITEM_TYPE_GC_CC_CURRENT_LIABS, OPEN_ITEM_TYPE_GC_CC_CURRENT_LIABS_CHECKED
    }

    /// <summary>A preset analysis code of an account (used when it is activated).</summary>
    public partial class AnalysisCodePreset : IDisposable
    {
        public bool IsActivated;
        public string Preset = "";
        public void Dispose() { }
    }

    /// <summary>The company-specific settings of an account.</summary>
    public partial class SpecificNLAccountCompanySetting : IDisposable
    {
        public List<AnalysisCodePreset> AnalysisPresets = new List<AnalysisCodePreset>();
        public SpecificNLAccountCompanySetting() { }
        public SpecificNLAccountCompanySetting(SpecificNLAccountCompanySetting o) { if (o != null) AnalysisPresets = new List<AnalysisCodePreset>(o.AnalysisPresets); }
        public List<AnalysisCodePreset> GetAnalysisPresets() { return new List<AnalysisCodePreset>(AnalysisPresets); }
        public void Dispose() { }
    }

    public partial class NLItemCompanySetting
    {
        public SpecificNLAccountCompanySetting SpecificItemSetting;
        public bool NLAccountOpenItem;
        public bool HasSpecificItemSetting() { return SpecificItemSetting != null; }
        /// <summary>Whether the account keeps open items.</summary>
        public bool GetNLAccountOpenItem() { return NLAccountOpenItem; }
        public SpecificNLAccountCompanySetting GetSpecificItemSetting() { return SpecificItemSetting; }
    }

    /// <summary>A nominal account of a company.</summary>
    public partial class NominalLedgerItemShort : BoBase
    {
        public string OIDCompany, Code = "", ShortName = "";
        public bool Costing;
        public NominalLedgerItemShort() { }
        public NominalLedgerItemShort(NominalLedgerItemShort o) { Assign(o); }
        public void Assign(NominalLedgerItemShort o) { if (o != null) { ObjectID = o.ObjectID; OIDCompany = o.OIDCompany; Code = o.Code; ShortName = o.ShortName; Costing = o.Costing; } }
        public VString GetCode() { return Code; }
        public VString GetShortName() { return ShortName; }
        public static NominalLedgerItemShort GetNominalLedgerItemShort(string oid) { return Store.Find<NominalLedgerItemShort>(oid); }

        /// <summary>The company's accounts whose code starts with the text.</summary>
        public static List<NominalLedgerItemShort> GetNominalLedgerItems(string companyOid, string code)
        {
            return Store.Where<NominalLedgerItemShort>(n => n.OIDCompany == companyOid && n.Code.StartsWith(code ?? "", StringComparison.OrdinalIgnoreCase)).OrderBy(n => n.Code).ToList();
        }
    }

    /// <summary>A nominal account with its company setting.</summary>
    public partial class NominalLedgerItemMedium : NominalLedgerItemShort
    {
        public SpecificNLAccountCompanySetting SpecificItemSetting;
        public bool OpenItems;
        public NominalLedgerItemMedium() { }
        public NominalLedgerItemMedium(NominalLedgerItemShort o) { Assign(o); NominalLedgerItemMedium m = o as NominalLedgerItemMedium; if (m != null) { SpecificItemSetting = m.SpecificItemSetting; OpenItems = m.OpenItems; } }
        public bool HasCosting() { return Costing; }
        public VString GetSettingOrItemShortName() { return ShortName; }
        public NLItemCompanySetting GetNLItemCompanySetting() { return new NLItemCompanySetting { SpecificItemSetting = SpecificItemSetting, NLAccountOpenItem = OpenItems }; }

        /// <summary>The account in the company's setting (null when the account is not the company's).</summary>
        public static NominalLedgerItemMedium GetNominalLedgerItemMedium(NominalLedgerItemShort item, CompanyShort company)
        {
            NominalLedgerItemShort stored = item == null ? null : Store.Find<NominalLedgerItemShort>(item.ObjectID);
            if (stored == null || (company != null && stored.OIDCompany != company.ObjectID)) throw new VException("Nomledger", "Das Konto " + (item == null ? "" : item.Code) + " gibt es in der Firma nicht.", 20, false);
            return new NominalLedgerItemMedium(stored);
        }
    }

    public partial class TaxCodeShort : BoBase
    {
        public string Code = "";
        public VString GetCode() { return Code; }
    }

    /// <summary>A tax code with the account it books to.</summary>
    public partial class TaxCode : TaxCodeShort
    {
        public string OIDCompany, Account = "";
        public bool InputTax, Stopped;
        public VFixed Percent = new VFixed();
        public TaxCodeShort GetTaxCodeShort() { return this; }
        public TaxCode GetTaxCode() { return this; }
    }
}
