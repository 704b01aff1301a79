// Stand-in for the host's business layer base (BaseWrapper): the error's module and number (Domain, ErrorNumber).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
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
    public partial class VException
    {
        public string Domain() { return Module; }
        public int ErrorNumber() { return Number; }
    }
}
