// Stand-in for the host's GUI framework (VarCom10): GuiHelper.
using System.ComponentModel;

namespace VarCom10
{
    public static partial class GuiHelper
    {
        /// <summary>Translates a component's texts; the stand-in keeps the texts as written.</summary>
        public static void TranslateComponent(Component component) { }
    }
}
