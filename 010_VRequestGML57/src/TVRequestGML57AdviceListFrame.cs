/*
 * A WinForms user control that lays out input fields (personnel number, surname, creation and
 * request date ranges, status) in a panel docked at the top, with a ten-column grid filling the
 * space below. InitializeComponent builds and places every control. SetState hands in the
 * RequestGML57AdviceListState that the clear button passes its click to. Until SetState is called,
 * the button does nothing. Dispose releases the component container, which owns the grid's context
 * menu.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using System.Drawing;

namespace VRequestGML57
{
	public class TVRequestGML57AdviceListFrame : UserControl
	{
		public VarCom10.TVPanel CaptionPanel;
		public VarCom10.TVLabel RequestUntilVLabel;
		public VarCom10.TVDateField RequestUntilVDateField;
		public VarCom10.TVLabel RequestFromVLabel;
		public VarCom10.TVDateField RequestFromVDateField;
		public VarCom10.TVLabel CreatedOnUntilVLabel;
		public VarCom10.TVDateField CreatedOnUntilVDateField;
		public VarCom10.TVLabel CreatedOnFromVLabel;
		public VarCom10.TVDateField CreatedOnFromVDateField;
		public System.Windows.Forms.Button ClearFilterFieldsButton;
		public VarCom10.VStateGrid Grid;
		public VarCom10.TVTranslator ListTranslator;
		public VarCom10.TVLabel PersNumberVLabel;
		public VarCom10.TVLabel SurnameVLabel;
		public VarCom10.TVEdit SurnameVEdit;
		private System.ComponentModel.IContainer components;
		public VarCom10.TVEdit PersNumberVEdit;
		public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
		public VarCom10.TVComboBox StatusVComboBox;
		public VarCom10.TVLabel StatusVLabel;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private VarCom10.VDataGridEditColumn Grid_column_5;
		private VarCom10.VDataGridEditColumn Grid_column_6;
		private VarCom10.VDataGridEditColumn Grid_column_7;
		private VarCom10.VDataGridEditColumn Grid_column_8;
		/// <summary>
		/// This column is added to the grid before Grid_column_9, so Status shows ahead of the
		/// error-message column, which fills the remaining width.
		/// </summary>
		private VarCom10.VDataGridEditColumn Grid_column_10;
		private VarCom10.VDataGridEditColumn Grid_column_9;

		// Class.ViewPartDeclaration
		RequestGML57AdviceListState mState;
		// EndOf Class.ViewPartDeclaration

		public TVRequestGML57AdviceListFrame()
		{
			// Class.InitializeCall
			InitializeComponent();
		}

		//<GENERATED>
				// <summary>
		// This method is automatically generated. Do not delete the leading space.
		// </summary>
		public void SetState(RequestGML57AdviceListState state)
		{
			mState = state;
		}

		private void DisposeComponents()
		{
			if (components != null)
			{
				System.IDisposable disposable = components;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
		}

		/// <summary>
		/// CaptionPanel is added to Controls last, so it docks first and takes the top 89 pixels;
		/// Grid, docked Fill, then gets the rest.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewColumn[] columns; System.ComponentModel.ComponentResourceManager resources; System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = null; resources = null; columns = null;
			this.components = new System.ComponentModel.Container();
			alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVRequestGML57AdviceListFrame));
			this.CaptionPanel = new VarCom10.TVPanel();
			this.StatusVComboBox = new VarCom10.TVComboBox();
			this.StatusVLabel = new VarCom10.TVLabel();
			this.PersNumberVEdit = new VarCom10.TVEdit();
			this.PersNumberVLabel = new VarCom10.TVLabel();
			this.SurnameVLabel = new VarCom10.TVLabel();
			this.SurnameVEdit = new VarCom10.TVEdit();
			this.RequestUntilVLabel = new VarCom10.TVLabel();
			this.RequestUntilVDateField = new VarCom10.TVDateField();
			this.RequestFromVLabel = new VarCom10.TVLabel();
			this.RequestFromVDateField = new VarCom10.TVDateField();
			this.CreatedOnUntilVLabel = new VarCom10.TVLabel();
			this.CreatedOnUntilVDateField = new VarCom10.TVDateField();
			this.CreatedOnFromVLabel = new VarCom10.TVLabel();
			this.CreatedOnFromVDateField = new VarCom10.TVDateField();
			this.ClearFilterFieldsButton = new System.Windows.Forms.Button();
			this.Grid = new VarCom10.VStateGrid();
			this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.ListTranslator = new VarCom10.TVTranslator();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
			this.CaptionPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).BeginInit();
			this.SuspendLayout();
			//
			// CaptionPanel
			//
			this.CaptionPanel.Caption = null;
			this.CaptionPanel.Controls.Add(this.StatusVComboBox);
			this.CaptionPanel.Controls.Add(this.StatusVLabel);
			this.CaptionPanel.Controls.Add(this.PersNumberVEdit);
			this.CaptionPanel.Controls.Add(this.PersNumberVLabel);
			this.CaptionPanel.Controls.Add(this.SurnameVLabel);
			this.CaptionPanel.Controls.Add(this.SurnameVEdit);
			this.CaptionPanel.Controls.Add(this.RequestUntilVLabel);
			this.CaptionPanel.Controls.Add(this.RequestUntilVDateField);
			this.CaptionPanel.Controls.Add(this.RequestFromVLabel);
			this.CaptionPanel.Controls.Add(this.RequestFromVDateField);
			this.CaptionPanel.Controls.Add(this.CreatedOnUntilVLabel);
			this.CaptionPanel.Controls.Add(this.CreatedOnUntilVDateField);
			this.CaptionPanel.Controls.Add(this.CreatedOnFromVLabel);
			this.CaptionPanel.Controls.Add(this.CreatedOnFromVDateField);
			this.CaptionPanel.Controls.Add(this.ClearFilterFieldsButton);
			this.CaptionPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.CaptionPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CaptionPanel.Location = new System.Drawing.Point(0, 0);
			this.CaptionPanel.Name = "CaptionPanel";
			this.CaptionPanel.ShouldTranslate = true;
			this.CaptionPanel.Size = new System.Drawing.Size(832, 89);
			this.CaptionPanel.TabIndex = 18;
			this.CaptionPanel.Text = null;
			//
			// StatusVComboBox
			//
			this.StatusVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
			this.StatusVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.StatusVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.StatusVComboBox.Delimiter = '\0';
			this.StatusVComboBox.DropDownColumns = 1;
			this.StatusVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.StatusVComboBox.FormattingEnabled = true;
			this.StatusVComboBox.ItemIndex = -1;
			this.StatusVComboBox.LicenseCode = null;
			this.StatusVComboBox.Location = new System.Drawing.Point(454, 57);
			this.StatusVComboBox.Name = "StatusVComboBox";
			this.StatusVComboBox.OldIndex = 0;
			this.StatusVComboBox.Required = false;
			this.StatusVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.StatusVComboBox.Size = new System.Drawing.Size(212, 21);
			this.StatusVComboBox.TabIndex = 6;
			this.StatusVComboBox.VItems = null;
			//
			// StatusVLabel
			//
			this.StatusVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.StatusVLabel.AutoTruncate = false;
			this.StatusVLabel.BackColor = System.Drawing.Color.Transparent;
			this.StatusVLabel.CheckBox = null;
			this.StatusVLabel.FocusControl = null;
			this.StatusVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.StatusVLabel.Location = new System.Drawing.Point(413, 60);
			this.StatusVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.StatusVLabel.Name = "StatusVLabel";
			this.StatusVLabel.Size = new System.Drawing.Size(38, 13);
			this.StatusVLabel.TabIndex = 26;
			this.StatusVLabel.Text = "Status";
			this.StatusVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// PersNumberVEdit
			//
			this.PersNumberVEdit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PersNumberVEdit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.PersNumberVEdit.Location = new System.Drawing.Point(225, 10);
			this.PersNumberVEdit.Name = "PersNumberVEdit";
			this.PersNumberVEdit.Required = false;
			this.PersNumberVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PersNumberVEdit.Size = new System.Drawing.Size(120, 21);
			this.PersNumberVEdit.TabIndex = 0;
			//
			// PersNumberVLabel
			//
			this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PersNumberVLabel.AutoTruncate = false;
			this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PersNumberVLabel.CheckBox = null;
			this.PersNumberVLabel.FocusControl = null;
			this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PersNumberVLabel.Location = new System.Drawing.Point(172, 14);
			this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.PersNumberVLabel.Name = "PersNumberVLabel";
			this.PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
			this.PersNumberVLabel.TabIndex = 21;
			this.PersNumberVLabel.Text = "Pers.-Nr.";
			this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// SurnameVLabel
			//
			this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.SurnameVLabel.AutoTruncate = false;
			this.SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
			this.SurnameVLabel.CheckBox = null;
			this.SurnameVLabel.FocusControl = null;
			this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.SurnameVLabel.Location = new System.Drawing.Point(380, 14);
			this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.SurnameVLabel.Name = "SurnameVLabel";
			this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
			this.SurnameVLabel.TabIndex = 24;
			this.SurnameVLabel.Text = "Name";
			this.SurnameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// SurnameVEdit
			//
			this.SurnameVEdit.Location = new System.Drawing.Point(416, 10);
			this.SurnameVEdit.Name = "SurnameVEdit";
			this.SurnameVEdit.Required = false;
			this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.SurnameVEdit.Size = new System.Drawing.Size(250, 21);
			this.SurnameVEdit.TabIndex = 1;
			//
			// RequestUntilVLabel
			//
			this.RequestUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RequestUntilVLabel.AutoTruncate = false;
			this.RequestUntilVLabel.BackColor = System.Drawing.Color.Transparent;
			this.RequestUntilVLabel.CheckBox = null;
			this.RequestUntilVLabel.FocusControl = null;
			this.RequestUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RequestUntilVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.RequestUntilVLabel.Location = new System.Drawing.Point(321, 60);
			this.RequestUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.RequestUntilVLabel.Name = "RequestUntilVLabel";
			this.RequestUntilVLabel.Size = new System.Drawing.Size(20, 13);
			this.RequestUntilVLabel.TabIndex = 20;
			this.RequestUntilVLabel.Text = "bis";
			this.RequestUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// RequestUntilVDateField
			//
			this.RequestUntilVDateField.Location = new System.Drawing.Point(344, 56);
			this.RequestUntilVDateField.Name = "RequestUntilVDateField";
			this.RequestUntilVDateField.Required = false;
			this.RequestUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.RequestUntilVDateField.Size = new System.Drawing.Size(65, 21);
			this.RequestUntilVDateField.TabIndex = 5;
			//
			// RequestFromVLabel
			//
			this.RequestFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.RequestFromVLabel.AutoTruncate = false;
			this.RequestFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.RequestFromVLabel.CheckBox = null;
			this.RequestFromVLabel.FocusControl = null;
			this.RequestFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RequestFromVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.RequestFromVLabel.Location = new System.Drawing.Point(130, 60);
			this.RequestFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.RequestFromVLabel.Name = "RequestFromVLabel";
			this.RequestFromVLabel.Size = new System.Drawing.Size(93, 13);
			this.RequestFromVLabel.TabIndex = 18;
			this.RequestFromVLabel.Text = "Anforderung: von";
			this.RequestFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// RequestFromVDateField
			//
			this.RequestFromVDateField.Location = new System.Drawing.Point(225, 56);
			this.RequestFromVDateField.Name = "RequestFromVDateField";
			this.RequestFromVDateField.Required = false;
			this.RequestFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.RequestFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.RequestFromVDateField.TabIndex = 4;
			//
			// CreatedOnUntilVLabel
			//
			this.CreatedOnUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CreatedOnUntilVLabel.AutoTruncate = false;
			this.CreatedOnUntilVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CreatedOnUntilVLabel.CheckBox = null;
			this.CreatedOnUntilVLabel.FocusControl = null;
			this.CreatedOnUntilVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CreatedOnUntilVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CreatedOnUntilVLabel.Location = new System.Drawing.Point(321, 37);
			this.CreatedOnUntilVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CreatedOnUntilVLabel.Name = "CreatedOnUntilVLabel";
			this.CreatedOnUntilVLabel.Size = new System.Drawing.Size(20, 13);
			this.CreatedOnUntilVLabel.TabIndex = 16;
			this.CreatedOnUntilVLabel.Text = "bis";
			this.CreatedOnUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// CreatedOnUntilVDateField
			//
			this.CreatedOnUntilVDateField.Location = new System.Drawing.Point(344, 33);
			this.CreatedOnUntilVDateField.Name = "CreatedOnUntilVDateField";
			this.CreatedOnUntilVDateField.Required = false;
			this.CreatedOnUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CreatedOnUntilVDateField.Size = new System.Drawing.Size(65, 21);
			this.CreatedOnUntilVDateField.TabIndex = 3;
			//
			// CreatedOnFromVLabel
			//
			this.CreatedOnFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CreatedOnFromVLabel.AutoTruncate = false;
			this.CreatedOnFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CreatedOnFromVLabel.CheckBox = null;
			this.CreatedOnFromVLabel.FocusControl = null;
			this.CreatedOnFromVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CreatedOnFromVLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CreatedOnFromVLabel.Location = new System.Drawing.Point(109, 37);
			this.CreatedOnFromVLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CreatedOnFromVLabel.Name = "CreatedOnFromVLabel";
			this.CreatedOnFromVLabel.Size = new System.Drawing.Size(114, 13);
			this.CreatedOnFromVLabel.TabIndex = 14;
			this.CreatedOnFromVLabel.Text = "Erstellungsdatum: von";
			this.CreatedOnFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// CreatedOnFromVDateField
			//
			this.CreatedOnFromVDateField.Location = new System.Drawing.Point(225, 33);
			this.CreatedOnFromVDateField.Name = "CreatedOnFromVDateField";
			this.CreatedOnFromVDateField.Required = false;
			this.CreatedOnFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CreatedOnFromVDateField.Size = new System.Drawing.Size(65, 21);
			this.CreatedOnFromVDateField.TabIndex = 2;
			//
			// ClearFilterFieldsButton
			//
			this.ClearFilterFieldsButton.AutoEllipsis = true;
			this.ClearFilterFieldsButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ClearFilterFieldsButton.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ClearFilterFieldsButton.Location = new System.Drawing.Point(15, 54);
			this.ClearFilterFieldsButton.Name = "ClearFilterFieldsButton";
			this.ClearFilterFieldsButton.Size = new System.Drawing.Size(80, 25);
			this.ClearFilterFieldsButton.TabIndex = 5;
			this.ClearFilterFieldsButton.Text = "Felder leeren";
			this.ClearFilterFieldsButton.Click += new System.EventHandler(this.ClearFilterFieldsButton_Click);
			//
			// Grid
			//
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			//
			// Grid.AlternatingRowsDefaultCellStyle
			//
			alternatingRowsStyle.BackColor = System.Drawing.SystemColors.Info;
			alternatingRowsStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHidden = (System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden"));
			this.Grid.ColumnHide = (System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide"));
			columns = new System.Windows.Forms.DataGridViewColumn[10];
			columns[0] = this.Grid_column_1;
			columns[1] = this.Grid_column_2;
			columns[2] = this.Grid_column_3;
			columns[3] = this.Grid_column_4;
			columns[4] = this.Grid_column_5;
			columns[5] = this.Grid_column_6;
			columns[6] = this.Grid_column_7;
			columns[7] = this.Grid_column_8;
			columns[8] = this.Grid_column_10;
			columns[9] = this.Grid_column_9;
			this.Grid.Columns.AddRange(columns);
			this.Grid.ContextMenuStrip = this.TablePopupMenu;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 89);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			//
			// Grid.RowTemplate
			//
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(832, 350);
			this.Grid.TabIndex = 1;
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			//
			// TablePopupMenu
			//
			this.TablePopupMenu.Name = "TablePopupMenu";
			this.TablePopupMenu.Size = new System.Drawing.Size(61, 4);
			//
			// ListTranslator
			//
			this.ListTranslator.BackgroundImage = (System.Drawing.Image)(resources.GetObject("ListTranslator.BackgroundImage"));
			this.ListTranslator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ListTranslator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ListTranslator.DifferentParent = null;
			this.ListTranslator.Location = new System.Drawing.Point(0, 0);
			this.ListTranslator.MaximumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.MinimumSize = new System.Drawing.Size(26, 26);
			this.ListTranslator.Module = "PYUvsddDsas";
			this.ListTranslator.Name = "ListTranslator";
			this.ListTranslator.ParentControl = this;
			this.ListTranslator.Size = new System.Drawing.Size(26, 26);
			this.ListTranslator.TabIndex = 20;
			//
			// Grid_column_1
			//
			this.Grid_column_1.HeaderText = "Pers.-Nr.";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 62;
			//
			// Grid_column_2
			//
			this.Grid_column_2.HeaderText = "Name, Vorname";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 140;
			//
			// Grid_column_3
			//
			this.Grid_column_3.HeaderText = "Versicherungs-Nr.";
			this.Grid_column_3.Name = "Grid_column_3";
			//
			// Grid_column_4
			//
			this.Grid_column_4.HeaderText = "Erstellungsdatum";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 95;
			//
			// Grid_column_5
			//
			this.Grid_column_5.HeaderText = "Anforderung von";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 95;
			//
			// Grid_column_6
			//
			this.Grid_column_6.HeaderText = "Anforderung bis";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 95;
			//
			// Grid_column_7
			//
			this.Grid_column_7.HeaderText = "Grund";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 60;
			//
			// Grid_column_8
			//
			this.Grid_column_8.HeaderText = "Datei-Nr.";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 55;
			//
			// Grid_column_10
			//
			this.Grid_column_10.HeaderText = "Status";
			this.Grid_column_10.Name = "Grid_column_10";
			this.Grid_column_10.Width = 200;
			//
			// Grid_column_9
			//
			this.Grid_column_9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_9.HeaderText = "Fehlermeldung";
			this.Grid_column_9.Name = "Grid_column_9";
			//
			// TVRequestGML57AdviceListFrame
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.ListTranslator);
			this.Controls.Add(this.Grid);
			this.Controls.Add(this.CaptionPanel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Name = "TVRequestGML57AdviceListFrame";
			this.Size = new System.Drawing.Size(832, 439);
			this.CaptionPanel.ResumeLayout(false);
			this.CaptionPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ListTranslator)).EndInit();
			this.ResumeLayout(false);
		}
		//</GENERATED>

		// Class.GlobalMethods
		private void ClearFilterFieldsButton_Click(object sender, EventArgs e)
		{
			if (mState != null)
				mState.ClearFilterFields();
		}
		// EndOf Class.GlobalMethods

		//<GENERATED>
				[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				// The finally block makes sure base.Dispose runs even if disposing the container
				// throws. On the finalizer path, where disposing is false, the managed container
				// is left alone.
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
		//</GENERATED>
	}
}
