/*
 * Shows a fixed-size information dialog with licence figures from an EmployeeQuantity. The
 * constructor copies the message and four numbers into disabled number fields, each with one
 * decimal place. Once shown, the dialog colours the difference label by the sign of the difference
 * and focuses OK. On load it borrows its icon from the first open form.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;
namespace ValviRio
{
	public class TLicenceInformationOkDialog : TVForm
	{
		public EmployeeQuantity mEQ;

		public TVPanel Panel1;

		public TVPanel Panel2;

		public Button CancelButton;

		public Button OkButton;

		public TVTranslator ButtonTranslator;

		public TVTranslator VTranslator1;

		public TVLabel UnderlineVLabel;

		public TVLabel LicencedEEVLabel;

		public TVLabel ActiveEEByLicenceVLabel;

		public TVLabel ActiveEEVLabel;

		public TVLabel DiffVLabel;

		public TVNumberField ActiveEEVNumberField;

		public TVNumberField ActiveEEByLicenceVNumberField;

		public TVNumberField LicencedEEVNumberField;

		public TVLabel MessageTextVLabel;

		public TVNumberField DiffVNumberField;

		private System.ComponentModel.Container components;

		public TLicenceInformationOkDialog(EmployeeQuantity p_EQ)
		{
			mEQ = p_EQ;
			// The flag turns true only after every field is filled, so if any step throws, the
			// finally disposes the partly built form before the exception propagates.
			bool flag = false;
			try
			{
				InitializeComponent();
				MessageTextVLabel.Text = mEQ.GetMessage();
				ActiveEEVNumberField.SetFixed(mEQ.GetActiveEE());
				ActiveEEByLicenceVNumberField.SetFixed(mEQ.GetActiveEEByLicence());
				LicencedEEVNumberField.SetFixed(mEQ.GetLicencedEE());
				DiffVNumberField.SetFixed(mEQ.GetDiff());
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public TLicenceInformationOkDialog()
		{
			bool flag = false;
			try
			{
				InitializeComponent();
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// InitializeComponent never assigns components, so the null check keeps this
					// from throwing.
					if (components != null)
					{
						components.Dispose();
					}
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

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = null;
			componentResourceManager = new ComponentResourceManager(typeof(TLicenceInformationOkDialog));
			Panel1 = new TVPanel();
			MessageTextVLabel = new TVLabel();
			LicencedEEVNumberField = new TVNumberField();
			UnderlineVLabel = new TVLabel();
			DiffVNumberField = new TVNumberField();
			ActiveEEByLicenceVNumberField = new TVNumberField();
			ActiveEEVNumberField = new TVNumberField();
			LicencedEEVLabel = new TVLabel();
			ActiveEEByLicenceVLabel = new TVLabel();
			ActiveEEVLabel = new TVLabel();
			DiffVLabel = new TVLabel();
			Panel2 = new TVPanel();
			OkButton = new Button();
			ButtonTranslator = new TVTranslator();
			VTranslator1 = new TVTranslator();
			Panel1.SuspendLayout();
			Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ButtonTranslator).BeginInit();
			((System.ComponentModel.ISupportInitialize)VTranslator1).BeginInit();
			SuspendLayout();
			Panel1.Controls.Add(MessageTextVLabel);
			Panel1.Controls.Add(LicencedEEVNumberField);
			Panel1.Controls.Add(UnderlineVLabel);
			Panel1.Controls.Add(DiffVNumberField);
			Panel1.Controls.Add(ActiveEEByLicenceVNumberField);
			Panel1.Controls.Add(ActiveEEVNumberField);
			Panel1.Controls.Add(LicencedEEVLabel);
			Panel1.Controls.Add(ActiveEEByLicenceVLabel);
			Panel1.Controls.Add(ActiveEEVLabel);
			Panel1.Controls.Add(DiffVLabel);
			Panel1.Dock = DockStyle.Fill;
			Panel1.Location = new Point(0, 0);
			Panel1.Name = "Panel1";
			Panel1.ShouldTranslate = true;
			Panel1.Size = new Size(391, 215);
			Panel1.TabIndex = 0;
			Panel1.Text = null;
			MessageTextVLabel.AutoSize = false;
			MessageTextVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			MessageTextVLabel.AutoTruncate = false;
			MessageTextVLabel.CheckBox = null;
			MessageTextVLabel.FocusControl = null;
			MessageTextVLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			MessageTextVLabel.Location = new Point(35, 23);
			MessageTextVLabel.Margin = new Padding(0);
			MessageTextVLabel.Name = "MessageTextVLabel";
			MessageTextVLabel.Size = new Size(325, 62);
			MessageTextVLabel.TabIndex = 10;
			MessageTextVLabel.TextAlign = ContentAlignment.TopLeft;
			LicencedEEVNumberField.DecimalPlaces = 1;
			LicencedEEVNumberField.EmptyValueAllowed = false;
			LicencedEEVNumberField.Enabled = false;
			LicencedEEVNumberField.IntegerOnly = false;
			LicencedEEVNumberField.Location = new Point(260, 148);
			LicencedEEVNumberField.MinDigits = 0;
			LicencedEEVNumberField.Name = "LicencedEEVNumberField";
			LicencedEEVNumberField.Required = false;
			LicencedEEVNumberField.RequiredColor = SystemColors.ActiveCaption;
			LicencedEEVNumberField.ShowThousandSeparator = true;
			LicencedEEVNumberField.ShowZero = true;
			LicencedEEVNumberField.Size = new Size(100, 21);
			LicencedEEVNumberField.TabIndex = 7;
			LicencedEEVNumberField.TextAlign = HorizontalAlignment.Right;
			UnderlineVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			UnderlineVLabel.AutoTruncate = false;
			UnderlineVLabel.CheckBox = null;
			UnderlineVLabel.FocusControl = null;
			UnderlineVLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			UnderlineVLabel.Location = new Point(260, 165);
			UnderlineVLabel.Margin = new Padding(0);
			UnderlineVLabel.Name = "UnderlineVLabel";
			UnderlineVLabel.Size = new Size(106, 13);
			UnderlineVLabel.TabIndex = 9;
			UnderlineVLabel.Text = "________________";
			UnderlineVLabel.TextAlign = ContentAlignment.MiddleRight;
			DiffVNumberField.DecimalPlaces = 1;
			DiffVNumberField.EmptyValueAllowed = false;
			DiffVNumberField.Enabled = false;
			DiffVNumberField.IntegerOnly = false;
			DiffVNumberField.Location = new Point(260, 186);
			DiffVNumberField.MinDigits = 0;
			DiffVNumberField.Name = "DiffVNumberField";
			DiffVNumberField.Required = false;
			DiffVNumberField.RequiredColor = SystemColors.ActiveCaption;
			DiffVNumberField.ShowThousandSeparator = true;
			DiffVNumberField.ShowZero = true;
			DiffVNumberField.Size = new Size(100, 21);
			DiffVNumberField.TabIndex = 8;
			DiffVNumberField.TextAlign = HorizontalAlignment.Right;
			ActiveEEByLicenceVNumberField.DecimalPlaces = 1;
			ActiveEEByLicenceVNumberField.EmptyValueAllowed = false;
			ActiveEEByLicenceVNumberField.Enabled = false;
			ActiveEEByLicenceVNumberField.IntegerOnly = false;
			ActiveEEByLicenceVNumberField.Location = new Point(260, 124);
			ActiveEEByLicenceVNumberField.MinDigits = 0;
			ActiveEEByLicenceVNumberField.Name = "ActiveEEByLicenceVNumberField";
			ActiveEEByLicenceVNumberField.Required = false;
			ActiveEEByLicenceVNumberField.RequiredColor = SystemColors.ActiveCaption;
			ActiveEEByLicenceVNumberField.ShowThousandSeparator = true;
			ActiveEEByLicenceVNumberField.ShowZero = true;
			ActiveEEByLicenceVNumberField.Size = new Size(100, 21);
			ActiveEEByLicenceVNumberField.TabIndex = 6;
			ActiveEEByLicenceVNumberField.TextAlign = HorizontalAlignment.Right;
			ActiveEEVNumberField.DecimalPlaces = 1;
			ActiveEEVNumberField.EmptyValueAllowed = false;
			ActiveEEVNumberField.Enabled = false;
			ActiveEEVNumberField.IntegerOnly = false;
			ActiveEEVNumberField.Location = new Point(260, 100);
			ActiveEEVNumberField.MinDigits = 0;
			ActiveEEVNumberField.Name = "ActiveEEVNumberField";
			ActiveEEVNumberField.Required = false;
			ActiveEEVNumberField.RequiredColor = SystemColors.ActiveCaption;
			ActiveEEVNumberField.ShowThousandSeparator = true;
			ActiveEEVNumberField.ShowZero = true;
			ActiveEEVNumberField.Size = new Size(100, 21);
			ActiveEEVNumberField.TabIndex = 5;
			ActiveEEVNumberField.TextAlign = HorizontalAlignment.Right;
			LicencedEEVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			LicencedEEVLabel.AutoTruncate = false;
			LicencedEEVLabel.CheckBox = null;
			LicencedEEVLabel.FocusControl = null;
			LicencedEEVLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			LicencedEEVLabel.Location = new Point(112, 152);
			LicencedEEVLabel.Margin = new Padding(0);
			LicencedEEVLabel.Name = "LicencedEEVLabel";
			LicencedEEVLabel.Size = new Size(146, 13);
			LicencedEEVLabel.TabIndex = 4;
			LicencedEEVLabel.Text = "Anzahl lizensierter Mitarbeiter";
			LicencedEEVLabel.TextAlign = ContentAlignment.MiddleRight;
			ActiveEEByLicenceVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ActiveEEByLicenceVLabel.AutoTruncate = false;
			ActiveEEByLicenceVLabel.CheckBox = null;
			ActiveEEByLicenceVLabel.FocusControl = null;
			ActiveEEByLicenceVLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ActiveEEByLicenceVLabel.Location = new Point(27, 128);
			ActiveEEByLicenceVLabel.Margin = new Padding(0);
			ActiveEEByLicenceVLabel.Name = "ActiveEEByLicenceVLabel";
			ActiveEEByLicenceVLabel.Size = new Size(231, 13);
			ActiveEEByLicenceVLabel.TabIndex = 3;
			ActiveEEByLicenceVLabel.Text = "Anzahl MA gemäß Bedingungen Lizenzprüfung";
			ActiveEEByLicenceVLabel.TextAlign = ContentAlignment.MiddleRight;
			ActiveEEVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			ActiveEEVLabel.AutoTruncate = false;
			ActiveEEVLabel.CheckBox = null;
			ActiveEEVLabel.FocusControl = null;
			ActiveEEVLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ActiveEEVLabel.Location = new Point(92, 104);
			ActiveEEVLabel.Margin = new Padding(0);
			ActiveEEVLabel.Name = "ActiveEEVLabel";
			ActiveEEVLabel.Size = new Size(166, 13);
			ActiveEEVLabel.TabIndex = 2;
			ActiveEEVLabel.Text = "Aktueller Stand aktive Mitarbeiter";
			ActiveEEVLabel.TextAlign = ContentAlignment.MiddleRight;
			DiffVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			DiffVLabel.AutoTruncate = false;
			DiffVLabel.CheckBox = null;
			DiffVLabel.FocusControl = null;
			DiffVLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			DiffVLabel.Location = new Point(204, 190);
			DiffVLabel.Margin = new Padding(0);
			DiffVLabel.Name = "DiffVLabel";
			DiffVLabel.Size = new Size(54, 13);
			DiffVLabel.TabIndex = 1;
			DiffVLabel.Text = "Differenz";
			DiffVLabel.TextAlign = ContentAlignment.MiddleRight;
			Panel2.BorderStyle = BorderStyle.FixedSingle;
			Panel2.Controls.Add(OkButton);
			Panel2.Dock = DockStyle.Bottom;
			Panel2.Location = new Point(0, 215);
			Panel2.Name = "Panel2";
			Panel2.ShouldTranslate = true;
			Panel2.Size = new Size(391, 41);
			Panel2.TabIndex = 1;
			Panel2.Text = null;
			OkButton.DialogResult = DialogResult.OK;
			OkButton.Location = new Point(284, 7);
			OkButton.Name = "OkButton";
			OkButton.Size = new Size(75, 25);
			OkButton.TabIndex = 0;
			OkButton.Text = "OK";
			ButtonTranslator.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("ButtonTranslator.BackgroundImage");
			ButtonTranslator.BackgroundImageLayout = ImageLayout.Center;
			ButtonTranslator.BorderStyle = BorderStyle.FixedSingle;
			ButtonTranslator.DifferentParent = "button";
			ButtonTranslator.Location = new Point(80, 170);
			ButtonTranslator.MaximumSize = new Size(26, 26);
			ButtonTranslator.MinimumSize = new Size(26, 26);
			ButtonTranslator.Module = "base";
			ButtonTranslator.Name = "ButtonTranslator";
			ButtonTranslator.ParentControl = this;
			ButtonTranslator.Size = new Size(26, 26);
			ButtonTranslator.TabIndex = 2;
			VTranslator1.BackgroundImage = (System.Drawing.Image)componentResourceManager.GetObject("VTranslator1.BackgroundImage");
			VTranslator1.BackgroundImageLayout = ImageLayout.Center;
			VTranslator1.BorderStyle = BorderStyle.FixedSingle;
			VTranslator1.DifferentParent = null;
			VTranslator1.Location = new Point(112, 40);
			VTranslator1.MaximumSize = new Size(26, 26);
			VTranslator1.MinimumSize = new Size(26, 26);
			VTranslator1.Module = "OkCancelDialog";
			VTranslator1.Name = "VTranslator1";
			VTranslator1.ParentControl = this;
			VTranslator1.Size = new Size(26, 26);
			VTranslator1.TabIndex = 3;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			base.ClientSize = new Size(391, 256);
			base.Controls.Add(Panel1);
			base.Controls.Add(Panel2);
			base.Controls.Add(ButtonTranslator);
			base.Controls.Add(VTranslator1);
			Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ForeColor = SystemColors.ControlText;
			base.ID = "ChangePersonnelnumberOkCancelDialog";
			base.Location = new Point(400, 250);
			base.MaximizeBox = false;
			base.MaximumSize = new Size(407, 294);
			base.MinimizeBox = false;
			base.MinimumSize = new Size(407, 294);
			base.Name = "TLicenceInformationOkDialog";
			base.ShowInTaskbar = false;
			Text = "Information";
			Load += new EventHandler(TLicenceInformationOkDialog_Load);
			Shown += new EventHandler(FormShow);
			Panel1.ResumeLayout(false);
			Panel1.PerformLayout();
			Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ButtonTranslator).EndInit();
			((System.ComponentModel.ISupportInitialize)VTranslator1).EndInit();
			ResumeLayout(false);
		}

		private void FormShow(object Sender, EventArgs e)
		{
			// A difference of -2.0 turns the label red, while 0 or any positive value restores the
			// default text colour.
			if (DiffVNumberField.GetDecimal() < 0)
			{
				DiffVLabel.ForeColor = Color.Red;
			}
			else
			{
				DiffVLabel.ForeColor = SystemColors.ControlText;
			}
			// With focus on OK, Enter closes the dialog with DialogResult.OK.
			OkButton.Focus();
		}

		private void TLicenceInformationOkDialog_Load(object sender, EventArgs e)
		{
			// Application.OpenForms[0] is the first form in the open-forms collection, and this
			// dialog takes its icon.
			base.Icon = Application.OpenForms[0].Icon;
		}
	}
}
