using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        string prefs = "prefs", data = Path.Combine(AppContext.BaseDirectory, "Resources");
        int seed = 1;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--prefs") prefs = args[i + 1];
            else if (args[i] == "--data") data = args[i + 1];
            else if (args[i] == "--seed") seed = int.Parse(args[i + 1]);
        }
        GameHost.Boot(prefs, data, seed);
        Console.Write(GameHost.Show());
        string line;
        while ((line = Console.ReadLine()) != null)
            if (!GameHost.Execute(line)) return 0;
        Runtime.Quit();
        return 0;
    }
}
