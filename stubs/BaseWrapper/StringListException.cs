// Stand-in for the host's business layer base (BaseWrapper): StringListException.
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
    public partial class StringListException : VException
    {
        public StringListException(string message) : base(message) { }
    }
}
