/*
 * Shows a ledger item's code, short name and localized description in three panels, each with a
 * caption label beside it. SetNominalLedgerItemShort fills the panels and
 * ClearNominalLedgerItemShort blanks them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VarCom10;
using NomledgerWrapper;

namespace Nomledger
{
	public class TNominalLedgerGridInfoFrame : VarCom10.ImageListUserControl
	{
		public VarCom10.TVLabel CodeLabel;
		public VarCom10.TVLabel ShortnameLabel;
		public VarCom10.TVLabel DescriptionLabel;
		public TVPanel CodePanel;
		public TVPanel DescriptionPanel;
		public TVPanel ShortnamePanel;

		private System.ComponentModel.Container components = null;

		public TNominalLedgerGridInfoFrame()
		{
			// If InitializeComponent throws, alloc stays false and the finally block disposes the
			// half-built control before the exception leaves the constructor.
			bool alloc = false;
			try{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				alloc = true;
			}finally{
				if(alloc == false) {base.Dispose(true);}
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CodeLabel = new VarCom10.TVLabel();
			this.ShortnameLabel = new VarCom10.TVLabel();
			this.DescriptionLabel = new VarCom10.TVLabel();
			this.CodePanel = new VarCom10.TVPanel();
			this.DescriptionPanel = new VarCom10.TVPanel();
			this.ShortnamePanel = new VarCom10.TVPanel();
			this.SuspendLayout();
			// 
			// CodeLabel
			// 
			this.CodeLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CodeLabel.AutoTruncate = true;
			this.CodeLabel.CheckBox = null;
			this.CodeLabel.FocusControl = null;
			this.CodeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.CodeLabel.Location = new System.Drawing.Point(46, 14);
			this.CodeLabel.Margin = new System.Windows.Forms.Padding(0);
			this.CodeLabel.Name = "CodeLabel";
			this.CodeLabel.Size = new System.Drawing.Size(35, 13);
			this.CodeLabel.TabIndex = 0;
			this.CodeLabel.Text = "Code";
			this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ShortnameLabel
			// 
			this.ShortnameLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ShortnameLabel.AutoTruncate = true;
			this.ShortnameLabel.CheckBox = null;
			this.ShortnameLabel.FocusControl = null;
			this.ShortnameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ShortnameLabel.Location = new System.Drawing.Point(162, 14);
			this.ShortnameLabel.Margin = new System.Windows.Forms.Padding(0);
			this.ShortnameLabel.Name = "ShortnameLabel";
			this.ShortnameLabel.Size = new System.Drawing.Size(66, 13);
			this.ShortnameLabel.TabIndex = 1;
			this.ShortnameLabel.Text = "Short Name";
			this.ShortnameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// DescriptionLabel
			// 
			this.DescriptionLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.DescriptionLabel.AutoTruncate = true;
			this.DescriptionLabel.CheckBox = null;
			this.DescriptionLabel.FocusControl = null;
			this.DescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.DescriptionLabel.Location = new System.Drawing.Point(18, 45);
			this.DescriptionLabel.Margin = new System.Windows.Forms.Padding(0);
			this.DescriptionLabel.Name = "DescriptionLabel";
			this.DescriptionLabel.Size = new System.Drawing.Size(63, 13);
			this.DescriptionLabel.TabIndex = 2;
			this.DescriptionLabel.Text = "Description";
			this.DescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CodePanel
			// 
			this.CodePanel.Location = new System.Drawing.Point(86, 10);
			this.CodePanel.Name = "CodePanel";
			this.CodePanel.ShouldTranslate = true;
			this.CodePanel.Size = new System.Drawing.Size(59, 21);
			this.CodePanel.TabIndex = 0;
			// 
			// DescriptionPanel
			// 
			this.DescriptionPanel.Location = new System.Drawing.Point(86, 41);
			this.DescriptionPanel.Name = "DescriptionPanel";
			this.DescriptionPanel.ShouldTranslate = true;
			this.DescriptionPanel.Size = new System.Drawing.Size(268, 21);
			this.DescriptionPanel.TabIndex = 2;
			// 
			// ShortnamePanel
			// 
			this.ShortnamePanel.Location = new System.Drawing.Point(234, 10);
			this.ShortnamePanel.Name = "ShortnamePanel";
			this.ShortnamePanel.ShouldTranslate = true;
			this.ShortnamePanel.Size = new System.Drawing.Size(120, 21);
			this.ShortnamePanel.TabIndex = 1;
			// 
			// TNominalLedgerGridInfoFrame
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.CodeLabel);
			this.Controls.Add(this.ShortnameLabel);
			this.Controls.Add(this.DescriptionLabel);
			this.Controls.Add(this.CodePanel);
			this.Controls.Add(this.DescriptionPanel);
			this.Controls.Add(this.ShortnamePanel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "TNominalLedgerGridInfoFrame";
			this.Size = new System.Drawing.Size(451, 69);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public void SetNominalLedgerItemShort(NominalLedgerItemShort item)
		{
			// The item must not be null; each getter's result becomes panel text through ToString.
			this.CodePanel.Text = item.GetCode().ToString();
			this.ShortnamePanel.Text = item.GetShortname().ToString();
			this.DescriptionPanel.Text = item.GetLocalizedDescription().ToString();
		}

		public void ClearNominalLedgerItemShort()
		{
			this.CodePanel.Text = "";
			this.ShortnamePanel.Text = "";
			this.DescriptionPanel.Text = "";
		}

		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing )
		{
			// The finally block makes sure the base class is disposed even when releasing the
			// container throws.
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
	}
}
