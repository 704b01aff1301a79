/*
 * Shows a fixed set of labelled request fields on a WinForms panel, all created disabled so the
 * user sees them but cannot edit them. InitializeComponent builds and places every control. The
 * constructor then hides the Hinderungsgrund pair, and SetTypeToDxEb switches to a second layout.
 * The error-message pair also starts hidden, and nothing here shows it again. Dispose releases the
 * components container before the base control.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using PersonnelStringLists;
using VDEUVAccount;
using VarCom10;

namespace VRequestGML57
{
	public class DxARPanel : UserControl
	{
		public TVLabel PinVLabel;

		public TVEdit PinVEdit;

		public TVLabel UrlVLabel;

		public TVEdit UrlVEdit;

		public TVLabel EbBisVLabel;

		public TVLabel EbVonVLabel;

		public TVLabel GrundVLabel;

		public TVEdit GrundVEdit;

		public TVLabel AzvuVLabel;

		public TVEdit AzvuVEdit;

		public TVLabel VsnrVLabel;

		public TVEdit VsnrVEdit;

		public TVLabel BezugsIdVLabel;

		public TVEdit BezugsIDVEdit;

		public TVLabel BbnrvuVLabel;

		public TVLabel BbnrasVLabel;

		public TVEdit BbnrvuVEdit;

		public TVEdit BbnrasVEdit;

		public TVLabel DatensatzIdVLabel;

		public TVEdit DatensatzIdVEdit;

		public TVEdit KennungVEdit;

		public TVLabel VersionsNrVLabel;

		public TVLabel HinderungsgrundVLabel;

		public TVMemo HinderungsgrundVMemo;

		public TVEdit VersionsNrVEdit;

		public TVEdit EbVonVEdit;

		public TVEdit EbBisVEdit;

		public TVMemo ErrorMessageVMemo;

		public TVLabel ErrorMessageVLabel;

		public TVLabel StatusVLabel;

		public TVEdit StatusVEdit;

		public TVLabel FilenumberVLabel;

		public TVNumberField FilenumberVNumberField;

		private global::System.ComponentModel.Container components;

		public DxARPanel()
		{
			// If InitializeComponent or the hiding throws, the flag stays false and finally
			// disposes the partly built control before the exception propagates.
			bool initialized = false;
			try
			{
				InitializeComponent();
				// These stay hidden until SetTypeToDxEb shows them.
				HinderungsgrundVLabel.Visible = false;
				HinderungsgrundVMemo.Visible = false;
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		private void DisposeComponents()
		{
			if (components != null)
			{
				((IDisposable)components).Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.PinVLabel = new global::VarCom10.TVLabel();
			this.PinVEdit = new global::VarCom10.TVEdit();
			this.UrlVLabel = new global::VarCom10.TVLabel();
			this.UrlVEdit = new global::VarCom10.TVEdit();
			this.EbBisVLabel = new global::VarCom10.TVLabel();
			this.EbVonVLabel = new global::VarCom10.TVLabel();
			this.GrundVLabel = new global::VarCom10.TVLabel();
			this.GrundVEdit = new global::VarCom10.TVEdit();
			this.AzvuVLabel = new global::VarCom10.TVLabel();
			this.AzvuVEdit = new global::VarCom10.TVEdit();
			this.VsnrVLabel = new global::VarCom10.TVLabel();
			this.VsnrVEdit = new global::VarCom10.TVEdit();
			this.BezugsIdVLabel = new global::VarCom10.TVLabel();
			this.BezugsIDVEdit = new global::VarCom10.TVEdit();
			this.BbnrvuVLabel = new global::VarCom10.TVLabel();
			this.BbnrasVLabel = new global::VarCom10.TVLabel();
			this.BbnrvuVEdit = new global::VarCom10.TVEdit();
			this.BbnrasVEdit = new global::VarCom10.TVEdit();
			this.DatensatzIdVLabel = new global::VarCom10.TVLabel();
			this.DatensatzIdVEdit = new global::VarCom10.TVEdit();
			this.KennungVEdit = new global::VarCom10.TVEdit();
			this.VersionsNrVLabel = new global::VarCom10.TVLabel();
			this.HinderungsgrundVLabel = new global::VarCom10.TVLabel();
			this.HinderungsgrundVMemo = new global::VarCom10.TVMemo();
			this.VersionsNrVEdit = new global::VarCom10.TVEdit();
			this.EbVonVEdit = new global::VarCom10.TVEdit();
			this.EbBisVEdit = new global::VarCom10.TVEdit();
			this.ErrorMessageVMemo = new global::VarCom10.TVMemo();
			this.ErrorMessageVLabel = new global::VarCom10.TVLabel();
			this.StatusVLabel = new global::VarCom10.TVLabel();
			this.StatusVEdit = new global::VarCom10.TVEdit();
			this.FilenumberVLabel = new global::VarCom10.TVLabel();
			this.FilenumberVNumberField = new global::VarCom10.TVNumberField();
			((global::System.Windows.Forms.Control)(object)this).SuspendLayout();
			((Control)this.PinVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.PinVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PinVLabel.AutoTruncate = false;
			((Control)this.PinVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.PinVLabel.CheckBox = null;
			this.PinVLabel.FocusControl = null;
			((Control)this.PinVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.PinVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.PinVLabel).Location = new global::System.Drawing.Point(579, 126);
			((Control)this.PinVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.PinVLabel).Name = "PinVLabel";
			((Control)this.PinVLabel).Size = new global::System.Drawing.Size(24, 13);
			((Control)this.PinVLabel).TabIndex = 79;
			((Label)this.PinVLabel).Text = "PIN";
			((Label)this.PinVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.PinVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.PinVEdit).Enabled = false;
			((Control)this.PinVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.PinVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.PinVEdit).Location = new global::System.Drawing.Point(606, 122);
			((Control)this.PinVEdit).Name = "PinVEdit";
			((TVEdit)this.PinVEdit).Required = false;
			((TVEdit)this.PinVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.PinVEdit).Size = new global::System.Drawing.Size(71, 21);
			((Control)this.PinVEdit).TabIndex = 13;
			((Control)this.UrlVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.UrlVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.UrlVLabel.AutoTruncate = false;
			((Control)this.UrlVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.UrlVLabel.CheckBox = null;
			this.UrlVLabel.FocusControl = null;
			((Control)this.UrlVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.UrlVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.UrlVLabel).Location = new global::System.Drawing.Point(577, 103);
			((Control)this.UrlVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.UrlVLabel).Name = "UrlVLabel";
			((Control)this.UrlVLabel).Size = new global::System.Drawing.Size(26, 13);
			((Control)this.UrlVLabel).TabIndex = 77;
			((Label)this.UrlVLabel).Text = "URL";
			((Label)this.UrlVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.UrlVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.UrlVEdit).Enabled = false;
			((Control)this.UrlVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.UrlVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.UrlVEdit).Location = new global::System.Drawing.Point(606, 99);
			((Control)this.UrlVEdit).Name = "UrlVEdit";
			((TVEdit)this.UrlVEdit).Required = false;
			((TVEdit)this.UrlVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.UrlVEdit).Size = new global::System.Drawing.Size(180, 21);
			((Control)this.UrlVEdit).TabIndex = 11;
			((Control)this.EbBisVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.EbBisVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EbBisVLabel.AutoTruncate = false;
			((Control)this.EbBisVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.EbBisVLabel.CheckBox = null;
			this.EbBisVLabel.FocusControl = null;
			((Control)this.EbBisVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.EbBisVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.EbBisVLabel).Location = new global::System.Drawing.Point(427, 57);
			((Control)this.EbBisVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.EbBisVLabel).Name = "EbBisVLabel";
			((Control)this.EbBisVLabel).Size = new global::System.Drawing.Size(20, 13);
			((Control)this.EbBisVLabel).TabIndex = 75;
			((Label)this.EbBisVLabel).Text = "bis";
			((Label)this.EbBisVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.EbVonVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.EbVonVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.EbVonVLabel.AutoTruncate = false;
			((Control)this.EbVonVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.EbVonVLabel.CheckBox = null;
			this.EbVonVLabel.FocusControl = null;
			((Control)this.EbVonVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.EbVonVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.EbVonVLabel).Location = new global::System.Drawing.Point(234, 57);
			((Control)this.EbVonVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.EbVonVLabel).Name = "EbVonVLabel";
			((Control)this.EbVonVLabel).Size = new global::System.Drawing.Size(124, 13);
			((Control)this.EbVonVLabel).TabIndex = 74;
			((Label)this.EbVonVLabel).Text = "Anforderungsmonat von";
			((Label)this.EbVonVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.GrundVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.GrundVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.GrundVLabel.AutoTruncate = false;
			((Control)this.GrundVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.GrundVLabel.CheckBox = null;
			this.GrundVLabel.FocusControl = null;
			((Control)this.GrundVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.GrundVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.GrundVLabel).Location = new global::System.Drawing.Point(28, 57);
			((Control)this.GrundVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.GrundVLabel).Name = "GrundVLabel";
			((Control)this.GrundVLabel).Size = new global::System.Drawing.Size(119, 13);
			((Control)this.GrundVLabel).TabIndex = 71;
			((Label)this.GrundVLabel).Text = "Grund der Anforderung";
			((Label)this.GrundVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.GrundVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.GrundVEdit).Enabled = false;
			((Control)this.GrundVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.GrundVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.GrundVEdit).Location = new global::System.Drawing.Point(150, 53);
			((Control)this.GrundVEdit).Name = "GrundVEdit";
			((TVEdit)this.GrundVEdit).Required = false;
			((TVEdit)this.GrundVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.GrundVEdit).Size = new global::System.Drawing.Size(77, 21);
			((Control)this.GrundVEdit).TabIndex = 1;
			((Control)this.AzvuVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.AzvuVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AzvuVLabel.AutoTruncate = false;
			((Control)this.AzvuVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.AzvuVLabel.CheckBox = null;
			this.AzvuVLabel.FocusControl = null;
			((Control)this.AzvuVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.AzvuVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.AzvuVLabel).Location = new global::System.Drawing.Point(316, 103);
			((Control)this.AzvuVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.AzvuVLabel).Name = "AzvuVLabel";
			((Control)this.AzvuVLabel).Size = new global::System.Drawing.Size(81, 13);
			((Control)this.AzvuVLabel).TabIndex = 69;
			((Label)this.AzvuVLabel).Text = "Az-Verursacher";
			((Label)this.AzvuVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.AzvuVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.AzvuVEdit).Enabled = false;
			((Control)this.AzvuVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.AzvuVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.AzvuVEdit).Location = new global::System.Drawing.Point(400, 99);
			((Control)this.AzvuVEdit).Name = "AzvuVEdit";
			((TVEdit)this.AzvuVEdit).Required = false;
			((TVEdit)this.AzvuVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.AzvuVEdit).Size = new global::System.Drawing.Size(141, 21);
			((Control)this.AzvuVEdit).TabIndex = 10;
			((Control)this.VsnrVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.VsnrVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VsnrVLabel.AutoTruncate = false;
			((Control)this.VsnrVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.VsnrVLabel.CheckBox = null;
			this.VsnrVLabel.FocusControl = null;
			((Control)this.VsnrVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.VsnrVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.VsnrVLabel).Location = new global::System.Drawing.Point(54, 103);
			((Control)this.VsnrVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.VsnrVLabel).Name = "VsnrVLabel";
			((Control)this.VsnrVLabel).Size = new global::System.Drawing.Size(93, 13);
			((Control)this.VsnrVLabel).TabIndex = 67;
			((Label)this.VsnrVLabel).Text = "Versicherungs-Nr.";
			((Label)this.VsnrVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.VsnrVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.VsnrVEdit).Enabled = false;
			((Control)this.VsnrVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.VsnrVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.VsnrVEdit).Location = new global::System.Drawing.Point(150, 99);
			((Control)this.VsnrVEdit).Name = "VsnrVEdit";
			((TVEdit)this.VsnrVEdit).Required = false;
			((TVEdit)this.VsnrVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.VsnrVEdit).Size = new global::System.Drawing.Size(100, 21);
			((Control)this.VsnrVEdit).TabIndex = 9;
			((Control)this.BezugsIdVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.BezugsIdVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BezugsIdVLabel.AutoTruncate = false;
			((Control)this.BezugsIdVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.BezugsIdVLabel.CheckBox = null;
			this.BezugsIdVLabel.FocusControl = null;
			((Control)this.BezugsIdVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.BezugsIdVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.BezugsIdVLabel).Location = new global::System.Drawing.Point(547, 80);
			((Control)this.BezugsIdVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.BezugsIdVLabel).Name = "BezugsIdVLabel";
			((Control)this.BezugsIdVLabel).Size = new global::System.Drawing.Size(56, 13);
			((Control)this.BezugsIdVLabel).TabIndex = 65;
			((Label)this.BezugsIdVLabel).Text = "Bezugs-ID";
			((Label)this.BezugsIdVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.BezugsIDVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.BezugsIDVEdit).Enabled = false;
			((Control)this.BezugsIDVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.BezugsIDVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.BezugsIDVEdit).Location = new global::System.Drawing.Point(606, 76);
			((Control)this.BezugsIDVEdit).Name = "BezugsIDVEdit";
			((TVEdit)this.BezugsIDVEdit).Required = false;
			((TVEdit)this.BezugsIDVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.BezugsIDVEdit).Size = new global::System.Drawing.Size(180, 21);
			((Control)this.BezugsIDVEdit).TabIndex = 8;
			((Control)this.BbnrvuVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.BbnrvuVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BbnrvuVLabel.AutoTruncate = false;
			((Control)this.BbnrvuVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.BbnrvuVLabel.CheckBox = null;
			this.BbnrvuVLabel.FocusControl = null;
			((Control)this.BbnrvuVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.BbnrvuVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.BbnrvuVLabel).Location = new global::System.Drawing.Point(52, 80);
			((Control)this.BbnrvuVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.BbnrvuVLabel).Name = "BbnrvuVLabel";
			((Control)this.BbnrvuVLabel).Size = new global::System.Drawing.Size(95, 13);
			((Control)this.BbnrvuVLabel).TabIndex = 62;
			((Label)this.BbnrvuVLabel).Text = "BBNR-Verursacher";
			((Label)this.BbnrvuVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.BbnrasVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.BbnrasVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BbnrasVLabel.AutoTruncate = false;
			((Control)this.BbnrasVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.BbnrasVLabel.CheckBox = null;
			this.BbnrasVLabel.FocusControl = null;
			((Control)this.BbnrasVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.BbnrasVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.BbnrasVLabel).Location = new global::System.Drawing.Point(347, 80);
			((Control)this.BbnrasVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.BbnrasVLabel).Name = "BbnrasVLabel";
			((Control)this.BbnrasVLabel).Size = new global::System.Drawing.Size(50, 13);
			((Control)this.BbnrasVLabel).TabIndex = 63;
			((Label)this.BbnrasVLabel).Text = "BBNR-AS";
			((Label)this.BbnrasVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.BbnrvuVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.BbnrvuVEdit).Enabled = false;
			((Control)this.BbnrvuVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.BbnrvuVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.BbnrvuVEdit).Location = new global::System.Drawing.Point(150, 76);
			((Control)this.BbnrvuVEdit).Name = "BbnrvuVEdit";
			((TVEdit)this.BbnrvuVEdit).Required = false;
			((TVEdit)this.BbnrvuVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.BbnrvuVEdit).Size = new global::System.Drawing.Size(100, 21);
			((Control)this.BbnrvuVEdit).TabIndex = 6;
			((Control)this.BbnrasVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.BbnrasVEdit).Enabled = false;
			((Control)this.BbnrasVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.BbnrasVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.BbnrasVEdit).Location = new global::System.Drawing.Point(400, 76);
			((Control)this.BbnrasVEdit).Name = "BbnrasVEdit";
			((TVEdit)this.BbnrasVEdit).Required = false;
			((TVEdit)this.BbnrasVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.BbnrasVEdit).Size = new global::System.Drawing.Size(100, 21);
			((Control)this.BbnrasVEdit).TabIndex = 7;
			((Control)this.DatensatzIdVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.DatensatzIdVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DatensatzIdVLabel.AutoTruncate = false;
			((Control)this.DatensatzIdVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.DatensatzIdVLabel.CheckBox = null;
			this.DatensatzIdVLabel.FocusControl = null;
			((Control)this.DatensatzIdVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.DatensatzIdVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.DatensatzIdVLabel).Location = new global::System.Drawing.Point(532, 57);
			((Control)this.DatensatzIdVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.DatensatzIdVLabel).Name = "DatensatzIdVLabel";
			((Control)this.DatensatzIdVLabel).Size = new global::System.Drawing.Size(71, 13);
			((Control)this.DatensatzIdVLabel).TabIndex = 59;
			((Label)this.DatensatzIdVLabel).Text = "Datensatz-ID";
			((Label)this.DatensatzIdVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.DatensatzIdVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.DatensatzIdVEdit).Enabled = false;
			((Control)this.DatensatzIdVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.DatensatzIdVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.DatensatzIdVEdit).Location = new global::System.Drawing.Point(606, 53);
			((Control)this.DatensatzIdVEdit).Name = "DatensatzIdVEdit";
			((TVEdit)this.DatensatzIdVEdit).Required = false;
			((TVEdit)this.DatensatzIdVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.DatensatzIdVEdit).Size = new global::System.Drawing.Size(180, 21);
			((Control)this.DatensatzIdVEdit).TabIndex = 5;
			((Control)this.KennungVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.KennungVEdit).Enabled = false;
			((Control)this.KennungVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.KennungVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.KennungVEdit).Location = new global::System.Drawing.Point(150, 30);
			((Control)this.KennungVEdit).Name = "KennungVEdit";
			((TVEdit)this.KennungVEdit).Required = false;
			((TVEdit)this.KennungVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.KennungVEdit).Size = new global::System.Drawing.Size(50, 21);
			((Control)this.KennungVEdit).TabIndex = 0;
			((Control)this.VersionsNrVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.VersionsNrVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VersionsNrVLabel.AutoTruncate = false;
			((Control)this.VersionsNrVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.VersionsNrVLabel.CheckBox = null;
			this.VersionsNrVLabel.FocusControl = null;
			((Control)this.VersionsNrVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.VersionsNrVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.VersionsNrVLabel).Location = new global::System.Drawing.Point(667, 34);
			((Control)this.VersionsNrVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.VersionsNrVLabel).Name = "VersionsNrVLabel";
			((Control)this.VersionsNrVLabel).Size = new global::System.Drawing.Size(66, 13);
			((Control)this.VersionsNrVLabel).TabIndex = 56;
			((Label)this.VersionsNrVLabel).Text = "Versions-Nr.";
			((Label)this.VersionsNrVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.HinderungsgrundVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.HinderungsgrundVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.HinderungsgrundVLabel.AutoTruncate = false;
			((Control)this.HinderungsgrundVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.HinderungsgrundVLabel.CheckBox = null;
			this.HinderungsgrundVLabel.FocusControl = null;
			((Control)this.HinderungsgrundVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.HinderungsgrundVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.HinderungsgrundVLabel).Location = new global::System.Drawing.Point(58, 126);
			((Control)this.HinderungsgrundVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.HinderungsgrundVLabel).Name = "HinderungsgrundVLabel";
			((Control)this.HinderungsgrundVLabel).Size = new global::System.Drawing.Size(89, 13);
			((Control)this.HinderungsgrundVLabel).TabIndex = 81;
			((Label)this.HinderungsgrundVLabel).Text = "Hinderungsgrund";
			((Label)this.HinderungsgrundVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.HinderungsgrundVMemo).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.HinderungsgrundVMemo).Enabled = false;
			((Control)this.HinderungsgrundVMemo).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.HinderungsgrundVMemo).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.HinderungsgrundVMemo).Location = new global::System.Drawing.Point(150, 122);
			this.HinderungsgrundVMemo.MaxLines = -1;
			((TextBox)this.HinderungsgrundVMemo).Multiline = true;
			((Control)this.HinderungsgrundVMemo).Name = "HinderungsgrundVMemo";
			this.HinderungsgrundVMemo.Required = false;
			this.HinderungsgrundVMemo.RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.HinderungsgrundVMemo).Size = new global::System.Drawing.Size(391, 34);
			((Control)this.HinderungsgrundVMemo).TabIndex = 12;
			this.HinderungsgrundVMemo.UseMaxDBSize = true;
			((Control)this.VersionsNrVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.VersionsNrVEdit).Enabled = false;
			((Control)this.VersionsNrVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.VersionsNrVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.VersionsNrVEdit).Location = new global::System.Drawing.Point(736, 30);
			((Control)this.VersionsNrVEdit).Name = "VersionsNrVEdit";
			((TVEdit)this.VersionsNrVEdit).Required = false;
			((TVEdit)this.VersionsNrVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.VersionsNrVEdit).Size = new global::System.Drawing.Size(50, 21);
			((Control)this.VersionsNrVEdit).TabIndex = 2;
			((Control)this.EbVonVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.EbVonVEdit).Enabled = false;
			((Control)this.EbVonVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.EbVonVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.EbVonVEdit).Location = new global::System.Drawing.Point(361, 53);
			((Control)this.EbVonVEdit).Name = "EbVonVEdit";
			((TVEdit)this.EbVonVEdit).Required = false;
			((TVEdit)this.EbVonVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.EbVonVEdit).Size = new global::System.Drawing.Size(50, 21);
			((Control)this.EbVonVEdit).TabIndex = 3;
			((Control)this.EbBisVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.EbBisVEdit).Enabled = false;
			((Control)this.EbBisVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.EbBisVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.EbBisVEdit).Location = new global::System.Drawing.Point(450, 53);
			((Control)this.EbBisVEdit).Name = "EbBisVEdit";
			((TVEdit)this.EbBisVEdit).Required = false;
			((TVEdit)this.EbBisVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.EbBisVEdit).Size = new global::System.Drawing.Size(50, 21);
			((Control)this.EbBisVEdit).TabIndex = 4;
			((Control)this.ErrorMessageVMemo).Enabled = false;
			((Control)this.ErrorMessageVMemo).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.ErrorMessageVMemo).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.ErrorMessageVMemo).Location = new global::System.Drawing.Point(150, 8);
			this.ErrorMessageVMemo.MaxLines = -1;
			((TextBox)this.ErrorMessageVMemo).Multiline = true;
			((Control)this.ErrorMessageVMemo).Name = "ErrorMessageVMemo";
			this.ErrorMessageVMemo.Required = false;
			this.ErrorMessageVMemo.RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.ErrorMessageVMemo).Size = new global::System.Drawing.Size(636, 20);
			((Control)this.ErrorMessageVMemo).TabIndex = 82;
			this.ErrorMessageVMemo.UseMaxDBSize = true;
			((Control)this.ErrorMessageVMemo).Visible = false;
			this.ErrorMessageVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ErrorMessageVLabel.AutoTruncate = false;
			((Control)this.ErrorMessageVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.ErrorMessageVLabel.CheckBox = null;
			this.ErrorMessageVLabel.FocusControl = null;
			((Control)this.ErrorMessageVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.ErrorMessageVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.ErrorMessageVLabel).Location = new global::System.Drawing.Point(70, 11);
			((Control)this.ErrorMessageVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.ErrorMessageVLabel).Name = "ErrorMessageVLabel";
			((Control)this.ErrorMessageVLabel).Size = new global::System.Drawing.Size(77, 13);
			((Control)this.ErrorMessageVLabel).TabIndex = 83;
			((Label)this.ErrorMessageVLabel).Text = "Fehlermeldung";
			((Label)this.ErrorMessageVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.ErrorMessageVLabel).Visible = false;
			((Control)this.StatusVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.StatusVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StatusVLabel.AutoTruncate = false;
			((Control)this.StatusVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.StatusVLabel.CheckBox = null;
			this.StatusVLabel.FocusControl = null;
			((Control)this.StatusVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.StatusVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.StatusVLabel).Location = new global::System.Drawing.Point(216, 34);
			((Control)this.StatusVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.StatusVLabel).Name = "StatusVLabel";
			((Control)this.StatusVLabel).Size = new global::System.Drawing.Size(38, 13);
			((Control)this.StatusVLabel).TabIndex = 84;
			((Label)this.StatusVLabel).Text = "Status";
			((Label)this.StatusVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.StatusVEdit).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			((Control)this.StatusVEdit).Enabled = false;
			((Control)this.StatusVEdit).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((TextBoxBase)this.StatusVEdit).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.StatusVEdit).Location = new global::System.Drawing.Point(257, 30);
			((Control)this.StatusVEdit).Name = "StatusVEdit";
			((TVEdit)this.StatusVEdit).Required = false;
			((TVEdit)this.StatusVEdit).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			((Control)this.StatusVEdit).Size = new global::System.Drawing.Size(243, 21);
			((Control)this.StatusVEdit).TabIndex = 85;
			((Control)this.FilenumberVLabel).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.FilenumberVLabel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.FilenumberVLabel.AutoTruncate = false;
			((Control)this.FilenumberVLabel).BackColor = global::System.Drawing.Color.Transparent;
			this.FilenumberVLabel.CheckBox = null;
			this.FilenumberVLabel.FocusControl = null;
			((Control)this.FilenumberVLabel).Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			((Control)this.FilenumberVLabel).ForeColor = global::System.Drawing.SystemColors.ControlText;
			((Control)this.FilenumberVLabel).Location = new global::System.Drawing.Point(552, 34);
			((Control)this.FilenumberVLabel).Margin = new global::System.Windows.Forms.Padding(0);
			((Control)this.FilenumberVLabel).Name = "FilenumberVLabel";
			((Control)this.FilenumberVLabel).Size = new global::System.Drawing.Size(51, 13);
			((Control)this.FilenumberVLabel).TabIndex = 87;
			((Label)this.FilenumberVLabel).Text = "Datei-Nr.";
			((Label)this.FilenumberVLabel).TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
			((Control)this.FilenumberVNumberField).Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.FilenumberVNumberField.DecimalPlaces = 0;
			this.FilenumberVNumberField.EmptyValueAllowed = false;
			((Control)this.FilenumberVNumberField).Enabled = false;
			this.FilenumberVNumberField.IntegerOnly = true;
			((Control)this.FilenumberVNumberField).Location = new global::System.Drawing.Point(606, 30);
			this.FilenumberVNumberField.MinDigits = 0;
			((Control)this.FilenumberVNumberField).Name = "FilenumberVNumberField";
			((TVEdit)this.FilenumberVNumberField).Required = false;
			((TVEdit)this.FilenumberVNumberField).RequiredColor = global::System.Drawing.SystemColors.ActiveCaption;
			this.FilenumberVNumberField.ShowThousandSeparator = true;
			this.FilenumberVNumberField.ShowZero = false;
			((Control)this.FilenumberVNumberField).Size = new global::System.Drawing.Size(58, 20);
			((Control)this.FilenumberVNumberField).TabIndex = 88;
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.FilenumberVNumberField);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.FilenumberVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.StatusVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.StatusVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.ErrorMessageVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.ErrorMessageVMemo);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.EbBisVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.EbVonVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.VersionsNrVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.HinderungsgrundVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.HinderungsgrundVMemo);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.PinVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.PinVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.UrlVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.UrlVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.EbBisVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.EbVonVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.GrundVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.GrundVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.AzvuVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.AzvuVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.VsnrVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.VsnrVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.BezugsIdVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.BezugsIDVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.BbnrvuVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.BbnrasVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.BbnrvuVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.BbnrasVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.DatensatzIdVLabel);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.DatensatzIdVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.KennungVEdit);
			((global::System.Windows.Forms.Control)(object)this).Controls.Add((Control)(object)this.VersionsNrVLabel);
			((Control)this).Name = "DxARPanel";
			((Control)this).Size = new global::System.Drawing.Size(810, 166);
			((global::System.Windows.Forms.Control)(object)this).ResumeLayout(false);
			((global::System.Windows.Forms.Control)(object)this).PerformLayout();
		}

		/// <summary>
		/// Hides the month range, URL and PIN fields and shows the Hinderungsgrund memo. Width 636
		/// starting at x 150 ends at 786, the same right edge as the 180-wide edits at x 606.
		/// </summary>
		public void SetTypeToDxEb()
		{
			((Control)this.EbVonVLabel).Visible = false;
			((Control)this.EbVonVEdit).Visible = false;
			((Control)this.EbBisVLabel).Visible = false;
			((Control)this.EbBisVEdit).Visible = false;
			((Control)this.HinderungsgrundVLabel).Visible = true;
			((Control)this.HinderungsgrundVMemo).Visible = true;
			((Control)this.HinderungsgrundVMemo).Width = 636;
			((Control)this.UrlVLabel).Visible = false;
			((Control)this.UrlVEdit).Visible = false;
			((Control)this.PinVLabel).Visible = false;
			((Control)this.PinVEdit).Visible = false;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			// The finally block still runs base disposal if releasing the components throws;
			// without disposing, only the base runs.
			if (disposing)
			{
				try
				{
					DisposeComponents();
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
