// Stand-in for the host's personnel search dialogs (PForms): the search for an occupation group.
using System.Collections.Generic;
using BaseWrapper;


namespace PForms
{
    public partial class TVOccupationGroupSearchForm : TVSearchForm
    {
        public TVOccupationGroupSearchForm() { Text = "Tätigkeitsgruppen"; }
    }
}
