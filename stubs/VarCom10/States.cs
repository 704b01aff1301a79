// Stand-in for the host's state framework (VarCom10): a document's pages are states that the
// controller switches between; list states show business objects in a grid, detail states one object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public static partial class StateNavigation
    {
        public const int NEXT_STATE = 1;
        public const int PREVIOUS_STATE = 2;
        public const int HISTORY_STATE = 3;
        public const int EFFECTIVE_STATE = 4;
        public const int PROTOCOL_STATE = 5;
        public const int LEDGER_STATE = 6;
        public const int OPTIONS_STATE = 7;
        public const int PERIOD_STATE = 8;
        public const int COMPARISON_STATE = 9;
        public const int TRANSACTION_STATE = 10;
        public const int CASH_STATE = 11;
        public const int REMAINDER_OPENITEM_STATE = 12;
    }

    /// <summary>One page of a document.</summary>
    public partial class VState : IDisposable
    {
        protected VDocumentController mDocumentController;
        protected bool mChanged;
        protected int mPageIndex = -1;
        private readonly Dictionary<int, VState> mStates = new Dictionary<int, VState>();

        public VState() { }
        public VState(VDocumentController controller) { mDocumentController = controller; }

        public VDocumentController GetDocumentController() { return mDocumentController; }
        public virtual string GetId() { return GetType().Name; }

        public void AddState(int stateId, VState state) { mStates[stateId] = state; }
        public virtual VState GetState(int stateId) { VState s; return mStates.TryGetValue(stateId, out s) ? s : null; }
        public virtual bool IsStateEnabled(int stateId) { return GetState(stateId) != null; }

        /// <summary>Leaves this state for the one registered under stateId, keeping what was entered.</summary>
        public virtual void NextState(int stateId)
        {
            VState next = GetState(stateId);
            if (next == null) return;
            if (mChanged && !CheckChanged()) return;
            mDocumentController.SetState(next);
        }

        public void SetPageIndex(int index) { mPageIndex = index; }
        public int GetPageIndex() { return mPageIndex; }
        public bool IsCurrentState() { return mDocumentController != null && mDocumentController.mState == this; }

        public virtual void Initialize() { FillData(); }
        public virtual void FillData() { }
        public virtual void RetrieveData() { }
        public virtual void UpdateActions() { }
        public virtual void CheckValues() { }
        public virtual TVTranslator GetTranslator() { return null; }
        public virtual void TranslationStarted() { }
        public virtual void StartLocaleUpdate() { }
        public virtual void EndLocaleUpdate() { }
        public virtual void CompanySelectionChanged(int index) { }

        public virtual bool IsSaveable() { return mChanged; }
        public virtual bool IsCreateable() { return false; }
        public virtual bool IsDeleteable() { return false; }
        public virtual bool IsReloadable() { return false; }
        public virtual bool IsPrintable() { return false; }
        public virtual bool IsCompanySelectable() { return !mChanged; }
        public virtual bool IsFirstItem() { return true; }
        public virtual bool IsLastItem() { return true; }
        public virtual bool IsValid() { return true; }

        public bool IsChanged() { return mChanged; }
        public virtual void SetChanged(bool b) { mChanged = b; }

        /// <summary>Called when the user changes a field: marks the state changed and enables Save.</summary>
        public virtual void EnableSave()
        {
            if (mDocumentController != null && mDocumentController.IsInUpdate()) return;
            mChanged = true;
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        /// <summary>Before leaving changed data: asks whether to save; false keeps the user here.</summary>
        public virtual bool CheckChanged()
        {
            if (!mChanged) return true;
            DialogResult r = TVMessageDialog.MessageDlg("Änderungen speichern?", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel, 0);
            if (r == DialogResult.Cancel) return false;
            if (r == DialogResult.Yes) { Save(); return !mChanged; }
            mChanged = false;
            NotSaved();
            return true;
        }

        /// <summary>Takes the entered values, checks them and stores them; a VException is shown and nothing is stored.</summary>
        public virtual void Save()
        {
            try
            {
                RetrieveData();
                CheckValues();
                SaveImpl();
                mChanged = false;
            }
            catch (VException e)
            {
                SaveExceptionHandler(e);
            }
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        public virtual void SaveExceptionHandler(VException exception)
        {
            if (mDocumentController != null) mDocumentController.ShowException(exception); else TVMessageDialog.ShowError(exception.Message);
            NotSaved();
        }

        public virtual void SaveImpl() { }
        public virtual void NotSaved() { }
        public virtual void Create() { DoCreate(); }
        public virtual void DoCreate() { }
        /// <summary>Deletes through DeleteImpl; a VException (the business layer's refusal) is shown and nothing is deleted; an InternalException (a dialog cancelled) ends it silently.</summary>
        public virtual void Delete() { TryDeleteImpl(); }
        /// <summary>DeleteImpl as Delete runs it; false where it was refused or cancelled.</summary>
        protected bool TryDeleteImpl()
        {
            try { DeleteImpl(); return true; }
            catch (VException e) { if (mDocumentController != null) mDocumentController.ShowException(e); else TVMessageDialog.ShowError(e.Message); }
            catch (InternalException) { }
            return false;
        }
        public virtual void DeleteImpl() { }
        /// <summary>Reads the data again; unsaved changes are asked about first, as on leaving the state.</summary>
        public virtual void Reload() { if (CheckChanged()) ReloadImpl(); }
        public virtual void ReloadImpl() { mChanged = false; Initialize(); }
        public virtual void Print() { DoPrint(); }
        public virtual void DoPrint() { VPrintCallback callback = GetPrintCallback(); if (callback != null) callback.Run(); }
        public virtual void FirstItem() { }
        public virtual void PreviousItem() { }
        public virtual void NextItem() { }
        public virtual void LastItem() { }

        /// <summary>Commits a business object through its own Commit/Save.</summary>
        protected static void CommitBo(object bo)
        {
            if (bo is BoBase) { ((BoBase)bo).Commit(); return; }
            var m = bo == null ? null : bo.GetType().GetMethod("Commit", Type.EmptyTypes) ?? bo.GetType().GetMethod("Save", Type.EmptyTypes);
            if (m != null) m.Invoke(bo, null);
        }

        protected static void DeleteBo(object bo)
        {
            if (bo is BoBase) { ((BoBase)bo).Delete(); return; }
            var m = bo == null ? null : bo.GetType().GetMethod("Delete", Type.EmptyTypes);
            if (m != null) m.Invoke(bo, null);
        }

        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing) { }
    }

    /// <summary>A state showing rows in a grid; the grid calls back into it.</summary>
    public partial class VBaseListState : VState
    {
        public VStateGrid mGrid;
        protected int mPos = -1;
        /// <summary>The selected row was edited (not only the state).</summary>
        protected bool mRowEdited;

        public VBaseListState() { }
        public VBaseListState(VDocumentController controller) : base(controller) { }

        public int GetPosition() { return mPos; }
        public virtual int GetCount() { return mGrid == null ? 0 : mGrid.GetRowCount(); }
        public virtual bool IsValid(int pos) { return pos >= 0 && pos < GetCount(); }
        public override bool IsValid() { return IsValid(mPos); }

        /// <summary>The grid moved to another row.</summary>
        public virtual bool SetSelected(int pos)
        {
            if (pos == mPos) return true;
            if (mChanged) { RetrieveData(); }
            mRowEdited = false;
            mPos = pos;
            if (mDocumentController != null) mDocumentController.UpdateActions();
            return true;
        }

        /// <summary>Every cell may be edited unless the state says otherwise (read-only lists answer false themselves).</summary>
        public virtual bool GridIsCellEditable(int col, int row) { return true; }
        public override void EnableSave() { if (mDocumentController == null || !mDocumentController.IsInUpdate()) mRowEdited = true; base.EnableSave(); }
        public virtual VCellFormatter GridGetCellFormatter(int col, int row) { return null; }
        public virtual void GridGetFormat(int col, int row, ref VFormatType format, ref int decimalPlaces) { }
        public virtual void GridDetailInvoked(int col, int row, ref string s, bool mustShow) { }
        public virtual void GridEditorExit(int col, int row, ref string value, ref bool valid) { }
        public virtual void GridDataChanged(int col, int row) { EnableSave(); }
        public virtual void GridDblClickCell() { if (IsStateEnabled(StateNavigation.NEXT_STATE)) NextState(StateNavigation.NEXT_STATE); }
        public virtual void GridComboBoxDataChanged(int col, int row, int index) { EnableSave(); }
        public virtual void GridCheckBoxClick(int col, int row, bool state) { EnableSave(); }
        public virtual bool GridSetSelected(int row) { return SetSelected(row); }
        public virtual bool GridAutoAddRow() { return false; }

        public override bool IsFirstItem() { return mPos <= 0; }
        public override bool IsLastItem() { return mPos < 0 || mPos >= GetCount() - 1; }
        public override void FirstItem() { Select(0); }
        public override void PreviousItem() { Select(mPos - 1); }
        public override void NextItem() { Select(mPos + 1); }
        public override void LastItem() { Select(GetCount() - 1); }
        private void Select(int pos) { if (IsValid(pos) && mGrid != null) mGrid.SelectRow(pos); }
    }

    /// <summary>A list of business objects: GetBos() loads them, FillData writes the row at mPos.</summary>
    public partial class VListState<BoT, DataT> : VBaseListState, DataSource<BoT, DataT>
    {
        public List<BoT> mBos;
        /// <summary>Edited rows the user has left: Save commits them with the selected one.</summary>
        private readonly List<BoT> mEdited = new List<BoT>();

        public VListState() { }
        public VListState(VDocumentController controller) : base(controller) { }

        public virtual List<BoT> GetBos() { return mBos ?? new List<BoT>(); }
        public override int GetCount() { return mBos == null ? 0 : mBos.Count; }

        public override void Initialize()
        {
            if (mBos == null) Load(); else FillData();
        }

        /// <summary>Loads the objects and fills one grid row for each.</summary>
        public virtual void Load()
        {
            mBos = GetBos() ?? new List<BoT>();
            CopyBos();
            FillGrid();
        }

        /// <summary>The state works on its own copies of the objects, as fetched from a server: edits reach the store only through Save.</summary>
        protected void CopyBos()
        {
            if (mBos != null) mBos = mBos.Select(Store.Copy).ToList();
            mEdited.Clear();
        }

        /// <summary>Edits the user chose not to save are not committed later: the edited rows take the stored values again.</summary>
        public override bool CheckChanged()
        {
            bool changed = mChanged;
            int keep = mPos;
            if (!base.CheckChanged()) return false;
            if (changed && mBos != null)
                using (new Guard(mDocumentController))
                    for (mPos = 0; mPos < mBos.Count; mPos++)
                        if (mPos == keep || mEdited.Contains(mBos[mPos])) { Store.Restore(mBos[mPos]); FillData(); }
            mPos = keep;
            if (!mChanged) { mEdited.Clear(); mRowEdited = false; }
            return true;
        }

        protected void FillGrid()
        {
            int keep = mPos;
            if (mGrid != null)
            {
                mGrid.BeginUpdate();
                mGrid.RowsCount = mBos.Count;
                using (new Guard(mDocumentController))
                    for (mPos = 0; mPos < mBos.Count; mPos++) FillData();
                mGrid.EndUpdate();
            }
            mPos = mBos.Count == 0 ? -1 : Math.Max(0, Math.Min(keep, mBos.Count - 1));
            if (mGrid != null && mPos >= 0) mGrid.SelectRow(mPos);
            mChanged = false;
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        public virtual void ClearBos() { mBos = null; mPos = -1; if (mGrid != null) mGrid.RowsCount = 0; }

        public virtual BoT GetSelected() { return IsValid() ? mBos[mPos] : default(BoT); }
        public virtual DataT GetSelectedData() { return default(DataT); }
        public BoT GetPos(int pos) { return IsValid(pos) ? mBos[pos] : default(BoT); }

        public override bool IsCreateable() { return true; }
        public override bool IsDeleteable() { return IsValid(); }
        public override bool IsReloadable() { return true; }
        /// <summary>Loads the objects again; the row kept is selected anew, so the state takes its reloaded object (SetSelected).</summary>
        public override void ReloadImpl() { mChanged = false; Load(); if (IsValid()) SetSelected(mPos); }

        /// <summary>
        /// A new object at the end of the list, selected; a caller that edits it in the grid enables Save itself.
        /// The row left is taken first, with a value still in its cell's editor, as on a row change (SetSelected).
        /// </summary>
        public override void DoCreate()
        {
            if (mGrid != null) mGrid.HideInplaceEdit();
            BoT left = mRowEdited && IsValid() ? GetSelected() : default(BoT);
            if (mChanged) RetrieveData();
            if (left != null && !mEdited.Contains(left)) mEdited.Add(left);
            mRowEdited = false;
            if (mBos == null) mBos = new List<BoT>();
            mBos.Add(CreateBo());
            mPos = mBos.Count - 1;
            if (mGrid != null) { mGrid.RowsCount = mBos.Count; mGrid.SelectRow(mPos); }
            using (new Guard(mDocumentController)) FillData();
        }

        public virtual BoT CreateBo() { return Activator.CreateInstance<BoT>(); }

        public override bool SetSelected(int pos)
        {
            BoT left = pos != mPos && mRowEdited && IsValid() ? GetSelected() : default(BoT);
            bool r = base.SetSelected(pos);
            if (left != null && !mEdited.Contains(left)) mEdited.Add(left);
            return r;
        }

        public override void SaveImpl()
        {
            foreach (BoT bo in mEdited) CommitBo(bo);
            if (IsValid() && (mRowEdited || mEdited.Count == 0)) CommitBo(GetSelected());
            mEdited.Clear();
            mRowEdited = false;
        }

        public override void DeleteImpl()
        {
            if (!IsValid()) return;
            DeleteBo(GetSelected());
            RemoveSelected();
            mChanged = false;
        }

        private void RemoveSelected()
        {
            mEdited.Remove(GetSelected());
            mBos.RemoveAt(mPos);
            if (mGrid != null) mGrid.RemoveRow(mPos);
            if (mPos >= mBos.Count) mPos = mBos.Count - 1;
        }

        /// <summary>The list's own delete (a popup's Remove): DeleteImpl deletes what is stored, and the row leaves the list where it has not taken it.</summary>
        public override void DoDelete()
        {
            if (!IsValid() || !ShouldDelete()) return;
            int count = mBos.Count;
            if (TryDeleteImpl() && mBos.Count == count && IsValid()) RemoveSelected();
        }
    }

    public partial class VNewListState<BoT, DataT> : VListState<BoT, DataT>
    {
        public VNewListState() { }
        public VNewListState(VDocumentController controller) : base(controller) { }
    }

    /// <summary>One business object: the data source's selection, or a new one.</summary>
    public partial class VDetailState<BoT, DataT> : VState, DataSource<BoT, DataT>
    {
        protected BoT mBo;
        protected DataSource<BoT, DataT> mDataSource;

        public VDetailState() { }
        public VDetailState(VDocumentController controller) : base(controller) { }
        public VDetailState(VDocumentController controller, DataSource<BoT, DataT> dataSource) : base(controller) { mDataSource = dataSource; }

        public override void Initialize()
        {
            if (mDataSource != null) mBo = mDataSource.GetSelected();
            mChanged = false;
            using (new Guard(mDocumentController)) FillData();
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        public virtual BoT GetSelected() { return mBo; }
        public virtual DataT GetSelectedData() { return mDataSource == null ? default(DataT) : mDataSource.GetSelectedData(); }
        public override bool IsValid() { return mBo != null; }
        public override bool IsDeleteable() { return mBo != null; }
        public override bool IsReloadable() { return true; }
        public override void SaveImpl() { CommitBo(mBo); }

        /// <summary>A new object that was stored itself leaves the store a copy: the state's object stays its own.</summary>
        public override void Save() { base.Save(); if (!mChanged) Store.Detach(mBo); }

        /// <summary>Changes that are not saved are dropped: the object takes the stored values again.</summary>
        public override bool CheckChanged()
        {
            bool changed = mChanged;
            if (!base.CheckChanged()) return false;
            if (changed) Store.Restore(mBo);
            return true;
        }

        /// <summary>The stored values are read again and shown.</summary>
        public override void Reload()
        {
            if (!CheckChanged()) return;
            ReloadImpl();
            mChanged = false;
            using (new Guard(mDocumentController)) FillData();
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }
        public override void DeleteImpl()
        {
            DeleteBo(mBo);
            mChanged = false;
            if (IsStateEnabled(StateNavigation.PREVIOUS_STATE)) { VState back = GetState(StateNavigation.PREVIOUS_STATE); if (back is VBaseListState) back.Reload(); mDocumentController.SetState(back); }
        }
    }

    public partial class VNewDetailState<BoT, DataT> : VDetailState<BoT, DataT>
    {
        public VNewDetailState() { }
        public VNewDetailState(VDocumentController controller) : base(controller) { }
        public VNewDetailState(VDocumentController controller, DataSource<BoT, DataT> dataSource) : base(controller, dataSource) { }
    }

    public enum VFormatType { ftNone, ftString, ftInt, ftFixed, ftDate, ftBool, ftCurrency, ftPercent, VGfString, VGfNumeric, VGfDecimal, VGfBool, FORMAT_BOOL, FORMAT_INT, None, Number, VAL_DATE_1, VAL_NUMBER, VAL_STRING_0, VAL_STRING_2, fString, vfAscii, vfBoolean, vfctStringUpperCase, _String = ftString, _Date = ftDate, _Int = ftInt, _Fixed = ftFixed, _Bool = ftBool, VFORMAT_ENUM_UNKNOWN = ftNone, VFORMAT_BOOLEAN = ftBool, VFORMAT_DATE = ftDate, VFORMAT_FIXEDPOINT = ftFixed, VFORMAT_KEY = ftString }

    /// <summary>Formats a cell's value for display.</summary>
    public partial class VCellFormatter
    {
        public virtual string Format(object value) { return value == null ? "" : value.ToString(); }
    }

    public partial class VDateCellFormatter : VCellFormatter
    {
        public override string Format(object value)
        {
            VDate d = value as VDate;
            if (d != null) return d.ToString();
            if (value is DateTime) return new VDate((DateTime)value).ToString();
            return base.Format(value);
        }
    }

    public partial class VIntDetailCellFormatter : VCellFormatter { }
    public partial class VIntCellFormatter : VCellFormatter { }
    public partial class VBoolCellFormatter : VCellFormatter
    {
        public override string Format(object value) { return value is bool ? ((bool)value ? "✓" : "") : base.Format(value); }
    }
    public partial class VFixedCellFormatter : VCellFormatter { }
}
