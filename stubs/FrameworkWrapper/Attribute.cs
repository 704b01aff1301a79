// Stand-in for the host's framework business layer (FrameworkWrapper): Attribute.
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkWrapper
{
    /// <summary>An attribute a report can sort or total by.</summary>
    public partial class Attribute
    {
        public string Name;
        public override string ToString() { return Name; }
    }
}
