/*
 * Finds the project's root folder once and derives the streaming assets and server data folders
 * from it.
 */
using System;
using System.IO;

namespace Host
{
    /// <summary>
    /// Where the project's folders are, found from the running program's location.
    /// </summary>
    public static class Project
    {
        public static readonly string Root = FindRoot();

        public static string StreamingAssets
        {
            get { return Path.Combine(Root, "Assets", "StreamingAssets"); }
        }

        public static string ServerData
        {
            get { return Path.Combine(Root, "stubs", "Server", "data"); }
        }

        private static string FindRoot()
        {
            // The walk starts at the program's base directory and climbs one parent at a time. It
            // stops at the first folder holding both stubs/Server and host, and falls back to the
            // current directory when the drive root is passed.
            for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            {
                if (Directory.Exists(Path.Combine(dir.FullName, "stubs", "Server")) && Directory.Exists(Path.Combine(dir.FullName, "host")))
                {
                    return dir.FullName;
                }
            }
            return Directory.GetCurrentDirectory();
        }
    }
}
