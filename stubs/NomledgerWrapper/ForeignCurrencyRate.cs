// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): ForeignCurrencyRate.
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
    public partial class ForeignCurrencyRate
    {
        public ForeignCurrencyRate() { }
        public ForeignCurrencyRate(object other) { if (other != null) foreach (var f in GetType().GetFields()) { var o = other.GetType().GetField(f.Name); if (o != null && f.FieldType.IsAssignableFrom(o.FieldType)) f.SetValue(this, o.GetValue(other)); } }
        public FrameworkWrapper.ConversionRate ConversionRate;
        public FrameworkWrapper.ConversionRate GetConversionRate() { return ConversionRate; }
    }
}
