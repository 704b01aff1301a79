// Stand-in for the host's account statement definitions (InformationWrapper): named, saved settings
// of a company's statements for one ledger, kept in the store. Printing belongs to the host's
// server: the stand-in records the request with its filter.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;

namespace InformationWrapper
{
    public partial class AccountStatements : BoBase
    {
        public CompanyShort Company;
        public AccountStatementsFormTypeEnum FormType;
        public string Name = "", Note = "", CreatedBy = "";
        public AccountStatementsFilter Filter;

        public AccountStatements() { }
        public AccountStatements(AccountStatements other) { Assign(other); }

        public void Assign(AccountStatements o)
        {
            if (o == null) return;
            ObjectID = o.ObjectID; Company = o.Company; FormType = o.FormType; Name = o.Name; Note = o.Note; CreatedBy = o.CreatedBy;
            Filter = o.Filter == null ? null : new AccountStatementsFilter(o.Filter);
        }

        public AccountStatementsFilter GetFilter() { return Filter ?? (Filter = new AccountStatementsFilter()); }
        public AccountStatementsShort GetReportShort() { return new AccountStatementsShort(this); }

        public override bool IsNew() { return ObjectID == null || Store.Find<AccountStatements>(ObjectID) == null; }

        /// <summary>Stores a copy of this definition (the first save names its creator).</summary>
        public override void Commit()
        {
            AccountStatements stored = IsNew() ? null : Store.Find<AccountStatements>(ObjectID);
            if (stored == null)
            {
                stored = new AccountStatements();
                Store.Add(stored);
                ObjectID = stored.ObjectID;
                if (string.IsNullOrEmpty(CreatedBy)) CreatedBy = Priravio.Instance().GetUserID();
            }
            stored.Assign(this);
        }

        public override void Delete() { AccountStatements stored = IsNew() ? null : Store.Find<AccountStatements>(ObjectID); if (stored != null) Store.Remove(stored); }

        /// <summary>Reads the stored definition again, dropping unsaved changes.</summary>
        public void ForceReload() { if (!IsNew()) Assign(Store.Find<AccountStatements>(ObjectID)); }

        /// <summary>Hands the statement to the host's report server (recorded by the stand-in).</summary>
        public void PrintReport(string language, VWE.Framework.Base.Classes.PrintJob job)
        {
            Store.Record("print account statements \"" + Name + "\" " + FormType + " company=" + (Company == null ? "" : Company.GetCode())
                + " language=" + language + " " + job + " " + GetFilter());
        }

        /// <summary>The attributes a statement of this ledger can be sorted by.</summary>
        public static List<FrameworkWrapper.Attribute> GetFilterAttributes(CompanyShort company, AccountStatementsFormTypeEnum type)
        {
            List<FrameworkWrapper.Attribute> list = new List<FrameworkWrapper.Attribute> { new FrameworkWrapper.Attribute("CODE", "Account number"), new FrameworkWrapper.Attribute("NAME", "Name") };
            if (type == AccountStatementsFormTypeEnum.TYPE_SALESLEDGER || type == AccountStatementsFormTypeEnum.TYPE_PURCHASELEDGER)
            {
                list.Add(new FrameworkWrapper.Attribute("POSTCODE", "Postcode"));
                list.Add(new FrameworkWrapper.Attribute("REGION", "Region"));
                list.Add(new FrameworkWrapper.Attribute("COUNTRY", "Country"));
            }
            else list.Add(new FrameworkWrapper.Attribute("CATEGORY", "Category"));
            return list;
        }
    }

    /// <summary>What the list of definitions shows of one.</summary>
    public partial class AccountStatementsShort : IDisposable
    {
        private readonly string mName, mCreatedBy, mNote;

        public AccountStatementsShort(AccountStatements bo) { mName = bo.Name; mCreatedBy = bo.CreatedBy; mNote = bo.Note; }
        public AccountStatementsShort(AccountStatementsShort other) { mName = other.mName; mCreatedBy = other.mCreatedBy; mNote = other.mNote; }

        public string GetName() { return mName; }
        public string GetCreatedBy() { return mCreatedBy; }
        public string GetNote() { return mNote; }

        /// <summary>The saved definitions of a company for one ledger, by name (copies: edits stay until saved).</summary>
        public static List<AccountStatements> GetAccountStatementsShorts(CompanyShort company, AccountStatementsFormTypeEnum type)
        {
            return Store.Where<AccountStatements>(a => a.FormType == type && a.Company != null && company != null && a.Company.ObjectID == company.ObjectID)
                .OrderBy(a => a.Name).Select(a => new AccountStatements(a)).ToList();
        }

        public void Dispose() { }
    }
}
