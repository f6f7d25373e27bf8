/*
 * Reads the iTunes library playlist and turns each track into an ItunesMusicDto appended to the
 * list held by the ITunesAPIFactory instance, marking the entry that is currently playing. It also
 * reports the library's track count.
 */
using iTunesLib;

namespace JointVideoSound
{
    public class ITunesAPIDao
    {
        private IITTrack currenttrack;
        private IITTrackCollection tracks;

        public void createList()
        {
            // Read once before the loop; it is null when no track is current, and then no entry is
            // marked.
            currenttrack = ITunesAPIFactory.getITunesApp().CurrentTrack;
            tracks = ITunesAPIFactory.getITunesApp().LibraryPlaylist.Tracks;

            foreach (IITTrack track in tracks)
            {
                ItunesMusicDto dto = new ItunesMusicDto();
                dto.Id = track.TrackDatabaseID;
                dto.Name = CharUtility.NullToString(track.Name);
                dto.Time = CharUtility.NullToString(track.Time);
                dto.Artist = CharUtility.NullToString(track.Artist);
                dto.Albam = CharUtility.NullToString(track.Album);
                dto.Genre = CharUtility.NullToString(track.Genre);
                dto.Playcount = track.PlayedCount;
                if (currenttrack != null && currenttrack.TrackDatabaseID == track.TrackDatabaseID)
                {
                    dto.IsCurrent = true;
                }
                // Entries are appended; this method does not clear the shared list first.
                ITunesAPIFactory.getInstance().Array.Add(dto);
            }
        }

        public int getMusicCount()
        {
            // Re-reads the collection so the count reflects the library as it is now.
            tracks = ITunesAPIFactory.getITunesApp().LibraryPlaylist.Tracks;
            return tracks.Count;
        }
    }
}
