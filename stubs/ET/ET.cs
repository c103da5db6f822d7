// Stand-in for ET.exe, the game: prints the command line it got and whether the demo that
// "+set fs_game MOD ... +demo NAME" asks for, MOD\demos\NAME.dm_84 in its own folder, exists.
using System;
using System.IO;

static class ET
{
    static void Main(string[] args)
    {
        Console.WriteLine("ET.exe " + String.Join(" ", args));
        string mod = "etmain", demo = null;
        for (int i = 0; i + 1 < args.Length; i++)
        {
            if (args[i] == "+set" && args[i + 1] == "fs_game" && i + 2 < args.Length)
                mod = args[i + 2];
            if (args[i] == "+demo")
                demo = args[i + 1];
        }
        if (demo != null)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, mod, "demos", demo + ".dm_84");
            Console.WriteLine((File.Exists(path) ? "playing demo " : "demo not found: ") + path);
        }
    }
}
