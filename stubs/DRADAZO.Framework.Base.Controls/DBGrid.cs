// Stand-in for the host's data-bound grid library (second edition of the same grid) (DRADAZO.Framework.Base.Controls): DBGrid.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRADAZO.Framework.Base.Controls
{
    public partial class DBGrid : VWE.Framework.Base.Controls.DBGrid
    {
        public new event DBGridSaveSettingsHandler NeedSettingsInfo;
        /// <summary>The top left cell shown (Mono's grid answers only a cell that was set to it).</summary>
        public new DataGridViewCell FirstDisplayedCell
        {
            get { return base.FirstDisplayedCell ?? (FirstDisplayedScrollingRowIndex < 0 || FirstDisplayedScrollingColumnIndex < 0 ? null : this[FirstDisplayedScrollingColumnIndex, FirstDisplayedScrollingRowIndex]); }
            set { base.FirstDisplayedCell = value; }
        }
    }
}
