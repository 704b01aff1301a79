// Stand-in for the host's business layer base (BaseWrapper): LocalizedString.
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
    /// <summary>A text in several languages; a language without its own text shows the first one given.</summary>
    public partial class LocalizedString
    {
        private readonly Dictionary<string, string> mTexts = new Dictionary<string, string>();
        public LocalizedString() { }
        public LocalizedString(string text) { SetString(LocaleManager.Instance().GetCurrentLanguage(), text); }
        public void SetString(Language language, string text) { mTexts[language == null ? "" : language.Code] = text ?? ""; }
        public string GetString(Language language)
        {
            string s;
            if (language != null && mTexts.TryGetValue(language.Code, out s) && s.Length > 0) return s;
            foreach (string t in mTexts.Values) if (t.Length > 0) return t;
            return "";
        }
        public override string ToString() { return GetString(LocaleManager.Instance().GetCurrentLanguage()); }
    }
}
