// Stand-in for the host's country list (VFrameworkDialogs): the countries a report is limited to.
using VarCom10;
using VFrameworkComponents;
namespace VFrameworkDialogs
{
    public partial class VSelectCountriesListPanel : TVCodeListPanel
    {
        public VSelectCountriesListPanel() { Caption.Text = "Countries"; }
        public SelectCountriesListState GetState(VDocumentController controller) { return new SelectCountriesListState(this); }
    }
}
