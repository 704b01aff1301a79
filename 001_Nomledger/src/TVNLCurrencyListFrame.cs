/*
 * Lists currencies in a seven-column grid, with the ledger info frame and a translator on the same
 * control. A state object handed in through SetState is told of each grid cell move:
 * GridCellChanging turns the new cell's grid row and column into data indexes and passes them on.
 * Until SetState is called, cell moves reach nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VFrameworkComponents;
using VarCom10;
using NomledgerWrapper;

namespace Nomledger
{
	public class TVNLCurrencyListFrame : VarCom10.ImageListUserControl
	{
		public VarCom10.TVPanel Panel_Aligner;
		public VarCom10.VStateGrid Grid;
		public Nomledger.TNominalLedgerGridInfoFrame NominalLedgerGridInfoFrame1;
		private VarCom10.VDataGridEditColumn Grid_column_0;
		private VarCom10.VDataGridEditColumn Grid_column_1;
		private VarCom10.VDataGridEditColumn Grid_column_2;
		private VarCom10.VDataGridEditColumn Grid_column_3;
		private VarCom10.VDataGridEditColumn Grid_column_4;
		private VarCom10.VDataGridEditColumn Grid_column_5;
		private VarCom10.VDataGridEditColumn Grid_column_6;
		public VarCom10.TVTranslator Translator;

		/// <summary>
		/// Null until SetState runs; GridCellChanging reads it on every cell move.
		/// </summary>
		protected NLCurrencyListState mState;

		private IContainer components;

		public TVNLCurrencyListFrame() {
			// A failed InitializeComponent leaves alloc false, so the finally block disposes the
			// base before the exception propagates.
			bool alloc = false;
			try{
				InitializeComponent();
				alloc = true;
			}finally{
				if(alloc == false) {base.Dispose(true);}
			}
		}

		public void SetState(NLCurrencyListState state) {
			this.mState = state;
		}

		/// <summary>
		/// Dispose
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing )
		{
			if(disposing){
				try{
					if(components != null){
						((System.IDisposable)components).Dispose();
					}
				}finally{
					base.Dispose(true);
				}
			}else{
				base.Dispose(false);
			}
		}
			
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVNLCurrencyListFrame));
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.Grid = new VarCom10.VStateGrid();
			this.Translator = new VarCom10.TVTranslator();
			this.NominalLedgerGridInfoFrame1 = new Nomledger.TNominalLedgerGridInfoFrame();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel_Aligner
			// 
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(792, 379);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6});
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = false;
			this.Grid.Size = new System.Drawing.Size(792, 379);
			this.Grid.Sortable = false;
			this.Grid.TabIndex = 0;
			this.Grid.Tag = "6284";
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.OnCellChanging += new OnCellChangingEvent(GridCellChanging);
			// 
			// Translator
			// 
			this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
			this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			this.Translator.Location = new System.Drawing.Point(240, 104);
			this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
			this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
			this.Translator.Module = "NominalLedger";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = this;
			this.Translator.Size = new System.Drawing.Size(26, 26);
			this.Translator.TabIndex = 2;
			// 
			// NominalLedgerGridInfoFrame1
			// 
			this.NominalLedgerGridInfoFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.NominalLedgerGridInfoFrame1.Location = new System.Drawing.Point(0, 0);
			this.NominalLedgerGridInfoFrame1.Name = "NominalLedgerGridInfoFrame1";
			this.NominalLedgerGridInfoFrame1.Size = new System.Drawing.Size(451, 69);
			this.NominalLedgerGridInfoFrame1.TabIndex = 1;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Currency Code ";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 90;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Description";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 120;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Rounding Differences";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 120;
			// 
			// Grid_column_3
			// 
			this.Grid_column_3.HeaderText = "Realized Gain";
			this.Grid_column_3.Name = "Grid_column_3";
			this.Grid_column_3.Width = 120;
			// 
			// Grid_column_4
			// 
			this.Grid_column_4.HeaderText = "Realized Loss";
			this.Grid_column_4.Name = "Grid_column_4";
			this.Grid_column_4.Width = 120;
			// 
			// Grid_column_5
			// 
			this.Grid_column_5.HeaderText = "Posted Gain";
			this.Grid_column_5.Name = "Grid_column_5";
			this.Grid_column_5.Width = 120;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.Grid_column_6.HeaderText = "Posted Loss";
			this.Grid_column_6.Name = "Grid_column_6";
			// 
			// TVNLCurrencyListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.NominalLedgerGridInfoFrame1);
			this.Controls.Add(this.Translator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "TVNLCurrencyListFrame";
			this.Size = new System.Drawing.Size(792, 379);
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private void GridCellChanging(object Sender, int OldRow, int OldCol, int NewRow, int NewCol, ref bool Allow)
		{
			if(mState != null){
				// The column index goes first, then the row; Allow is left as the grid passed it,
				// so this handler never blocks the move.
				mState.CellChanging(Grid.CellToDataColumnIndex(NewCol), Grid.CellToDataRowIndex(NewRow) );
			}
		}
	}

	public class LedgerData{
		public int dummy;
	}
}
