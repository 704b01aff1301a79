// Stand-in for the host's framework string lists (FrameworkStringLists): UserStringList.
using System;
using System.Collections.Generic;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using System.Windows.Forms;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace FrameworkStringLists
{
    /// <summary>The users of the application (the stand-in knows the logged-in user).</summary>
    public partial class UserStringList : TTntStringList
    {
        public UserStringList(bool withEmpty) { if (withEmpty) Add("", null); Add(Priravio.Instance().GetUserID(), Priravio.Instance().GetUserID()); }
    }
}
