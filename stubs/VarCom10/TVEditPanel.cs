// Stand-in for the host's control library (VarCom10): an edit with a lookup button beside it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    public delegate void ButtonClickEventHandler(object sender);
    public delegate void ChangeEventHandler(object sender);
    public delegate void PanelExitEventHandler(object sender);

    /// <summary>An edit and a "..." button: the button asks the owner to look the value up.</summary>
    public partial class TVEditPanel : UserControl
    {
        public readonly TextBox Edit = new TextBox();
        public readonly Button Button = new Button();
        public event ButtonClickEventHandler OnButtonClick;
        public event ChangeEventHandler OnEditChange;
        public event PanelExitEventHandler OnPanelExit;

        public TVEditPanel()
        {
            Button.Text = "...";
            Button.Width = 24;
            Button.Dock = DockStyle.Right;
            Edit.Dock = DockStyle.Fill;
            Controls.Add(Edit);
            Controls.Add(Button);
            Height = Edit.PreferredHeight;
            Button.Click += (s, e) => PerformButtonClick();
            Edit.TextChanged += (s, e) => OnEditChange?.Invoke(this);
            Edit.Leave += (s, e) => OnPanelExit?.Invoke(this);
        }

        [Browsable(true)]
        public override string Text { get { return Edit.Text; } set { Edit.Text = value ?? ""; } }
        public int MaxLength { get { return Edit.MaxLength; } set { Edit.MaxLength = value; } }
        public bool Required { get; set; }
        public Color RequiredColor { get; set; }
        public Image Bitmap { get; set; }

        public void PerformButtonClick() { OnButtonClick?.Invoke(this); }
    }
}
