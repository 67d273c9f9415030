using System;
using iTunesLib;

namespace TinyTunes
{
    /// <summary>
    /// Wraps one iTunes COM connection and caches the current track's artist, title and album so
    /// the form can build its tooltip from plain strings.
    /// </summary>
    class itunesController
    {
        //instance of the app
        iTunesApp player = new iTunesApp();

        //used for our controller object
        String artist;
        String trackTitle;
        String album;

        public string Artist
        {
            get { return artist; }
            set { artist = value; }
        }

        public string TrackTitle
        {
            get { return trackTitle; }
            set { trackTitle = value; }
        }

        public string Album
        {
            get { return album; }
            set { album = value; }
        }

        public void playSong()
        {   
            try
            {
                // The track fields are read after the command so they describe the track that the
                // command moved to; a null CurrentTrack skips them and leaves the earlier values.
                player.Play();
                artist = player.CurrentTrack.Artist;
                trackTitle = player.CurrentTrack.Name;
                album = player.CurrentTrack.Album;
            }
            //catch the NPE thrown by attempting to call a track that does not exist yet.
            catch (NullReferenceException)
            {
            }
        }

        public void pauseSong()
        {
            try
            {            
                player.Pause();
                artist = player.CurrentTrack.Artist;
                trackTitle = player.CurrentTrack.Name;
                album = player.CurrentTrack.Album;
            }
            
            //catch the NPE thrown by attempting to call a track that DNE
            catch (NullReferenceException)
            {
            }
        }


        public void nextSong()
        {
            try
            {
                player.NextTrack();
                artist = player.CurrentTrack.Artist;
                trackTitle = player.CurrentTrack.Name;
                album = player.CurrentTrack.Album;
            }
            //catch the NPE thrown by attempting to call a track that DNE
            catch (NullReferenceException)
            {
            }
        }

        public void previousSong()
        {
            try
            {
                // Unlike the other commands, this does not refresh the cached fields, so callers
                // run updateInfo afterwards.
                player.PreviousTrack();
            }
            // catch the NPE thrown by attempting to call a song that DNE
            catch (NullReferenceException)
            {
                //Try to play again as the song now exists
                player.Play();
               
            }
            
        }

        //This is used to update the popup window with new Artist, TrackTitle, and Album. Otherwise the popup window
        // would not stay up to date, so only when we change songs, do we do this function
        public void updateInfo()
        {
            
            // Any missing track during the three reads switches all fields to the placeholder
            // text, so a half-updated set is overwritten.
            try
            {
                artist = player.CurrentTrack.Artist;
                trackTitle = player.CurrentTrack.Name;
                album = player.CurrentTrack.Album;
            }
            catch (NullReferenceException)
            {
                artist = "Nothing going on here!";
                trackTitle = "Same here!";
                album = "Be patient.......";

                // Playing here gives the player a current track, so the next refresh can read real
                // values in place of these placeholders.
                player.Play();
            }
        }
    }
}
