// Stand-in for the host's edit panel (VarCom10): an edit with a lookup button beside it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public delegate void PanelExitEventHandler(object Sender);
    public delegate void ButtonClickEventHandler(object Sender);
    public delegate void ChangeEventHandler(object Sender);

    public partial class TVEditPanel : UserControl
    {
        private readonly TextBox mEdit = new TextBox();
        private readonly Button mButton = new Button();

        public event PanelExitEventHandler OnPanelExit;
        public event ButtonClickEventHandler OnButtonClick;
        public event ChangeEventHandler OnEditChange;

        public TVEditPanel()
        {
            mButton.Text = "...";
            mButton.Width = 24;
            mButton.Dock = DockStyle.Right;
            mEdit.Dock = DockStyle.Fill;
            Controls.Add(mEdit);
            Controls.Add(mButton);
            Height = mEdit.PreferredHeight;
            mButton.Click += (s, e) => PerformButtonClick();
            mEdit.TextChanged += (s, e) => OnEditChange?.Invoke(this);
            mEdit.Leave += (s, e) => PerformPanelExit();
        }

        public override string Text { get { return mEdit.Text; } set { mEdit.Text = value ?? ""; mEdit.Modified = false; } }
        public int MaxLength { get { return mEdit.MaxLength; } set { mEdit.MaxLength = value; } }
        public Image Bitmap { get { return mButton.Image; } set { mButton.Image = value; } }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
        public TextBox Edit { get { return mEdit; } }

        /// <summary>Whether the user typed into the edit since the text was last set.</summary>
        public bool IsChanged() { return mEdit.Modified; }

        /// <summary>The user leaves the edit: the owner checks what was typed.</summary>
        public void PerformPanelExit() { OnPanelExit?.Invoke(this); mEdit.Modified = false; }

        /// <summary>The lookup button: the owner shows its selection.</summary>
        public void PerformButtonClick() { OnButtonClick?.Invoke(this); }

    }
}
