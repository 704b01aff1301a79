// Stand-in for the host's edit panel (VarCom10.TVEditPanel): an edit with a search button beside it.
// Leaving the edit raises OnPanelExit, the button OnButtonClick, a change of text OnEditChange.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public delegate void PanelExitEventHandler(object sender);
    public delegate void ButtonClickEventHandler(object sender);
    public delegate void ChangeEventHandler(object sender, EventArgs e);

    public partial class TVEditPanel : UserControl
    {
        private readonly TextBox mEdit = new TextBox();
        private readonly Button mButton = new Button();
        private string mEntered = "";

        public event PanelExitEventHandler OnPanelExit;
        public event ButtonClickEventHandler OnButtonClick;
        public event ChangeEventHandler OnEditChange;

        public TVEditPanel()
        {
            mButton.Text = "...";
            mButton.Dock = DockStyle.Right;
            mButton.Width = 22;
            mEdit.Dock = DockStyle.Fill;
            Controls.Add(mEdit);
            Controls.Add(mButton);
            mEdit.Enter += (s, e) => mEntered = mEdit.Text;
            mEdit.Leave += (s, e) => OnPanelExit?.Invoke(this);
            mEdit.TextChanged += (s, e) => OnEditChange?.Invoke(this, e);
            mButton.Click += (s, e) => OnButtonClick?.Invoke(this);
        }

        public override string Text { get { return mEdit.Text; } set { mEdit.Text = value ?? ""; } }
        public int MaxLength { get { return mEdit.MaxLength; } set { mEdit.MaxLength = value; } }
        public Image Bitmap { get; set; }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
        public bool EnterLikeTab { get; set; }
        public TextBox Edit { get { return mEdit; } }

        /// <summary>True when the text differs from what it was when the edit was entered.</summary>
        public bool IsChanged() { return mEdit.Text != mEntered; }

        /// <summary>Makes the current text the unchanged one (after a lookup has filled it).</summary>
        public void ResetChanged() { mEntered = mEdit.Text; }

        /// <summary>Runs the button's search, as a click on it does.</summary>
        public void PerformButtonClick() { OnButtonClick?.Invoke(this); }
        /// <summary>Leaves the edit, as tabbing out of it does.</summary>
        public void PerformExit() { OnPanelExit?.Invoke(this); }
    }
}
