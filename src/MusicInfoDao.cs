/*
 * Keeps track rows in SQLite tables that share one eight-column schema: a main table named by
 * TableName.MusicInfo and tables named per playlist. It also copies those rows into the
 * dgvMusicList grid of the main form. Statements run on DBFactory.Conn through the command and
 * reader fields that the methods overwrite in turn, and the loaders close their reader in a
 * finally block. Loaders clear the grid, grow it one row per record, put id through playcount into
 * cells 1 to 7 and the volume icon into cell 0 of a row whose iscurrent is 1, recording that row
 * in JVSAPICurrentProperty.MusicRow. Search entry points run their loaders through the form's
 * Invoke, and updateIsCurrent moves the current flag across the playlist tables.
 */
using iTunesLib;
using JointVideoSound.Properties;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
namespace JointVideoSound
{
    public class MusicInfoDao : AbstractSQLiteDao, ISQLiteDao
    {
        private static MusicInfoDao dao;
        /// <summary>
        /// Creates the instance on the first call; every later call returns that same object.
        /// </summary>
        public static MusicInfoDao getInstance()
        {
            if (dao == null)
            {
                dao = new MusicInfoDao();
            }
            return dao;
        }

        /// <summary>
        /// The statement has no IF NOT EXISTS, so a second call fails on the existing table; the
        /// error is only logged and the table and its rows stay as they were.
        /// </summary>
        public void createTable()
        {
            try
            {
                // Column order matters, because the insert methods supply values by position as
                // id, name, time, artist, album, gunre, playcount, iscurrent.
                string sql = "CREATE TABLE [" + TableName.MusicInfo + "] ([id] INTEGER NOT NULL UNIQUE,[name] VARCHAR(100),[time] VARCHAR(20),[artist] VARCHAR(100),[album] VARCHAR(100),[gunre] VARCHAR(100),[playcount] VARCHAR(10),[iscurrent] INTEGER,PRIMARY KEY(id))";

                command = new SQLiteCommand(sql, DBFactory.Conn);
                command.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// Creates a table with the same schema under a caller-given name, which the name-taking
        /// select and insert methods then read and fill; the name goes into the SQL text as given.
        /// </summary>
        public void createTableFromName(String tablename)
        {
            try
            {
                string sql = "CREATE TABLE [" + tablename + "] ([id] INTEGER NOT NULL UNIQUE,[name] VARCHAR(100),[time] VARCHAR(20),[artist] VARCHAR(100),[album] VARCHAR(100),[gunre] VARCHAR(100),[playcount] VARCHAR(10),[iscurrent] INTEGER,PRIMARY KEY(id))";

                command = new SQLiteCommand(sql, DBFactory.Conn);
                command.ExecuteNonQuery();

            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
        }

        /// <summary>
        /// Removes every row but keeps the table; errors are not caught here and reach the caller.
        /// </summary>
        public void deleteAll()
        {
            string sql = "delete from " + TableName.MusicInfo;
            command = new SQLiteCommand(sql, DBFactory.Conn);
            command.ExecuteNonQuery();

            Loggers.Logger.Debug(sql);
        }

        /// <summary>
        /// Replaces the grid contents with every row of the main table, in the order SQLite returns
        /// them.
        /// </summary>
        public void selectAll()
        {
            string sql = "select id,name,time,artist,album,gunre,playcount,iscurrent from " + TableName.MusicInfo;
            command = new SQLiteCommand(sql, DBFactory.Conn);

            // The reader is opened before the try, so a failing query throws to the caller instead
            // of being logged.
            reader = command.ExecuteReader();

            Loggers.Logger.Debug(sql);
            try
            {

                int iCounter = 0;

                MainManager.JointVideoSound.dgvMusicList.Rows.Clear();
                while (reader.Read())
                {


                    // The grid grows by one row per record before its cells are written, so
                    // Rows[iCounter] exists; cell 0 is kept for the current-track icon and cells 1
                    // to 7 take id through playcount.
                    MainManager.JointVideoSound.dgvMusicList.RowCount = MainManager.JointVideoSound.dgvMusicList.RowCount + 1;

                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[1].Value = reader[MusicInfoColumnName.id.ToString()];
                    // GetString on columns 1 to 6 throws for a NULL or non-text value; the catch
                    // then ends the loop, leaving the rows filled so far in the grid.
                    Loggers.Logger.Debug(reader.GetInt32(0));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[2].Value = reader[MusicInfoColumnName.name.ToString()];
                    Loggers.Logger.Debug(reader.GetString(1));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[3].Value = reader[MusicInfoColumnName.time.ToString()];

                    Loggers.Logger.Debug(reader.GetString(2));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[4].Value = reader[MusicInfoColumnName.artist.ToString()];
                    Loggers.Logger.Debug(reader.GetString(3));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[5].Value = reader[MusicInfoColumnName.album.ToString()];
                    Loggers.Logger.Debug(reader.GetString(4));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[6].Value = reader[MusicInfoColumnName.gunre.ToString()];
                    Loggers.Logger.Debug(reader.GetString(5));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[7].Value = reader[MusicInfoColumnName.playcount.ToString()];
                    Loggers.Logger.Debug(reader.GetString(6));
                    // iscurrent is compared as text, so a stored 1 matches while any other value,
                    // NULL included, leaves cell 0 empty.
                    if (reader[MusicInfoColumnName.iscurrent.ToString()].ToString().Equals("1"))
                    {
                        Loggers.Logger.Debug(reader[MusicInfoColumnName.iscurrent.ToString()]);
                        // Clears the icon at the previously remembered row before marking this
                        // one, when that row is among the rows added so far; a MusicRow from an
                        // earlier or differently sorted list may lie beyond them.
                        if (JVSAPICurrentProperty.MusicRow < MainManager.JointVideoSound.dgvMusicList.RowCount)
                        {
                            MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow].Cells[0].Value = null;
                        }
                        // With several flagged rows the icon ends on the last one, since each
                        // later match clears the row recorded before it.
                        MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[0].Value = Resources.volume_on_none_select;
                        JVSAPICurrentProperty.MusicRow = iCounter;
                    }
                    iCounter++;

                }


            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                // Closing in finally releases the reader even when the loop stopped early on an
                // exception.
                if (reader != null)
                {
                    reader.Close();
                }
            }

        }

        /// <summary>
        /// Same load as selectAll, read from the named table instead of the main one, with a pause
        /// for window messages every 2000 rows.
        /// </summary>
        public void selectAllFromName(String tablename)
        {
            // The table name is wrapped in single quotes, which SQLite accepts as a table name in
            // this position.
            string sql = "select id,name,time,artist,album,gunre,playcount,iscurrent from " + "'" + tablename + "'";
            command = new SQLiteCommand(sql, DBFactory.Conn);

            reader = command.ExecuteReader();

            Loggers.Logger.Debug(sql);
            try
            {

                int iCounter = 0;

                MainManager.JointVideoSound.dgvMusicList.Rows.Clear();
                while (reader.Read())
                {


                    MainManager.JointVideoSound.dgvMusicList.RowCount = MainManager.JointVideoSound.dgvMusicList.RowCount + 1;

                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[1].Value = reader[MusicInfoColumnName.id.ToString()];
                    Loggers.Logger.Debug(reader.GetInt32(0));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[2].Value = reader[MusicInfoColumnName.name.ToString()];
                    Loggers.Logger.Debug(reader.GetString(1));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[3].Value = reader[MusicInfoColumnName.time.ToString()];

                    Loggers.Logger.Debug(reader.GetString(2));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[4].Value = reader[MusicInfoColumnName.artist.ToString()];
                    Loggers.Logger.Debug(reader.GetString(3));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[5].Value = reader[MusicInfoColumnName.album.ToString()];
                    Loggers.Logger.Debug(reader.GetString(4));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[6].Value = reader[MusicInfoColumnName.gunre.ToString()];
                    Loggers.Logger.Debug(reader.GetString(5));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[7].Value = reader[MusicInfoColumnName.playcount.ToString()];
                    Loggers.Logger.Debug(reader.GetString(6));
                    if (reader[MusicInfoColumnName.iscurrent.ToString()].ToString().Equals("1"))
                    {
                        Loggers.Logger.Debug(reader[MusicInfoColumnName.iscurrent.ToString()]);
                        if (JVSAPICurrentProperty.MusicRow < MainManager.JointVideoSound.dgvMusicList.RowCount)
                        {
                            MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow].Cells[0].Value = null;
                        }
                        MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[0].Value = Resources.volume_on_none_select;
                        JVSAPICurrentProperty.MusicRow = iCounter;
                    }
                    iCounter++;

                    // After rows 2000, 4000 and so on, pending window messages are processed so
                    // the form keeps repainting during long loads; handlers that run here can
                    // touch the same grid and the shared command and reader fields.
                    if (iCounter % 2000 == 0)
                    {
                        Application.DoEvents();
                    }

                }


            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

        }

        /// <summary>
        /// Invoke runs setAllData on the thread that owns the form and blocks the caller until it
        /// finishes, so this can be called from a worker thread.
        /// </summary>
        public void searchSelectAll()
        {

            MainManager.JointVideoSound.Invoke(new searchAllDelegate(setAllData));

        }
        delegate void searchAllDelegate();

        /// <summary>
        /// Same load as selectAll without the periodic message pumping, reached through
        /// searchSelectAll.
        /// </summary>
        private void setAllData()
        {
            string sql = "select id,name,time,artist,album,gunre,playcount,iscurrent from " + TableName.MusicInfo;
            command = new SQLiteCommand(sql, DBFactory.Conn);

            reader = command.ExecuteReader();
            Loggers.Logger.Debug(sql);
            try
            {

                int iCounter = 0;
                MainManager.JointVideoSound.dgvMusicList.Rows.Clear();
                while (reader.Read())
                {

                    MainManager.JointVideoSound.dgvMusicList.RowCount = MainManager.JointVideoSound.dgvMusicList.RowCount + 1;

                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[1].Value = reader[MusicInfoColumnName.id.ToString()];
                    Loggers.Logger.Debug(reader.GetInt32(0));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[2].Value = reader[MusicInfoColumnName.name.ToString()];
                    Loggers.Logger.Debug(reader.GetString(1));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[3].Value = reader[MusicInfoColumnName.time.ToString()];

                    Loggers.Logger.Debug(reader.GetString(2));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[4].Value = reader[MusicInfoColumnName.artist.ToString()];
                    Loggers.Logger.Debug(reader.GetString(3));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[5].Value = reader[MusicInfoColumnName.album.ToString()];
                    Loggers.Logger.Debug(reader.GetString(4));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[6].Value = reader[MusicInfoColumnName.gunre.ToString()];
                    Loggers.Logger.Debug(reader.GetString(5));
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[7].Value = reader[MusicInfoColumnName.playcount.ToString()];
                    Loggers.Logger.Debug(reader.GetString(6));
                    if (reader[MusicInfoColumnName.iscurrent.ToString()].ToString().Equals("1"))
                    {
                        Loggers.Logger.Debug(reader[MusicInfoColumnName.iscurrent.ToString()]);
                        if (JVSAPICurrentProperty.MusicRow < MainManager.JointVideoSound.dgvMusicList.RowCount)
                        {
                            MainManager.JointVideoSound.dgvMusicList.Rows[JVSAPICurrentProperty.MusicRow].Cells[0].Value = null;
                        }
                        MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[0].Value = Resources.volume_on_none_select;
                        JVSAPICurrentProperty.MusicRow = iCounter;
                    }
                    iCounter++;

                }

            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }

        }

        public void searchFromKeyWord()
        {

            // Runs setData on the form's thread through Invoke, blocking until the grid is filled.
            MainManager.JointVideoSound.Invoke(new searchDelegate(setData));

        }
        delegate void searchDelegate();

        /// <summary>
        /// Fills the grid with main-table rows whose name, artist, album or gunre contains the
        /// search box text.
        /// </summary>
        private void setData()
        {

            String sql = "select id,name,time,artist,album,gunre,playcount,iscurrent from " + TableName.MusicInfo;
            sql = sql + " where name like @keyword or";
            sql = sql + " artist like @keyword or";
            sql = sql + " album like @keyword or";
            sql = sql + " gunre like @keyword";
            Loggers.Logger.Debug(sql);
            command = new SQLiteCommand(sql, DBFactory.Conn);
            // One binding serves all four @keyword uses. The text is wrapped in %, so LIKE matches
            // it anywhere in a value: searching rock matches Hard Rock Live, since SQLite's LIKE
            // ignores ASCII case. An empty box gives %% and matches every non-null value.
            command.Parameters.AddWithValue("@keyword", "%" + MainManager.JointVideoSound.tbSearch.Text + "%");
            try
            {
                // Here the reader opens inside the try, so a query error is logged rather than
                // thrown.
                reader = command.ExecuteReader();

                int iCounter = 0;

                MainManager.JointVideoSound.dgvMusicList.Rows.Clear();
                while (reader.Read())
                {

                    MainManager.JointVideoSound.dgvMusicList.RowCount = MainManager.JointVideoSound.dgvMusicList.RowCount + 1;

                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[1].Value = reader[MusicInfoColumnName.id.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[2].Value = reader[MusicInfoColumnName.name.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[3].Value = reader[MusicInfoColumnName.time.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[4].Value = reader[MusicInfoColumnName.artist.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[5].Value = reader[MusicInfoColumnName.album.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[6].Value = reader[MusicInfoColumnName.gunre.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[7].Value = reader[MusicInfoColumnName.playcount.ToString()];
                    int.Parse(reader[MusicInfoColumnName.iscurrent.ToString()].ToString());
                    if (reader[MusicInfoColumnName.iscurrent.ToString()].ToString().Equals("1"))
                    {
                        // The grid was just cleared, so no earlier icon needs removing here,
                        // unlike in the full loads.
                        MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[0].Value = Resources.volume_on_none_select;
                        JVSAPICurrentProperty.MusicRow = iCounter;
                    }
                    iCounter++;

                    if (iCounter % 2000 == 0)
                    {
                        Application.DoEvents();
                    }

                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Runs setDataFromPlayListName on the form's thread through Invoke; that method picks its
        /// table from the selected dgvPlaylist row.
        /// </summary>
        public void searchFromKeyWord(string playlistname)
        {

            MainManager.JointVideoSound.Invoke(new searchDelegate(setDataFromPlayListName));

        }

        private void setDataFromPlayListName()
        {
            // Resolves the table from cell 2 of the selected playlist row through PlayListFactory.
            // This runs before the try, so a missing selection or cell value throws out through
            // Invoke to the caller.
            string tableId = PlayListFactory.getInstance().getId(MainManager.JointVideoSound.dgvPlaylist.CurrentRow.Cells[2].Value.ToString());

            // Same LIKE search as setData, applied to that playlist's table.
            string sql = "select id,name,time,artist,album,gunre,playcount,iscurrent from " + "'" + tableId + "'";
            sql = sql + " where name like @keyword or";
            sql = sql + " artist like @keyword or";
            sql = sql + " album like @keyword or";
            sql = sql + " gunre like @keyword";
            Loggers.Logger.Debug(sql);
            command = new SQLiteCommand(sql, DBFactory.Conn);
            command.Parameters.AddWithValue("@keyword", "%" + MainManager.JointVideoSound.tbSearch.Text + "%");
            try
            {
                reader = command.ExecuteReader();

                int iCounter = 0;

                MainManager.JointVideoSound.dgvMusicList.Rows.Clear();
                while (reader.Read())
                {

                    MainManager.JointVideoSound.dgvMusicList.RowCount = MainManager.JointVideoSound.dgvMusicList.RowCount + 1;

                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[1].Value = reader[MusicInfoColumnName.id.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[2].Value = reader[MusicInfoColumnName.name.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[3].Value = reader[MusicInfoColumnName.time.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[4].Value = reader[MusicInfoColumnName.artist.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[5].Value = reader[MusicInfoColumnName.album.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[6].Value = reader[MusicInfoColumnName.gunre.ToString()];
                    MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[7].Value = reader[MusicInfoColumnName.playcount.ToString()];
                    int.Parse(reader[MusicInfoColumnName.iscurrent.ToString()].ToString());
                    if (reader[MusicInfoColumnName.iscurrent.ToString()].ToString().Equals("1"))
                    {
                        MainManager.JointVideoSound.dgvMusicList.Rows[iCounter].Cells[0].Value = Resources.volume_on_none_select;
                        JVSAPICurrentProperty.MusicRow = iCounter;
                    }
                    iCounter++;

                    if (iCounter % 2000 == 0)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }
        /// <summary>
        /// Inserts one main-table row per track held by ITunesAPIFactory, with iscurrent set to 0.
        /// Nothing is caught, so a failing insert stops the loop and throws; an id already present
        /// fails under the PRIMARY KEY.
        /// </summary>
        public void insertItunesApiMusicList()
        {
            foreach (ItunesMusicDto dto in ITunesAPIFactory.getInstance().Array)
            {
                String sql = "insert into " + TableName.MusicInfo + " values(";
                // The numeric id goes straight into the SQL text. The text columns go through
                // parameters, with null replaced by an empty string so that name through genre are
                // stored as text rather than NULL.
                sql = sql + dto.Id + ",";
                sql = sql + "@name,@time,@artist,@album,@genre,@playcount,";
                sql = sql + 0 + ")";
                Loggers.Logger.Debug(sql);
                command = new SQLiteCommand(sql, DBFactory.Conn);
                command.Parameters.AddWithValue("@name", dto.Name ?? "");
                command.Parameters.AddWithValue("@time", dto.Time ?? "");
                command.Parameters.AddWithValue("@artist", dto.Artist ?? "");
                command.Parameters.AddWithValue("@album", dto.Albam ?? "");
                command.Parameters.AddWithValue("@genre", dto.Genre ?? "");
                command.Parameters.AddWithValue("@playcount", Convert.ToString(dto.Playcount) ?? "");
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Copies every track of an iTunes playlist into the named table, keyed by each track's
        /// TrackDatabaseID. The table must already exist (see createTableFromName). iscurrent
        /// starts at 0, and errors are not caught.
        /// </summary>
        public void insertItunesApiMusicList(String tablename, IITPlaylist playlist)
        {
            foreach (IITTrack dto in playlist.Tracks)
            {
                String sql = "insert into " + "'" + tablename + "'" + " values(";
                sql = sql + dto.TrackDatabaseID + ",";
                sql = sql + "@name,@time,@artist,@album,@genre,@playcount,";
                sql = sql + 0 + ")";
                Loggers.Logger.Debug(sql);
                command = new SQLiteCommand(sql, DBFactory.Conn);
                command.Parameters.AddWithValue("@name", dto.Name ?? "");
                command.Parameters.AddWithValue("@time", dto.Time ?? "");
                command.Parameters.AddWithValue("@artist", dto.Artist ?? "");
                command.Parameters.AddWithValue("@album", dto.Album ?? "");
                command.Parameters.AddWithValue("@genre", dto.Genre ?? "");
                command.Parameters.AddWithValue("@playcount", Convert.ToString(dto.PlayedCount));
                command.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Builds one composite index over id, name, time, artist, album and gunre of the main
        /// table; with no IF NOT EXISTS a second call throws, and nothing here catches it.
        /// </summary>
        public void createIndex()
        {
            string sql = "create index nameindex on " + TableName.MusicInfo + "(" + "id,name,time,artist,album,gunre)";
            command = new SQLiteCommand(sql, DBFactory.Conn);
            command.ExecuteNonQuery();

            Loggers.Logger.Debug(sql);
        }

        /// <summary>
        /// Returns the id of the row with iscurrent = 1, or null when there is none. If several
        /// rows match, the last one read wins. A read error is logged and null is returned.
        /// </summary>
        public String getCurrentId()
        {
            String id = null;
            try
            {
                command = new SQLiteCommand("select id from " + TableName.MusicInfo + " where iscurrent = 1;", DBFactory.Conn);
                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    id = reader.GetInt32(0).ToString();
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return id;
        }

        /// <summary>
        /// count(*) yields exactly one row, so the loop reads it once. A read error is logged and 0
        /// is returned. A failing query itself throws, because the reader opens outside the try.
        /// </summary>
        public int selectCount()
        {
            int count = 0;

            string sql = "select count(*) from " + TableName.MusicInfo;
            command = new SQLiteCommand(sql, DBFactory.Conn);

            reader = command.ExecuteReader();

            try
            {

                while (reader.Read())
                {
                    count = reader.GetInt32(0);
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return count;
        }

        /// <summary>
        /// Moves the current flag to the track with this id in the selected playlist's table. Every
        /// table listed by PlayListFactory is reset to 0 first and the row is set to 1 after; in
        /// the other order the reset would wipe the new flag. If the id is not in that table, no
        /// row ends up flagged.
        /// </summary>
        public void updateIsCurrent(int id)
        {
            try
            {
                // Resolved before any update, so a missing playlist selection throws here and is
                // logged with no table changed.
                String tableId = PlayListFactory.getInstance().getId(MainManager.JointVideoSound.dgvPlaylist.CurrentRow.Cells[2].Value.ToString());
                // If one reset fails, the catch skips the remaining resets and the final set,
                // leaving the earlier tables already cleared.
                foreach (PlayListEntity entity in PlayListFactory.getInstance().Array)
                {
                    String sql = "update " + "'" + entity.Id + "'" + " set isCurrent = 0 ";
                    command = new SQLiteCommand(sql, DBFactory.Conn);
                    command.ExecuteNonQuery();
                }
                {
                    // SQLite column names ignore case, so isCurrent here is the iscurrent column.
                    String sql = "update " + "'" + tableId + "'" + " set isCurrent = 1 where id = " + id;
                    command = new SQLiteCommand(sql, DBFactory.Conn);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }

        }

        /// <summary>
        /// Returns the main table's ids in the order SQLite yields them, as no ORDER BY is given; a
        /// read error is logged and the ids gathered so far are returned.
        /// </summary>
        public List<int> selectDatabaseIdList()
        {
            var list = new List<int>();

            string sql = "select id from " + "'" + TableName.MusicInfo + "'";
            command = new SQLiteCommand(sql, DBFactory.Conn);

            reader = command.ExecuteReader();

            try
            {

                while (reader.Read())
                {
                    list.Add(reader.GetInt32(0));
                }
            }
            catch (Exception e)
            {
                Loggers.Logger.Error(e);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return list;
        }

    }
}
