// Stand-in for the host's business layer base (BaseWrapper): the application's configuration,
// read from the stand-in's data file (a record "BaseWrapper.ConfigEntry|Application=...").
using System.Linq;

namespace BaseWrapper
{
    public partial class Config
    {
        private string mApplication;
        public static Config GetConfig()
        {
            ConfigEntry entry = Store.All<ConfigEntry>().FirstOrDefault();
            sConfig.mApplication = entry == null ? "" : entry.Application ?? "";
            return sConfig;
        }
        public bool IsDorverenApplication() { return mApplication == "Dorveren"; }
        public bool IsInforApplication() { return mApplication == "Infor"; }
    }

    /// <summary>The stored configuration: which edition of the application runs.</summary>
    public partial class ConfigEntry : BoBase
    {
        public string Application;
    }
}
