// Stand-in for the host's accounting GUI helpers (FibuHelpers): VDescription.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FibuHelpers
{
    public partial class VDescription
    {
        public VDescription() { }
        public VDescription(object other) { if (other != null) foreach (var f in GetType().GetFields()) { var o = other.GetType().GetField(f.Name); if (o != null && f.FieldType.IsAssignableFrom(o.FieldType)) f.SetValue(this, o.GetValue(other)); } }
        public string Description;
    }
}
