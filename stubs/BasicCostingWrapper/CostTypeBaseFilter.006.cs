// Stand-in for the host's costing business layer (BasicCostingWrapper): CostTypeBaseFilter members the costing analysis calls.
namespace BasicCostingWrapper
{
    public partial class CostTypeBaseFilter
    {
        public string FromCode = "";
        public string OidCompany;
        public CTBTypeEnum Type;
    }
}
