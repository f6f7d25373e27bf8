/*
 * Exercises the library side of the shared main window: choosing and searching playlists, dropping
 * and deleting videos, the import checks, the settings dialog, the movie-sound and full-screen
 * items, the repeat key, the version and logout items and the filter for iTunes' own lists. Tests
 * act through the fixture. Its On runs code on the window's UI thread, and its Raise calls a
 * control's protected input handler. State left by one test, such as the selected playlist, the
 * movie folder or stored settings, is what the next one sees. A dialog is answered by a task from
 * Answer or When that is started before the action opening it, because a modal dialog holds the UI
 * thread until it closes.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JointVideoSound.Tests
{
    /// <summary>
    /// Joins the one MainWindowFixture shared by all window test classes; since parallel runs are
    /// turned off, tests in the collection run one at a time against the same window.
    /// </summary>
    [Collection("MainWindow")]
    public class LibraryTests
    {
        private readonly MainWindowFixture w;

        /// <summary>
        /// xUnit hands the collection's single fixture instance to each test class constructor.
        /// </summary>
        public LibraryTests(MainWindowFixture fixture)
        {
            w = fixture;
        }

        /// <summary>
        /// Setting CurrentCell on the UI thread fires the grid's selection handlers as a click
        /// would, and Settle then lets the queued events refill the music grid before the caller
        /// reads it; column 2 holds the shown playlist name.
        /// </summary>
        private void SelectPlaylist(int row)
        {
            w.On(() => w.Form.dgvPlaylist.CurrentCell = w.Form.dgvPlaylist.Rows[row].Cells[2]);
            w.Settle();
        }

        [Fact]
        public void SelectingAPlaylistShowsItsTracksAndClearsTheSearch()
        {
            w.On(() => w.Form.tbSearch.Text = "Aoi");
            SelectPlaylist(2);
            Assert.Equal(new[] { "Morning Light", "Night Road" }, w.MusicRows());
            Assert.Equal("", w.On(() => w.Form.tbSearch.Text));
            Assert.Equal(2, ParameterConst.lastSelectedPlayListRow);
            SelectPlaylist(0);
            // Playlist 0 holds four tracks, the same four listed in order at the end of this test.
            Assert.Equal(4, w.MusicRows().Count);

            // Played from the list sorted by name (Night Road: row 2 there, row 1 in the playlist),
            // the playlist shown again lists all its tracks and marks the played one.
            w.On(() => w.Form.dgvMusicList.Sort(w.Form.dgvMusicList.Columns["MusicTitle"], System.ComponentModel.ListSortDirection.Ascending));
            // Sorted ascending by title, the rows read Blue Rain, Morning Light, Night Road,
            // Silent Snow, so row 2 is Night Road.
            w.On(() => w.Form.dgvMusicList.CurrentCell = w.Form.dgvMusicList.Rows[2].Cells[2]);
            // Raise calls the grid's protected OnDoubleClick, so its DoubleClick handler plays the
            // current row just as a user's double-click would.
            w.Raise(w.Form.dgvMusicList, "OnDoubleClick", System.EventArgs.Empty);
            // Selecting another playlist and then playlist 0 again reloads the grid, and the
            // expected list is in the playlist's stored order, not the sorted one.
            SelectPlaylist(1);
            SelectPlaylist(0);
            Assert.Equal(new[] { "Morning Light", "Night Road", "Blue Rain", "Silent Snow" }, w.MusicRows());
            // Cell 0 carries the play marker, expected on row 1, where Night Road sits in the
            // unsorted list.
            Assert.NotNull(w.On(() => w.Form.dgvMusicList.Rows[1].Cells[0].Value));
        }

        [Fact]
        public void SearchMatchesNameArtistAlbumAndGenreOfTheSelectedPlaylist()
        {
            SelectPlaylist(0);
            var search = w.Find<Button>("btSearch");
            // Each array is a search text followed by the titles expected: the text is matched
            // against name (Snow), artist (Kenji), album (Highway) and genre (Jazz), a text
            // matching nothing leaves the grid empty, and an empty text shows the whole playlist
            // again.
            foreach (var expected in new[] { new[] { "Snow", "Silent Snow" }, new[] { "Kenji", "Night Road" }, new[] { "Highway", "Night Road" }, new[] { "Jazz", "Blue Rain" }, new[] { "nothing like it" }, new[] { "", "Morning Light", "Night Road", "Blue Rain", "Silent Snow" } })
            {
                // Setting the text and clicking within one UI-thread call runs the search before
                // Invoke returns, so MusicRows reads its result without Settle.
                w.On(() => { w.Form.tbSearch.Text = expected[0]; search.PerformClick(); });
                Assert.Equal(expected.Skip(1), w.MusicRows());
            }
            // Playlist 1 holds Morning Light and Blue Rain, both by Aoi, so the search is expected
            // to stay inside the selected playlist.
            SelectPlaylist(1);
            w.On(() => { w.Form.tbSearch.Text = "Aoi"; search.PerformClick(); });
            Assert.Equal(new[] { "Morning Light", "Blue Rain" }, w.MusicRows());
            // Leaves playlist 0 selected with the full list for the tests that follow.
            SelectPlaylist(0);
        }

        /// <summary>
        /// Wraps the paths in a FileDrop data object, as a drag from a file manager carries them,
        /// and passes it to the movie grid's protected OnDragDrop on the UI thread.
        /// </summary>
        private void Drop(params string[] files)
        {
            var data = new DataObject(DataFormats.FileDrop, files);
            w.Raise(w.Form.dgvMovieList, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        [Fact]
        public void DroppedVideosAreCopiedAndListedAndDeleteRemovesThem()
        {
            string clip3 = Path.Combine(MainWindowFixture.Data, "clip3.avi");
            string text = Path.Combine(Path.GetTempPath(), "notes.txt");
            File.WriteAllText(text, "not a video");
            // notes.txt is not a video, so the drop shows a message and is refused whole, clip3
            // included, as the movie list checked below shows.
            var refused = MainWindowFixture.Answer(DialogResult.OK);
            Drop(clip3, text);
            Assert.True(refused.Result);
            // clip1.avi is already in the movie folder, so this drop is refused with a message
            // too.
            refused = MainWindowFixture.Answer(DialogResult.OK);
            Drop(Path.Combine(MainWindowFixture.Data, "clip1.avi"));
            Assert.True(refused.Result);
            Assert.Equal(new[] { "clip1", "clip2" }, w.Movies());

            // A video whose frame can't be grabbed is listed with a blank thumbnail.
            string broken = Path.Combine(Path.GetTempPath(), "broken.avi");
            File.WriteAllText(broken, "no frames");
            // broken.avi holds only text, so no frame can be grabbed from it; it is still copied
            // and listed.
            Drop(clip3, broken);
            Assert.Equal(new[] { "broken", "clip1", "clip2", "clip3" }, w.Movies());
            Assert.True(File.Exists(Path.Combine(ParameterConst.movieFullPath, "clip3.avi")));
            // Cell 0 holds the thumbnail, and every row, broken included, must hold a Bitmap
            // there.
            Assert.True(w.On(() => w.Form.dgvMovieList.Rows.Cast<DataGridViewRow>().All(r => r.Cells[0].Value is System.Drawing.Bitmap)));

            // Only the selected file goes, not another that shares its name without the extension.
            string sameName = Path.Combine(ParameterConst.movieFullPath, "clip3.mp4");
            // clip3.mp4 is put straight into the movie folder, and reload lists it beside
            // clip3.avi, both shown as clip3.
            File.Copy(broken, sameName);
            w.On(() => MovieFileDirector.reload());
            // Cell 2 holds the file's full path, so the clip3.avi row is picked by its ending;
            // cell 1 holds the name without the extension.
            w.On(() => w.Form.dgvMovieList.CurrentCell = w.Form.dgvMovieList.Rows.Cast<DataGridViewRow>().First(r => r.Cells[2].Value.ToString().EndsWith("clip3.avi")).Cells[1]);
            // The Yes answer must already be waiting before the key is raised, because the
            // confirmation box holds the UI thread until it is answered.
            var confirmed = MainWindowFixture.Answer(DialogResult.Yes);
            w.Raise(w.Form.dgvMovieList, "OnKeyDown", new KeyEventArgs(Keys.Delete));
            Assert.True(confirmed.Result);
            // clip3 is still listed, now for the .mp4, while only the .avi has left the folder.
            Assert.Equal(new[] { "broken", "clip1", "clip2", "clip3" }, w.Movies());
            Assert.False(File.Exists(Path.Combine(ParameterConst.movieFullPath, "clip3.avi")));
            Assert.True(File.Exists(sameName));
            // Removes the files this test added and reloads, so later tests again see only clip1
            // and clip2.
            File.Delete(sameName);
            File.Delete(Path.Combine(ParameterConst.movieFullPath, "broken.avi"));
            w.On(() => MovieFileDirector.reload());
        }

        [Fact]
        public void ImportAcceptsOnlyVideoExtensionsAndNewNames()
        {
            // The extension check is case-sensitive: .wmv, .asf, .avi and .mp4 pass, .AVI fails,
            // and one bad name fails the whole array.
            Assert.True(FileUtility.checkExtension(new[] { "a.wmv", "b.asf", "c.avi", "d.mp4" }));
            Assert.False(FileUtility.checkExtension(new[] { "a.avi", "b.txt" }));
            Assert.False(FileUtility.checkExtension(new[] { "a.AVI" }));
            // Names are compared with the movie folder, not paths: clip9 is new, while clip2.mp4
            // is expected to clash with clip2.avi there.
            Assert.True(w.On(() => FileUtility.checkDuplicate(new[] { "/elsewhere/clip9.avi" })));
            Assert.False(w.On(() => FileUtility.checkDuplicate(new[] { "/elsewhere/clip9.avi", "/elsewhere/clip2.mp4" })));
        }

        [Fact]
        public void SettingsShowAndSaveTheCaptureFrameWithinOneTo500()
        {
            // Settings returns whether the dialog closed by itself; the text after it is the
            // failure message.
            Assert.True(Settings(form =>
            {
                // Find with true searches nested containers; the box starts at 10, the stored
                // default also seen in the Status table.
                var box = (TextBox)form.Controls.Find("tbCaptureFrame", true)[0];
                Assert.Equal("10", box.Text);
                var letter = new KeyPressEventArgs('a');
                // A letter must come back Handled, so the box takes no non-digits.
                MainWindowFixture.Call(box, "OnKeyPress", letter);
                Assert.True(letter.Handled);
                // 501 is above the range, so OK shows a message and leaves the dialog open; 20 is
                // then accepted and closes it.
                var refused = MainWindowFixture.Answer(DialogResult.OK);
                box.Text = "501";
                ((Button)form.Controls.Find("btOK", true)[0]).PerformClick();
                Assert.True(refused.Result);
                box.Text = "20";
                ((Button)form.Controls.Find("btOK", true)[0]).PerformClick();
            }), "the settings dialog stayed open after OK");
            Assert.Equal(20, w.On(() => StatusDao.getInstance().selectMovieCaptureFrame()));
            Assert.Equal(new[] { "clip1", "clip2" }, w.Movies());
            Assert.True(Settings(form =>
            {
                var box = (TextBox)form.Controls.Find("tbCaptureFrame", true)[0];
                box.Text = "30";
                // Enter in the box is expected to save and close as OK does.
                MainWindowFixture.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Return));
            }), "the settings dialog stayed open after Enter");
            Assert.Equal(30, w.On(() => StatusDao.getInstance().selectMovieCaptureFrame()));
        }

        /// <summary>Opens Edit → Setting, acts on the dialog and tells whether it then closed by itself.</summary>
        private bool Settings(System.Action<Form> act)
        {
            // When starts before the click because the dialog's modal loop holds the UI thread;
            // the click is posted with BeginInvoke so this thread does not wait on it.
            var shown = MainWindowFixture.When("SettingForm", act);
            w.Form.BeginInvoke((System.Action)(() => w.Find<ToolStripMenuItem>("SettingToolStripMenuItem").PerformClick()));
            Assert.True(shown.Result);
            // Polls up to 100 times, 100 ms apart (about 10 s), for the dialog to leave
            // Application.OpenForms.
            for (int i = 0; i < 100 && w.On(() => Application.OpenForms.OfType<SettingForm>().Any()); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            return !w.On(() => Application.OpenForms.OfType<SettingForm>().Any());
        }

        [Fact]
        public void MovieSoundSwitchesTheMuteAndIsStored()
        {
            // Each click flips the player's mute and stores 1 for sound on, 0 for off; at first
            // start the player is muted with 0 stored.
            var item = w.Find<ToolStripMenuItem>("toolStripMenuItem2");
            w.On(() => item.PerformClick());
            Assert.False(w.On(() => w.Form.axWmp.settings.mute));
            Assert.Equal(1, w.On(() => StatusDao.getInstance().selectMovieSound()));
            w.On(() => item.PerformClick());
            Assert.True(w.On(() => w.Form.axWmp.settings.mute));
            Assert.Equal(0, w.On(() => StatusDao.getInstance().selectMovieSound()));
        }

        [Fact]
        public void FullScreenDropsTheBorderAndMovieFullScreenNeedsPlayback()
        {
            var item = w.Find<ToolStripMenuItem>("FullScreenToolStripMenuItem");
            // Full screen removes the border and hides the menu strip; a second click restores
            // both.
            w.On(() => item.PerformClick());
            Assert.Equal(FormBorderStyle.None, w.On(() => w.Form.FormBorderStyle));
            Assert.False(w.On(() => w.Form.menuStrip.Visible));
            w.On(() => item.PerformClick());
            Assert.Equal(FormBorderStyle.Sizable, w.On(() => w.Form.FormBorderStyle));
            Assert.True(w.On(() => w.Form.menuStrip.Visible));

            // With the player stopped, F5 must not turn on its full screen; after playback starts
            // it must.
            w.On(() => w.Form.axWmp.Ctlcontrols.stop());
            PressKey(Keys.F5);
            Assert.False(w.On(() => w.Form.axWmp.fullScreen));
            w.On(() => JVSAPIDirector.getInstance().PlayDoubleClick());
            PressKey(Keys.F5);
            Assert.True(w.On(() => w.Form.axWmp.fullScreen));
            // Any key pressed on the player then leaves full screen.
            w.Raise(w.Form.axWmp, "OnKeyDown", new KeyEventArgs(Keys.A));
            Assert.False(w.On(() => w.Form.axWmp.fullScreen));
        }

        /// <summary>Queues a key press for the music grid, as X delivers it to Mono's message loop.</summary>
        private void PressKey(Keys key)
        {
            // XplatUI.PostMessage and the Msg enum are internal to Mono's Windows Forms, so both
            // are found by reflection with exact parameter types. 0x100 is WM_KEYDOWN with the key
            // code as wParam; the posted message passes through the message loop, so form-level
            // key handling runs as for a typed key.
            var assembly = typeof(Control).Assembly;
            var msg = assembly.GetType("System.Windows.Forms.Msg");
            var post = assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(System.IntPtr), msg, typeof(System.IntPtr), typeof(System.IntPtr) }, null);
            w.On(() => post.Invoke(null, new object[] { w.Form.dgvMusicList.Handle, System.Enum.ToObject(msg, 0x100), (System.IntPtr)(int)key, System.IntPtr.Zero }));
            w.Settle();
        }

        [Fact]
        public void F3SwitchesTheStoredRepeat()
        {
            // Repeat starts at 0 and F3 toggles it between 0 and 1.
            Assert.Equal(0, w.On(() => StatusDao.getInstance().selectRepeatStatus()));
            PressKey(Keys.F3);
            Assert.Equal(1, w.On(() => StatusDao.getInstance().selectRepeatStatus()));
            PressKey(Keys.F3);
            Assert.Equal(0, w.On(() => StatusDao.getInstance().selectRepeatStatus()));
            // A stored 2 is expected to read back as 0.
            w.On(() => StatusDao.getInstance().updateRepeatStatus(2));
            Assert.Equal(0, w.On(() => StatusDao.getInstance().selectRepeatStatus()));
        }

        [Fact]
        public void VersionOpensTheVersionDialog()
        {
            string shownText = null;
            // Joins the texts of the dialog's controls so the application name can be found in any
            // label, then closes the dialog so the modal call and On return.
            var shown = MainWindowFixture.When("VersionForm", form => { shownText = string.Join(" ", form.Controls.Cast<Control>().Select(c => c.Text)); form.Close(); });
            w.On(() => w.Find<ToolStripMenuItem>("versionToolStripMenuItem").PerformClick());
            Assert.True(shown.Result);
            Assert.Contains(ParameterConst.appName, shownText);
        }

        [Fact]
        public void LogoutWithoutALicenceFileIsOnlyLogged()
        {
            // Logout shows a message box answered OK; the log then lies under MyMusic, which Mono
            // places under HOME/Music.
            var confirmed = MainWindowFixture.Answer(DialogResult.OK);
            w.On(() => w.Find<ToolStripMenuItem>("logoutStripMenuItem").PerformClick());
            Assert.True(confirmed.Result);
            string log = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyMusic), "JointVideoSound", "JointVideoSound.log");
            Assert.Contains("ライセンスファイルが存在しませんでした。", File.ReadAllText(log));
        }

        [Fact]
        public void ITunesOwnPlaylistsAreLeftOut()
        {
            var dao = PlayListDao.getInstance();
            // iTunes' built-in list names, iTunes U with a no-break space (U+00A0), are refused,
            // and an ordinary name passes.
            foreach (string name in new[] { "ライブラリ", "ムービー", "テレビ番組", "Podcast", "ラジオ", "iTunes\u00A0U", "ブック", "App", "着信音" })
            {
                Assert.False(dao.checkPlayListName(name), name);
            }
            Assert.True(dao.checkPlayListName("Favorites"));
        }
    }
}
