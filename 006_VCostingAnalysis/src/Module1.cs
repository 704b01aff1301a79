using VarCom10;

internal partial class Module1
{
    internal static int ODMSG_ANALYSE_CU_DETAIL;
    internal static int ODMSG_ANALYSE_CU;
    internal static int ODMSG_ANALYSIS_ACCOUNT_VIEW_DETAIL;
    internal static int ODMSG_ANALYSIS_ACCOUNT_VIEW;
    /// <summary>A cost centre was chosen in the small cost centre search; the data is its id.</summary>
    internal static int M_TINY_CC_SELECTED = VarCom10.ObjectDetailsMsg.ODMSG_USER + 3;
    /// <summary>Index of the text of the comparison list saying that budget values have no single postings.</summary>
    internal const int TEXT_BUDGET = 4;

    /// <summary>
    /// The detail and list messages take ODMSG_USER plus one and plus two, so the two stay distinct
    /// from each other and from the base message range.
    /// </summary>
    internal static void InitAnalyseCuDetailMessage()
    {
        ODMSG_ANALYSE_CU_DETAIL = VarCom10.ObjectDetailsMsg.ODMSG_USER + 1;
    }

    internal static void InitAnalyseCuMessage()
    {
        ODMSG_ANALYSE_CU = VarCom10.ObjectDetailsMsg.ODMSG_USER + 2;
    }

    /// <summary>
    /// These reuse the same offsets as the costing unit messages, so the two pairs are only
    /// distinct if they go to different receivers.
    /// </summary>
    internal static void InitAnalysisAccountViewDetailMessage()
    {
        ODMSG_ANALYSIS_ACCOUNT_VIEW_DETAIL = VarCom10.ObjectDetailsMsg.ODMSG_USER + 1;
    }

    internal static void InitAnalysisAccountViewMessage()
    {
        ODMSG_ANALYSIS_ACCOUNT_VIEW = VarCom10.ObjectDetailsMsg.ODMSG_USER + 2;
    }
}
