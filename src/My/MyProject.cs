using System;
using System.IO;
using Microsoft.Win32;

namespace Water_Polo_Scoreboard_Pro.My
{
    /// <summary>
    /// The parts of the VB "My" namespace that the program uses.
    /// </summary>
    internal static class MyProject
    {
        internal static class Application
        {
            internal static class Info
            {
                /// <summary>
                /// The folder that holds the executable.
                /// </summary>
                public static string DirectoryPath
                {
                    get { return Path.GetDirectoryName(typeof(MyProject).Assembly.Location); }
                }
            }
        }

        internal static class Computer
        {
            internal static class Registry
            {
                public static RegistryKey CurrentUser
                {
                    get { return Microsoft.Win32.Registry.CurrentUser; }
                }
            }
        }
    }
}
