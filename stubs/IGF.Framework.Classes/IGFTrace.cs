// Stand-in for the host's trace (IGF.Framework.Classes.IGFTrace): debug lines go to the console.
namespace IGF.Framework.Classes
{
    public partial class IGFTrace
    {
        public static readonly IGFTrace Instance = new IGFTrace();
        public void TraceDebug(string text) { System.Console.WriteLine("[trace] " + text); }
    }
}
