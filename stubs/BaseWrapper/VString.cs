// Stand-in for the host's business layer base (BaseWrapper): VString.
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
    public partial class VString : IDisposable
    {
        public static implicit operator string(VString v) { return v == null ? null : v.Value; }
        public static implicit operator VString(string s) { return s == null ? null : new VString(s); }
        public string Value = "";
        public VString() { }
        public VString(string value) { Value = value ?? ""; }
        public override string ToString() { return Value; }
        public void Dispose() {}
        public string op_Implicit() { return Value; }
        public void op_Assign(VString other) { Value = other == null ? "" : other.Value; }
        public bool empty() { return Value.Length == 0; }
        public string ToSystemString() { return Value; }
        public string GetString(Language language) { return Value; }
        public override bool Equals(object obj) { return obj is VString && ((VString)obj).Value == Value; }
        public override int GetHashCode() { return Value.GetHashCode(); }
    }
}
