// Stand-in for the host player program's playing interface: instead of playing, it writes what it
// is asked to play to standard output.
using System;

namespace FlyPlugin
{
    public static class PlaySDK
    {
        public static void Fly_PlayUrl(string url, string title)
        {
            Console.WriteLine("play: " + url + " | " + title);
        }
    }
}
