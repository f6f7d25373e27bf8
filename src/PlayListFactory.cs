/*
 * Keeps a shared in-memory list of playlist entries and looks up an entry's Id by its name. getId
 * scans the list in order and returns the Id of the first entry whose name matches, or null when
 * nothing matches or the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using iTunesLib;

namespace JointVideoSound
{
    public class PlayListFactory
    {
        //インスタンス
        private static PlayListFactory _playlistFactory;

        //(Array)
        private List<PlayListEntity> array = new List<PlayListEntity>();


        public List<PlayListEntity> Array
        {
            get { return array; }
            // The setter replaces the whole list, so later lookups see only the new entries.
            set { array = value; }
        }

        //インスタンス取得処理
        public static PlayListFactory getInstance()
        {
            //シングルトンパターン
            if (_playlistFactory == null)
            {
                _playlistFactory = new PlayListFactory();
            }
            return _playlistFactory;
        }


        //String playlistname:PlayListの名前
        public string getId(string playlistname)
        {
            foreach (PlayListEntity plentitiy in Array)
            {
                //メモリに保存されているIdを返す
                if (playlistname.Equals(plentitiy.Name))
                {
                    return plentitiy.Id;
                }
            }
            // Returns null for no match, so callers must check the result before using it.
            return null;
        }
    }
}
