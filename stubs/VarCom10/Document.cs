// Stand-in for the host's document framework (VarCom10): the document window, its controller
// with the state machine, and the helpers the documents call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    public partial class TVForm : Form
    {
        public string ID { get; set; }

        private bool mResultSetByCode;
        private DialogResult mButtonResult;

        /// <summary>
        /// The dialog's result. A button's click handler may take the button's result back
        /// (DialogResult.None) to keep the dialog open; Mono closes a modal dialog as soon as
        /// the button sets its result, so that close waits until the button's handlers have run.
        /// </summary>
        public new DialogResult DialogResult
        {
            get { return base.DialogResult; }
            set { mResultSetByCode = true; base.DialogResult = value; }
        }

        /// <summary>Each button's last click handler closes the dialog with the button's result, unless a handler set one.</summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (Button button in NetHelpers.AllControls(this).OfType<Button>())
                button.Click += (s, a) =>
                {
                    DialogResult wanted = mButtonResult;
                    mButtonResult = DialogResult.None;
                    if (wanted != DialogResult.None && !mResultSetByCode) DialogResult = wanted;
                    mResultSetByCode = false;
                };
            base.OnLoad(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            DialogResult wanted = base.DialogResult;
            if (Modal && !mResultSetByCode && wanted != DialogResult.None && wanted != DialogResult.Cancel)
            {
                e.Cancel = true;
                mButtonResult = wanted;
                return;
            }
            mResultSetByCode = false;
            mButtonResult = DialogResult.None;
            base.OnFormClosing(e);
        }
    }

    /// <summary>A document window inside the main window.</summary>
    public partial class TVDocument : TVForm
    {
        /// <summary>Enabled state of the main window's shared actions while this document is active.</summary>
        public readonly Dictionary<string, bool> ActionStates = new Dictionary<string, bool>();
        /// <summary>Raised when a document changes the state of a shared action.</summary>
        public static event Action<TVDocument> ActionStatesChanged;

        public virtual void Initialize() { }
        public virtual void UpdateVActions() { }
        public virtual void SetActivePageIndex(int index) { }
        public virtual VDocumentController GetDocumentController() { return null; }
        public virtual void RefreshContext() { }

        protected void SetActionState(string action, bool enabled)
        {
            bool old;
            if (ActionStates.TryGetValue(action, out old) && old == enabled) return;
            ActionStates[action] = enabled;
            ActionStatesChanged?.Invoke(this);
        }

        public void SetSave(bool b) { SetActionState("SaveAction", b); }
        public void SetBack(bool b) { SetActionState("BackAction", b); }
        public void SetDetail(bool b) { SetActionState("DetailAction", b); }
        public void SetNew(bool b) { SetActionState("NewAction", b); }
        public void SetDelete(bool b) { SetActionState("DeleteAction", b); }
        public void SetPrint(bool b) { SetActionState("PrintAction", b); }
        public void SetFirst(bool b) { SetActionState("FirstAction", b); }
        public void SetPrevious(bool b) { SetActionState("PreviousAction", b); }
        public void SetNext(bool b) { SetActionState("NextAction", b); }
        public void SetLast(bool b) { SetActionState("LastAction", b); }
        public void SetReload(bool b) { SetActionState("ReloadAction", b); }
    }

    /// <summary>The document's controller: holds the states and switches between them.</summary>
    public partial class VDocumentController : Component
    {
        protected TVDocument mDocument;
        public VState mState;
        protected readonly List<VState> mStates = new List<VState>();
        private CompanyShort mCurrentCompany;
        private BWBoInterface mBoInterface;
        private int mUpdateCount;

        public VDocumentController() { }
        public VDocumentController(TVDocument document) { mDocument = document; }

        public TVDocument GetVDocument() { return mDocument; }
        public TVDocument GetDocument() { return mDocument; }
        public VState GetState() { return mState; }
        public List<VState> GetStates() { return mStates; }

        public void AddState(VState state) { if (!mStates.Contains(state)) mStates.Add(state); }

        /// <summary>Makes the state current: its page is shown, it initializes itself and the actions follow.</summary>
        public virtual void SetState(VState state)
        {
            if (state == null) return;
            mState = state;
            if (state.GetPageIndex() >= 0) SetActivePageIndex(state.GetPageIndex());
            state.Initialize();
            UpdateActions();
        }

        public void SetActivePageIndex(int index) { if (mDocument != null) mDocument.SetActivePageIndex(index); }

        public virtual bool IsStateEnabled(int stateId) { return mState != null && mState.IsStateEnabled(stateId); }
        public virtual void NextState(int stateId) { if (mState != null) mState.NextState(stateId); }
        public virtual void NextPage() { NextState(StateNavigation.NEXT_STATE); }
        public virtual void PreviousPage() { NextState(StateNavigation.PREVIOUS_STATE); }
        public void Back() { PreviousPage(); }

        public virtual void Save() { if (mState != null) { mState.Save(); UpdateActions(); } }
        public virtual void Create() { if (mState != null) { mState.Create(); UpdateActions(); } }
        public virtual void Delete() { if (mState != null) { mState.Delete(); UpdateActions(); } }
        public virtual void Reload() { if (mState != null) { mState.Reload(); UpdateActions(); } }
        public virtual void Print() { if (mState != null) mState.Print(); }
        public virtual void FirstItem() { if (mState != null) { mState.FirstItem(); UpdateActions(); } }
        public virtual void PreviousItem() { if (mState != null) { mState.PreviousItem(); UpdateActions(); } }
        public virtual void NextItem() { if (mState != null) { mState.NextItem(); UpdateActions(); } }
        public virtual void LastItem() { if (mState != null) { mState.LastItem(); UpdateActions(); } }

        public virtual bool IsFirstItem() { return mState == null || mState.IsFirstItem(); }
        public virtual bool IsLastItem() { return mState == null || mState.IsLastItem(); }
        public virtual bool IsSaveable() { return mState != null && mState.IsSaveable(); }
        public virtual bool IsCreateable() { return mState != null && mState.IsCreateable(); }
        public virtual bool IsDeleteable() { return mState != null && mState.IsDeleteable(); }
        public virtual bool IsReloadable() { return mState != null && mState.IsReloadable(); }
        public virtual bool IsPrintable() { return mState != null && mState.IsPrintable(); }
        public virtual bool IsCompanySelectable() { return mState != null && mState.IsCompanySelectable(); }
        public virtual bool IsCompanySelectionEnabled() { return false; }

        /// <summary>Fills the company box; a change of company is handed to the current state.</summary>
        public void InitCompanyComboBox(TVCompanyComboBox box)
        {
            if (box == null) return;
            box.Fill(CompanyShort.GetCompanies(), GetCurrentCompany());
            box.CompanyChanged += (company, index) =>
            {
                if (mState != null && !mState.CheckChanged()) { box.Select(GetCurrentCompany()); return; }
                mCurrentCompany = company;
                if (mState != null) mState.CompanySelectionChanged(index);
                UpdateActions();
            };
        }

        public virtual CompanyShort GetCurrentCompany()
        {
            if (mCurrentCompany == null) mCurrentCompany = CompanyShort.GetCompanies().FirstOrDefault();
            return mCurrentCompany;
        }

        public void SetCurrentCompany(CompanyShort company) { mCurrentCompany = company; }

        /// <summary>Brings the actions up to date; not while the controller is held by an update (Guard), whose data may be half changed.</summary>
        public virtual void UpdateActions()
        {
            if (IsInUpdate()) return;
            if (mState != null) mState.UpdateActions();
            if (mDocument != null) mDocument.UpdateVActions();
        }

        public void UpdateVActions() { UpdateActions(); }

        public virtual void ShowException(Exception e) { TVMessageDialog.ShowError(e.Message); }

        /// <summary>The object the shown state works on; the state's fields are open while it has one (EnableView).</summary>
        public void SetBoInterface(BWBoInterface bo) { mBoInterface = bo; if (mState != null) mState.EnableView(bo != null && !(bo is EmptyBoInterface)); }
        public BWBoInterface GetBoInterface() { return mBoInterface; }

        public bool IsInUpdate() { return mUpdateCount > 0; }
        public void StartUpdate() { mUpdateCount++; }
        public void EndUpdate() { if (mUpdateCount > 0) mUpdateCount--; }
        public void ResetUpdate() { mUpdateCount = 0; }

        /// <summary>The current state's translator; without one (e.g. while the states are built), the document's own.</summary>
        public TVTranslator GetTranslator()
        {
            TVTranslator t = mState == null ? null : mState.GetTranslator();
            if (t == null && mDocument != null) t = NetHelpers.AllControls(mDocument).OfType<TVTranslator>().FirstOrDefault();
            return t ?? new TVTranslator();
        }
    }

    /// <summary>Marks the controller as updating while the block runs, so change events are ignored.</summary>
    public partial class Guard : IDisposable
    {
        private readonly VDocumentController mController;
        public Guard(VDocumentController controller) { mController = controller; if (mController != null) mController.StartUpdate(); }
        public void Dispose() { if (mController != null) mController.EndUpdate(); }
    }

    /// <summary>The host's message box.</summary>
    public static partial class TVMessageDialog
    {
        /// <summary>Answers the next questions instead of a person (tests set it; empty shows the box).</summary>
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>Every message shown, newest last.</summary>
        public static readonly List<string> Shown = new List<string>();

        public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons, int helpContext)
        {
            Shown.Add(text);
            if (Answers.Count > 0) return Answers.Dequeue();
            if (Environment.GetEnvironmentVariable("HOST_NO_DIALOGS") == "1") return buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Cancel;
            return MessageBox.Show(text, Application.ProductName, buttons, icon);
        }

        public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons) { return MessageDlg(text, icon, buttons, 0); }
        public static void ShowError(string text) { MessageDlg(text, MessageBoxIcon.Error, MessageBoxButtons.OK, 0); }
    }

    public static partial class NetHelpers
    {
        /// <summary>Finds an action by its name in the action lists of a form.</summary>
        public static Burkovsky.Controls.TTntAction FindActionByName(Control form, string name)
        {
            if (form == null) return null;
            foreach (TTntActionList list in AllControls(form).OfType<TTntActionList>())
                foreach (Dalvador.Controls.TTntAction a in list.Actions)
                    if (a.Name == name && a is Burkovsky.Controls.TTntAction) return (Burkovsky.Controls.TTntAction)a;
            return null;
        }

        public static IEnumerable<Control> AllControls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        /// <summary>Disposes the list's items and clears the reference.</summary>
        public static void delVec<T>(ref List<T> list)
        {
            if (list != null) foreach (T item in list) (item as IDisposable)?.Dispose();
            list = null;
        }
    }

    public partial class EmptyData : IDisposable { public void Dispose() { } }

    /// <summary>What a state offers the states that depend on it: its selected object.</summary>
    public partial interface DataSource<BoT, DataT>
    {
        BoT GetSelected();
        DataT GetSelectedData();
    }
}
