// Stand-in for the host's control library (VarCom10): the languages a user can choose.
namespace VarCom10
{
    public partial class LanguageStringList : TTntStringList
    {
        public LanguageStringList()
        {
            Add("Deutsch", "de");
            Add("English", "en");
            Add("Français", "fr");
            Add("Italiano", "it");
        }
    }
}
