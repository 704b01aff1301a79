/*
 * A modal picker that lists the comment texts of refusal reasons for one company and posting area
 * and returns the text the user picks. A caller sets the inputs with DefaultParameter, then calls
 * ShowForm, which runs Search before showing the dialog. Search clears mBos, loads the reasons,
 * fills mBos through SetBos, binds the grid and updates the count and the buttons. Enter or a
 * double-click on a non-empty grid closes the dialog with OK. GetSelected then reads the chosen
 * text from mBos by the grid's current row index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using BaseWrapper;
using FibuHelpers;
using VarCom10;
using VWE.Framework.Base;
using VWE.Framework.Base.Controls;
using VWE.Framework.Base.Data;
using NomledgerHelpers;
using NomledgerWrapper;


namespace Nomledger
{
	public class TVPostDescriptionForm : TVForm
	{
		public TVPageControl tvPageControl1;
		public TabPage tabPage1;
		public TVPanel Panel1;
		public DBGrid ItemsGrid;
		public TVPanel Panel2;
		public TVPanel Panel3;
		public Button OkButton;
		public Button Cancel_Button;
		public TVPanel Panel4;
		public TVPanel Panel5;
		public Button Button1;
		public TVPanel Panel6;
		public TVLabel SelectCodeLabel;
		public TVEdit CodeFromEdit;
		public TVTranslator Translator;
		private DBGridViewTextBoxColumn DescriptionColumn;
		private DBGridViewTextBoxColumn EmptyColumn;
		public TVLabel RoundLabel;
		public TVCheckBox IsWithDescriptionCheckBox;
		public Button button2;
		public TVLabel tvLabel1;
		public TVEdit DepthEdit;
		public TVLabel tvLabel2;
		public TVEdit CodeToEdit;
		public TVEdit DescriptionEdit;
		public TVLabel tvLabel3;
		public TVEdit LeaderEdit;
		public TVLabel tvLabel4;
		public TVLabel ValidFromVLabel;
		public TVDateField ValidFromDateField;
		public TVLabel tvLabel5;
		public TVCheckBox WithValuesCheckBox;
		public TVCheckBox WithValidCheckBox;
		public TVCheckBox LeaderCheckBox;
		public TVLabel tvLabel6;
		public TVCheckBox AdmissibleCheckBox;
		public TVLabel tvLabel7;
		public TVCheckBox WithAmountCheckBox;
		private DBGridDefaultMenuStrip contextMenuStrip1;
		public TVLabel tvLabel8;
		public TVEdit ShortnameEdit;
		public TVLabel tvLabel9;
		public TVLabel PostAreatvLabel;
		public TVComboBox TypeComboBox;
		public TVComboBox PostAreaComboBox;
		private TVNumberField CountNumberField;
		private SharedImageList1 sharedImageList11;
		protected internal ImageList BaseImageListSmall;
		private IContainer components;

		/// <summary>
		/// Rows shown in the grid, one per loaded reason. Search clears it, and grid row indexes
		/// map straight onto it.
		/// </summary>
		private SortableBindingList<VDescription> mBos;
		private bool mCanStop;
		private bool mMustShow;
		/// <summary>
		/// Maps between PostAreaComboBox indexes and PostDescriptionAreaEnum values, so the combo
		/// items must come from its Strings list.
		/// </summary>
		NomledgerStringLists.PostDescriptionAreaEnumStringList mPostDescriptionAreaStringList;
		List<VDescription> SelectedItems ; 
		private List<string> mAlreadySelectedItems;

		public List<string> AlreadySelectedItems
		{
			get { return this.mAlreadySelectedItems; }
			set { this.mAlreadySelectedItems = value; }
		}

		private BaseWrapper.CompanyShort mCompany;
		public CompanyShort Company
		{
			get { return this.mCompany; }
			set { this.mCompany = value; }
		}
		public string Description
		{
			get { return this.CodeFromEdit.Text; }
			set { this.CodeFromEdit.Text = value.Trim(); }
		}

		public bool MultiSelect
		{
			get { return this.ItemsGrid.MultiSelect; }
			set { this.ItemsGrid.MultiSelect = value; }
		}

		/// <summary>
		/// Goes through the combo's selected index. The setter works only after the combo holds the
		/// list's items, because the index it sets must exist.
		/// </summary>
		public PostDescriptionAreaEnum PostAreaType
		{
			get { return this.mPostDescriptionAreaStringList.GetEnum(this.PostAreaComboBox.SelectedIndex); }
			set
			{
				this.PostAreaComboBox.SelectedIndex = this.mPostDescriptionAreaStringList.GetIndex(value);
			}
		}

		/// <summary>
		/// Runtime setup is skipped in the designer. If any step throws before success is set, the
		/// finally block disposes the half-built form and the exception still propagates.
		/// </summary>
		public TVPostDescriptionForm()
		{
			bool success = false;
			try
			{
				this.InitializeComponent();
				this.mBos = new SortableBindingList<VDescription>();
				if (base.DesignMode)
				{
					success = true;
				}
				else if (NetHelpers.Designing())
				{
					success = true;
				}
				else
				{
					this.mCanStop = false;
					this.mMustShow = true;
					this.MultiSelect = false;

					// The list is registered with the translator before its strings fill the
					// combo, and index 0 selects the first area.
					mPostDescriptionAreaStringList = new NomledgerStringLists.PostDescriptionAreaEnumStringList();
					Translator.Register(mPostDescriptionAreaStringList, "PostDescriptionAreaStringList");
					PostAreaComboBox.Clear();
					PostAreaComboBox.Items.AddRange(mPostDescriptionAreaStringList.Strings.ToArray());
					PostAreaComboBox.SelectedIndex = 0;

					GuiHelper.TranslateComponent(this);

					success = true;
				}
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The finally block makes the base dispose run even if disposing the components throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					if (this.components != null)
					{
						this.components.Dispose();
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

		/// <summary>
		/// Docks the search tab at the top, the read-only grid in the fill area, and the count and
		/// OK/Cancel at the bottom. OK and Cancel carry DialogResult values and are the
		/// AcceptButton and CancelButton, so clicking either closes the modal dialog.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(TVPostDescriptionForm));
			this.Panel1 = new TVPanel();
			this.ItemsGrid = new DBGrid();
			this.DescriptionColumn = new DBGridViewTextBoxColumn();
			this.EmptyColumn = new DBGridViewTextBoxColumn();
			this.contextMenuStrip1 = new DBGridDefaultMenuStrip(this.components);
			this.Panel2 = new TVPanel();
			this.tvLabel4 = new TVLabel();
			this.CountNumberField = new TVNumberField();
			this.Panel3 = new TVPanel();
			this.OkButton = new Button();
			this.Cancel_Button = new Button();
			this.Panel4 = new TVPanel();
			this.Panel6 = new TVPanel();
			this.Panel5 = new TVPanel();
			this.Button1 = new Button();
			this.tvPageControl1 = new TVPageControl();
			this.tabPage1 = new TabPage();
			this.CodeFromEdit = new TVEdit();
			this.SelectCodeLabel = new TVLabel();
			this.sharedImageList11 = new SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((SharedImageList1)this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
			this.Translator = new TVTranslator();
			this.PostAreatvLabel = new TVLabel();
			this.PostAreaComboBox = new TVComboBox();
			this.Panel1.SuspendLayout();
			((ISupportInitialize)this.ItemsGrid).BeginInit();
			this.Panel2.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.Panel4.SuspendLayout();
			this.Panel6.SuspendLayout();
			this.Panel5.SuspendLayout();
			this.tvPageControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((ISupportInitialize)this.Translator).BeginInit();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.ItemsGrid);
			this.Panel1.Dock = DockStyle.Fill;
			this.Panel1.Location = new Point(0, 89);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new Size(933, 349);
			this.Panel1.TabIndex = 1;
			this.Panel1.Text = null;
			// 
			// ItemsGrid
			// 
			this.ItemsGrid.AdditionalExcelInfo = null;
			this.ItemsGrid.AllowUserToAddRows = false;
			this.ItemsGrid.AllowUserToDeleteRows = false;
			this.ItemsGrid.AllowUserToOrderColumns = true;
			alternatingCellStyle.BackColor = SystemColors.Info;
			this.ItemsGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
			this.ItemsGrid.BackgroundColor = SystemColors.Control;
			this.ItemsGrid.CanSaveSettings = false;
			this.ItemsGrid.Columns.AddRange(new DataGridViewColumn[] {
				this.DescriptionColumn,
				this.EmptyColumn});
			this.ItemsGrid.ContextMenuStrip = this.contextMenuStrip1;
			this.ItemsGrid.DetailHandled = false;
			this.ItemsGrid.Dock = DockStyle.Fill;
			this.ItemsGrid.EditMode = DataGridViewEditMode.EditOnEnter;
			this.ItemsGrid.EnterPressed = false;
			this.ItemsGrid.IsUsedByMA = false;
			this.ItemsGrid.Location = new Point(0, 0);
			this.ItemsGrid.MultiSelect = false;
			this.ItemsGrid.Name = "ItemsGrid";
			this.ItemsGrid.ReadOnly = true;
			this.ItemsGrid.RowTemplate.Height = 21;
			this.ItemsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.ItemsGrid.Size = new Size(933, 349);
			this.ItemsGrid.TabIndex = 0;
			this.ItemsGrid.DoubleClick += new EventHandler(this.ItemsGridDblClick);
			this.ItemsGrid.KeyPress += new KeyPressEventHandler(this.ItemsGridKeyPress);
			// 
			// DescriptionColumn
			// 
			this.DescriptionColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.DescriptionColumn.HeaderText = "Code";
			this.DescriptionColumn.Name = "column_0";
			this.DescriptionColumn.ReadOnly = true;
			// 
			// EmptyColumn
			// 
			this.EmptyColumn.HeaderText = "Leer";
			this.EmptyColumn.Name = "column_1";
			this.EmptyColumn.ReadOnly = true;
			this.EmptyColumn.Width = 5;
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.EnableSaveSettings = false;
			this.contextMenuStrip1.EnableShowHideColumns = false;
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new Size(245, 142);
			// 
			// Panel2
			// 
			this.Panel2.Caption = null;
			this.Panel2.Controls.Add(this.tvLabel4);
			this.Panel2.Controls.Add(this.CountNumberField);
			this.Panel2.Controls.Add(this.Panel3);
			this.Panel2.Dock = DockStyle.Bottom;
			this.Panel2.Location = new Point(0, 438);
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.Size = new Size(933, 32);
			this.Panel2.TabIndex = 2;
			this.Panel2.Text = null;
			// 
			// tvLabel4
			// 
			this.tvLabel4.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.tvLabel4.AutoTruncate = true;
			this.tvLabel4.BackColor = Color.Transparent;
			this.tvLabel4.CheckBox = null;
			this.tvLabel4.FocusControl = null;
			this.tvLabel4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.tvLabel4.Location = new Point(399, 9);
			this.tvLabel4.Margin = new Padding(0);
			this.tvLabel4.Name = "tvLabel4";
			this.tvLabel4.Size = new Size(114, 13);
			this.tvLabel4.TabIndex = 8;
			this.tvLabel4.Text = "Anzahl Bezeichnungen";
			this.tvLabel4.TextAlign = ContentAlignment.MiddleRight;
			// 
			// CountNumberField
			// 
			this.CountNumberField.DecimalPlaces = 0;
			this.CountNumberField.EmptyValueAllowed = false;
			this.CountNumberField.IntegerOnly = false;
			this.CountNumberField.Location = new Point(517, 6);
			this.CountNumberField.MinDigits = 0;
			this.CountNumberField.Name = "CountNumberField";
			this.CountNumberField.PositiveValuesOnly = true;
			this.CountNumberField.ReadOnly = true;
			this.CountNumberField.Required = false;
			this.CountNumberField.RequiredColor = SystemColors.ActiveCaption;
			this.CountNumberField.ShowThousandSeparator = true;
			this.CountNumberField.ShowZero = false;
			this.CountNumberField.Size = new Size(150, 21);
			this.CountNumberField.TabIndex = 7;
			// 
			// Panel3
			// 
			this.Panel3.Caption = null;
			this.Panel3.Controls.Add(this.OkButton);
			this.Panel3.Controls.Add(this.Cancel_Button);
			this.Panel3.Dock = DockStyle.Right;
			this.Panel3.Location = new Point(766, 0);
			this.Panel3.Name = "Panel3";
			this.Panel3.ShouldTranslate = true;
			this.Panel3.Size = new Size(167, 32);
			this.Panel3.TabIndex = 0;
			this.Panel3.Text = null;
			// 
			// OkButton
			// 
			this.OkButton.DialogResult = DialogResult.OK;
			this.OkButton.Location = new Point(0, 2);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new Size(75, 25);
			this.OkButton.TabIndex = 0;
			this.OkButton.Tag = "4160";
			this.OkButton.Text = "OK";
			// 
			// Cancel_Button
			// 
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Location = new Point(85, 2);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(75, 25);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Tag = "4162";
			this.Cancel_Button.Text = "Cancel";
			this.Cancel_Button.Click += new EventHandler(this.Cancel_Button_Click);
			// 
			// Panel4
			// 
			this.Panel4.Caption = null;
			this.Panel4.Controls.Add(this.Panel6);
			this.Panel4.Dock = DockStyle.Top;
			this.Panel4.Location = new Point(0, 0);
			this.Panel4.Name = "Panel4";
			this.Panel4.ShouldTranslate = true;
			this.Panel4.Size = new Size(933, 89);
			this.Panel4.TabIndex = 0;
			this.Panel4.Text = null;
			// 
			// Panel6
			// 
			this.Panel6.Caption = null;
			this.Panel6.Controls.Add(this.Panel5);
			this.Panel6.Controls.Add(this.tvPageControl1);
			this.Panel6.Dock = DockStyle.Top;
			this.Panel6.Location = new Point(0, 0);
			this.Panel6.Name = "Panel6";
			this.Panel6.ShouldTranslate = true;
			this.Panel6.Size = new Size(933, 100);
			this.Panel6.TabIndex = 0;
			this.Panel6.Text = null;
			// 
			// Panel5
			// 
			this.Panel5.Caption = null;
			this.Panel5.Controls.Add(this.Button1);
			this.Panel5.Dock = DockStyle.Right;
			this.Panel5.Location = new Point(839, 0);
			this.Panel5.Name = "Panel5";
			this.Panel5.ShouldTranslate = true;
			this.Panel5.Size = new Size(94, 100);
			this.Panel5.TabIndex = 1;
			this.Panel5.Text = null;
			// 
			// Button1
			// 
			this.Button1.Location = new Point(13, 12);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(75, 25);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "Search";
			this.Button1.Click += new EventHandler(this.Button1_Click);
			// 
			// tvPageControl1
			// 
			this.tvPageControl1.ActivePage = this.tabPage1;
			this.tvPageControl1.ActivePageIndex = 0;
			this.tvPageControl1.Controls.Add(this.tabPage1);
			this.tvPageControl1.Dock = DockStyle.Fill;
			this.tvPageControl1.ImageList = this.BaseImageListSmall;
			this.tvPageControl1.Location = new Point(0, 0);
			this.tvPageControl1.Name = "tvPageControl1";
			this.tvPageControl1.SelectedIndex = 0;
			this.tvPageControl1.Size = new Size(933, 100);
			this.tvPageControl1.TabIndex = 4;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = SystemColors.Control;
			this.tabPage1.Controls.Add(this.PostAreatvLabel);
			this.tabPage1.Controls.Add(this.PostAreaComboBox);
			this.tabPage1.Controls.Add(this.CodeFromEdit);
			this.tabPage1.Controls.Add(this.SelectCodeLabel);
			this.tabPage1.ImageIndex = 13;
			this.tabPage1.Location = new Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(925, 73);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Allgemein";
			// 
			// CodeFromEdit
			// 
			this.CodeFromEdit.Location = new Point(99, 10);
			this.CodeFromEdit.Name = "CodeFromEdit";
			this.CodeFromEdit.ReadOnly = true;
			this.CodeFromEdit.Required = false;
			this.CodeFromEdit.RequiredColor = SystemColors.ActiveCaption;
			this.CodeFromEdit.Size = new Size(594, 21);
			this.CodeFromEdit.TabIndex = 2;
			// 
			// SelectCodeLabel
			// 
			this.SelectCodeLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.SelectCodeLabel.AutoTruncate = true;
			this.SelectCodeLabel.BackColor = Color.Transparent;
			this.SelectCodeLabel.CheckBox = null;
			this.SelectCodeLabel.FocusControl = null;
			this.SelectCodeLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.SelectCodeLabel.Location = new Point(13, 13);
			this.SelectCodeLabel.Margin = new Padding(0);
			this.SelectCodeLabel.Name = "SelectCodeLabel";
			this.SelectCodeLabel.Size = new Size(67, 13);
			this.SelectCodeLabel.TabIndex = 1;
			this.SelectCodeLabel.Tag = "6059";
			this.SelectCodeLabel.Text = "Bezeichnung";
			this.SelectCodeLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Translator
			// 
			this.Translator.BackgroundImage = ((Image)(resources.GetObject("Translator.BackgroundImage")));
			this.Translator.BackgroundImageLayout = ImageLayout.Center;
			this.Translator.BorderStyle = BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			this.Translator.Location = new Point(0, 0);
			this.Translator.MaximumSize = new Size(26, 26);
			this.Translator.MinimumSize = new Size(26, 26);
			this.Translator.Module = "FibuDescriptionDlg";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = this;
			this.Translator.Size = new Size(26, 26);
			this.Translator.TabIndex = 3;
			// 
			// PostAreatvLabel
			// 
			this.PostAreatvLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.PostAreatvLabel.AutoTruncate = true;
			this.PostAreatvLabel.BackColor = Color.Transparent;
			this.PostAreatvLabel.CheckBox = null;
			this.PostAreatvLabel.FocusControl = null;
			this.PostAreatvLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.PostAreatvLabel.Location = new Point(8, 40);
			this.PostAreatvLabel.Margin = new Padding(0);
			this.PostAreatvLabel.Name = "PostAreatvLabel";
			this.PostAreatvLabel.Size = new Size(88, 13);
			this.PostAreatvLabel.TabIndex = 8;
			this.PostAreatvLabel.Text = "Buchungsbereich";
			this.PostAreatvLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// PostAreaComboBox
			// 
			this.PostAreaComboBox.AdditionalColor = SystemColors.Info;
			this.PostAreaComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.PostAreaComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.PostAreaComboBox.Delimiter = '|';
			this.PostAreaComboBox.DropDownColumns = 1;
			this.PostAreaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.PostAreaComboBox.ItemHeight = 13;
			this.PostAreaComboBox.ItemIndex = -1;
			this.PostAreaComboBox.LicenseCode = null;
			this.PostAreaComboBox.Location = new Point(99, 37);
			this.PostAreaComboBox.Name = "PostAreaComboBox";
			this.PostAreaComboBox.Required = false;
			this.PostAreaComboBox.RequiredColor = SystemColors.ActiveCaption;
			this.PostAreaComboBox.Size = new Size(136, 21);
			this.PostAreaComboBox.TabIndex = 7;
			this.PostAreaComboBox.VItems = null;
			// 
			// TVPostDescriptionForm
			// 
			this.AcceptButton = this.OkButton;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(933, 470);
			this.Controls.Add(this.Translator);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.Panel4);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = SystemColors.ControlText;
			this.ID = "VDescriptionForm";
			this.Location = new Point(287, 290);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(575, 399);
			this.Name = "TVPostDescriptionForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Tag = "4150";
			this.Text = "Bezeichnungen auswählen";
			this.Load += new EventHandler(this.TVPostDescriptionForm_Load);
			this.Shown += new EventHandler(this.FormShow);
			this.Panel1.ResumeLayout(false);
			((ISupportInitialize)this.ItemsGrid).EndInit();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.Panel3.ResumeLayout(false);
			this.Panel4.ResumeLayout(false);
			this.Panel6.ResumeLayout(false);
			this.Panel5.ResumeLayout(false);
			this.tvPageControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((ISupportInitialize)this.Translator).EndInit();
			this.ResumeLayout(false);
		}

		private void FormShow(object sender, EventArgs e)
		{
			this.ItemsGrid.Focus();
		}

		/// <summary>
		/// Enter on a non-empty grid sets DialogResult, which closes the modal form with OK.
		/// Marking the key handled stops any further processing of it.
		/// </summary>
		private void ItemsGridKeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar=='\r' && this.mBos.Count>0)
			{
				e.Handled = true;
				base.DialogResult = DialogResult.OK;
			}
		}

		private void ItemsGridDblClick(object sender, EventArgs e)
		{
			if (this.mBos.Count > 0)
			{
				base.DialogResult = DialogResult.OK;
			}
		}

		private void ItemsGridCanEditCell(object sender, int ACol, int ARow, ref bool CanEdit)
		{
			CanEdit = false;
		}

		/// <summary>
		/// Copies the icon of the first open form. It needs at least one form to be open, or the
		/// index throws.
		/// </summary>
		private void TVPostDescriptionForm_Load(object sender, EventArgs e)
		{
			this.Icon = Application.OpenForms[0].Icon;
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			this.Search();
		}

		private void FillData()
		{
			// Sorts the binding by Description. Because mBos is passed by ref, the grid helper may
			// swap in another list instance.
			string[] asortName = new string[] { "Description", "" };
			this.ItemsGrid.SetDataSource<VDescription>(ref this.mBos, asortName);
		}

		/// <summary>
		/// The wait cursor is disposed exactly once. The finally block disposes it when an
		/// exception escapes, and the line after the try block disposes it after a normal run.
		/// </summary>
		private void Search()
		{
			VWaitCursor aWaitCursor = null;
			VWaitCursor vWaitCursor = new VWaitCursor();
			bool Result = false;
			try
			{
				aWaitCursor = vWaitCursor;
				this.mBos.Clear();
				// The count is reset before loading so that it never shows a total from an earlier
				// search.
				this.CountNumberField.SetInt(this.mBos.Count);
				try
				{
					// AccountingPlace loads every comment-type reason of the company. Any other
					// area passes itself as a filter. A VException is shown to the user, and the
					// buttons and selection are still updated afterwards.
					if (this.PostAreaType == PostDescriptionAreaEnum.AccountingPlace)
					{
						this.SetBos(RefusalReason.GetRefusalReasons(this.Company, RefusalTypeEnum.Comment));
					}
					else
					{
						this.SetBos(RefusalReason.GetRefusalReasonsForDescription(this.Company, RefusalTypeEnum.Comment, this.PostAreaType));
					}
				}
				catch (VException aE)
				{
					TVMessageForm.ShowException(aE);
				}
				this.UpdateButtons();
				this.ItemsGrid.ClearSelection();
				Result = true;
			}
			finally
			{
				if (Result == false)
				{
					aWaitCursor.Dispose();
				}
			}
			aWaitCursor.Dispose();
		}

		/// <summary>
		/// OK is enabled only while mCanStop is false and at least one row exists. Focus moves to
		/// the grid only when the form is visible. ShowForm searches before ShowDialog, so FormShow
		/// focuses the grid at that point instead.
		/// </summary>
		private void UpdateButtons()
		{
			if (this.mBos != null && this.mBos.Count > 0 && base.Visible)
			{
				this.ItemsGrid.Focus();
			}
			OkButton.Enabled = !this.mCanStop && this.mBos != null && this.mBos.Count > 0;
			this.Cancel_Button.Enabled = !this.mCanStop;
		}

		/// <summary>
		/// Adds one entry per reason in the order returned, building each from a single reused
		/// scratch item. It then rebinds the grid and shows the new row count.
		/// </summary>
		private void SetBos(List<RefusalReason> tinys)
		{
			VDescription anItem = new VDescription();
			foreach (RefusalReason current in tinys)
			{
				anItem.Description = current.GetDescription().GetString();
				this.mBos.Add(new VDescription(anItem));
			}
			this.FillData();
			this.CountNumberField.SetInt(this.mBos.Count);
		}

		/// <summary>The chosen text: the current row (the first while none was chosen); "" when none was found.</summary>
		public string GetSelected()
		{
			// The index check stops a current row beyond mBos, such as one left over from an
			// earlier binding, from reading past the list.
			if (this.ItemsGrid.CurrentRow != null && this.ItemsGrid.CurrentRow.Index < this.mBos.Count)
				return this.mBos[this.ItemsGrid.CurrentRow.Index].Description;
			return this.mBos.Count > 0 ? this.mBos[0].Description : "";
		}

		/// <summary>
		/// With mustShow false and a non-empty Description, a search that finds exactly one row
		/// returns OK without showing the dialog. For example, one matching reason means
		/// GetSelected returns its text directly. Two or more rows, or none, open the dialog.
		/// </summary>
		public DialogResult ShowForm(bool mustShow)
		{
			this.mMustShow = mustShow;
			DialogResult result;
			if (!this.mMustShow && !string.IsNullOrEmpty(this.Description))
			{
				this.Search();
				if (this.mBos.Count == 1)
				{
					result = DialogResult.OK;
					return result;
				}
				result = base.ShowDialog();
				return result;
			}
			else
			{
				this.Search();
				result = base.ShowDialog();
			}
			return result;
		}


		/// <summary>
		/// The combo is refilled before PostAreaType is set so the index for postArea exists. This
		/// also resets multi-select and the list of already selected items.
		/// </summary>
		public void DefaultParameter(string code, BaseWrapper.CompanyShort oidCompany,NomledgerWrapper.PostDescriptionAreaEnum postArea)
		{
			this.PostAreaComboBox.Clear();
			this.PostAreaComboBox.Items.AddRange(mPostDescriptionAreaStringList.Strings.ToArray());
			this.Description = code;
			this.Company = oidCompany;
			this.MultiSelect = false;
			this.AlreadySelectedItems = null;
			this.PostAreaType = postArea;
		}

		/// <summary>
		/// Clears the grid highlight only. The Cancel result itself comes from the button's
		/// DialogResult.
		/// </summary>
		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			this.ItemsGrid.ClearSelection();
		}

		private void IsLongDescriptionCheckBox_Click(object sender, EventArgs e)
		{
			this.DescriptionEdit.Enabled = this.IsWithDescriptionCheckBox.Checked;
		}

		private void LeaderCheckBox_Click(object sender, EventArgs e)
		{
			this.LeaderEdit.Enabled = this.LeaderCheckBox.Checked;
		}

		private void WithValidCheckBox_Click(object sender, EventArgs e)
		{
			this.ValidFromDateField.Enabled = this.WithValidCheckBox.Checked;
		}
	}
}
