using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using iTunesLib;
using System.Diagnostics;

namespace TinyTunes
{
    /*
     * This is the main class. It houses all the GUI, so everything goes down here
     * Additional classes were made to make what we do more defined
     */
    public partial class TinyTunesMain : Form
    {
        //Our controller object. It's used to control iTunes by the methods defined in it
        itunesController iTunes = new itunesController();

        //Check object is to see the state that iTunes is in
        iTunesLib.iTunesApp check = new iTunesLib.iTunesApp();

        //These three strings are used in the tool tip
        String artist = "";
        String songName = "";
        String album = "";

        //Button images, each read from disk once and then reused on every press
        Dictionary<String, Image> buttonImages = new Dictionary<String, Image>();

        private Image buttonImage(String file)
        {
            if (!buttonImages.ContainsKey(file))
                buttonImages[file] = Image.FromFile(file);
            return buttonImages[file];
        }

        //This is our main form for the actual window
        public TinyTunesMain()
        {
            InitializeComponent();
            checkActive();
        }


        //Used to see if we have iTunes open. Launch it if not. 
        public void checkActive()
        {
            // The lookup matches the process name without the ".exe" extension; an empty array
            // means no player is running.
            Process[] iTunesp = Process.GetProcessesByName("iTunes");

            if (iTunesp.Length == 0)
            {
                DialogResult dr = MessageBox.Show("iTunes is not active, start iTunes?", "caption", MessageBoxButtons.YesNo);
                if (dr == DialogResult.No)
                    this.Close();
                else
                {
                        // Creating the COM object starts the player if it is not running; the
                        // NextTrack call then gives it a current track.
                        iTunesLib.iTunesApp iTunesToStart = new iTunesApp();    
                        iTunesToStart.NextTrack();
                    }

                }
        }


        //This is used to allow us to click and drag our window
        Point lastClick;

        private void TinyTunesMain_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the press point in the coordinates of the control that was clicked; the
            // buttons pass their own MouseEventArgs in here, so dragging from a button uses that
            // button's coordinates.
            lastClick = new Point(e.X, e.Y);

        }

        private void TinyTunesMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // The window moves by the pointer's offset from the press point, so the grabbed
                // spot stays under the cursor while the left button is held.
                this.Left += e.X - lastClick.X;
                this.Top += e.Y - lastClick.Y;
            }
        }

        //Minimizes the window
        private void minimizeBox_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        //closes the window
        private void closeBox_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        //Changes the playImage depending on our state
        private void playImage_MouseDown(object sender, MouseEventArgs e)
        {
            // Records the press point first so a press on the play button can also start a window
            // drag.
            TinyTunesMain_MouseDown(sender, e);
                // Only the playing and stopped states change the image; any other state keeps the
                // current image.
                if (check.PlayerState == iTunesLib.ITPlayerState.ITPlayerStatePlaying)
                    playImage.BackgroundImage = buttonImage("Pause_over.png");

                else if (check.PlayerState == iTunesLib.ITPlayerState.ITPlayerStateStopped)
                    playImage.BackgroundImage = buttonImage("Play_over.png");
            }
        

        //Changes the playImage depending on our state
        private void playImage_MouseUp(object sender, MouseEventArgs e)
        {
                // The state is read before the command is sent, so the image shows the action the
                // next click will take.
                if (check.PlayerState == iTunesLib.ITPlayerState.ITPlayerStatePlaying)
                {
                    iTunes.pauseSong();
                    playImage.BackgroundImage = buttonImage("Play_empty.png");
                }

                else if (check.PlayerState == iTunesLib.ITPlayerState.ITPlayerStateStopped)
                {
                    iTunes.playSong();
                    playImage.BackgroundImage = buttonImage("Pause_out.png");
                }
            }
        

        /*
         * When the main form loads this function fires. It sees what the state of our player is. If there is a song playing
         * the icon will be the pause button. If iTunes is not running, it should already have been
         * started back in the constructor of this class, so that should not be a problem.
         */
        private void TinyTunesMain_Load(object sender, EventArgs e)
        {

            // Only the playing state sets an image at load; otherwise the play button keeps its
            // designer look.
            if (check.PlayerState == iTunesLib.ITPlayerState.ITPlayerStatePlaying)
                playImage.BackgroundImage = buttonImage("Pause_out.png");


            //Adjust the backcolor of our the back and forward buttons so that we can see the playImage
            backBox.BackColor = Color.Transparent;
            forwardBox.BackColor = Color.Transparent;

            //If we have a song, display artist, title and album on the tool tip
            try
            {
                // With no current track the catch below leaves the tooltip unset; hover and the
                // track buttons replace it with live data.
                artist = check.CurrentTrack.Artist;
                songName = check.CurrentTrack.Name;
                album = check.CurrentTrack.Album;
                artistInfo.SetToolTip(infoSpace, "Artist: " + artist + "\nSongtitle: " + songName + "\nAlbum: " + album);
            }
            catch (System.NullReferenceException)
            {
            }
        }

        //Used to set the look of the back button for pressing it, as well as clicking the spot for dragging
        private void backBox_MouseDown(object sender, MouseEventArgs e)
        {
            TinyTunesMain_MouseDown(sender, e);
            backBox.BackgroundImage = buttonImage("Back_over.png");
        }

        //used to set the look of the button coming back up
        //also used to update the track info our past song
        private void backBox_MouseUp(object sender, MouseEventArgs e)
        {
            iTunes.previousSong();
            backBox.BackgroundImage = buttonImage("Play_empty.png");
            // Refreshes the cache before the tooltip is built, since previousSong does not update
            // the track fields.
            iTunes.updateInfo();
            artistInfo.SetToolTip(infoSpace, "Artist: " + iTunes.Artist + "\nTitle: " + iTunes.TrackTitle + "\nAlbum: " + iTunes.Album);
        }

        //Used to set the look of the forward button for pressing it, as well as clicking the spot for dragging.
        private void forwardBox_MouseDown(object sender, MouseEventArgs e)
        {
            TinyTunesMain_MouseDown(sender, e);
            forwardBox.BackgroundImage = buttonImage("Forward_over.png");
        }

        //used to set the look of the button coming back up
        // used to go to our next song, then update the track info for forward button
        private void forwardBox_MouseUp(object sender, MouseEventArgs e)
        {
            forwardBox.BackgroundImage = buttonImage("Play_empty.png");
            iTunes.nextSong();
           // nextSong has already refreshed the cached fields, so no separate updateInfo call is
           // needed here.
           artistInfo.SetToolTip(infoSpace, "Artist: " + iTunes.Artist + "\nTitle: " + iTunes.TrackTitle + "\nAlbum: " + iTunes.Album);
        }

        //This function is used to hold the tool tip when we hover over it. 
        private void infoSpace_MouseHover(object sender, EventArgs e)
        {
            // Reads the track again on every hover so the tooltip follows track changes made in
            // the player itself.
            iTunes.updateInfo();
            artistInfo.SetToolTip(infoSpace, "Artist: " + iTunes.Artist + "\nTitle: " + iTunes.TrackTitle + "\nAlbum: " + iTunes.Album);
        }

    }


}
