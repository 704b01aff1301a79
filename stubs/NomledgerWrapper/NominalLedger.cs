// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalLedger.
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
    /// <summary>A chart of accounts: its header, the companies that use it and four default accounts; its accounts are NominalLedgerItems.</summary>
    public partial class NominalLedger : CopyableBoBase
    {
        public VString Code = new VString();
        public VString ShortName = new VString();
        public LocalizedString Description = new LocalizedString();
        public int CodeLength;
        public CompanyShort Company;
        public List<CompanyShort> Companies;
        public NominalLedgerItemShort SupplierDiscountAccount, CustomerDiscountAccount, SupplierAdjustmentAccount, CustomerAdjustmentAccount;
        /// <summary>Set on an unsaved copy: the ledger whose accounts the copy takes when it is saved.</summary>
        public string CopyOf;
        public NominalLedger() { }
        public NominalLedger(object other) : base(other) { }
        public VString GetCode() { return Code; }
        public void SetCode(VString value) { Code = new VString(value); }
        public VString GetShortName() { return ShortName; }
        public void SetShortName(VString value) { ShortName = new VString(value); }
        public LocalizedString GetDescription() { return Description ?? (Description = new LocalizedString()); }
        public void SetDescription(VString value) { GetDescription().SetString(LocaleManager.Instance().GetCurrentLanguage(), value); }
        public void SetDescription(LocalizedString value) { Description = value; }
        public int GetCodeLength() { return CodeLength; }
        public void SetCodeLength(int value) { CodeLength = value; }
        /// <summary>A multi-use ledger serves a list of companies, a single-use one its own company.</summary>
        public bool IsMulituse() { return Companies != null; }
        public List<CompanyShort> GetCompanies() { return Companies == null ? new List<CompanyShort>() : new List<CompanyShort>(Companies); }
        public void SetCompanies(List<CompanyShort> value) { Companies = value == null ? new List<CompanyShort>() : new List<CompanyShort>(value); Company = null; }
        /// <summary>The company of a single-use ledger (an empty one while a new ledger has none yet).</summary>
        public CompanyShort GetCompany() { return Company ?? new CompanyShort(); }
        public void SetCompany(CompanyShort value) { Company = value; Companies = null; }
        public bool IsNewCopy() { return CopyOf != null; }
        public NominalLedgerItemShort GetSupplierDiscountAccount() { return SupplierDiscountAccount; }
        public bool HasSupplierDiscountAccount() { return SupplierDiscountAccount != null; }
        public void SetSupplierDiscountAccount(NominalLedgerItemShort value) { SupplierDiscountAccount = value; }
        public void ClearSupplierDiscountAccount() { SupplierDiscountAccount = null; }
        public NominalLedgerItemShort GetCustomerDiscountAccount() { return CustomerDiscountAccount; }
        public bool HasCustomerDiscountAccount() { return CustomerDiscountAccount != null; }
        public void SetCustomerDiscountAccount(NominalLedgerItemShort value) { CustomerDiscountAccount = value; }
        public void ClearCustomerDiscountAccount() { CustomerDiscountAccount = null; }
        public NominalLedgerItemShort GetSupplierAdjustmentAccount() { return SupplierAdjustmentAccount; }
        public bool HasSupplierAdjustmentAccount() { return SupplierAdjustmentAccount != null; }
        public void SetSupplierAdjustmentAccount(NominalLedgerItemShort value) { SupplierAdjustmentAccount = value; }
        public void ClearSupplierAdjustmentAccount() { SupplierAdjustmentAccount = null; }
        public NominalLedgerItemShort GetCustomerAdjustmentAccount() { return CustomerAdjustmentAccount; }
        public bool HasCustomerAdjustmentAccount() { return CustomerAdjustmentAccount != null; }
        public void SetCustomerAdjustmentAccount(NominalLedgerItemShort value) { CustomerAdjustmentAccount = value; }
        public void ClearCustomerAdjustmentAccount() { CustomerAdjustmentAccount = null; }

        public bool IsUsedBy(CompanyShort company)
        {
            if (company == null) return false;
            if (Company != null) return Company.ObjectID == company.ObjectID;
            return Companies != null && Companies.Exists(c => c.ObjectID == company.ObjectID);
        }

        /// <summary>The ledgers a company uses.</summary>
        public static List<NominalLedger> GetNominalLedgers(CompanyShort company)
        {
            List<NominalLedger> l = Store.All<NominalLedger>().FindAll(n => n.IsUsedBy(company));
            l.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return l.ConvertAll(n => new NominalLedger(n));
        }

        /// <summary>An unsaved copy of the ledger; saving it copies the accounts too.</summary>
        public NominalLedger MakeCopy()
        {
            if (IsNew()) throw new VException("NominalLedger", "Save the ledger before copying it.", 10020, false);
            NominalLedger copy = new NominalLedger(this);
            copy.ObjectID = null;
            copy.CopyOf = ObjectID;
            copy.Code = new VString(Code + "-2");
            return copy;
        }

        /// <summary>Validates and stores the header; a new copy takes the accounts of its source.</summary>
        public override void Commit()
        {
            if (Code == null || Code.Value.Trim().Length == 0) throw new VException("NominalLedger", "The code of the ledger is missing.", 10001, false);
            if (Store.All<NominalLedger>().Exists(n => n.ObjectID != ObjectID && n.Code != null && n.Code.Value == Code.Value)) throw new VException("NominalLedger", "A ledger with the code " + Code + " exists already.", 10002, false);
            if (Company == null && (Companies == null || Companies.Count == 0)) throw new VException("NominalLedger", "The ledger has no company.", 10003, false);
            string source = CopyOf;
            CopyOf = null;
            base.Commit();
            if (source == null) return;
            Dictionary<string, string> ids = new Dictionary<string, string>();
            List<NominalLedgerItem> items = Store.All<NominalLedgerItem>().FindAll(i => i.OidLedger == source);
            foreach (NominalLedgerItem i in items)
            {
                NominalLedgerItem c = new NominalLedgerItem(i) { ObjectID = null, OidLedger = ObjectID, Used = false };
                Store.Add(c);
                ids[i.ObjectID] = c.ObjectID;
            }
            foreach (NominalLedgerItem c in Store.All<NominalLedgerItem>().FindAll(i => i.OidLedger == ObjectID))
                if (c.ParentGroupOid != null && ids.ContainsKey(c.ParentGroupOid)) c.ParentGroupOid = ids[c.ParentGroupOid];
        }

        public override void Delete()
        {
            if (Store.All<NominalLedgerItem>().Exists(i => i.OidLedger == ObjectID && i.Used)) throw new VException("NominalLedger", "The ledger has accounts with postings and cannot be deleted.", 10004, false);
            foreach (NominalLedgerItem i in Store.All<NominalLedgerItem>().FindAll(i => i.OidLedger == ObjectID)) Store.Remove(i);
            base.Delete();
        }

        /// <summary>Copies the company's tax and currency account settings of this ledger into every other company (server work).</summary>
        public void CopySettingsIntoAllCompanies(CompanyShort company)
        {
            if (company == null) throw new InternalException();
            Store.Record("copy settings of ledger " + Code + " from company " + company.Code + " into all companies");
            foreach (NominalLedgerTaxAccount t in Store.All<NominalLedgerTaxAccount>().FindAll(a => a.OidLedger == ObjectID && a.OidCompany == company.ObjectID))
                foreach (CompanyShort other in CompanyShort.GetCompanies())
                {
                    if (other.ObjectID == company.ObjectID) continue;
                    NominalLedgerTaxAccount target = Store.All<NominalLedgerTaxAccount>().Find(a => a.OidLedger == ObjectID && a.OidCompany == other.ObjectID && a.TaxCodeShort != null && t.TaxCodeShort != null && a.TaxCodeShort.ObjectID == t.TaxCodeShort.ObjectID);
                    if (target == null) { target = new NominalLedgerTaxAccount(t) { ObjectID = null, OidCompany = other.ObjectID }; Store.Add(target); }
                    else { string id = target.ObjectID; target.CopyFrom(t); target.ObjectID = id; target.OidCompany = other.ObjectID; }
                }
        }

        /// <summary>The accounts at the top of the tree.</summary>
        public List<NominalLedgerItem> GetItems(CompanyShort company) { return NominalLedgerItem.Children(ObjectID, null, 0); }

        /// <summary>Every account of the ledger in tree order, each with its depth.</summary>
        public List<NominalLedgerItem> GetAllNominalLedgerItemsOfLedger(CompanyShort company)
        {
            List<NominalLedgerItem> all = new List<NominalLedgerItem>();
            AddTree(all, null, 0);
            return all;
        }

        private void AddTree(List<NominalLedgerItem> all, string parent, int depth)
        {
            foreach (NominalLedgerItem i in NominalLedgerItem.Children(ObjectID, parent, depth))
            {
                all.Add(i);
                if (i.IsGroup()) { i.Closed = false; AddTree(all, i.ObjectID, depth + 1); }
            }
        }

        public override string ToString() { return Code; }
    }
}
