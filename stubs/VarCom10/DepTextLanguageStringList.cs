// Stand-in for the host's value lists (VarCom10): the languages a report can be printed in.
namespace VarCom10
{
    public partial class DepTextLanguageStringList : VStringList
    {
        public DepTextLanguageStringList() { Add("Deutsch", "de"); Add("English", "en"); Add("Français", "fr"); Add("Italiano", "it"); }
    }
}
