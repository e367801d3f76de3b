/*
 * Defines three sets of protocol constants: DateKey and StatKey pair numeric codes with names, and
 * ResultCode pairs byte codes with messages that can be looked up by byte. Each set is built by
 * static field initializers, which run in textual order when the class is first used. DateKey and
 * StatKey take their codes from a counter that each initializer increments, so a key's code is its
 * position in the list. ResultCode instances register themselves in a dictionary as they are
 * created, which is why that dictionary has to be declared above them.
 */
using System.Collections.Generic;


namespace SealServerCommon.protocol
{
    #region DataDefine

    /// <summary>
    /// Pairs a numeric code with a text name for a date slot; both are fixed at construction and
    /// read through the two getters.
    /// </summary>
    public class DateKey
    {
        protected string Name;
        protected int value;

        /// <summary>
        /// Stores the code and name as given; nothing here checks that either is unique.
        /// </summary>
        public DateKey(int value, string name)
        {
            this.Name = name;
            this.value = value;
        }
        /// <summary>
        /// Lowercase toString does not override object.ToString, so concatenating or interpolating
        /// a DateKey prints the type name rather than Name; call this method to get the name.
        /// </summary>
        public string toString()
        {
            return this.Name;
        }

        /// <summary>
        /// Returns the position-based code handed out by the key counter, for example 0 for
        /// DATE_LAST_WEEKLY_CLEARED.
        /// </summary>
        public int getCode()
        {
            return value;
        }

        #region Key

        /// <summary>
        /// Counter for the next code, and it has to stay above the keys so that it comes first in
        /// static initialization. Each key++ hands out the current value and then increments, which
        /// leaves it at 21 after the 21 keys below. It stays public and writable, so any later new
        /// DateKey(key++, ...) continues from 21.
        /// </summary>
        public static int key = 0;
        /// <summary>
        /// Codes are positions: this key gets 0, the next one 1, and so on. Inserting a key
        /// anywhere but the end shifts the code of every key after it, so new keys belong at the
        /// bottom.
        /// </summary>
        public static readonly DateKey DATE_LAST_WEEKLY_CLEARED             = new DateKey(key++, "DATE_LAST_WEEKLY_CLEARED");
        public static readonly DateKey DATE_LAST_DAILY_CLEARED              = new DateKey(key++, "DATE_LAST_DAILY_CLEARED");
        public static readonly DateKey FRIEND_COUPLE_STARTDATE              = new DateKey(key++, "FRIEND_COUPLE_STARTDATE");
        public static readonly DateKey FRIEND_MENTOR_STARTDATE              = new DateKey(key++, "FRIEND_MENTOR_STARTDATE");
        public static readonly DateKey FRIEND_BESTFRIEND_STARTDATE          = new DateKey(key++, "FRIEND_BESTFRIEND_STARTDATE");
        public static readonly DateKey FRIEND_RIVAL_STARTDATE               = new DateKey(key++, "FRIEND_RIVAL_STARTDATE");
        public static readonly DateKey LAST_GUILD_EXIT_DATE                 = new DateKey(key++, "LAST_GUILD_EXIT_DATE");
        public static readonly DateKey LAST_GUILD_CONTRIBUTE                = new DateKey(key++, "LAST_GUILD_CONTRIBUTE");
        public static readonly DateKey LAST_GUILD_BATTLE                    = new DateKey(key++, "LAST_GUILD_BATTLE");
        public static readonly DateKey LAST_GUILD_DUNGEON                   = new DateKey(key++, "LAST_GUILD_DUNGEON");
        public static readonly DateKey LAST_NORMAL_HERO_GASHA               = new DateKey(key++, "LAST_NORMAL_HERO_GASHA");
        public static readonly DateKey LAST_SPECIAL_HERO_GASHA              = new DateKey(key++, "LAST_SPECIAL_HERO_GASHA");
        public static readonly DateKey LAST_NORMAL_EQUIPMET_GASHA           = new DateKey(key++, "LAST_NORMAL_EQUIPMET_GASHA");
        public static readonly DateKey LAST_SPECIAL_EQUIPMENT_GASHA         = new DateKey(key++, "LAST_SPECIAL_EQUIPMENT_GASHA");
        public static readonly DateKey RUBY_DIVISION_END                    = new DateKey(key++, "RUBY_DIVISION_END");
        public static readonly DateKey GUILD_BUFF_START_TIME                = new DateKey(key++, "GUILD_BUFF_START_TIME");
        public static readonly DateKey SEVEN_DAY_STARTDATE                  = new DateKey(key++, "SEVEN_DAY_STARTDATE");
        public static readonly DateKey SEVEN_DAY_ENDDATE                    = new DateKey(key++, "SEVEN_DAY_ENDDATE");
        public static readonly DateKey GASHA_SUMMON_STONE_1_6_DATE          = new DateKey(key++, "GASHA_SUMMON_STONE_1_6_DATE");
        public static readonly DateKey GASHA_SUMMON_STONE_4_6_DATE          = new DateKey(key++, "GASHA_SUMMON_STONE_4_6_DATE");
        /// <summary>
        /// Last key, code 20.
        /// </summary>
        public static readonly DateKey LAST_CHAPTER_OCCUPTAION_DATE         = new DateKey(key++, "LAST_CHAPTER_OCCUPTAION_DATE");

        #endregion
    }

    /// <summary>
    /// Result code with a byte key and a message. Because the constructor is private, the static
    /// fields below are the full set of codes. Each one registers itself in ResultCodeTable so that
    /// a received byte can be turned back into its instance.
    /// </summary>
    public sealed class ResultCode
    {
        public readonly string text;
        /// <summary>
        /// Byte key, so codes range from 0 to 255; 1 is SUCCESS and 0 is FAILED.
        /// </summary>
        public readonly byte Key;

        /// <summary>
        /// If a key repeats, the first instance keeps the table slot. The later instance can still
        /// be used through its field, but GetResultCodeByKey never returns it.
        /// </summary>
        private ResultCode( byte key, string text )
        {
            this.text = text;
            this.Key = key;

            // The guard keeps Dictionary.Add from throwing ArgumentException on a repeated key,
            // which would abort initialization of the whole class.
            if ( !ResultCodeTable.ContainsKey( key ) )
            {
                ResultCodeTable.Add( key, this );
            }
        }

        /// <summary>
        /// Returns the message, so logging or concatenating a ResultCode shows its text, not its
        /// key.
        /// </summary>
        public override string ToString()
        {
            return this.text;
        }

        /// <summary>
        /// Lets a ResultCode be used where a string is expected and yields its text. Converting a
        /// null ResultCode, such as the one GetResultCodeByKey returns for an unknown key, throws
        /// NullReferenceException.
        /// </summary>
        static public implicit operator string( ResultCode code )
        {
            return code.text;
        }

        /// <summary>
        /// Maps a byte back to its registered instance: 1 gives SUCCESS, 66 gives
        /// FRIEND_INVITE_TIMEOVER, and any byte with no registered code, such as 67, gives null, so
        /// callers need to check the result before using it.
        /// </summary>
        static public ResultCode GetResultCodeByKey( byte key )
        {
            // The key is checked first because the dictionary indexer throws KeyNotFoundException
            // on a missing key.
            if ( ResultCodeTable.ContainsKey( key ) )
            {
                return ResultCodeTable[key];
            }
           
            return null;
        }

        /// <summary>
        /// Static initializers run top to bottom, and each constructor below adds to this
        /// dictionary, so it has to stay above every instance. Moved beneath them, it would still
        /// be null during those constructor calls and type initialization would fail.
        /// </summary>
        public static Dictionary<byte, ResultCode> ResultCodeTable = new Dictionary<byte, ResultCode>();
        /// <summary>
        /// Unlike DateKey and StatKey, these keys are written out explicitly, so inserting a code
        /// does not renumber the others. Each key has to be unique, because the constructor check
        /// leaves a repeated key out of the lookup table.
        /// </summary>
        public static readonly ResultCode SUCCESS                           = new ResultCode(1, "SUCCESS");
        public static readonly ResultCode FAILED                            = new ResultCode(0, "FAILED");
        public static readonly ResultCode UnknownError                      = new ResultCode(2, "알수없는 에러입니다.");
        public static readonly ResultCode InvalidAccountInfo                = new ResultCode(3, "올바른 계정 정보가 아닙니다.");
        public static readonly ResultCode SERVER_IS_BUSY                    = new ResultCode(4, "서버가 준비중입니다. 잠시 후 다시 시도해 주십시오.");
        public static readonly ResultCode USER_IS_BANNED                    = new ResultCode(5, "User is Banned");
        public static readonly ResultCode Invaild_User                      = new ResultCode(6, "인증을 받지 않은 유저입니다.");
        public static readonly ResultCode Auth_Timeover                     = new ResultCode(7, "다시 인증을 받아야 합니다..");
        public static readonly ResultCode DUPLICATION_LOGIN                 = new ResultCode(8, "로그인 중복.");
        public static readonly ResultCode NOTENOUGH_PRESTAGELEVEL           = new ResultCode(9, "이전 스테이지를 완료하지 않았습니다.");
        public static readonly ResultCode NOTENOUGHT_TICKET                 = new ResultCode(10, "들어가기 위한 자원이 부족합니다.");
        public static readonly ResultCode NOT_AVAILABLE_YET                 = new ResultCode(11, "행동에 필요한 대기시간이 아직 남아있습니다.");
        public static readonly ResultCode INFORMATION_NOT_CHANGED           = new ResultCode(12, "바꾸려는 정보가 현재와 동일합니다.");
        public static readonly ResultCode NOT_APPROPRIATE_DATA              = new ResultCode(13, "올바른 데이터가 아닙니다.");
        public static readonly ResultCode ALREADY_EXIST                     = new ResultCode(14, "중복되었습니다.");
        public static readonly ResultCode NOT_ENOUGHT_LEVEL                 = new ResultCode(15, "레벨이 너무 낮습니다..");
        public static readonly ResultCode NOT_ENOUGHT_GRADE                 = new ResultCode(16, "등급이 너무 낮습니다.");
        public static readonly ResultCode EXPIRED                           = new ResultCode(17, "만료되었습니다.");
        public static readonly ResultCode NOT_ENOUGHT_ITEM                  = new ResultCode(18, "아이템 수량이 모자랍니다.");
        public static readonly ResultCode NOT_POSSIBLE_ANYMORE              = new ResultCode(19, "모두 소모했습니다.");
        public static readonly ResultCode NOT_ENOUGHT_RUBY                  = new ResultCode(20, "루비가 충분하지 않습니다.");
        public static readonly ResultCode NOT_ENOUGHT_RESOURCE              = new ResultCode(21, "자원이 충분하지 않습니다.");
        public static readonly ResultCode NOT_ENOGUHT_NUM                   = new ResultCode(22, "횟수가 충분하지 않습니다.");
        public static readonly ResultCode NAME_ALREADY_EXIST                = new ResultCode(23, "이름이 이미 사용중입니다.");
        public static readonly ResultCode NEED_UPDATE_VERSION               = new ResultCode(24, "최신 버전으로 업데이트 해주세요.");
        public static readonly ResultCode NOT_PROGRESS                      = new ResultCode(25, "현재 진행중이 아니다.");
        public static readonly ResultCode ENEMY_ALREADY_BATTLE              = new ResultCode(26, "상대방이 이미 전투중이다.");
        public static readonly ResultCode NOT_FOUND_ENEMY                   = new ResultCode(27, "대결 가능한 상대가 없다.");
        public static readonly ResultCode ALREADY_GET_REWARD                = new ResultCode(28, "이미 보상을 받았다.");
        public static readonly ResultCode NOT_PERMISSION                    = new ResultCode(29, "권한이 없다.");
        public static readonly ResultCode NOT_POSSIBLE_JOIN_MEMBER          = new ResultCode(30, "길드인원초가");
        public static readonly ResultCode NOT_EXIT_GUILD                    = new ResultCode(31, "길드원이 남아있어 탈퇴 불가능");
        public static readonly ResultCode GUILD_INFO_CHANGED                = new ResultCode(32, "길드정보가 바뀌었다.");
        public static readonly ResultCode DUPLICATION_GUILD_JOIN_REQUEST    = new ResultCode(33, "가입신청 중복.");
        public static readonly ResultCode DUPLICATION_FRIEND_REQUEST        = new ResultCode(34, "친구 신청 중복.");
        public static readonly ResultCode FRIEND_COUNT_MAX                  = new ResultCode(35, "친구 목록 초과.");
        public static readonly ResultCode FRIEND_REQUEST_COUNT_MAX          = new ResultCode(36, "친구 요청 초과.");
        public static readonly ResultCode OTHER_USER_WAIT                   = new ResultCode(37, "다른유저를 기다리는 중");
        public static readonly ResultCode SEND_WISPER_CHAT_FAIL             = new ResultCode(38, "귓속말 보내기 실패");
        public static readonly ResultCode NOT_FOUND_USER                    = new ResultCode(39, "계정 없음");
        public static readonly ResultCode NOT_FIND_GUILDROOM                = new ResultCode(40, "길드룸 입장 실패");
        public static readonly ResultCode MAX_HERO_COUNT                    = new ResultCode(41, "영웅 초과");
        public static readonly ResultCode MAX_PET_COUNT                     = new ResultCode(42, "펫 초과");
        public static readonly ResultCode MAX_EQUIPMENT_COUNT               = new ResultCode(43, "장비 초과");
        public static readonly ResultCode PET_MAX_GROWTH                    = new ResultCode(44, "펫 성장도 최대");
        public static readonly ResultCode NOT_ENOGUHT_PET_GROWTH            = new ResultCode(45, "펫 성장도 부족");
        public static readonly ResultCode NOT_ENOUGHT_BATTLE_POINT          = new ResultCode(46, "전투력 부족");
        public static readonly ResultCode NOT_ENOUGHT_TRANSCED              = new ResultCode(47, "초월이 너무 낮습니다.");
        public static readonly ResultCode NOT_FOUND_FRIEND                  = new ResultCode(48, "친구가 접속중이 아니다.");
        public static readonly ResultCode FAILED_JOIN_FRIEND_ROOM           = new ResultCode(49, "친구 방 입장 실패");

        public static readonly ResultCode DIAFUND_ALREADY_PAYMENT           = new ResultCode(50, "다이아펀드 1번 결재했음");
        public static readonly ResultCode DIAFUND_LOW_LEVEL                 = new ResultCode(51, "플레이어 레벨이 낮음");
        public static readonly ResultCode DIAFUND_RECEIVE_REWARD            = new ResultCode(52, "다이아펀드 보상 받았음");

        public static readonly ResultCode DIAFUND_NOT_PAYMENT               = new ResultCode(53, "다이아펀드 결재안함");

        public static readonly ResultCode NOT_FIRST_PAYMENT                 = new ResultCode(54, "최초 결재안함");
        public static readonly ResultCode FIRST_PAYMENT_RECEIVE_REWARD      = new ResultCode(55, "최초 결재 보상 받음");

        public static readonly ResultCode NOT_POSSIBLE_BUY                  = new ResultCode(56, "구매 횟수 초과");
        public static readonly ResultCode NOT_ENOGUHT_GASHA_GAUGE           = new ResultCode(57, "소환게이지부족");


        public static readonly ResultCode MAX_HERO_TRANSCED_LEVEL           = new ResultCode(58, "영웅레벨초월초과");
        public static readonly ResultCode NOT_ENOUGHT_HERO_TRANSCED_LEVEL   = new ResultCode(59, "영웅 초월 부족");

        public static readonly ResultCode MAX_HERO_SKILL                    = new ResultCode(60, "영웅 스킬 레벨 초과");

        public static readonly ResultCode MAX_HERO_UPGRADE                  = new ResultCode(61, "영웅 강화 초과");

        public static readonly ResultCode NOT_CLEAR_QUEST                   = new ResultCode(62, "완료 되지 않은 퀘스트");

        public static readonly ResultCode CHANGE_CHAPTER_OCCUPATION_INFO    = new ResultCode(63, "챕터 점령자 정보 변경");
        public static readonly ResultCode NOT_ENOUGHT_SLOT                  = new ResultCode(64, "슬롯이 부족합니다");
        public static readonly ResultCode MOVE_SERVER_IS_BUSY               = new ResultCode(65, "이동하는 서버가 혼잡하다");
        /// <summary>
        /// Highest key so far is 66, so the next new code would take 67.
        /// </summary>
        public static readonly ResultCode FRIEND_INVITE_TIMEOVER            = new ResultCode(66, "친구 초대 시간이 남았다");
    }

    /// <summary>
    /// Numbered, named stat key built the same way as DateKey: codes come from a shared counter in
    /// declaration order.
    /// </summary>
    public class StatKey
    {
        protected string Name;
        protected int value;

        public StatKey(int value, string name)
        {
            this.Name = name;
            this.value = value;
        }
        /// <summary>
        /// Returns the name string passed in, which is not always the field name and is not unique,
        /// since several keys share one string; use getCode to tell keys apart. Being lowercase, it
        /// does not override object.ToString.
        /// </summary>
        public string toString()
        {
            return this.Name;
        }

        public int getCode()
        {
            return value;
        }

        #region Key Value

        /// <summary>
        /// Despite its name, it holds 40 after the 40 keys below. That is one past the highest
        /// code, 39, and so equals the key count. It has to stay above the keys so that static
        /// initialization hands out codes from it in order.
        /// </summary>
        public static int MaxKey = 0;
        /// <summary>
        /// Code 0; every following key gets the next integer in declaration order, so new keys go
        /// only at the end if existing codes are to stay the same.
        /// </summary>
        public static readonly StatKey LOGIN_BONUS_FLAG                  = new StatKey(MaxKey++, "LOGIN_BONUS_FLAG");
        public static readonly StatKey KEY_RESET_NUM                     = new StatKey(MaxKey++, "KEY_RESET_NUM");

        public static readonly StatKey HONOR_PURCHASE_NUM                = new StatKey(MaxKey++, "HONOR_PURCHASE_NUM");
        public static readonly StatKey HONOR_RESET_NUM                   = new StatKey(MaxKey++, "HONOR_RESET_NUM");

        public static readonly StatKey SEGEL_PURCHASE_NUM                = new StatKey(MaxKey++, "SEGEL_PURCHASE_NUM");
        public static readonly StatKey SEGEL_RESET_NUM                   = new StatKey(MaxKey++, "SEGEL_RESET_NUM");

        public static readonly StatKey RUBY_DIVISION_COUNT               = new StatKey(MaxKey++, "RUBY_DIVISION_COUNT");

        public static readonly StatKey PVP_3v3_COUNT                     = new StatKey(MaxKey++, "PVP_3v3_COUNT");

        public static readonly StatKey DUNGEON_DAILY_MAX_LEVEL_1         = new StatKey(MaxKey++, "DUNGEON_DAILY_MAX_LEVEL_1");
        public static readonly StatKey DUNGEON_DAILY_MAX_LEVEL_2         = new StatKey(MaxKey++, "DUNGEON_DAILY_MAX_LEVEL_2");
        public static readonly StatKey DUNGEON_DAILY_MAX_LEVEL_3         = new StatKey(MaxKey++, "DUNGEON_DAILY_MAX_LEVEL_3");
        public static readonly StatKey CURENT_GUILD_BUFF                 = new StatKey(MaxKey++, "CURENT_GUILD_BUFF");

        public static readonly StatKey MARBLE_TRIAL_NUM                  = new StatKey(MaxKey++, "MARBLE_TRIAL_NUM");

        public static readonly StatKey DUNGEON_INFINITE_CURRENT_LEVEL    = new StatKey(MaxKey++, "DUNGEON_INFINITE_CURRENT_LEVEL");
        /// <summary>
        /// Code 14; its name string is DUNGEON_WEEKLY_CURRENT_LEVEL, not the field name.
        /// </summary>
        public static readonly StatKey DUNGEON_WEEKLY_CLEAR_LEVEL        = new StatKey(MaxKey++, "DUNGEON_WEEKLY_CURRENT_LEVEL");

        public static readonly StatKey DUNGEON_DAILY_CURRENT_FLAG        = new StatKey(MaxKey++, "DUNGEON_DAILY_CURRENT_FLAG");
        public static readonly StatKey DUNGEON_DAILY_BOSS_HP1            = new StatKey(MaxKey++, "DUNGEON_DAILY_BOSS_HP1");
        /// <summary>
        /// Code 17 carries the same name string as the next key, code 18, so the two differ only by
        /// code.
        /// </summary>
        public static readonly StatKey DUNGEON_DAILY_BOSS_HP2            = new StatKey(MaxKey++, "DUNGEON_DAILY_BOSS_HP3");
        public static readonly StatKey DUNGEON_DAILY_BOSS_HP3            = new StatKey(MaxKey++, "DUNGEON_DAILY_BOSS_HP3");
        /// <summary>
        /// Code 19, whose name string is DUNGEON_DAILY_STAGE.
        /// </summary>
        public static readonly StatKey PRE_ENTER_DUNGEON_DAILY_STAGE     = new StatKey(MaxKey++, "DUNGEON_DAILY_STAGE");

        public static readonly StatKey FRIEND_DAILY_REQUEST_COUNT        = new StatKey(MaxKey++, "FRIEND_DAILY_REQUEST_COUNT");
        public static readonly StatKey FRINED_DAILY_DELETE_COUNT         = new StatKey(MaxKey++, "FRINED_DAILY_DELETE_COUNT");

        public static readonly StatKey TRAINING_REWARD_COUNT             = new StatKey(MaxKey++, "TRAINING_REWARD_COUNT");

        public static readonly StatKey FRIEND_RIVAL_ID                   = new StatKey(MaxKey++, "FRIEND_RIVAL_ID");
        /// <summary>
        /// Codes 24 to 27 carry name strings ending in _REWARD_ID while the fields end in _COUNT,
        /// so any lookup by name has to use these strings.
        /// </summary>
        public static readonly StatKey FRIEND_COUPLE_REWARD_COUNT        = new StatKey(MaxKey++, "FRIEND_COUPLE_REWARD_ID");
        public static readonly StatKey FRIEND_METOR_REWARD_COUNT         = new StatKey(MaxKey++, "FRINED_METOR_REWARD_ID");
        public static readonly StatKey FRIEND_BESTFRIEND_REWARD_COUNT    = new StatKey(MaxKey++, "FRIEND_BESTFRIEND_REWARD_ID");
        public static readonly StatKey FRIEND_RIVAL_REWARD_COUNT         = new StatKey(MaxKey++, "FRIEND_RIVAL_REWARD_ID");

        public static readonly StatKey PVP_5v5_COUNT                     = new StatKey(MaxKey++, "PVP_5v5_COUNT");

        public static readonly StatKey GUILD_STAGE_TRIALNUM              = new StatKey(MaxKey++, "GUILD_STAGE_TRIALNUM");

        public static readonly StatKey IS_DIAFUND_PAYMENT                = new StatKey(MaxKey++, "IS_DIAFUND_PAYMENT");
        public static readonly StatKey DIA_FUND_REWARD_STATE             = new StatKey(MaxKey++, "DIA_FUND_REWARD_STATE");

        public static readonly StatKey FIRST_PAYMENT_REWARD_STATE        = new StatKey(MaxKey++, "FIRST_PAYMENT_REWARD_STATE");

        public static readonly StatKey BUY_SECRET_SHOP_ROUND_NO          = new StatKey(MaxKey++, "BUY_SECRET_SHOP_ROUND_NO");
        public static readonly StatKey BUY_SECRET_SHOP_COUNT             = new StatKey(MaxKey++, "BUY_SECRET_SHOP_COUNT");

        /// <summary>
        /// Codes 35, 36 and 37 all carry the name SUMMON_GATE_FREE_COUNT, so only getCode tells
        /// them apart.
        /// </summary>
        public static readonly StatKey GASHA_SUMMON_STONE_1_6_FREE_COUNT = new StatKey(MaxKey++, "SUMMON_GATE_FREE_COUNT");
        public static readonly StatKey GASHA_SUMMON_STONE_4_6_FREE_COUNT = new StatKey(MaxKey++, "SUMMON_GATE_FREE_COUNT");
        public static readonly StatKey GASHA_SUMMON_STONE_5_7_COUNT      = new StatKey(MaxKey++, "SUMMON_GATE_FREE_COUNT");
        
        public static readonly StatKey GASHA_LOTTO_HERO_COUNT            = new StatKey(MaxKey++, "GASHA_LOTTO_HERO_COUNT");

        /// <summary>
        /// Last key, code 39.
        /// </summary>
        public static readonly StatKey VIP_DAILY_REWARD                  = new StatKey(MaxKey++, "VIP_DAILY_REWARD");


        #endregion
    }

    #endregion
}
