// Stand-in for explorer.exe, the Windows shell that opens a URL in the browser: it prints the URL
// it was given.
namespace Explorer
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            System.Console.WriteLine(string.Join(" ", args));
        }
    }
}
