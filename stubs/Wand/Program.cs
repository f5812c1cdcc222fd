// Stand-in for Wand.exe, the real program that can't be had here: prints each argument on a
// line of its own and exits with their count.
static class Program
{
    static int Main(string[] args)
    {
        foreach (var arg in args)
        {
            System.Console.WriteLine(arg);
        }
        return args.Length;
    }
}
