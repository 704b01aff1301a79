// Stand-in for the host's business graphics control (VBusinessGraphics): a chart on the list screens.
using System;
using System.Windows.Forms;

namespace VBusinessGraphics
{
    public partial class ChartControl : UserControl { }
}
