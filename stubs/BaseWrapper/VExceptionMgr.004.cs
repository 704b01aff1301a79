// Stand-in for the host's business layer base (BaseWrapper): VExceptionMgr raises the host's numbered errors.
namespace BaseWrapper
{
    public static partial class VExceptionMgr
    {
        /// <summary>Throws error number for the named field.</summary>
        public static void ThrowException(string field, int number)
        {
            throw new VException("BaseWrapper", "Error " + number + ": " + field, number, false);
        }
    }
}
