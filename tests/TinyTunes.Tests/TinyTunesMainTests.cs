/*
 * Drives TinyTunesMain by invoking its protected event methods through reflection, then checks
 * both the form and the player's static position and state, which every iTunesApp object shares.
 * The constructor writes a three-track library, moves the player back to no current track and
 * stopped, and starts a long-sleeping process named iTunes. Dispose disposes any opened form and
 * ends that process. Each test opens its own form or runs the program's entry point.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using iTunesLib;
using Xunit;

namespace TinyTunes.Tests
{
    /// <summary>
    /// Tests in this collection run one at a time because they share the player's static fields,
    /// the ITUNES_LIBRARY variable and the library file.
    /// </summary>
    [CollectionDefinition("form", DisableParallelization = true)]
    public class FormCollection { }

    // Drives the form as a user does, on the one player that the process shares.
    [Collection("form")]
    public class TinyTunesMainTests : IDisposable
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "tinytunes-tests");
        readonly iTunesApp player = new iTunesApp();
        readonly Process running;
        TinyTunesMain form;

        public TinyTunesMainTests()
        {
            Directory.CreateDirectory(Dir);
            // The player rereads this file on every call, so rewriting it changes the library at
            // once.
            Environment.SetEnvironmentVariable("ITUNES_LIBRARY", Path.Combine(Dir, "library.txt"));
            Library("A1\tT1\tL1", "A2\tT2\tL2", "A3\tT3\tL3");
            // Position -1 means no current track; the static value survives between tests, so it
            // is reset here, and Pause resets the state to stopped.
            typeof(iTunesApp).GetField("position", Hidden).SetValue(null, -1);
            player.Pause();
            // A process named iTunes is what the form takes for a running player.
            string fake = Path.Combine(Dir, "iTunes");
            // The copy is made once and reused by later tests.
            if (!File.Exists(fake))
                File.Copy("/bin/sleep", fake);
            // Sleeping 600 seconds keeps the process alive past any test.
            running = Process.Start(fake, "600");
        }

        public void Dispose()
        {
            if (form != null)
                form.Dispose();
            // One test kills the process itself, so only a live one is killed here.
            if (!running.HasExited)
                running.Kill();
            running.WaitForExit();
        }

        static void Library(params string[] lines)
        {
            // Called with no lines it empties the library, so the player has no current track.
            File.WriteAllLines(Environment.GetEnvironmentVariable("ITUNES_LIBRARY"), lines);
        }

        void Open()
        {
            form = new TinyTunesMain();
            form.Show();
        }

        static void Raise(Control control, string method, EventArgs e)
        {
            // Calling the protected On methods runs the form's handlers without real input.
            typeof(Control).GetMethod(method, Hidden).Invoke(control, new object[] { e });
        }

        static MouseEventArgs Mouse(int x, int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        void Click(string name)
        {
            // A press is a mouse-down followed by a mouse-up at the same point.
            Raise(form.Controls[name], "OnMouseDown", Mouse(5, 5));
            Raise(form.Controls[name], "OnMouseUp", Mouse(5, 5));
        }

        string Tip()
        {
            // The tooltip lives in the form's private artistInfo field.
            ToolTip tip = (ToolTip)typeof(TinyTunesMain).GetField("artistInfo", Hidden).GetValue(form);
            return tip.GetToolTip(form.Controls["infoSpace"]);
        }

        // Runs the program's own start, answers its question, and tells whether the window opened.
        static bool Start(DialogResult answer)
        {
            bool asked = false, opened = false;
            // Ticks run inside the message loops of the program's own start: the dialog captioned
            // "caption" gets the answer, and the main form is checked for visibility and closed,
            // which lets the entry point return.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    if (open.Text == "caption")
                    {
                        asked = true;
                        open.DialogResult = answer;
                    }
                    else if (open is TinyTunesMain)
                    {
                        opened = open.Visible;
                        open.Close();
                    }
            };
            timer.Start();
            typeof(TinyTunesMain).Assembly.EntryPoint.Invoke(null, null);
            timer.Dispose();
            // Both answers must come only after the question was shown.
            Assert.True(asked);
            return opened;
        }

        [Fact]
        public void StartAsksWhenThePlayerIsNotRunningAndOnlyYesStartsIt()
        {
            // With no iTunes process left, the program asks before starting.
            running.Kill();
            running.WaitForExit();
            // After No the window stays shut and the player has no track; after Yes the player is
            // on the first track, T1.
            Assert.False(Start(DialogResult.No));
            Assert.Null(player.CurrentTrack);
            Assert.True(Start(DialogResult.Yes));
            Assert.Equal("T1", player.CurrentTrack.Name);
        }

        [Fact]
        public void TooltipAtLoadShowsTheCurrentTrack()
        {
            // From position -1 one step lands on position 0, track T1.
            player.NextTrack();
            Open();
            // At load the label reads Songtitle; after buttons and hover it reads Title.
            Assert.Equal("Artist: A1\nSongtitle: T1\nAlbum: L1", Tip());
        }

        [Fact]
        public void PlayButtonPlaysThenPauses()
        {
            Open();
            Click("playImage");
            Assert.Equal(ITPlayerState.ITPlayerStatePlaying, player.PlayerState);
            Click("playImage");
            Assert.Equal(ITPlayerState.ITPlayerStateStopped, player.PlayerState);
        }

        [Fact]
        public void ForwardMovesToTheNextTrack()
        {
            player.NextTrack();
            Open();
            Click("forwardBox");
            // From position 0, forward gives 1, track T2.
            Assert.Equal("T2", player.CurrentTrack.Name);
            Assert.Equal("Artist: A2\nTitle: T2\nAlbum: L2", Tip());
        }

        [Fact]
        public void BackMovesToThePreviousTrack()
        {
            player.NextTrack();
            player.NextTrack();
            Open();
            // Two steps give position 1; back computes (1 + 3 - 1) % 3 = 0, track T1.
            Click("backBox");
            Assert.Equal("T1", player.CurrentTrack.Name);
            Assert.Equal("Artist: A1\nTitle: T1\nAlbum: L1", Tip());
        }

        [Fact]
        public void HoverShowsTheTrackThePlayerIsOnOrPlaceholders()
        {
            player.NextTrack();
            Open();
            // The player moves after the form opened, so hover must read the player again.
            player.NextTrack();
            Raise(form.Controls["infoSpace"], "OnMouseHover", EventArgs.Empty);
            Assert.Equal("Artist: A2\nTitle: T2\nAlbum: L2", Tip());
            // An empty library leaves no current track, which yields the placeholder text.
            Library();
            Raise(form.Controls["infoSpace"], "OnMouseHover", EventArgs.Empty);
            Assert.Equal("Artist: Nothing going on here!\nTitle: Same here!\nAlbum: Be patient.......", Tip());
        }

        [Fact]
        public void MinimizeBoxMinimizesTheWindow()
        {
            Open();
            Raise(form.Controls["minimizeBox"], "OnClick", EventArgs.Empty);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
        }

        [Fact]
        public void CloseBoxClosesTheWindow()
        {
            Open();
            Raise(form.Controls["closeBox"], "OnClick", EventArgs.Empty);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void DraggingFromTheBackgroundOrAButtonMovesTheWindow()
        {
            Open();
            foreach (Control grabbed in new Control[] { form, form.Controls["forwardBox"] })
            {
                Point from = form.Location;
                Raise(grabbed, "OnMouseDown", Mouse(10, 5));
                Raise(grabbed, "OnMouseMove", Mouse(40, 8));
                // Moving from (10, 5) to (40, 8) shifts the window by (30, 3).
                Assert.Equal(new Point(from.X + 30, from.Y + 3), form.Location);
            }
        }
    }
}
