// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): XBRLTaxCodeSplit.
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
    /// <summary>The account an expense or revenue account's amounts under one tax code go to in the XBRL report.</summary>
    public partial class XBRLTaxCodeSplit : CopyableBoBase
    {
        public TaxCodeShort TaxCodeShort;
        public VString Account = new VString();
        public XBRLTaxCodeSplit() { }
        public XBRLTaxCodeSplit(object other) : base(other) { }
        public TaxCodeShort GetTaxCodeShort() { return TaxCodeShort; }
        public void SetTaxCodeShort(TaxCodeShort value) { TaxCodeShort = value; }
        public VString GetAccount() { return Account; }
        public void SetAccount(VString value) { Account = new VString(value); }
    }
}
