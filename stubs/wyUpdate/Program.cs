// Stand-in for wyUpdate.exe, the updater that asks an update server. It contacts nothing: every
// check, such as /quickcheck, ends as 'no update' (exit code 0).
namespace WyUpdate
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            return 0;
        }
    }
}
