/*
 * Defines a fixed set of parameter codes, each pairing a number with a label, for use as keys when
 * passing values. Instances exist only as the static fields below, because the constructor is
 * private. Converting a code to string yields its number as text, so GameIP becomes "2", while
 * ToString yields its label, "GameIP".
 */
namespace SealServerCommon.protocol
{
    /// <summary>
    /// URLパラメータのkeyをオブジェクトにしてハードコーディングしない為の物
    /// ゲーム中の拡張である物に気を付けて
    /// </summary>
    public sealed class ClientParameterCode
    {
        /// <summary>
        /// The label is returned only by ToString and is never part of the key string.
        /// </summary>
        private readonly string name;
        /// <summary>
        /// The key is what the implicit string conversion produces, so two codes with the same key
        /// would turn into the same string.
        /// </summary>
        private readonly int key;

        /// <summary>
        /// Each field fixes a key number, and changing a number changes the string that every
        /// conversion of that code produces.
        /// </summary>
        public static readonly ClientParameterCode ResultCode = new ClientParameterCode(0, "ResultCode");
        public static readonly ClientParameterCode Message = new ClientParameterCode(1, "Message");
        public static readonly ClientParameterCode GameIP = new ClientParameterCode(2, "GameIP");
        public static readonly ClientParameterCode GamePort = new ClientParameterCode(3, "GamePort");
        public static readonly ClientParameterCode GameKey = new ClientParameterCode(4, "GameKey");
        public static readonly ClientParameterCode Password = new ClientParameterCode(5, "Password");
        public static readonly ClientParameterCode SFSObject = new ClientParameterCode(6, "SFSObject");
        public static readonly ClientParameterCode AccountKey = new ClientParameterCode(7, "AccountKey");
        public static readonly ClientParameterCode Reason = new ClientParameterCode(8, "Reason");

        /// <summary>
        /// The label here is "CreatedAt", not the field name; this difference shows only through
        /// ToString.
        /// </summary>
        public static readonly ClientParameterCode CreatedTime = new ClientParameterCode(9, "CreatedAt");
        public static readonly ClientParameterCode StartTime = new ClientParameterCode(10, "StartTime");
        public static readonly ClientParameterCode EndTime = new ClientParameterCode(11, "EndTime");

        public static readonly ClientParameterCode AuthKey = new ClientParameterCode(12, "AuthKey");

        /// <summary>
        /// UpdateClientVersionKey and ClientVersion share the label "ClientVersion" but have keys
        /// 13 and 17. As strings they become "13" and "17", while ToString prints the same text for
        /// both.
        /// </summary>
        public static readonly ClientParameterCode UpdateClientVersionKey = new ClientParameterCode(13, "ClientVersion");
        public static readonly ClientParameterCode OSType = new ClientParameterCode(14, "OSType");
        public static readonly ClientParameterCode UniqueId = new ClientParameterCode(15, "UniqueId");
        /// <summary>
        /// No code in this list uses key 16.
        /// </summary>
        public static readonly ClientParameterCode ClientVersion = new ClientParameterCode(17, "ClientVersion");

        public static readonly ClientParameterCode CharacterListByteStream = new ClientParameterCode(18, "CharacterListByteStream");
        public static readonly ClientParameterCode IsUDP = new ClientParameterCode(19, "IsUDP");

        public static readonly ClientParameterCode RPCMode = new ClientParameterCode(20, "RPCMode");
        public static readonly ClientParameterCode RPCStream = new ClientParameterCode(21, "RPCStream");

        public static readonly ClientParameterCode PlayerIndex = new ClientParameterCode(22, "PlayerIndex");

        /// <summary>
        /// 取得物
        /// </summary>
        public static readonly ClientParameterCode ItemId = new ClientParameterCode(23, "ItemId");

        /// <summary>
        /// ガチャ所持数
        /// </summary>
        public static readonly ClientParameterCode TotalNum = new ClientParameterCode(24, "TotalNum");

        /// <summary>
        /// ガチャ消費数
        /// </summary>
        public static readonly ClientParameterCode KeyNum = new ClientParameterCode(25, "KeyNum");

        /// <summary>
        /// 名前
        /// </summary>
        public static readonly ClientParameterCode Name = new ClientParameterCode(26, "Name");

        /// <summary>
        /// ガチャ最終開催日
        /// </summary>
        public static readonly ClientParameterCode LastKeyUpdatedTime = new ClientParameterCode(27, "LastKeyUpdatedTime");

        /// <summary>
        ///   個数
        /// </summary>
        public static readonly ClientParameterCode Num = new ClientParameterCode(28, "Num");

        public static readonly ClientParameterCode StageId = new ClientParameterCode(29, "StageId");
        public static readonly ClientParameterCode Ruby = new ClientParameterCode(30, "Ruby");
        public static readonly ClientParameterCode TrialNum = new ClientParameterCode(31, "TrialNum");

        public static readonly ClientParameterCode Option = new ClientParameterCode(32, "Option");
        public static readonly ClientParameterCode RoomIndex = new ClientParameterCode(33, "RoomIndex");

        public static readonly ClientParameterCode Win = new ClientParameterCode(34, "Win");

        public static readonly ClientParameterCode Score = new ClientParameterCode(35, "Score");
        public static readonly ClientParameterCode Rank = new ClientParameterCode(36, "Rank");
        /// <summary>
        /// 開始位置
        /// </summary>
        public static readonly ClientParameterCode Start = new ClientParameterCode(37, "Start");
        public static readonly ClientParameterCode OffSet = new ClientParameterCode(38, "OffSet");

        public static readonly ClientParameterCode PicId = new ClientParameterCode(39, "PicId");
        public static readonly ClientParameterCode Text = new ClientParameterCode(40, "Text");
        public static readonly ClientParameterCode Point = new ClientParameterCode(41, "Point");
        public static readonly ClientParameterCode Exp = new ClientParameterCode(42, "Exp");
        public static readonly ClientParameterCode Lose = new ClientParameterCode(43, "Lose");

        public static readonly ClientParameterCode TotalSegel = new ClientParameterCode(44, "TotalSegel");
        public static readonly ClientParameterCode TotalRuby = new ClientParameterCode(45, "TotalRuby");
        public static readonly ClientParameterCode GuildLevel = new ClientParameterCode(46, "GuildLevel");
        public static readonly ClientParameterCode Value = new ClientParameterCode(47, "Value");

        /// <summary>
        /// SFSObject2 uses key 48 and SFSObject uses key 6, so they are separate codes despite
        /// their similar labels.
        /// </summary>
        public static readonly ClientParameterCode SFSObject2 = new ClientParameterCode(48, "SFSObject2");
        /// <summary>
        /// 第一引数として登録済みのkeyを第二引数に名称を設定します
        /// </summary>
        /// <param name="key"></param>
        /// <param name="name"></param>
        private ClientParameterCode(int key, string name)
        {
            // Both fields are readonly, so a code never changes after the static initializer has
            // created it.
            this.key = key;
            this.name = name;
        }

        /// <summary>
        /// Returns the label, such as "CreatedAt" for CreatedTime, which is not the value the
        /// string conversion gives.
        /// </summary>
        public override string ToString()
        {
            return this.name;
        }

        /// <summary>
        /// Any place that expects a string accepts a code directly and receives its key as decimal
        /// text: ResultCode becomes "0" and SFSObject2 becomes "48". Because the conversion is
        /// implicit, passing a code where a string is wanted uses the key, not the label, even
        /// though ToString returns the label.
        /// </summary>
        public static implicit operator string(ClientParameterCode code)
        {
            // Concatenating with an empty string turns the int key into its decimal text.
            return code.key + "";
        }
    }
}
