// Stand-in for the host's business layer base (BaseWrapper): starting the store again from its data file.
namespace BaseWrapper
{
    public static partial class Store
    {
        /// <summary>Forgets everything and reads the starting data again (tests start from it).</summary>
        public static void Reload()
        {
            sObjects.Clear();
            Requests.Clear();
            sLoaded = false;
            EnsureLoaded();
        }
    }
}
