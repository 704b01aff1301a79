// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): NominalLedgerItemMedium.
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
    /// <summary>An account with its company setting, quantity, costing flag and default tax code.</summary>
    public partial class NominalLedgerItemMedium : NominalLedgerItemShort
    {
        public NLItemCompanySetting NLItemCompanySetting;
        public Quantity Quantity;
        public bool Costing;
        public string OidTaxCodeShort;
        public NominalLedgerItemMedium() { }
        public NominalLedgerItemMedium(object other) : base(other) { }
        public bool HasCosting() { return Costing; }
        public NLItemCompanySetting GetNLItemCompanySetting() { return NLItemCompanySetting ?? (NLItemCompanySetting = new NLItemCompanySetting()); }
        public Quantity GetQuantity() { return Quantity; }
        public bool HasQuantity() { return Quantity != null; }
        public string GetOidTaxCodeShort() { return OidTaxCodeShort; }
        public void SetOidTaxCodeShort(string value) { OidTaxCodeShort = value; }
        public void Assign(NominalLedgerItemMedium other) { CopyFrom(other); }
        public NominalLedgerItemMedium GetNominalLedgerItemMedium() { return new NominalLedgerItemMedium(this); }
        /// <summary>The stored account behind a short reference (null when it is not stored).</summary>
        public static NominalLedgerItemMedium GetNominalLedgerItemMedium(NominalLedgerItemShort account, CompanyShort company)
        {
            NominalLedgerItem item = account == null ? null : Store.Find<NominalLedgerItem>(account.ObjectID);
            return item == null ? null : new NominalLedgerItemMedium(item);
        }
    }
}
