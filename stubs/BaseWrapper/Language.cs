// Stand-in for the host's business layer base (BaseWrapper): Language.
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
    public partial class Language
    {
        /// <summary>The languages account descriptions are kept in: the stored ones, else the user's.</summary>
        public static List<Language> GetLanguagesUsedForDependentText()
        {
            List<Language> l = Store.All<Language>();
            if (l.Count == 0) l.Add(LocaleManager.Instance().GetCurrentLanguage());
            return l;
        }
    }
}
