// Stand-in for the Unity player: `dotnet run --project stubs/Player -- [SceneName]`, then typed lines
// `tap NAME [N]`, `type NAME TEXT`, `wait SECONDS`, `back`, `swipe X1 X2`, `hold X Y SECONDS`, `tilt X`, `quit`;
// the screen is printed after each line.
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Starts the scene, runs one second and prints the screen, then reads commands until input ends or
/// Engine reports a quit request. The first word of a line picks the command and the rest are its
/// arguments, with numbers read in the invariant culture. A failing or unknown command prints only
/// its message, with no screen, and PlayerPrefs are saved on exit.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        Host.Start(args.Length > 0 ? args[0] : null);
        Host.Wait(1f);
        Console.WriteLine(Host.Screen());
        string line;
        while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
        {
            string[] parts = line.Trim().Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) continue;
            string arg = parts.Length > 1 ? parts[1].Trim() : "";
            try
            {
                switch (parts[0])
                {
                    case "tap":
                        string[] nth = arg.Split(' ');
                        if (nth.Length == 2) Host.Tap(nth[0], int.Parse(nth[1])); else Host.Tap(arg);
                        break;
                    case "type":
                        string[] field = arg.Split(new[] { ' ' }, 2);
                        Host.Type(field[0], field.Length > 1 ? field[1] : "");
                        break;
                    case "wait": Host.Wait(float.Parse(arg, CultureInfo.InvariantCulture)); break;
                    case "back": Host.Back(); break;
                    case "swipe":
                        string[] xs = arg.Split(' ');
                        Host.Swipe(float.Parse(xs[0], CultureInfo.InvariantCulture), float.Parse(xs[1], CultureInfo.InvariantCulture));
                        break;
                    case "hold":
                        string[] h = arg.Split(' ');
                        Host.Hold(float.Parse(h[0], CultureInfo.InvariantCulture), float.Parse(h[1], CultureInfo.InvariantCulture),
                            float.Parse(h[2], CultureInfo.InvariantCulture));
                        break;
                    case "tilt": Host.Tilt(float.Parse(arg, CultureInfo.InvariantCulture)); break;
                    case "quit": Application.Quit(); break;
                    default: Console.WriteLine("unknown command: " + parts[0]); continue;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                continue;
            }
            if (!Engine.QuitRequested) Console.WriteLine(Host.Screen());
        }
        PlayerPrefs.Save();
        return 0;
    }
}
