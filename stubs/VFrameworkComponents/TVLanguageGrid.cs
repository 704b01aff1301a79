// Stand-in for the host's framework components (VFrameworkComponents): TVLanguageGrid.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Attribute = FrameworkWrapper.Attribute;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VFrameworkComponents
{
    /// <summary>One text per language: a two-column grid (language, text).</summary>
    public partial class TVLanguageGrid : DataGridView
    {
        private List<Language> mLanguages = new List<Language>();
        public TVLanguageGrid()
        {
            AllowUserToAddRows = false; RowHeadersVisible = false; Height = 80; Width = 400;
            Columns.Add("Language", "Language"); Columns.Add("Text", "Text");
            Columns[0].ReadOnly = true; Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }
        public void SetLanguages(List<Language> languages, bool withDefault)
        {
            mLanguages = languages ?? new List<Language>();
            Rows.Clear();
            foreach (Language l in mLanguages) Rows.Add(l.Code, "");
        }
        public void SetStrings(LocalizedString text)
        {
            for (int i = 0; i < mLanguages.Count; i++) Rows[i].Cells[1].Value = text == null ? "" : text.GetString(mLanguages[i]);
        }
        public LocalizedString GetStrings()
        {
            if (IsCurrentCellInEditMode) EndEdit();
            LocalizedString s = new LocalizedString();
            for (int i = 0; i < mLanguages.Count; i++) s.SetString(mLanguages[i], Rows[i].Cells[1].Value == null ? "" : Rows[i].Cells[1].Value.ToString());
            return s;
        }
    }
}
