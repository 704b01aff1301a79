// Stand-in for the host's business layer base (BaseWrapper): Config.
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
    public partial class Config
    {
        public static BaseWrapper.Config GetConfig() { return default(BaseWrapper.Config); }
        public string GetCustSuppAddressBpl(string a0) { return default(string); }
    }
}
