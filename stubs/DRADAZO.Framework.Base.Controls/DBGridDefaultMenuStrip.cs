// Stand-in for the host's data-bound grid library (second edition of the same grid) (DRADAZO.Framework.Base.Controls): DBGridDefaultMenuStrip.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRADAZO.Framework.Base.Controls
{
    public partial class DBGridDefaultMenuStrip : VWE.Framework.Base.Controls.DBGridDefaultMenuStrip
    {
        public DBGridDefaultMenuStrip() { }
        public DBGridDefaultMenuStrip(IContainer container) : base(container) { }
    }
}
