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
    /// <summary>A text in several languages; a language without its own text shows the text it was made with, else the first one given.</summary>
    public partial class LocalizedString
    {
        private readonly Dictionary<string, string> mTexts = new Dictionary<string, string>();
        public void SetString(Language language, string text) { mTexts[language == null ? "" : language.Code] = text ?? ""; }
        public string GetString(Language language)
        {
            string s;
            if (language != null && mTexts.TryGetValue(language.Code, out s) && s.Length > 0) return s;
            if (mText.Length > 0) return mText;
            foreach (string t in mTexts.Values) if (t.Length > 0) return t;
            return "";
        }
        public string GetCurrentString() { return GetString(LocaleManager.Instance().GetCurrentLanguage()); }
    }
}
