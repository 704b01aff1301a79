// Stand-in for the host's personnel search dialogs (PForms): the search for an occupation.
using System.Collections.Generic;
using BaseWrapper;


namespace PForms
{
    public partial class TVOccupationSearchForm : TVSearchForm
    {
        public TVOccupationSearchForm() { Text = "Tätigkeiten"; }
    }
}
