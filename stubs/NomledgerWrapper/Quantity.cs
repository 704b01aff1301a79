// Stand-in for the host's business layer for the nominal ledger (NomledgerWrapper): Quantity.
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
    public partial class Quantity : IDisposable
    {
        public void Dispose() { }
        public Quantity() { }
        public Quantity(object other) { if (other != null) foreach (var f in GetType().GetFields()) { var o = other.GetType().GetField(f.Name); if (o != null && f.FieldType.IsAssignableFrom(o.FieldType)) f.SetValue(this, o.GetValue(other)); } }
        public bool TypeFix;
        public bool IsTypeFix() { return TypeFix; }
        public void SetTypeFix(bool value) { TypeFix = value; }
        public QuantityUnit QuantityUnit;
        public QuantityUnit GetQuantityUnit() { return QuantityUnit; }
        public void SetQuantityUnit(QuantityUnit value) { QuantityUnit = value; }
    }
}
