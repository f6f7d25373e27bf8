/*
 * Checks what the window builds at start: the SQLite tables, stored settings and filled grids in
 * the shared window. StartAndClose checks a later start with a changed library and a clean exit,
 * each in a fresh HOME. Each playlist gets a table named by a five-digit id, kept beside
 * MusicInfo, PlayList and Status.
 */
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JointVideoSound.Tests
{
    [Collection("MainWindow")]
    public class StartTests
    {
        private readonly MainWindowFixture w;

        public StartTests(MainWindowFixture fixture)
        {
            w = fixture;
        }

        [Fact]
        public void FirstStartBuildsTheDatabaseAndFillsTheWindow()
        {
            // Numbered playlist tables sort before the named ones; ids begin at 00002.
            Assert.Equal(new[] { "00002", "00003", "00004", "MusicInfo", "PlayList", "Status" }, w.Query("select name from sqlite_master where type = 'table' order by name"));
            // Query gives each Status row as id|status.
            Assert.Equal(new[] { "InitFlg|0", "MovieCaptureFrame|10", "MovieSound|0", "RepeatStatus|0", "ShuffleStatus|0" }, w.Query("select id, status from Status order by id"));
            // ライブラリ and ムービー are iTunes' own lists and stay out.
            Assert.Equal(new[] { "00002|ミュージック", "00003|Favorites", "00004|Drive" }, w.Query("select id, name from PlayList order by id"));
            // Favorites holds Morning Light and Blue Rain; a library length of 7 s is stored as
            // 0:07.
            Assert.Equal(new[] { "1|Morning Light|0:07|Aoi|First Album|Pop|3|0", "3|Blue Rain|0:09|Aoi|First Album|Jazz|0|0" }, w.Query("select * from '00003' order by id"));
            Assert.Equal(5, w.Query("select id from MusicInfo").Count);
            Assert.Equal(new[] { "ミュージック", "Favorites", "Drive" }, w.On(() => w.Form.dgvPlaylist.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToArray()));
            Assert.Equal(new[] { "clip1", "clip2" }, w.Movies());
            Assert.True(w.On(() => w.Form.dgvMovieList.Rows[0].Cells[0].Value is System.Drawing.Bitmap));
            Assert.Equal(100, w.On(() => w.Form.tbVolume.Value));
            // On first start the player is muted and the movie-sound item unchecked, matching
            // MovieSound 0.
            Assert.True(w.On(() => w.Form.axWmp.settings.mute && !w.Form.toolStripMenuItem2.Checked));
        }

        [Fact]
        public void LaterStartRebuildsPlaylistsAndTheLibraryWhenItsCountChanged()
        {
            // A fresh HOME gives the child its own database, log and movie folder.
            string home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Assert.Equal(0, MainWindowFixture.StartAndClose(home, Path.Combine(MainWindowFixture.Data, "library.tsv")));
            string library = Path.Combine(home, "library.tsv");
            // The new library has two tracks, with their playlists separated by ;. Its track count
            // differs from the first, so the second start is expected to rebuild.
            File.WriteAllText(library, "Morning Light\tAoi\tFirst Album\tPop\t7\t3\tFavorites\nGreen Field\tRen\tSpring\tFolk\t5\t0\tRoad Trip;Favorites\n");
            Assert.Equal(0, MainWindowFixture.StartAndClose(home, library));
            // MyMusic maps to HOME/Music under Mono, so the child's database lies there.
            using (var conn = new SQLiteConnection("Data Source=" + Path.Combine(home, "Music", "JointVideoSound", "JointVideoSound.db")))
            {
                conn.Open();
                var tables = new SQLiteCommand("select group_concat(name) from (select name from sqlite_master where type = 'table' order by name)", conn).ExecuteScalar();
                Assert.Equal("00002,00003,MusicInfo,PlayList,Status", tables);
                // Ids are given again from 00002 in the order the library first names the
                // playlists.
                Assert.Equal("00002|Favorites,00003|Road Trip", new SQLiteCommand("select group_concat(id || '|' || name) from PlayList", conn).ExecuteScalar());
                Assert.Equal("Morning Light,Green Field", new SQLiteCommand("select group_concat(name) from '00002'", conn).ExecuteScalar());
                Assert.Equal("Morning Light,Green Field", new SQLiteCommand("select group_concat(name) from MusicInfo", conn).ExecuteScalar());
            }

            // A drop that fails is rolled back, so the next drop still runs.
            w.Query("create table Scratch (id)");
            w.On(() => { DBDirector.getInstance().dropTable("sqlite_master"); DBDirector.getInstance().dropTable("Scratch"); });
            Assert.Empty(w.Query("select name from sqlite_master where name = 'Scratch'"));
        }

        [Fact]
        public void ClosingTheWindowDisconnectsStopsAndEndsTheProcess()
        {
            string home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string movies = Directory.CreateDirectory(Path.Combine(home, "Music", "JointVideoSound", "movie")).FullName;
            // One clip gives the child a movie to play before it closes.
            File.Copy(Path.Combine(MainWindowFixture.Data, "clip1.avi"), Path.Combine(movies, "clip1.avi"));
            Assert.Equal(0, MainWindowFixture.StartAndClose(home, Path.Combine(MainWindowFixture.Data, "library.tsv")));
            string log = File.ReadAllText(Path.Combine(home, "Music", "JointVideoSound", "JointVideoSound.log"));
            // The log must hold the play entry and the database-disconnect entry written during
            // closing.
            Assert.Contains("再生しました。", log);
            Assert.Contains("DBから切断しました。", log);
        }

        [Fact]
        public void ResizingKeepsThePlayWindowCentred()
        {
            w.On(() => w.Form.Width = 1300);
            // The left edge should be half the form width less half the window's width, e.g. 650 −
            // 200 = 450 for a 400-wide window.
            Assert.Equal(1300 / 2 - w.On(() => w.Form.gbtPlayWindow.Width) / 2, w.On(() => w.Form.gbtPlayWindow.Left));
        }
    }
}
