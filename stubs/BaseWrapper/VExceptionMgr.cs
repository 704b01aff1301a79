// Stand-in for the host's business layer (BaseWrapper): builds the numbered messages of a module.
namespace BaseWrapper
{
    public static partial class VExceptionMgr
    {
        public static VException GetException(string module, int number, string text)
        {
            return new VException(module, module + " " + number + (string.IsNullOrEmpty(text) ? "" : ": " + text), number, false);
        }

        public static VException GetException(string module, int number) { return GetException(module, number, null); }
        public static void ThrowException(string module, int number) { throw GetException(module, number); }
    }
}
