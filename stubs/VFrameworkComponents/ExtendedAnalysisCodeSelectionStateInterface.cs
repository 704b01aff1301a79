// Stand-in for the host's selection list panels (VFrameworkComponents): a list of codes the user
// types in, one a row; the states of the derived panels read and write it.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace VFrameworkComponents
{
    /// <summary>What the analysis code panels ask of the state that holds them.</summary>
    public interface ExtendedAnalysisCodeSelectionStateInterface { }
}
