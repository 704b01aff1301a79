using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;
using VarCom10;
namespace Nomledger
{
	public partial class TVTaxListFrame : VarCom10.ImageListUserControl
	{
		#region Visual Designer Code
		#region Initialize Methods
		public TVTaxListFrame() 
		{
			bool _generateCompleted = false;
			try
			{
				/* In case of malfunction, please do not modify the Visual Designer code. */
				this.InitializeComponent();

				_generateCompleted = true;
			}
			finally
			{
				if(!_generateCompleted)
				{
					// Call the Dispose when the constructor does not complete so that we guarantee some resource deallocation. 
					base.Dispose(true);
				}
			}
		}
		#endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()] 
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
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

        private void DisposeComponents()
        {
            if (components != null)
            {
                IDisposable disposable = components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

		/// Required method for the Visual Designer support - do not use the code editor to modify the contents of this method.
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle gridAlternatingRowsDefaultCellStyle_0 = null;
			System.ComponentModel.ComponentResourceManager resources = null;
			System.Windows.Forms.DataGridViewColumn[] gridColumns = null;
			this.components = new System.ComponentModel.Container();
			gridAlternatingRowsDefaultCellStyle_0 = new System.Windows.Forms.DataGridViewCellStyle();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(TVTaxListFrame));
			this.Grid = new VarCom10.VStateGrid();
			this.Panel_Aligner = new VarCom10.TVPanel();
			this.NominalLedgerGridInfoFrame1 = new Nomledger.TNominalLedgerGridInfoFrame();
			this.Translator = new VarCom10.TVTranslator();
			this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_NotDueInput = new VarCom10.VDataGridEditColumn();
			this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
			this.Grid_column_NotDueOutput = new VarCom10.VDataGridEditColumn();
			this.Grid_colRitenuta = new VarCom10.VDataGridEditColumn();
			this.Grid_column_NotDueRitenuta = new VarCom10.VDataGridEditColumn();
			this.Grid_colInPutTaxPreAcc = new VarCom10.VDataGridEditColumn();
			this.Grid_colOutPutTaxPreAcc = new VarCom10.VDataGridEditColumn();
			this.Grid_column_TransitorySalesAccount = new VarCom10.VDataGridEditColumn();
			this.Grid_column_TransitoryPurchaseAccount = new VarCom10.VDataGridEditColumn();
			this.Grid_column_TransitoryPreset = new VarCom10.VDataGridEditColumn();
			this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
			this.col_OutputTaxRegister = new VarCom10.VDataGridEditColumn();
			this.NonDeductibleInputTaxAccount = new VarCom10.VDataGridEditColumn();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.Panel_Aligner.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Translator)).BeginInit();
			this.SuspendLayout();
			// 
			// Grid
			// 
			this.Grid.AdditionalExcelInfo = null;
			this.Grid.AdvanceOnEnter = true;
			gridAlternatingRowsDefaultCellStyle_0.BackColor = System.Drawing.SystemColors.Info;
			gridAlternatingRowsDefaultCellStyle_0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.AlternatingRowsDefaultCellStyle = gridAlternatingRowsDefaultCellStyle_0;
			this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
			this.Grid.ColumnHeadersHeight = 35;
			this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
			this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
			gridColumns = new System.Windows.Forms.DataGridViewColumn[] {
			this.Grid_column_0,
			this.Grid_column_1,
			this.Grid_column_2,
			this.Grid_column_6,
			this.Grid_column_7,
			this.Grid_column_NotDueInput,
			this.Grid_column_8,
			this.Grid_column_NotDueOutput,
			this.Grid_colRitenuta,
			this.Grid_column_NotDueRitenuta,
			this.Grid_colInPutTaxPreAcc,
			this.Grid_colOutPutTaxPreAcc,
			this.Grid_column_TransitorySalesAccount,
			this.Grid_column_TransitoryPurchaseAccount,
			this.Grid_column_TransitoryPreset,
			this.Grid_column_15,
			this.col_OutputTaxRegister,
			this.NonDeductibleInputTaxAccount};
			this.Grid.Columns.AddRange(gridColumns);
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.Grid.EditorMode = false;
			this.Grid.FixedCols = 0;
			this.Grid.GridImages = null;
			this.Grid.Location = new System.Drawing.Point(0, 0);
			this.Grid.Name = "Grid";
			this.Grid.RowsCount = 1;
			this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Grid.RowTemplate.Height = 21;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.Grid.ShowMaxMinDate = false;
			this.Grid.ShowZero = true;
			this.Grid.Size = new System.Drawing.Size(1106, 602);
			this.Grid.Sortable = false;
			this.Grid.TabIndex = 0;
			this.Grid.Tag = "6284";
			this.Grid.VFixedColumns = 0;
			this.Grid.VRowSelection = false;
			this.Grid.OnCellChanging += new OnCellChangingEvent(this.GridCellChanging);
			// 
			// Panel_Aligner
			// 
			this.Panel_Aligner.Controls.Add(this.Grid);
			this.Panel_Aligner.Controls.Add(this.NominalLedgerGridInfoFrame1);
			this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
			this.Panel_Aligner.Name = "Panel_Aligner";
			this.Panel_Aligner.ShouldTranslate = true;
			this.Panel_Aligner.Size = new System.Drawing.Size(1106, 602);
			this.Panel_Aligner.TabIndex = 0;
			this.Panel_Aligner.Text = null;
			// 
			// NominalLedgerGridInfoFrame1
			// 
			this.NominalLedgerGridInfoFrame1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.NominalLedgerGridInfoFrame1.Location = new System.Drawing.Point(0, 0);
			this.NominalLedgerGridInfoFrame1.Name = "NominalLedgerGridInfoFrame1";
			this.NominalLedgerGridInfoFrame1.Size = new System.Drawing.Size(451, 69);
			this.NominalLedgerGridInfoFrame1.TabIndex = 1;
			// 
			// Translator
			// 
			this.Translator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Translator.BackgroundImage")));
			this.Translator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.Translator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Translator.DifferentParent = null;
			this.Translator.Location = new System.Drawing.Point(306, 90);
			this.Translator.MaximumSize = new System.Drawing.Size(26, 26);
			this.Translator.MinimumSize = new System.Drawing.Size(26, 26);
			this.Translator.Module = "nominalledger";
			this.Translator.Name = "Translator";
			this.Translator.ParentControl = this;
			this.Translator.Size = new System.Drawing.Size(26, 26);
			this.Translator.TabIndex = 1;
			// 
			// Grid_column_0
			// 
			this.Grid_column_0.HeaderText = "Code";
			this.Grid_column_0.Name = "Grid_column_0";
			this.Grid_column_0.Width = 90;
			// 
			// Grid_column_1
			// 
			this.Grid_column_1.HeaderText = "Date Valid from";
			this.Grid_column_1.Name = "Grid_column_1";
			this.Grid_column_1.Width = 90;
			// 
			// Grid_column_2
			// 
			this.Grid_column_2.HeaderText = "Description";
			this.Grid_column_2.Name = "Grid_column_2";
			this.Grid_column_2.Width = 110;
			// 
			// Grid_column_6
			// 
			this.Grid_column_6.HeaderText = "Tax- Rate";
			this.Grid_column_6.Name = "Grid_column_6";
			this.Grid_column_6.Width = 90;
			// 
			// Grid_column_7
			// 
			this.Grid_column_7.HeaderText = "Input Tax Nominal Code";
			this.Grid_column_7.Name = "Grid_column_7";
			this.Grid_column_7.Width = 90;
			// 
			// Grid_column_NotDueInput
			// 
			this.Grid_column_NotDueInput.HeaderText = "Not Due Input Tax N/L Account";
			this.Grid_column_NotDueInput.Name = "Grid_column_NotDueInput";
			this.Grid_column_NotDueInput.Width = 90;
			// 
			// Grid_column_8
			// 
			this.Grid_column_8.HeaderText = "Output Tax Nominal Code";
			this.Grid_column_8.Name = "Grid_column_8";
			this.Grid_column_8.Width = 90;
			// 
			// Grid_column_NotDueOutput
			// 
			this.Grid_column_NotDueOutput.HeaderText = "Not Due Output Tax N/L Account";
			this.Grid_column_NotDueOutput.Name = "Grid_column_NotDueOutput";
			this.Grid_column_NotDueOutput.Width = 90;
			// 
			// Grid_colRitenuta
			// 
			this.Grid_colRitenuta.HeaderText = "Ritenuta N/L Account";
			this.Grid_colRitenuta.Name = "Grid_colRitenuta";
			this.Grid_colRitenuta.Width = 90;
			// 
			// Grid_column_NotDueRitenuta
			// 
			this.Grid_column_NotDueRitenuta.HeaderText = "Not Due Ritenuta N/L Account";
			this.Grid_column_NotDueRitenuta.Name = "Grid_column_NotDueRitenuta";
			this.Grid_column_NotDueRitenuta.Width = 90;
			// 
			// Grid_colInPutTaxPreAcc
			// 
			this.Grid_colInPutTaxPreAcc.HeaderText = "Input Tax Prepayment Account";
			this.Grid_colInPutTaxPreAcc.Name = "Grid_colInPutTaxPreAcc";
			this.Grid_colInPutTaxPreAcc.Width = 90;
			// 
			// Grid_colOutPutTaxPreAcc
			// 
			this.Grid_colOutPutTaxPreAcc.HeaderText = "Output Tax Prepayment Account";
			this.Grid_colOutPutTaxPreAcc.MinimumWidth = 90;
			this.Grid_colOutPutTaxPreAcc.Name = "Grid_colOutPutTaxPreAcc";
			this.Grid_colOutPutTaxPreAcc.Width = 90;
			// 
			// Grid_column_TransitorySalesAccount
			// 
			this.Grid_column_TransitorySalesAccount.HeaderText = "Transitory Sales Account";
			this.Grid_column_TransitorySalesAccount.Name = "Grid_column_TransitorySalesAccount";
			this.Grid_column_TransitorySalesAccount.Width = 90;
			// 
			// Grid_column_TransitoryPurchaseAccount
			// 
			this.Grid_column_TransitoryPurchaseAccount.HeaderText = "Transitory Purchase Account";
			this.Grid_column_TransitoryPurchaseAccount.Name = "Grid_column_TransitoryPurchaseAccount";
			this.Grid_column_TransitoryPurchaseAccount.Width = 90;
			// 
			// Grid_column_TransitoryPreset
			// 
			this.Grid_column_TransitoryPreset.HeaderText = "Transitory Preset";
			this.Grid_column_TransitoryPreset.Name = "Grid_column_TransitoryPreset";
			this.Grid_column_TransitoryPreset.Width = 90;
			// 
			// Grid_column_15
			// 
			this.Grid_column_15.HeaderText = "Sales National Account";
			this.Grid_column_15.MinimumWidth = 90;
			this.Grid_column_15.Name = "Grid_column_15";
			this.Grid_column_15.Width = 90;
			// 
			// col_OutputTaxRegister
			// 
			this.col_OutputTaxRegister.HeaderText = "Output Tax Register";
			this.col_OutputTaxRegister.MinimumWidth = 90;
			this.col_OutputTaxRegister.Name = "col_OutputTaxRegister";
			this.col_OutputTaxRegister.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.col_OutputTaxRegister.Width = 90;
			//
			// NonDeductibleInputTaxAccount
			//
			this.NonDeductibleInputTaxAccount.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.NonDeductibleInputTaxAccount.HeaderText = "Non Deductible Input Tax Account";
			this.NonDeductibleInputTaxAccount.MinimumWidth = 50;
			this.NonDeductibleInputTaxAccount.Name = "NonDeductibleInputTaxAccount";
			// 
			// TVTaxListFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Panel_Aligner);
			this.Controls.Add(this.Translator);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "TVTaxListFrame";
			this.Size = new System.Drawing.Size(1106, 602);
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.Panel_Aligner.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Translator)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Event Handlers

		private void GridCellChanging(object Sender, int OldRow, int OldCol, int NewRow, int NewCol, ref System.Boolean Allow)
		{
			if (this.mState != null)
			{
				this.mState.CellChanging(Grid.CellToDataColumnIndex(NewCol), Grid.CellToDataRowIndex(NewRow));
			}
		}

		#endregion

		#region User Code
        public VarCom10.VStateGrid Grid;
        public TNominalLedgerGridInfoFrame NominalLedgerGridInfoFrame1;
        private VarCom10.VDataGridEditColumn Grid_column_0;
        private VarCom10.VDataGridEditColumn Grid_column_1;
        private VarCom10.VDataGridEditColumn Grid_column_2;
        private VarCom10.VDataGridEditColumn Grid_column_6;
        private VarCom10.VDataGridEditColumn Grid_column_7;
        private VarCom10.VDataGridEditColumn Grid_column_NotDueInput;
        private VarCom10.VDataGridEditColumn Grid_column_8;
        private VarCom10.VDataGridEditColumn Grid_column_NotDueOutput;
        private VarCom10.VDataGridEditColumn Grid_colRitenuta;
        private VarCom10.VDataGridEditColumn Grid_column_NotDueRitenuta;
        private VarCom10.VDataGridEditColumn Grid_colInPutTaxPreAcc;
        private VarCom10.VDataGridEditColumn Grid_colOutPutTaxPreAcc;
        private VarCom10.VDataGridEditColumn Grid_column_TransitorySalesAccount;
        private VarCom10.VDataGridEditColumn Grid_column_TransitoryPurchaseAccount;
        private VarCom10.VDataGridEditColumn Grid_column_TransitoryPreset;
        private VarCom10.VDataGridEditColumn Grid_column_15;
        private VarCom10.VDataGridEditColumn col_OutputTaxRegister;
        private VarCom10.VDataGridEditColumn NonDeductibleInputTaxAccount;
        private System.ComponentModel.IContainer components;
        #endregion
	}
}
