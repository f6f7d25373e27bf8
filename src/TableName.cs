namespace JointVideoSound
{
    enum TableName
    {
        /// <summary>
        /// Member names are concatenated into SQL, so renaming a member renames its table.
        /// </summary>
        MusicInfo, //音楽情報テーブル
        Status,    //ステータス情報テーブル
        PlayList   //再生リスト情報テーブル
    }
}
