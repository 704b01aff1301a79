// Stand-in for the host's control library (VarCom10): an edit field with a lookup button beside it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public delegate void ButtonClickEventHandler(object sender);
    public delegate void PanelExitEventHandler(object sender);
    public delegate void ChangeEventHandler(object sender);

    /// <summary>An edit with a button: the button asks for a lookup, leaving a changed text reports PanelExit.</summary>
    public partial class TVEditPanel : UserControl
    {
        private readonly TextBox mEdit = new TextBox();
        private readonly Button mButton = new Button();
        private bool mChanged;

        public event ButtonClickEventHandler OnButtonClick;
        public event PanelExitEventHandler OnPanelExit;
        public event ChangeEventHandler OnEditChange;

        public TVEditPanel()
        {
            mButton.Text = "...";
            mButton.Width = 22;
            mButton.Dock = DockStyle.Right;
            mEdit.Dock = DockStyle.Fill;
            Controls.Add(mEdit);
            Controls.Add(mButton);
            Height = 21;
            mButton.Click += (s, e) => PerformButtonClick();
            mEdit.TextChanged += (s, e) => { mChanged = true; OnEditChange?.Invoke(this); base.OnTextChanged(e); };
            mEdit.Leave += (s, e) => PerformExit();
        }

        public override string Text { get { return mEdit.Text; } set { mEdit.Text = value ?? ""; mChanged = false; } }
        public int MaxLength { get { return mEdit.MaxLength; } set { mEdit.MaxLength = value; } }
        public Bitmap Bitmap { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
        public string Caption { get { return Text; } set { Text = value; } }

        /// <summary>True when the user typed since the text was last set or left.</summary>
        public bool IsChanged() { return mChanged; }
        public void PerformButtonClick() { OnButtonClick?.Invoke(this); }
        /// <summary>F4 in the edit presses its button, as F4 opens a grid cell's lookup.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) { if (keyData != Keys.F4) return base.ProcessCmdKey(ref msg, keyData); PerformButtonClick(); return true; }
        public void PerformExit() { OnPanelExit?.Invoke(this); mChanged = false; }
        /// <summary>Types a text as a user would (the change is marked).</summary>
        public void TypeText(string text) { mEdit.Text = text; }
    }
}
