// Stand-in for the main program that the launcher starts; the real JalviNia.exe replaces it.
using System;
using System.IO;

internal static class MainProgram
{
    private static void Main(string[] args)
    {
        Console.WriteLine("args: " + string.Join(" ", args) + "; dir: " + Directory.GetCurrentDirectory());
    }
}
