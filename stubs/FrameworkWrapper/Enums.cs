// Stand-in for the host's framework business layer (FrameworkWrapper): enums.
namespace FrameworkWrapper
{
    /// <summary>What a set of analysis code tables is kept for.</summary>
    public enum AnalysisCodeCategoryEnum { ForAccounting, NominalLedgerIndex, PersAccountOpenItem }
}
