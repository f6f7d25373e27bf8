/*
 * Checks playback through the main window against a live iTunes COM object and the window's media
 * player. Tests play a row by setting CurrentCell and raising OnDoubleClick, then read iTunes'
 * track, state and position and the player's playState. Playlist 0 shows Morning Light, Night
 * Road, Blue Rain and Silent Snow, lasting 7, 6 and 9 s for the first three. The play state is
 * also kept in the static JVSAPIStatus.PlayStatus, 1 stopped, 2 playing, 3 paused. Tests share the
 * window and iTunes, so most start by playing a row themselves.
 */
using System.Threading;
using System.Windows.Forms;
using iTunesLib;
using WMPLib;
using Xunit;

namespace JointVideoSound.Tests
{
    [Collection("MainWindow")]
    public class PlaybackTests
    {
        private readonly MainWindowFixture w;
        /// <summary>
        /// xUnit makes a new class instance, and so a new iTunes object, for each test.
        /// </summary>
        private readonly iTunesApp iTunes = new iTunesApp();

        public PlaybackTests(MainWindowFixture fixture)
        {
            w = fixture;
        }

        private void PlayRow(int row)
        {
            w.On(() => w.Form.dgvMusicList.CurrentCell = w.Form.dgvMusicList.Rows[row].Cells[2]);
            w.Raise(w.Form.dgvMusicList, "OnDoubleClick", System.EventArgs.Empty);
        }

        [Fact]
        public void PlayButtonPlaysPausesAndResumesBothPlayers()
        {
            // PlayStatus 1 (stopped) makes the play button start the selected row, Night Road,
            // instead of pausing.
            w.On(() => { JVSAPIStatus.PlayStatus = 1; w.Form.dgvMusicList.CurrentCell = w.Form.dgvMusicList.Rows[1].Cells[2]; w.Form.gbtPlay.PerformClick(); });
            Assert.Equal("Night Road", iTunes.CurrentTrack.Name);
            Assert.Equal(ITPlayerState.ITPlayerStatePlaying, iTunes.PlayerState);
            Assert.Equal(WMPPlayState.wmppsPlaying, w.On(() => w.Form.axWmp.playState));
            // The play window shows the title, then artist ― album on the next line; \r\n becomes
            // the platform newline so the text matches under Mono on Linux.
            Assert.Contains("Night Road\r\nKenji ― Highway".Replace("\r\n", System.Environment.NewLine), w.On(() => w.Form.gbtPlayWindow.Text));
            Assert.NotNull(w.On(() => w.Form.dgvMusicList.Rows[1].Cells[0].Value));
            // Night Road lasts 6 s, so right after the start 00:06 remains.
            Assert.Equal("00:06", w.On(() => w.Form.lbMusicRestTime.Text));

            w.On(() => w.Form.gbtPlay.PerformClick());
            // iTunes has no paused player state, so a pause reads as stopped, while the video
            // player reports paused.
            Assert.Equal(ITPlayerState.ITPlayerStateStopped, iTunes.PlayerState);
            Assert.Equal(WMPPlayState.wmppsPaused, w.On(() => w.Form.axWmp.playState));
            Assert.Equal(3, JVSAPIStatus.PlayStatus);

            w.On(() => w.Form.gbtPlay.PerformClick());
            Assert.Equal(ITPlayerState.ITPlayerStatePlaying, iTunes.PlayerState);
            Assert.Equal(WMPPlayState.wmppsPlaying, w.On(() => w.Form.axWmp.playState));
            Assert.Equal(2, JVSAPIStatus.PlayStatus);

            // Paused here, then resumed in iTunes itself: ▶ toggles iTunes to paused, and the video follows it.
            w.On(() => w.Form.gbtPlay.PerformClick());
            iTunes.PlayPause();
            w.On(() => w.Form.gbtPlay.PerformClick());
            Assert.Equal(ITPlayerState.ITPlayerStateStopped, iTunes.PlayerState);
            Assert.Equal(WMPPlayState.wmppsPaused, w.On(() => w.Form.axWmp.playState));
        }

        [Fact]
        public void NothingPlaysWithoutAMovie()
        {
            // Leaves Morning Light loaded and paused in iTunes.
            PlayRow(0);
            iTunes.Pause();
            // With the movie grid empty, double-clicking Silent Snow must start nothing; reload
            // brings the clips back for later tests.
            w.On(() => w.Form.dgvMovieList.Rows.Clear());
            PlayRow(3);
            Assert.Equal("Morning Light", iTunes.CurrentTrack.Name);
            Assert.Equal(ITPlayerState.ITPlayerStateStopped, iTunes.PlayerState);
            w.On(() => MovieFileDirector.reload());
        }

        [Fact]
        public void DoubleClickPlaysTheRowWhateverThePlayState()
        {
            PlayRow(2);
            // Pauses Blue Rain; the double-click below still plays its own row.
            w.On(() => w.Form.gbtPlay.PerformClick());
            PlayRow(3);
            Assert.Equal("Silent Snow", iTunes.CurrentTrack.Name);
            Assert.Equal(ITPlayerState.ITPlayerStatePlaying, iTunes.PlayerState);
            Assert.Equal(3, JVSAPICurrentProperty.MusicRow);
        }

        [Fact]
        public void NextAndBackMoveOneRowOrRestartAndRefuseAtTheEndsAndWhilePaused()
        {
            PlayRow(1);
            w.On(() => w.Form.gbtNext.PerformClick());
            Assert.Equal("Blue Rain", iTunes.CurrentTrack.Name);
            w.On(() => w.Form.gbtBack.PerformClick());
            Assert.Equal("Night Road", iTunes.CurrentTrack.Name);
            // Early in a track Back goes to the previous row; at 5 s it restarts Night Road
            // instead.
            iTunes.PlayerPosition = 5;
            w.On(() => w.Form.gbtBack.PerformClick());
            Assert.Equal("Night Road", iTunes.CurrentTrack.Name);
            Assert.True(iTunes.PlayerPosition < 3);

            PlayRow(0);
            w.On(() => w.Form.gbtBack.PerformClick());
            Assert.Equal("Morning Light", iTunes.CurrentTrack.Name);
            // On the first row, Back at 5 s keeps both the track and its position.
            iTunes.PlayerPosition = 5;
            w.On(() => w.Form.gbtBack.PerformClick());
            Assert.Equal("Morning Light", iTunes.CurrentTrack.Name);
            Assert.True(iTunes.PlayerPosition >= 5);
            PlayRow(3);
            // Next on the last row keeps Silent Snow.
            w.On(() => w.Form.gbtNext.PerformClick());
            Assert.Equal("Silent Snow", iTunes.CurrentTrack.Name);
            PlayRow(1);
            // While paused, Next is refused and MusicRow stays 1.
            w.On(() => w.Form.gbtPlay.PerformClick());
            w.On(() => w.Form.gbtNext.PerformClick());
            Assert.Equal("Night Road", iTunes.CurrentTrack.Name);
            Assert.Equal(1, JVSAPICurrentProperty.MusicRow);
        }

        [Fact]
        public void MusicBarFollowsSeeksAndTheListFollowsTheNextTrack()
        {
            PlayRow(0);
            // Waiting 1.3 s gives the window time to move the bar; Settle runs the queued updates.
            Thread.Sleep(1300);
            w.Settle();
            Assert.Equal(iTunes.PlayerPosition, w.On(() => w.Form.tbMusic.Value));
            Assert.Equal(TimeUtility.MinToTime(iTunes.PlayerPosition), w.On(() => w.Form.lbMusicPlayedTime.Text));
            // Morning Light lasts 7 s, so the rest is 7 minus the position, in mm:ss.
            Assert.Equal(TimeUtility.MinToTime(7 - iTunes.PlayerPosition), w.On(() => w.Form.lbMusicRestTime.Text));

            // Setting Value doesn't raise Scroll, so OnScroll is called to run the seek as a drag
            // would.
            w.On(() => { w.Form.tbMusic.Value = 6; MainWindowFixture.Call(w.Form.tbMusic, "OnScroll", System.EventArgs.Empty); });
            Assert.Equal(6, iTunes.PlayerPosition);
            // From 6 s the 7 s track ends within the wait; iTunes moves to Night Road and the grid
            // row and database id 2 follow.
            Thread.Sleep(1500);
            w.Settle();
            Assert.Equal("Night Road", iTunes.CurrentTrack.Name);
            Assert.Equal(1, JVSAPICurrentProperty.MusicRow);
            Assert.Equal(2, ParameterConst.currentDatabaseId);
        }

        [Fact]
        public void MovieBarFollowsThePlayerAndSeeks()
        {
            PlayRow(2);
            Thread.Sleep(1300);
            w.Settle();
            double position = w.On(() => w.Form.axWmp.Ctlcontrols.currentPosition);
            // The bar holds whole seconds and may trail the player by one.
            Assert.InRange(w.On(() => w.Form.tbMovie.Value), (int)position - 1, (int)position);
            Assert.Equal((int)w.On(() => w.Form.axWmp.currentMedia.duration), w.On(() => w.Form.tbMovie.Maximum));
            Assert.NotEqual("00:00", w.On(() => w.Form.lbMoviePlayedTime.Text));

            w.On(() => { w.Form.tbMovie.Value = 4; MainWindowFixture.Call(w.Form.tbMovie, "OnScroll", System.EventArgs.Empty); });
            // 4 to 4.5 allows the player to move on before the position is read.
            Assert.InRange(w.On(() => w.Form.axWmp.Ctlcontrols.currentPosition), 4, 4.5);
        }

        [Fact]
        public void VolumeFollowsTheSliderAndTheMenuStopsAtTheTop()
        {
            // Setting Value sets iTunes' volume; the menu steps it by 1 and Up stops at 100.
            w.On(() => w.Form.tbVolume.Value = 40);
            Assert.Equal(40, iTunes.SoundVolume);
            w.On(() => w.Find<ToolStripMenuItem>("volumeUpToolStripMenuItem").PerformClick());
            Assert.Equal(41, iTunes.SoundVolume);
            w.On(() => w.Find<ToolStripMenuItem>("volumeDownToolStripMenuItem").PerformClick());
            Assert.Equal(40, iTunes.SoundVolume);
            w.On(() => { w.Form.tbVolume.Value = 100; w.Find<ToolStripMenuItem>("volumeUpToolStripMenuItem").PerformClick(); });
            Assert.Equal(100, iTunes.SoundVolume);
        }

        [Fact]
        public void PlayStatusMovesStoppedToPlayingToPausedToPlaying()
        {
            // 1 stopped, 2 playing, 3 paused (PlayStatusEnum r, p, None).
            w.On(() => MainManager.JvsApiStatus.setCurrent(1));
            Assert.Equal(2, JVSAPIStatus.PlayStatus);
            w.On(() => MainManager.JvsApiStatus.setCurrent(2));
            Assert.Equal(3, JVSAPIStatus.PlayStatus);
            w.On(() => MainManager.JvsApiStatus.setCurrent(3));
            Assert.Equal(2, JVSAPIStatus.PlayStatus);
            // After 3 it reads 2 again, and an unknown 7 is expected to leave it at 2.
            w.On(() => MainManager.JvsApiStatus.setCurrent(7));
            Assert.Equal(2, JVSAPIStatus.PlayStatus);
        }

        [Fact]
        public void TimesShowMinutesAndSeconds()
        {
            // MinToTime takes seconds, drops fractions (59.9 gives 00:59) and adds an hour field
            // from 3600: 3725 is 1 h 2 min 5 s.
            Assert.Equal("00:00", TimeUtility.MinToTime(0));
            Assert.Equal("02:05", TimeUtility.MinToTime(125));
            Assert.Equal("01:02:05", TimeUtility.MinToTime(3725));
            Assert.Equal("01:00:00", TimeUtility.MinToTime(3600.5));
            Assert.Equal("00:59", TimeUtility.MinToTime(59.9));
        }
    }
}
