// Stand-in for the host's country list (VFrameworkDialogs): the countries a report is limited to.
using VarCom10;
using VFrameworkComponents;
namespace VFrameworkDialogs
{
    public partial class SelectCountriesListState : System.IDisposable
    {
        private readonly TVCodeListPanel mPanel;
        public SelectCountriesListState(TVCodeListPanel panel) { mPanel = panel; }
        public void Dispose() { }
    }
}
