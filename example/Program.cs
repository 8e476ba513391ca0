// Starts the game in its first scene, HoofdScherm, and reads the host's commands, one a line,
// from standard input until it ends.
using System;

public static class Program
{
    public static void Main()
    {
        Host.Start();
        string line;
        while ((line = Console.ReadLine()) != null) Host.Run(line);
    }
}
