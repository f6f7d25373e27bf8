/*
 * Plain data holder for one playlist: an id and a name, both strings that start null and are set
 * through properties with no checks. The empty constructor leaves them unset.
 */
namespace JointVideoSound
{
    /// <summary>
    /// プレイリストのエンティティです。
    /// </summary>
    public class PlayListEntity
    {
        private string _id;

        /// <summary>
        /// プレイリストのIDです。
        /// </summary>
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;

        /// <summary>
        /// プレイリスト名です。
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// プレイリストのエンティティです。
        /// </summary>
        public PlayListEntity()
        {

        }
    }
}
