// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): ConversionRate.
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
    public partial class ConversionRate
    {
        public VFixed Rate;
        public bool Multiply;
        public ConversionRate() { }
        public ConversionRate(VFixed rate, bool multiply) { Rate = rate; Multiply = multiply; }
    }
}
