// Stand-in for the host's business layer (BaseWrapper): the numbered messages of a module as exceptions.
namespace BaseWrapper
{
    public static partial class VExceptionMgr
    {
        public static VException GetException(string module, int number, string text)
        {
            return new VException(module, module + " " + number + (string.IsNullOrEmpty(text) ? "" : ": " + text), number, false);
        }
    }
}
