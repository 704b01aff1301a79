// Stand-in for the host's business layer base (BaseWrapper): LocaleManager.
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
    public partial class LocaleManager
    {
        private static readonly LocaleManager sInstance = new LocaleManager();
        public Language CurrentLanguage = Language.German;
        public Language GetCurrentLanguage() { return CurrentLanguage; }
        public static LocaleManager Instance() { return sInstance; }
    }
}
