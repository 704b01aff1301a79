/*
 * A user control that lays out debit, credit, page and journal row number fields, all created
 * disabled, in a docked panel beside a translator icon. Editing any of the four fields calls
 * EnableSave on the state set through SetState, and does nothing before a state is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
namespace VVGlobalJournal
{
	public class TVManualCarryOverFrame : ImageListUserControl
	{
		public TVPanel ManualCarryOverPanel;
		public TVLabel DebitLabel;
		public TVLabel CreditLabel;
		public TVLabel PageLabel;
		public TVLabel RowLabel;
		public TVNumberField DebitNumberField;
		public TVNumberField CreditNumberField;
		public TVNumberField PageNumberField;
		public TVNumberField RowNumberField;
		public TVTranslator VTranslator1;
		protected ManualCarryOverState mState;
		private Container components;
		public TVManualCarryOverFrame()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			this.InitializeComponent();
		}
		public void SetState(ManualCarryOverState state)
		{
			this.mState = state;
		}
		/// <summary>
		/// Private parameterless overload, reached only from Dispose(bool), which frees the
		/// designer container.
		/// </summary>
		private void Dispose()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TVManualCarryOverFrame));
			this.ManualCarryOverPanel = new TVPanel();
			this.DebitLabel = new TVLabel();
			this.CreditLabel = new TVLabel();
			this.PageLabel = new TVLabel();
			this.RowLabel = new TVLabel();
			this.DebitNumberField = new TVNumberField();
			this.CreditNumberField = new TVNumberField();
			this.PageNumberField = new TVNumberField();
			this.RowNumberField = new TVNumberField();
			this.VTranslator1 = new TVTranslator();
			this.ManualCarryOverPanel.SuspendLayout();
			base.SuspendLayout();
			this.ManualCarryOverPanel.Controls.Add(this.DebitLabel);
			this.ManualCarryOverPanel.Controls.Add(this.CreditLabel);
			this.ManualCarryOverPanel.Controls.Add(this.PageLabel);
			this.ManualCarryOverPanel.Controls.Add(this.RowLabel);
			this.ManualCarryOverPanel.Controls.Add(this.DebitNumberField);
			this.ManualCarryOverPanel.Controls.Add(this.CreditNumberField);
			this.ManualCarryOverPanel.Controls.Add(this.PageNumberField);
			this.ManualCarryOverPanel.Controls.Add(this.RowNumberField);
			this.ManualCarryOverPanel.Dock = DockStyle.Fill;
			this.ManualCarryOverPanel.Location = new Point(0, 0);
			this.ManualCarryOverPanel.Name = "ManualCarryOverPanel";
			this.ManualCarryOverPanel.ShouldTranslate = true;
			this.ManualCarryOverPanel.Size = new Size(480, 238);
			this.ManualCarryOverPanel.TabIndex = 0;
			this.DebitLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.DebitLabel.AutoTruncate = false;
			this.DebitLabel.CheckBox = null;
			this.DebitLabel.FocusControl = null;
			this.DebitLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.DebitLabel.Location = new Point(146, 28);
			this.DebitLabel.Margin = new Padding(0);
			this.DebitLabel.Name = "DebitLabel";
			this.DebitLabel.Size = new Size(35, 13);
			this.DebitLabel.TabIndex = 1;
			this.DebitLabel.Text = "Debit";
			this.DebitLabel.TextAlign = ContentAlignment.MiddleRight;
			this.CreditLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.CreditLabel.AutoTruncate = false;
			this.CreditLabel.CheckBox = null;
			this.CreditLabel.FocusControl = null;
			this.CreditLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.CreditLabel.Location = new Point(142, 51);
			this.CreditLabel.Margin = new Padding(0);
			this.CreditLabel.Name = "CreditLabel";
			this.CreditLabel.Size = new Size(39, 13);
			this.CreditLabel.TabIndex = 2;
			this.CreditLabel.Text = "Credit";
			this.CreditLabel.TextAlign = ContentAlignment.MiddleRight;
			this.PageLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.PageLabel.AutoTruncate = false;
			this.PageLabel.CheckBox = null;
			this.PageLabel.FocusControl = null;
			this.PageLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.PageLabel.Location = new Point(107, 74);
			this.PageLabel.Margin = new Padding(0);
			this.PageLabel.Name = "PageLabel";
			this.PageLabel.Size = new Size(74, 13);
			this.PageLabel.TabIndex = 3;
			this.PageLabel.Text = "Page Number";
			this.PageLabel.TextAlign = ContentAlignment.MiddleRight;
			this.RowLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.RowLabel.AutoTruncate = false;
			this.RowLabel.CheckBox = null;
			this.RowLabel.FocusControl = null;
			this.RowLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.RowLabel.Location = new Point(72, 97);
			this.RowLabel.Margin = new Padding(0);
			this.RowLabel.Name = "RowLabel";
			this.RowLabel.Size = new Size(109, 13);
			this.RowLabel.TabIndex = 4;
			this.RowLabel.Text = "Journal Row Number";
			this.RowLabel.TextAlign = ContentAlignment.MiddleRight;
			this.DebitNumberField.DecimalPlaces = 2;
			this.DebitNumberField.EmptyValueAllowed = false;
			this.DebitNumberField.Enabled = false;
			this.DebitNumberField.IntegerOnly = false;
			this.DebitNumberField.Location = new Point(186, 24);
			this.DebitNumberField.MinDigits = 0;
			this.DebitNumberField.Name = "DebitNumberField";
			this.DebitNumberField.PositiveValuesOnly = false;
			this.DebitNumberField.Required = false;
			this.DebitNumberField.RequiredColor = SystemColors.ActiveCaption;
			this.DebitNumberField.ShowThousandSeparator = true;
			this.DebitNumberField.ShowZero = false;
			this.DebitNumberField.Size = new Size(100, 21);
			this.DebitNumberField.TabIndex = 0;
			this.DebitNumberField.TextChanged += this.DataChange;
			this.CreditNumberField.DecimalPlaces = 2;
			this.CreditNumberField.EmptyValueAllowed = false;
			this.CreditNumberField.Enabled = false;
			this.CreditNumberField.IntegerOnly = false;
			this.CreditNumberField.Location = new Point(186, 47);
			this.CreditNumberField.MinDigits = 0;
			this.CreditNumberField.Name = "CreditNumberField";
			this.CreditNumberField.PositiveValuesOnly = false;
			this.CreditNumberField.Required = false;
			this.CreditNumberField.RequiredColor = SystemColors.ActiveCaption;
			this.CreditNumberField.ShowThousandSeparator = true;
			this.CreditNumberField.ShowZero = false;
			this.CreditNumberField.Size = new Size(100, 21);
			this.CreditNumberField.TabIndex = 1;
			this.CreditNumberField.TextChanged += this.DataChange;
			this.PageNumberField.DecimalPlaces = 0;
			this.PageNumberField.EmptyValueAllowed = false;
			this.PageNumberField.Enabled = false;
			this.PageNumberField.IntegerOnly = true;
			this.PageNumberField.Location = new Point(186, 70);
			this.PageNumberField.MinDigits = 0;
			this.PageNumberField.Name = "PageNumberField";
			this.PageNumberField.PositiveValuesOnly = false;
			this.PageNumberField.Required = false;
			this.PageNumberField.RequiredColor = SystemColors.ActiveCaption;
			this.PageNumberField.ShowThousandSeparator = true;
			this.PageNumberField.ShowZero = false;
			this.PageNumberField.Size = new Size(100, 21);
			this.PageNumberField.TabIndex = 2;
			this.PageNumberField.TextChanged += this.DataChange;
			this.RowNumberField.DecimalPlaces = 0;
			this.RowNumberField.EmptyValueAllowed = false;
			this.RowNumberField.Enabled = false;
			this.RowNumberField.IntegerOnly = true;
			this.RowNumberField.Location = new Point(186, 93);
			this.RowNumberField.MinDigits = 0;
			this.RowNumberField.Name = "RowNumberField";
			this.RowNumberField.PositiveValuesOnly = false;
			this.RowNumberField.Required = false;
			this.RowNumberField.RequiredColor = SystemColors.ActiveCaption;
			this.RowNumberField.ShowThousandSeparator = true;
			this.RowNumberField.ShowZero = false;
			this.RowNumberField.Size = new Size(100, 21);
			this.RowNumberField.TabIndex = 3;
			this.RowNumberField.TextChanged += this.DataChange;
			this.VTranslator1.BackgroundImage = (Image)componentResourceManager.GetObject("VTranslator1.BackgroundImage");
			this.VTranslator1.BackgroundImageLayout = ImageLayout.Center;
			this.VTranslator1.BorderStyle = BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new Point(40, 32);
			this.VTranslator1.MaximumSize = new Size(26, 26);
			this.VTranslator1.MinimumSize = new Size(26, 26);
			this.VTranslator1.Module = "VManualCarryOverFrame";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new Size(26, 26);
			this.VTranslator1.TabIndex = 1;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.ManualCarryOverPanel);
			base.Controls.Add(this.VTranslator1);
			this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Name = "TVManualCarryOverFrame";
			this.Size = new Size(480, 238);
			this.ManualCarryOverPanel.ResumeLayout(false);
			this.ManualCarryOverPanel.PerformLayout();
			base.ResumeLayout(false);
		}
		private void DataChange(object Sender, EventArgs e)
		{
			if (this.mState != null)
			{
				this.mState.EnableSave();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
                // The finally block makes sure the base control is disposed even if freeing the
                // container throws.
                try
                {
                    this.Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
