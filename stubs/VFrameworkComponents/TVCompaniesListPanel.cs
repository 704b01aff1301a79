// Stand-in for the host's companies list (VFrameworkComponents): the companies a report covers,
// the document's company selected.
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;
namespace VFrameworkComponents
{
    public partial class TVCompaniesListPanel : System.Windows.Forms.UserControl
    {
        public readonly VStateGrid Grid = new VStateGrid { Dock = System.Windows.Forms.DockStyle.Fill };
        public TVCompaniesListPanel()
        {
            Grid.Columns.Add(new VDataGridEditColumn { HeaderText = "Company", AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill });
            Controls.Add(Grid);
        }
    }
}
