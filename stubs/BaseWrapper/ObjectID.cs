// Stand-in for the host's business layer base (BaseWrapper): ObjectID.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace BaseWrapper
{
    public partial class ObjectID : IDisposable
    {
        public string Value;
        public ObjectID() { }
        public ObjectID(string value) { Value = value; }
        public ObjectID(ObjectID other) { Value = other == null ? null : other.Value; }
        public bool IsEmpty() { return string.IsNullOrEmpty(Value); }
        public static implicit operator string(ObjectID o) { return o == null ? null : o.Value; }
        public override string ToString() { return Value; }
        public void Dispose() {}
    }
}
