// Stand-in for the host's action framework (TTntAction, TTntActionList, NetHelpers):
// actions are components bound to tool strip items and menu items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dalvador.Controls
{
    /// <summary>A command shared by toolbar buttons and menu items.</summary>
    public partial class TTntAction : Component
    {
        private readonly List<ToolStripItem> mItems = new List<ToolStripItem>();
        private bool mEnabled = true, mVisible = true, mChecked;
        private string mText = "";

        public event EventHandler Execute;
        public event EventHandler Update;
        public object ActionList { get; set; }
        public string Name { get; set; }
        public string ID { get { return Name; } set { Name = value; } }
        public string Category { get; set; }
        public string ToolTipText { get; set; }
        public string Hint { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Keys ShortcutKeys { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }

        public string Text { get { return mText; } set { mText = value; Apply(); } }
        public string Caption { get { return Text; } set { Text = value; } }
        public bool Enabled { get { return mEnabled; } set { mEnabled = value; Apply(); } }
        public bool Visible { get { return mVisible; } set { mVisible = value; foreach (ToolStripItem item in mItems) item.Visible = value; } }
        public bool Checked { get { return mChecked; } set { mChecked = value; Apply(); } }

        internal void Bind(ToolStripItem item)
        {
            if (mItems.Contains(item)) return;
            mItems.Add(item);
            item.Click += (s, e) => DoExecute();
            item.Visible = mVisible;
            Apply();
        }

        internal void Unbind(ToolStripItem item) { mItems.Remove(item); }

        private void Apply()
        {
            foreach (ToolStripItem item in mItems)
            {
                item.Enabled = mEnabled;
                if (!string.IsNullOrEmpty(mText) && !(item is ToolStripControlHost)) item.Text = mText;
                if (item is ToolStripButton) ((ToolStripButton)item).Checked = mChecked;
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = mChecked;
            }
        }

        /// <summary>Runs the action's handlers when it is enabled.</summary>
        public bool DoExecute()
        {
            if (!mEnabled) return false;
            Execute?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public void DoUpdate() { Update?.Invoke(this, EventArgs.Empty); }
    }
}

namespace Burkovsky.Controls
{
    /// <summary>The same action under the other namespace the parts import.</summary>
    public partial class TTntAction : Dalvador.Controls.TTntAction { }
}

namespace VarCom10
{
    /// <summary>Holds actions and binds them to tool strip items (SetAction).</summary>
    public partial class TTntActionList : Control, ISupportInitialize
    {
        public readonly ActionCollection Actions;
        private readonly Dictionary<ToolStripItem, Dalvador.Controls.TTntAction> mBindings = new Dictionary<ToolStripItem, Dalvador.Controls.TTntAction>();

        public TTntActionList() { Visible = false; Actions = new ActionCollection(this); }
        public TTntActionList(IContainer container) : this() { if (container != null) container.Add(this); }

        public ImageList ActionImages { get; set; }
        public ImageList Images { get; set; }

        public void Add(Dalvador.Controls.TTntAction action) { if (!Actions.Contains(action)) Actions.Add(action); }

        /// <summary>The list's actions; an action added here belongs to the list.</summary>
        public partial class ActionCollection : System.Collections.ObjectModel.Collection<Dalvador.Controls.TTntAction>
        {
            private readonly TTntActionList mOwner;
            public ActionCollection(TTntActionList owner) { mOwner = owner; }
            protected override void InsertItem(int index, Dalvador.Controls.TTntAction item) { item.ActionList = mOwner; base.InsertItem(index, item); }
        }

        /// <summary>Binds an item to an action (null unbinds it).</summary>
        public void SetAction(ToolStripItem item, Dalvador.Controls.TTntAction action)
        {
            if (item == null) return;
            Dalvador.Controls.TTntAction old;
            if (mBindings.TryGetValue(item, out old)) { old.Unbind(item); mBindings.Remove(item); }
            if (action == null) return;
            if (action.ActionList == null) Add(action);
            mBindings[item] = action;
            action.Bind(item);
        }

        public void SetAction(Control control, Dalvador.Controls.TTntAction action)
        {
            if (control is Button && action != null) ((Button)control).Click += (s, e) => action.DoExecute();
        }

        public Dalvador.Controls.TTntAction GetAction(ToolStripItem item)
        {
            Dalvador.Controls.TTntAction a;
            return mBindings.TryGetValue(item, out a) ? a : null;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
