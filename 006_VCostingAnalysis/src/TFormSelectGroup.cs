/*
 * Builds a small top-most, fixed-size tool window whose only control is a tree view filling the
 * client area, with an image list drawn from a shared set; closing is never blocked, and disposal
 * frees the component container before the base form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using VarCom10;
using ForwardSoftware.Windows.Forms;
using VCostingHelper;

namespace VCostingAnalysis
{
  public class TFormSelectGroup : TVForm
  {
    public TVTreeView TntTreeView1;
    private SharedImageList1 sharedImageList11;
    protected internal ImageList BaseImageListSmall;
    private IContainer components;
  
    public TFormSelectGroup()
    {
      // If InitializeComponent throws, the flag stays false and the partly built form is disposed
      // before the exception propagates.
      bool constructed = false;
      try
      {
        InitializeComponent();
        constructed = true;
      }
      finally
      {
        if (!constructed)
          base.Dispose(true);
      }
    }
  
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.TntTreeView1 = new VarCom10.TVTreeView();
      this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
      this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, ((VarCom10.SharedImageList1) this.sharedImageList11.GetSharedImageLists()).BaseImageListSmall);
      this.SuspendLayout();
      //
      // TntTreeView1
      //
      this.TntTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TntTreeView1.Indent = 19;
      this.TntTreeView1.Location = new System.Drawing.Point(0, 0);
      this.TntTreeView1.Name = "TntTreeView1";
      this.TntTreeView1.Size = new System.Drawing.Size(199, 336);
      this.TntTreeView1.TabIndex = 0;
      //
      // TFormSelectGroup
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(199, 336);
      this.ControlBox = false;
      this.Controls.Add(this.TntTreeView1);
      this.Font = new System.Drawing.Font("Tahoma", (float) 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.ForeColor = System.Drawing.SystemColors.ControlText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.ID = "FormSelectGroup";
      this.Location = new System.Drawing.Point(837, 252);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TFormSelectGroup";
      this.ShowInTaskbar = false;
      this.Text = "Select Group";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.TFormSelectGroup_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TntFormCloseQuery);
      this.ResumeLayout(false);
    }
  
    private void TntFormCloseQuery(object Sender, FormClosingEventArgs e)
    {
      e.Cancel = false;
    }
  
    private void TFormSelectGroup_Load(object sender, EventArgs e)
    {
      // Borrows the icon of the first open form, so at least one form must already be open when
      // this loads.
      this.Icon = System.Windows.Forms.Application.OpenForms[0].Icon;
    }
    
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          // The container owns the shared image list created in InitializeComponent.
          if (components != null)
            components.Dispose();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  }
}
