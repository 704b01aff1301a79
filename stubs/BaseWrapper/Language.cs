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
    /// <summary>A language of the texts that depend on the user's language.</summary>
    public partial class Language
    {
        public string Code;
        public Language() { }
        public Language(string code) { Code = code; }
        public static readonly Language German = new Language("de"), English = new Language("en");
        public static List<Language> GetLanguagesUsedForDependentText() { return new List<Language> { German, English }; }
        public override string ToString() { return Code; }
    }
}
