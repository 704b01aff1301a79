// Stand-in for the host's business layer (BaseWrapper): the installation's configuration.
using System.Linq;

namespace BaseWrapper
{
    /// <summary>Per-company configuration values (ConfigEntry records in the store).</summary>
    public partial class Config
    {
        private static readonly Config sConfig = new Config();
        public static Config GetConfig() { return sConfig; }

        /// <summary>The package that shows a customer's or supplier's addresses for the company ("" when none).</summary>
        public string GetCustSuppAddressBpl(string companyCode)
        {
            ConfigEntry e = Store.Where<ConfigEntry>(c => c.Key == "CustSuppAddressBpl" && c.CompanyCode == companyCode).FirstOrDefault();
            return e == null ? "" : e.Value;
        }
    }

    public partial class ConfigEntry : BoBase
    {
        public string Key, CompanyCode, Value;
    }
}
