/*
 * Caches the accounting analysis-code category for the current company of a document controller
 * (its relation list, a category helper and that helper's code tables) and answers per-column
 * questions about analysis codes from that helper. DocumentController must be set before either
 * load method runs. The check and match methods call CategoryHelper.Size() directly, so
 * LoadCategoryHelper must have succeeded first. Both load methods do nothing once their value is
 * present, and ClearCategoryHelper nulls the relations and the helper so the next load fetches
 * them again; CodeTables keeps its last value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using VarCom10;
using FrameworkWrapper;
using FrameworkStringLists;

namespace Nomledger
{
    public class DBCostingACSplitState : IDisposable
    {
        private AnalysisCodeCategoryHelper mCategoryHelper = null;
        private AnalysisCodeTableStringList mCodeTables;
        private List<CodeCategoryRelation> mAnalysisCodesForAccountingRelations = null;
        private VDocumentController mDocumentController;
        public DBCostingACSplitState() { }

        /// <summary>
        /// Fetches the relations only while none are cached. On a VException the error is shown to
        /// the user rather than thrown, and the relations stay null, so a later call tries again.
        /// </summary>
        public void LoadAccountingCategoryHelper()
        {
            if (AnalysisCodesForAccountingRelations != null)
            {
                return;
            }
            VException vException = null;
            AnalysisCodeCategory analysisCodeCategory = null;
            try
            {
                analysisCodeCategory = new AnalysisCodeCategory(AnalysisCodeCategory.GetAnalysisCodeCategory(mDocumentController.GetCurrentCompany(), AnalysisCodeCategoryEnum.ForAccounting));
                mAnalysisCodesForAccountingRelations = analysisCodeCategory.CodeCategoryRelations;
            }
            catch (VException e)
            {
                vException = e;
                TVMessageForm.ShowException(vException);
            }
        }

        /// <summary>
        /// Builds the helper and, from it, the code tables, unless a helper already exists. If the
        /// helper is created but fetching the tables then fails, the helper stays set and the next
        /// call returns early without retrying the tables. Errors are shown, not thrown.
        /// </summary>
        public void LoadCategoryHelper()
        {
            VException vException = null;
            if (CategoryHelper != null)
            {
                return;
            }
            try
            {
                CategoryHelper = new AnalysisCodeCategoryHelper(AnalysisCodeCategory.GetAnalysisCodeCategory(DocumentController.GetCurrentCompany(), AnalysisCodeCategoryEnum.ForAccounting));
                CodeTables = CategoryHelper.GetAnalysisCodeTableStringList(false);
            }
            catch (VException e)
            {
                vException = e;
                TVMessageForm.ShowException(vException);
            }
        }

        public void ClearCategoryHelper()
        {
            AnalysisCodesForAccountingRelations = null;
            CategoryHelper = null;
        }

        /// <summary>
        /// Returns true when oldValue is null or empty, when the column is editable, when the
        /// column has no entries, or when oldValue equals an entry exactly. The comparison is
        /// case-sensitive, so with entries {"A","B"} the value "b" gives false. It also gives false
        /// when the helper reports size 0.
        /// </summary>
        public bool CheckAnalysisCode(int col, string oldValue)
        {
            if (string.IsNullOrEmpty(oldValue))
            {
                return true;
            }

            bool purRes = false;
            if (CategoryHelper.Size() > 0)
            {
                if (CategoryHelper.IsAnalysisCodeEditable(col))
                {
                    return true;
                }
                AnalysisCodeEntryStringList list = CategoryHelper.GetAnalysisCodeStringList(col);
                if (list != null && list.Count > 0)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list.Strings[i] != null && oldValue == list.Strings[i])
                        {
                            purRes = true;
                            break;
                        }
                    }
                }
                else
                {
                    purRes = true;
                }
            }
            return purRes;
        }

        /// <summary>
        /// Keeps the strings of entries whose Stop flag is false, in list order, and returns an
        /// empty list for a null or empty input.
        /// </summary>
        public List<string> FilterACs(AnalysisCodeEntryStringList list)
        {
            List<string> ret = new List<string>();
            if (list != null && list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (!list.GetObject(ref i).Stop)
                    {
                        ret.Add(list.Strings[i]);
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns the first entry whose lower-cased text contains the lower-cased value; for
        /// example "ab" matches "XABY". It returns an empty string when the value is empty, nothing
        /// matches, or the helper has size 0.
        /// </summary>
        public string CheckAnalysisCodeMedice(int col, string value)
        {
            string res = "";

            if (string.IsNullOrEmpty(value))
            {
                return res;
            }
            string lowerValue = value.ToLower();
            if (CategoryHelper.Size() > 0)
            {
                AnalysisCodeEntryStringList list = CategoryHelper.GetAnalysisCodeStringList(col);
                if (list != null && list.Count > 0)
                {
                    string lowerString = null;
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Null entries are skipped, so lowerString is only used when it is not null.
                        lowerString = list.Strings[i] != null ? list.Strings[i].ToLower() : null;
                        if (list.Strings[i] != null && lowerString.Contains(lowerValue))
                        {
                            res = list.Strings[i];
                            break;
                        }
                    }
                }
            }
            return res;
        }
        public List<CodeCategoryRelation> AnalysisCodesForAccountingRelations
        {
            get { return mAnalysisCodesForAccountingRelations; }
            set { mAnalysisCodesForAccountingRelations = value; }
        }
        /// <summary>
        /// True only when relations are loaded and the list is non-empty; a load that failed leaves
        /// this false.
        /// </summary>
        public bool HasACForAccountingRelations
        {
            get { return (AnalysisCodesForAccountingRelations != null && AnalysisCodesForAccountingRelations.Count > 0); }
        }
        public AnalysisCodeTableStringList CodeTables
        {
            get
            {
                return this.mCodeTables;
            }
            set
            {
                this.mCodeTables = value;
            }
        }
        /// <summary>
        /// Tells callers whether the check and match methods can be called and have categories to
        /// use: a helper must be loaded and report a size above zero.
        /// </summary>
        public bool HasCategoryHelper
        {
            get { return (CategoryHelper != null && CategoryHelper.Size() > 0); }
        }
        public VDocumentController DocumentController
        {
            get { return this.mDocumentController; }
            set { this.mDocumentController = value; }
        }
        public AnalysisCodeCategoryHelper CategoryHelper
        {
            get
            {
                return this.mCategoryHelper;
            }
            set
            {
                this.mCategoryHelper = value;
            }
        }
        /// <summary>
        /// Holds no resources of its own to release; Dispose calls this with true and then
        /// suppresses finalization.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
