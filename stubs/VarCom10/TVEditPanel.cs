// Stand-in for the host's GUI framework (VarCom10): TVEditPanel.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    public delegate void ButtonClickEventHandler(object Sender);
    public delegate void PanelExitEventHandler(object Sender);
    public delegate void ChangeEventHandler(object Sender);
    /// <summary>An edit with a lookup button ("..."): the owner looks the entered value up on exit or on the button.</summary>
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
            Height = 22; Width = 160;
            mButton.Text = "..."; mButton.Dock = DockStyle.Right; mButton.Width = 24;
            mEdit.Dock = DockStyle.Fill;
            Controls.Add(mEdit); Controls.Add(mButton);
            mEdit.TextChanged += (s, e) => { mChanged = true; OnEditChange?.Invoke(this); };
            mButton.Click += (s, e) => ButtonClick();
        }

        [System.ComponentModel.Browsable(true)]
        public override string Text { get { return mEdit.Text; } set { mEdit.Text = value ?? ""; mChanged = false; } }
        public System.Drawing.Image Bitmap { get; set; }
        public int MaxLength { get { return mEdit.MaxLength; } set { mEdit.MaxLength = value; } }
        public bool Required { get; set; }
        public System.Drawing.Color RequiredColor { get; set; }
        /// <summary>True when the text was typed since it was last set.</summary>
        public bool IsChanged() { return mChanged; }
        /// <summary>The lookup button: the owner shows its selection.</summary>
        public void ButtonClick() { OnButtonClick?.Invoke(this); mChanged = false; }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); if (mChanged) OnPanelExit?.Invoke(this); mChanged = false; }
        /// <summary>Leaving the edit after typing: the owner looks the text up.</summary>
        public void PanelExit() { OnPanelExit?.Invoke(this); mChanged = false; }
    }
}
