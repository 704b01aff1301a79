/*
 * Edits the search fields of the recognition rule that the data source has selected, shown as a
 * grid of four columns. Each row is one field object of the rule. Three string lists turn the
 * field type, operation and join enums into cell texts in FillData and back into enums in
 * RetrieveData. SaveImpl stores nothing; RetrieveData writes the list back into the rule.
 * Initialize binds the frame and grid and loads the rows, so it must run before the grid is used.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using CashbookWrapper;
using VarCom10;
using VCashbookStringLists;
using VPersonalAccStringLists;

namespace VBankStatementPosting
{
	/// <summary>
	/// The search fields of the selected recognition rule (field, operation, value, join). The rows
	/// belong to the rule that the allocation detail state shows; RetrieveData hands them back to it
	/// and the parent saves them. Mirrors BankStatementOIIdentifikationListState.
	/// </summary>
	public class BankStatementIdentifikationListState : VListState<BankStatementIdentificationField, EmptyData>
	{
		/// <summary>
		/// GetId returns this as the state's identifier.
		/// </summary>
		public static string STATE_ID = "BankStatementIdentifikationListState";

		/// <summary>
		/// FillData and RetrieveData both use these grid column indexes, so the two must agree.
		/// </summary>
		private const int COL_FIELD = 0, COL_OPERATION = 1, COL_VALUE = 2, COL_JOIN = 3;

		private readonly BankStatementPostingController mController;
		private readonly DataSource<BankStatementEntry, BankStatementIdentification> mDataSource;
		private readonly TVBankStatementIdentifikationListFrame mFrame;
		private readonly BSPAllocationDetailState mParent;

		/// <summary>
		/// Each list converts one enum to its display text with GetString and back with GetEnum;
		/// all three are disposed in Dispose.
		/// </summary>
		private BankStatementTransferFieldTypeStringList mBankStatementTransferFieldTypeStringList;
		private SearchOperationTypeStringList mSearchOperationTypeStringList;
		private SearchJoinTypeStringList mSearchJoinTypeStringList;

		public BankStatementIdentifikationListState(TVBankStatementIdentifikationListFrame frame, BankStatementPostingController controller, BSPAllocationDetailState parent, DataSource<BankStatementEntry, BankStatementIdentification> dataSource)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mParent = parent;
			mDataSource = dataSource;
			mGrid = frame.Grid;
			mBankStatementTransferFieldTypeStringList = new BankStatementTransferFieldTypeStringList();
			mSearchOperationTypeStringList = new SearchOperationTypeStringList();
			mSearchJoinTypeStringList = new SearchJoinTypeStringList();
			// mFrame must already be set here, because GetTranslator reads the frame's
			// ListTranslator.
			GetTranslator().Register(mBankStatementTransferFieldTypeStringList, "BankStatementTransferFieldTypeStrings");
			GetTranslator().Register(mSearchOperationTypeStringList, "SearchOperationTypeStrings");
			GetTranslator().Register(mSearchJoinTypeStringList, "SearchJoinTypeStrings");
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.ListTranslator;
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);
			Load();
			// When Load leaves no valid selection, the position becomes -1, so FillData,
			// RetrieveData and DeleteImpl skip their row work.
			if (!IsValid()) mPos = -1;
			// Actions are refreshed for the whole document, not only this list.
			mDocumentController.UpdateActions();
		}

		public override List<BankStatementIdentificationField> GetBos()
		{
			// With no rule selected a fresh empty list is returned, so the grid shows no rows;
			// IsCreateable is false in that case too.
			BankStatementIdentification identification = mDataSource.GetSelectedData();
			return identification == null ? new List<BankStatementIdentificationField>() : identification.GetBankStatementIdentificationFields();
		}

		public override void FillData()
		{
			if (!IsValid()) return;
			// The cells are written inside a Guard on the document controller, as the entry list
			// does when it only displays a value.
			using (Guard guard = new Guard(mDocumentController))
			{
				BankStatementIdentificationField field = GetSelected();
				mGrid.SetCellValue(COL_FIELD, mPos, mBankStatementTransferFieldTypeStringList.GetString(field.GetBankStatementTransferFieldType()));
				mGrid.SetCellValue(COL_OPERATION, mPos, mSearchOperationTypeStringList.GetString(field.GetSearchOperationType()));
				mGrid.SetCellValue(COL_VALUE, mPos, field.GetValue().ToString());
				mGrid.SetCellValue(COL_JOIN, mPos, mSearchJoinTypeStringList.GetString(field.GetSearchJoinType()));
			}
		}

		/// <summary>Writes the row back and hands the whole list to the rule, also after the last row was deleted.</summary>
		public override void RetrieveData()
		{
			if (IsValid())
			{
				BankStatementIdentificationField field = GetSelected();
				// Each cell text is mapped back to its enum through the same list that produced it
				// in FillData.
				field.SetBankStatementTransferFieldType(mBankStatementTransferFieldTypeStringList.GetEnum(mGrid.GetCellValueAsString(COL_FIELD, mPos)));
				field.SetSearchOperationType(mSearchOperationTypeStringList.GetEnum(mGrid.GetCellValueAsString(COL_OPERATION, mPos)));
				// The value is wrapped in a VString, which is disposed once SetValue has taken it.
				using (VString value = new VString(mGrid.GetCellValueAsString(COL_VALUE, mPos)))
					field.SetValue(value);
				field.SetSearchJoinType(mSearchJoinTypeStringList.GetEnum(mGrid.GetCellValueAsString(COL_JOIN, mPos)));
			}
			BankStatementIdentification identification = mDataSource.GetSelectedData();
			// mBos may be null when nothing was loaded; the rule then gets an empty list.
			if (identification != null) identification.SetBankStatementIdentificationFields(mBos ?? new List<BankStatementIdentificationField>());
		}

		public override bool GridIsCellEditable(int col, int row)
		{
			// Every cell of every row may be edited.
			return true;
		}

		/// <summary>A pick from the field, operation or join list; answering it lets these cells offer their lists.</summary>
		public override void GridComboBoxDataChanged(int col, int row, int index)
		{
			EnableSave();
		}

		public override void UpdateActions()
		{
			// New needs a selected rule, and Detail follows whether a next state is enabled.
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
		}

		public override bool IsCreateable()
		{
			// A field can be added only while the data source has a rule selected.
			return mDataSource.GetSelectedData() != null;
		}

		/// <summary>The rows are saved with the rule by the parent, so every change marks the parent too.</summary>
		public override void EnableSave()
		{
			base.EnableSave();
			mParent.EnableSave();
		}

		public override void SetChanged(bool b)
		{
			base.SetChanged(b);
		}

		/// <summary>A new row searches the reason for payment for an equal value.</summary>
		public override void DoCreate()
		{
			// The base creates and selects the new row. The row then gets its defaults: the
			// reason-for-payment field, the contains operation and the and join. The defaults are
			// shown at once and the row is marked for saving.
			base.DoCreate();
			BankStatementIdentificationField field = GetSelected();
			field.SetBankStatementTransferFieldType(BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeReasonForPayment);
			field.SetSearchOperationType(SearchOperationTypeEnum.ESearchOperationTypeContains);
			field.SetSearchJoinType(SearchJoinTypeEnum.ESearchJoinTypeAnd);
			FillData();
			EnableSave();
			UpdateActions();
		}

		/// <summary>
		/// Empty, because the rows are part of the rule.
		/// </summary>
		public override void SaveImpl()
		{
		}

		public override void DeleteImpl()
		{
			if (!IsValid()) return;
			// The field and its grid row are removed together, so list and grid indexes stay
			// aligned. If the position then lies past the end, it moves to the last row: deleting
			// index 2 of three rows leaves mPos at 1, and deleting the only row leaves it at -1.
			mBos.RemoveAt(mPos);
			mGrid.RemoveRow(mPos);
			if (mPos >= mBos.Count) mPos = mBos.Count - 1;
		}

		public override void Delete()
		{
			// After the base delete, EnableSave marks this list and the parent, because the
			// removal reaches the rule only through RetrieveData.
			base.Delete();
			EnableSave();
			UpdateActions();
		}

		public override bool ShouldSetBoInterface()
		{
			return false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The frame is detached from this state before the string lists are disposed.
				mFrame.SetState(null);
				mBankStatementTransferFieldTypeStringList?.Dispose();
				mSearchOperationTypeStringList?.Dispose();
				mSearchJoinTypeStringList?.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
