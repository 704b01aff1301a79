using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using FrameworkStringLists;
using FrameworkWrapper;
using NomledgerWrapper;
using VarCom10;

namespace VVGlobalJournal
{
	public partial class GlobalJournalDetailState
	{
		/// <summary>
		/// Takes the list's selection (or the new preset) and shows it; the company's languages,
		/// currencies, document types and analysis code tables are loaded when the company changes.
		/// </summary>
		public override void Initialize()
		{
			mFrame.SetState(this);
			CompanyShort company = mDocumentController.GetCurrentCompany();
			if (mLanguageStringList == null || mStateHelper.CheckCompany(company))
			{
				mStateHelper.SetCompanyShort(company);
				LoadCompanyLists(company);
			}
			base.Initialize();
			if (mBo != null)
				mDocumentController.SetBoInterface(mBo);
		}

		private void LoadCompanyLists(CompanyShort company)
		{
			if (mLanguageStringList != null)
				mLanguageStringList.Dispose();
			mLanguageStringList = new DepTextLanguageStringList();
			mFrame.LanguageComboBox.VItems = mLanguageStringList;
			if (mCurrencyStringList != null)
				mCurrencyStringList.Dispose();
			mCurrencyStringList = new CurrencyStringList();
			mFrame.CurrencyComboBox.VItems = mCurrencyStringList;
			mAllDocTypes = DocumentType.GetDocumentTypes(company);
			DeleteCodes();
			mAnalysisCodeTables = AnalysisCodeTable.GetAnalysisCodeTables(company);
			mAnalysisCodes = mAnalysisCodeTables.Select(t => t.GetCodeStringList()).ToList();
			mFrame.VEnterDatePanel1.SetCompany(company);
		}

		public override void FillData()
		{
			if (mBo == null)
				return;
			mFrame.NameEdit.Text = mBo.GetPresetName();
			mFrame.CreatedByEdit.Text = mBo.GetCreator();
			mFrame.NoteMemo.Text = mBo.GetNotes();
			// The journal type decides the audit-trail mode, which resets the filters it ignores;
			// the preset's own values are shown after that.
			mFrame.JournalTypeComboBox.SelectedIndex = mGlobalJournalTypeEnumStringList.GetIndex(mBo.GetJournalType());
			mFrame.AuditTrailCheckBox.Checked = mBo.GetIsForAuditTrail();
			mFrame.VEnterDatePanel1.SetEnabledTransactionDates(!mBo.GetIsForAuditTrail());
			mSelectedTransactTypes = null;
			mSelectedDocTypes = null;
			AuditTrailCheckBoxClick();

			mFrame.LanguageComboBox.SelectedIndex = mLanguageStringList.IndexOfObject(mBo.GetLanguage());
			mFrame.CurrencyComboBox.SelectedIndex = mCurrencyStringList.IndexOfObject(mBo.GetCurrency());
			mFrame.UserComboBox.SelectedIndex = mUserStringList.IndexOfObject(mBo.GetSelectedUser());
			mFrame.SortTypeComboBox.SelectedIndex = mSortTypeStringList.GetIndex(mBo.GetSortType());
			mFrame.TransactionStateComboBox.SelectedIndex = mJournalTransactionStateEnumStringList.GetIndex(mBo.GetTransactionState());
			mFrame.PrintNameComboBox.SelectedIndex = mGlobalJournalPrintNameTypeEnumStringList.GetIndex(mBo.GetPrintNameType());
			mFrame.OnlyReverseEntriesCheckBox.Checked = mBo.GetOnlyReverseEntries();
			mFrame.PrintNotesCheckBox.Checked = mBo.GetPrintNotes();
			mFrame.CostingSplitCheckBox.Checked = mBo.GetWithCostingSplit();
			mFrame.JournalNoCheckBox.Checked = mBo.GetWithJournalNo();
			mFrame.AccordingNLGroupsCheckBox.Checked = mBo.GetPrintAccordingNomLedgerGroups();
			mFrame.VEnterDatePanel1.SetValues(mBo.GetFinancialYear(), mBo.GetPeriodStartDate(), mBo.GetPeriodEndDate());

			mSelectedDocTypes = new List<DocumentType>(mBo.GetSelectedDocumentTypes());
			FillDocumentTypeGrid();
			mSelectedTransactTypes = new List<TransactionTypeEnum>(mBo.GetSelectedTransactionTypes());
			FillTransactionTypeGrid();
			InitAnalysisCodes();
		}

		/// <summary>
		/// One row per analysis code table: its code, and the preset's value for it (empty in
		/// audit-trail mode).
		/// </summary>
		private void InitAnalysisCodes()
		{
			VGrid grid = mFrame.AnalysisCodesGrid;
			List<string> codes = mBo == null ? new List<string>() : mBo.GetAnalysisCodes();
			grid.Empty();
			grid.RowsCount = mAnalysisCodeTables == null ? 0 : mAnalysisCodeTables.Count;
			for (int index = 0; index < grid.RowsCount; index++)
			{
				grid.SetCellValue(0, index, mAnalysisCodeTables[index].GetCode());
				grid.SetCellValue(1, index, mFrame.AuditTrailCheckBox.Checked || index >= codes.Count ? "" : codes[index]);
			}
		}

		/// <summary>
		/// A value is chosen from the table's codes where it has some, else typed.
		/// </summary>
		public TEditorType GetAnalysisCodesEditorType(int col, int row)
		{
			if (col == 1 && mAnalysisCodes != null && row >= 0 && row < mAnalysisCodes.Count && mAnalysisCodes[row].Count > 0)
			{
				mFrame.AnalysisCodesGrid.AssignComboItems(mAnalysisCodes[row]);
				return TEditorType.EdCombo;
			}
			return TEditorType.EdEdit;
		}
	}
}
