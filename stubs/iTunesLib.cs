// Stand-in for iTunes' COM type library (iTunesLib). iTunes is a Windows host program that can't
// run here, so this is a plain player over a text library: the file named by ITUNES_LIBRARY, one
// track a line, artist, name and album separated by tabs. It holds only the members TinyTunes calls.
using System;
using System.IO;
using System.Linq;

namespace iTunesLib
{
    public enum ITPlayerState { ITPlayerStateStopped, ITPlayerStatePlaying }

    public class Track
    {
        public string Artist { get; set; }
        public string Name { get; set; }
        public string Album { get; set; }
    }

    // Every object reaches the same player, as every COM connection reaches the one running iTunes.
    public class iTunesApp
    {
        static int position = -1;
        static ITPlayerState state = ITPlayerState.ITPlayerStateStopped;

        static Track[] Library()
        {
            string path = Environment.GetEnvironmentVariable("ITUNES_LIBRARY");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return new Track[0];
            return File.ReadAllLines(path).Select(line => line.Split('\t'))
                .Select(f => new Track { Artist = f[0], Name = f.Length > 1 ? f[1] : "", Album = f.Length > 2 ? f[2] : "" })
                .ToArray();
        }

        public ITPlayerState PlayerState { get { return state; } }

        static Track At(Track[] tracks)
        {
            return position >= 0 && position < tracks.Length ? tracks[position] : null;
        }

        public Track CurrentTrack { get { return At(Library()); } }

        public void Play()
        {
            Track[] tracks = Library();
            if (At(tracks) == null)
                position = 0;
            if (At(tracks) != null)
                state = ITPlayerState.ITPlayerStatePlaying;
        }

        public void Pause()
        {
            state = ITPlayerState.ITPlayerStateStopped;
        }

        public void NextTrack()
        {
            Track[] tracks = Library();
            if (tracks.Length > 0)
                position = At(tracks) == null ? 0 : (position + 1) % tracks.Length;
        }

        public void PreviousTrack()
        {
            Track[] tracks = Library();
            if (At(tracks) != null)
                position = (position + tracks.Length - 1) % tracks.Length;
        }
    }
}
