/*
 * Edits, in a grid, the open-item identification fields that belong to the bank statement
 * identification selected in a data source. Initialize binds the frame and grid to this state and
 * loads the rows. FillData writes the selected field into grid row mPos, turning enums into
 * display text through string lists, and RetrieveData reads that row back and stores the whole
 * list mBos on the selected identification. The edit handlers clear or check dependent cells and
 * pass save enablement up to the parent detail state. Dispose detaches the frame and releases the
 * string lists.
 */
using VarCom10;
namespace VBankStatementPosting
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.ExceptionServices;
	using VNomledgerComponents;
	using BaseWrapper;
	using CashbookWrapper;
	using FrameworkWrapper;
	using PersonalAccWrapper;
	using VCashbookStringLists;
	using VarCom10;
	using VFrameworkStringLists;
	using VPersonalAccStringLists;
	
	public class BankStatementOIIdentifikationListState : VListState<BankStatementOIIdentificationField, EmptyData>
	{
		/// <summary>
		/// Identifier that GetId returns for this state.
		/// </summary>
		public static string STATE_ID = "BankStatementOIIdentifikationListState";
		
		/// <summary>
		/// Grid column positions used by FillData, RetrieveData and the edit handlers.
		/// GridIsCellEditable accepts every column from 0 through SearchJoinTypeString, so a column
		/// added after it stays read-only unless that bound is changed.
		/// </summary>
		private static class ColumnIndexes
		{
			public const int BankStatementTransferFieldType = 0;
			public const int OpenItemField = 1;
			public const int PositionFrom = 2;
			public const int PositionUntil = 3;
			public const int FormatString = 4;
			public const int FixedConstants = 5;
			public const int ReadUntilCharacterType = 6;
			public const int IsNumeric = 7;
			public const int AppearingCharacters = 8;
			public const int Prefix = 9;
			public const int SearchReasonConcatenationOfPayments = 10;
			public const int SearchJoinTypeString = 11;
		}
		
		BankStatementPostingController mController;
		DataSource<BankStatementEntry, BankStatementIdentification> mDataSource;
		private TVBankStatementOIIdentifikationListFrame mFrame;
		private BSPAllocationDetailState mParent;
		
		/// <summary>
		/// Each list maps an enum to its grid text with GetString, and back again with GetEnum from
		/// either the text or a combo index. The constructor creates them and
		/// CleanupTemporaryAttributes disposes them.
		/// </summary>
		SearchOperationTypeStringList mSearchOperationTypeStringList = null;
		SearchJoinTypeStringList mSearchJoinTypeStringList = null;
		BankStatementTransferFieldTypeStringList mBankStatementTransferFieldTypeStringList = null;
		ReadUntilCharacterTypeStringList mReadUntilCharacterTypeStringList = null;
		OpenItemFieldStringList mOpenItemFieldStringList = null;
		OpenItemFieldBesrStringList mOpenItemFieldBesrStringList = null;
		ConcatenateReasonsOfPaymentStringList mConcatenateReasonsOfPaymentStringList = null;

		/// <summary>
		/// The frame's grid becomes mGrid, which every fill, retrieve and edit handler below reads
		/// or writes.
		/// </summary>
		public BankStatementOIIdentifikationListState(TVBankStatementOIIdentifikationListFrame frame, BankStatementPostingController controller, BSPAllocationDetailState parent, DataSource<BankStatementEntry, BankStatementIdentification> dataSource)
			: base(controller)
		{
			mFrame = frame;
			mController = controller;
			mParent = parent;
			mDataSource = dataSource;
			mGrid = frame.Grid;
			mSearchOperationTypeStringList = new SearchOperationTypeStringList();
			mSearchJoinTypeStringList = new SearchJoinTypeStringList();
			mBankStatementTransferFieldTypeStringList = new BankStatementTransferFieldTypeStringList();
			mReadUntilCharacterTypeStringList = new ReadUntilCharacterTypeStringList();
			mOpenItemFieldStringList = new OpenItemFieldStringList();
			mOpenItemFieldBesrStringList = new OpenItemFieldBesrStringList();
			mConcatenateReasonsOfPaymentStringList = new ConcatenateReasonsOfPaymentStringList();
		}
		
		/// <summary>
		/// Unbinds the frame from this state first, then disposes each string list; the
		/// null-conditional call skips any list that is null.
		/// </summary>
		private void CleanupTemporaryAttributes()
		{
			mFrame.SetState(null);
		mSearchOperationTypeStringList?.Dispose();
			mSearchJoinTypeStringList?.Dispose();
			mBankStatementTransferFieldTypeStringList?.Dispose();
			mOpenItemFieldStringList?.Dispose();
			mOpenItemFieldBesrStringList?.Dispose();
			mReadUntilCharacterTypeStringList?.Dispose();
			mConcatenateReasonsOfPaymentStringList?.Dispose();
		}
		
		public override TVTranslator GetTranslator()
		{
			TVTranslator result = mFrame.ListTranslator;
			return result;
		}
		
		public override void Initialize()
		{
			// The frame and grid are bound to this state before Load runs.
			mFrame.SetState(this);
			mGrid.SetState(this);
			
			Load();
			
			// When IsValid reports no valid selection after loading, mPos is set to -1.
			if (!IsValid()) {
				mPos = -1;
			}
			
			mDocumentController.UpdateActions();
		}
		
		public override void FillData()
		{
			if (!IsValid()) return;
			// All cell writes run inside a Guard on the document controller, and GridEditorExit
			// returns at once while that controller reports IsInUpdate.
			using (Guard invoker = new Guard(mDocumentController))
			{
				// The three BESR-related allocation types (only 100 percent, BESR payments, BESR
				// reversal) use the BESR open-item list, and every other type uses the general
				// list. RetrieveData and DoCreate repeat this test, and all three must agree, or a
				// value written with one list would be read back with the other.
				if (mDataSource.GetSelectedData().GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.EBankStatementAllocationTypeOnly100Percent ||
					mDataSource.GetSelectedData().GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.EBankStatementAllocationTypePostingDetails_Details_Besr_Payments ||
					mDataSource.GetSelectedData().GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.EBankStatementAllocationTypePostingDetails_Details_Besr_Reversal)
				{
					mGrid.SetCellValue(ColumnIndexes.OpenItemField, mPos, mOpenItemFieldBesrStringList.GetString (GetSelected().GetOpenItemField ()));
				}
				else
				{
					mGrid.SetCellValue(ColumnIndexes.OpenItemField, mPos, mOpenItemFieldStringList.GetString (GetSelected().GetOpenItemField ()));
				}
				mGrid.SetCellValue(ColumnIndexes.BankStatementTransferFieldType, mPos, mBankStatementTransferFieldTypeStringList.GetString (GetSelected().GetBankStatementTransferFieldType ()));
				mGrid.SetCellValue(ColumnIndexes.ReadUntilCharacterType, mPos, mReadUntilCharacterTypeStringList.GetString (GetSelected().GetReadUntilCharacterType ()));
				mGrid.SetCellValue(ColumnIndexes.SearchReasonConcatenationOfPayments, mPos, mConcatenateReasonsOfPaymentStringList.GetString (GetSelected().GetConcatenateReasonsOfPayment ()));
				mGrid.SetCellValue(ColumnIndexes.SearchJoinTypeString, mPos, mSearchJoinTypeStringList.GetString (GetSelected().GetSearchJoinType ()));
				mGrid.SetCellValue(ColumnIndexes.PositionFrom, mPos, GetSelected ().GetPositionFrom ());
				mGrid.SetCellValue(ColumnIndexes.PositionUntil, mPos, GetSelected ().GetPositionUntil ());
				mGrid.SetCellValue(ColumnIndexes.FormatString, mPos, GetSelected ().GetFormatString ());
				mGrid.SetCellValue(ColumnIndexes.FixedConstants, mPos, GetSelected ().GetFixedConstants ());
				mGrid.SetCellValue(ColumnIndexes.IsNumeric, mPos, GetSelected ().IsNumeric ());
				mGrid.SetCellValue(ColumnIndexes.AppearingCharacters, mPos, GetSelected ().GetAppearingCharacters ());
				mGrid.SetCellValue(ColumnIndexes.Prefix, mPos, GetSelected ().GetPrefix ());
			}
		}
		
		/// <summary>
		/// Reverses FillData for row mPos, turning each cell's text back into an enum through the
		/// same string list that produced it.
		/// </summary>
		public override void RetrieveData()
		{
			if (IsValid ()){
				if (mDataSource.GetSelectedData().GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.EBankStatementAllocationTypeOnly100Percent ||
					mDataSource.GetSelectedData().GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.EBankStatementAllocationTypePostingDetails_Details_Besr_Payments ||
					mDataSource.GetSelectedData().GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.EBankStatementAllocationTypePostingDetails_Details_Besr_Reversal)
				{
					GetSelected().SetOpenItemField (mOpenItemFieldBesrStringList.GetEnum (mGrid.GetCellValueAsString (ColumnIndexes.OpenItemField, mPos)));
				}
				else
				{
					GetSelected().SetOpenItemField (mOpenItemFieldStringList.GetEnum (mGrid.GetCellValueAsString (ColumnIndexes.OpenItemField, mPos)));
				}
				GetSelected().SetReadUntilCharacterType (mReadUntilCharacterTypeStringList.GetEnum (mGrid.GetCellValueAsString (ColumnIndexes.ReadUntilCharacterType, mPos)));
				GetSelected().SetBankStatementTransferFieldType (mBankStatementTransferFieldTypeStringList.GetEnum (mGrid.GetCellValueAsString (ColumnIndexes.BankStatementTransferFieldType, mPos)));
				GetSelected().SetConcatenateReasonsOfPayment(mConcatenateReasonsOfPaymentStringList.GetEnum(mGrid.GetCellValueAsString(ColumnIndexes.SearchReasonConcatenationOfPayments, mPos)));
				GetSelected().SetSearchJoinType(mSearchJoinTypeStringList.GetEnum(mGrid.GetCellValueAsString(ColumnIndexes.SearchJoinTypeString, mPos)));
				GetSelected().SetPositionFrom(mGrid.GetCellValueAsInt(ColumnIndexes.PositionFrom, mPos));
				GetSelected().SetPositionUntil(mGrid.GetCellValueAsInt(ColumnIndexes.PositionUntil, mPos));
				// Each text cell is wrapped in a VString that is disposed right after its setter
				// returns.
				using (VString formatString = new VString (mGrid.GetCellValueAsString (ColumnIndexes.FormatString, mPos)))
					GetSelected ().SetFormatString (formatString);
				using (VString fixedConstants = new VString (mGrid.GetCellValueAsString (ColumnIndexes.FixedConstants, mPos)))
					GetSelected ().SetFixedConstants (fixedConstants);
				GetSelected().SetIsNumeric(mGrid.GetCellValueAsBool(ColumnIndexes.IsNumeric, mPos));
				using (VString appearingCharacters = new VString (mGrid.GetCellValueAsString (ColumnIndexes.AppearingCharacters, mPos)))
					GetSelected ().SetAppearingCharacters (appearingCharacters);
				using (VString prefix = new VString (mGrid.GetCellValueAsString (ColumnIndexes.Prefix, mPos)))
					GetSelected ().SetPrefix (prefix);
				
			}
			
			// This runs even when no row is valid, so every call stores mBos on the selected
			// identification.
			mDataSource.GetSelectedData().SetBankStatementOIIdentificationFields(mBos);
		}
		
		public override string GetId()
		{
			string sId = STATE_ID;
			return sId;
		}
		
		/// <summary>
		/// Reads the list straight from the data source's selected identification, the same place
		/// RetrieveData writes mBos back to.
		/// </summary>
		public override List<BankStatementOIIdentificationField> GetBos()
		{
			List<BankStatementOIIdentificationField> myList = mDataSource.GetSelectedData().GetBankStatementOIIdentificationFields();
			return myList;
		}
		
		/// <summary>
		/// (re)enable/disable actions according to state.
		/// </summary>
		public override void UpdateActions()
		{
			// New and Delete follow IsCreateable and IsDeleteable, so this is called again after
			// each create and delete.
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
		}
		
		/// <summary>The identification field's cells, which the edit handlers and RetrieveData take, on a valid row.</summary>
		public override bool GridIsCellEditable(int col, int row)
		{
			// Columns 0 through 11 are all the columns in ColumnIndexes, so on a valid row every
			// cell can be edited.
			return IsValid(row) && col >= 0 && col <= ColumnIndexes.SearchJoinTypeString;
		}
		
		/// <summary>tells the list a combo box's value has been changed.</summary>
		/// <param name="col"> Col.</param>
		/// <param name="row"> Row.</param>
		/// <param name="index"> Index.</param>
		public override void GridComboBoxDataChanged(int col, int row, int index)
		{
			EnableSave();
			// Choosing any transfer-field type except long history text blanks the
			// concatenation-of-reasons cell with a single space. A concatenation choice is
			// therefore kept only for the long history text type.
			if (col == ColumnIndexes.BankStatementTransferFieldType && mBankStatementTransferFieldTypeStringList.GetEnum (index) != BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeIsLongHistoryText) {
				mGrid.SetCellValue (ColumnIndexes.SearchReasonConcatenationOfPayments, row, " ");
			}
		}
		
		/// <summary>tells the list a check box's value has been changed.</summary>
		/// <param name="col"> Col.</param>
		/// <param name="row"> Row.</param>
		/// <param name="state"> State.</param>
		public override void GridCheckBoxClick(int col, int row, bool state)
		{
			EnableSave();
			// Ticking IsNumeric clears the appearing-characters cell. Unticking it leaves that
			// cell as it is.
			if (col == ColumnIndexes.IsNumeric && state) {
				mGrid.SetCellValue (ColumnIndexes.AppearingCharacters, row, "");
			}
		}
		
		/// <summary>tells the list a grid's cell value has been changed. Also check value validity here before saving it.
		/// </summary>
		/// <param name="col"> Col.</param>
		/// <param name="row"> Row.</param>
		/// <param name="value"> Value.</param>
		/// <param name="valid"> True if value is valid.</param>
		public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
		{
			// Validation is skipped while the document controller is in an update, and also when
			// there is no valid selection.
			if (mDocumentController.IsInUpdate()) return;
			if (!IsValid()) return;
			if (col == ColumnIndexes.PositionFrom) {
				// An empty entry becomes "0", and that text goes back to the grid through value.
				// Convert.ToInt32 throws a FormatException on text that is not an integer.
				if (string.IsNullOrEmpty(value)) {
					value = "0";
				}
				// A positive start position switches read-until to character count, inside a
				// guard. A start of zero or less clears the end position instead.
				if (Convert.ToInt32(value) > 0) {
					using (Guard invoker = new Guard(mDocumentController))
					{
						mGrid.SetCellValue(ColumnIndexes.ReadUntilCharacterType, row, mReadUntilCharacterTypeStringList.GetString(ReadUntilCharacterTypeEnum.EReadUntilCharacterTypeCharacterCount));
					}
				} else {
					mGrid.SetCellValue(ColumnIndexes.PositionUntil, row, "");
				}
			} else if (col == ColumnIndexes.PositionUntil) {
				if (string.IsNullOrEmpty(value)) {
					value = "0";
				}
				int positionUntil = Convert.ToInt32(value);
				// The end position is refused only when both positions are positive and the end
				// lies before the start. From 5 to 3 is invalid, while 5 to 5, 0 to 3 and 5 to 0
				// are all accepted.
				if (mGrid.GetCellValueAsInt(ColumnIndexes.PositionFrom, row) > 0 && positionUntil > 0 && positionUntil < mGrid.GetCellValueAsInt(ColumnIndexes.PositionFrom, row)) {
					valid = false;
					return;
				}
			} 
			valid = true;
		}
		
		/// <summary>
		/// Nothing is written here. This state's edits reach the data source through RetrieveData
		/// instead.
		/// </summary>
		public override void SaveImpl()
		{}
		
		public override void DeleteImpl()
		{}
		
		/// <summary>
		/// Always false for this list.
		/// </summary>
		public override bool ShouldSetBoInterface()
		{
			bool result = false;
			return result;
		}
		
		/// <summary>
		/// Save is also enabled on the parent allocation detail state, so an edit in this list lets
		/// the parent be saved.
		/// </summary>
		public override void EnableSave()
		{
			base.EnableSave();
			mParent.EnableSave();
		}
		
		/// <summary>
		/// After the base creates the row, it gets defaults: manual-review transfer type, and QR
		/// reference number as the open-item field for BESR types or any open-item field otherwise.
		/// The defaults are then shown, save is enabled and the actions are refreshed.
		/// </summary>
		public override void DoCreate()
		{
			base.DoCreate();
			BankStatementOIIdentificationField selected = GetSelected();
			selected.SetBankStatementTransferFieldType(BankStatementTransferFieldTypeEnum.EBankStatementTransferFieldTypeNeedsManualReview);
			if (mDataSource.GetSelectedData().GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.EBankStatementAllocationTypeOnly100Percent ||
				mDataSource.GetSelectedData().GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.EBankStatementAllocationTypePostingDetails_Details_Besr_Payments ||
				mDataSource.GetSelectedData().GetBankStatementAllocationType() == BankStatementAllocationTypeEnum.EBankStatementAllocationTypePostingDetails_Details_Besr_Reversal)
			{
				selected.SetOpenItemField(OpenItemFieldEnum.EOpenItemFieldTypeQrInvoiceReferenceNumber);
			}
			else
			{
				selected.SetOpenItemField(OpenItemFieldEnum.EOpenItemFieldTypeAnyOpenItemField);				
			}
			FillData();
			EnableSave();
			UpdateActions();
		}
		
		public override void Delete()
		{
			// An InternalException from base.Delete is swallowed, and save is then not enabled.
			// Actions are refreshed either way.
			try {
				base.Delete();
				EnableSave();
			} catch (InternalException) {
			}
			UpdateActions();
		}
		
		public override void CheckAndSetState()
		{
		}
		
		/// <summary>
		/// On the disposing path the base disposal sits in finally, so it runs even if cleanup
		/// throws. The finalizer path calls only base.Dispose(false) and does not touch the frame
		/// or the string lists.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try {
					CleanupTemporaryAttributes();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}
	}// BankStatementOIIdentifikationListState
}//namespace VBankStatementPosting
