// Stand-in for the host's GUI framework (VarCom10): EnumIDconst, the kinds of change a state reports to its listeners.
namespace VarCom10
{
    public static partial class EnumIDconst
    {
        public static class DataChangedEnum
        {
            /// <summary>The data changed and may be saved (the split state's UPDATE_SAVE).</summary>
            public const int SaveChanged = 1;
        }
    }
}
