/*
 * Defines the fixed set of client command codes. Each code is a ClientCommendCode instance that
 * holds a numeric Key and a registered name, and a static table maps each Key back to its
 * instance. The static counter key starts at 0, and every entry's initializer passes key++ to the
 * private constructor. Keys therefore follow declaration order, from 0 for SendTestTextMessage to
 * 264 for LineTimeLineSend. The constructor registers each instance in ClientCommendCodeTable as
 * it is built, so the table and the counter must be declared above the entries. An instance
 * becomes its number string through the implicit string conversion, and an int becomes an instance
 * again through GetClientCommendCodeByKey.
 */
using System;
using System.Collections.Generic;

namespace SealServerCommon.protocol
{
    /// <summary>
    /// Each instance pairs an int Key, which identifies the command, with the Commend name that
    /// ToString returns. The constructor is private, so the only instances are the static readonly
    /// fields declared below. Each of them gets a distinct Key, so Equals finds two different
    /// entries unequal and finds an entry equal to itself.
    /// </summary>
    public class ClientCommendCode : IEquatable<ClientCommendCode>
    {
        //모든 명령 코드 리스트
        public readonly string Commend;
        /// <summary>
        /// Numeric identity of the command, copied from the constructor argument. It is what the
        /// implicit string conversion emits, what GetClientCommendCodeByKey looks up and what
        /// Equals compares.
        /// </summary>
        public readonly int Key;
        /// <summary>
        /// Maps each Key to its instance and is filled by the constructor as each static field
        /// below is initialized. Static field initializers run in textual order, so this
        /// declaration has to stay above the first entry. If it were moved below, it would still be
        /// null when the first constructor call reaches ContainsKey, and type initialization would
        /// fail. Once initialization finishes it holds 265 entries, keys 0 through 264.
        /// </summary>
        public static Dictionary<int, ClientCommendCode> ClientCommendCodeTable = new Dictionary<int, ClientCommendCode>();
        /// <summary>
        /// Running counter that hands out keys. Each entry passes key++, which supplies the current
        /// value and then adds one, so SendTestTextMessage gets 0 and the counter is 1 when
        /// RequestGameServerInfo is built. It is declared before the entries so its initializer
        /// runs first. When the type initializer finishes it holds 265, the next unused key. It is
        /// a different variable from the constructor and lookup parameters that share its name.
        /// </summary>
        public static int key = 0;
        /// <summary>
        /// Private, so only the fields of this class create codes. Each call stores the name and
        /// key and registers the new instance in ClientCommendCodeTable. It runs while the type
        /// initializer is still walking the field list, so the table grows by one entry per field,
        /// in declaration order.
        /// </summary>
        private ClientCommendCode(int key, string name, bool isUDP = false, bool isGuildServerMoveCommand = false)
        {
            this.Commend = name;
            // The parameter named key shadows the static counter here. Key therefore receives the
            // value passed in, which is the counter's value before the increment, not after it.
            this.Key = key;
            // A key already in the table stays mapped to the instance that registered it first. A
            // later instance with the same key is still created and assigned to its field, but
            // GetClientCommendCodeByKey never returns it. Dictionary.Add throws on a duplicate
            // key, and this check keeps that from happening. Every entry below uses key++, so no
            // key repeats and each Add runs.
            if (!ClientCommendCodeTable.ContainsKey(key))
            {
                ClientCommendCodeTable.Add(key, this);
            }
        }
        /// <summary>
        /// Gives the registered name, not the number. ToString on LoginInfo yields "LoginInfo", on
        /// NOTICE_MESSAGE it yields "PUBLIC_MESSAGE", and on ShopList it yields that entry's Korean
        /// description. The implicit string conversion is the one that gives the numeric code.
        /// </summary>
        public override string ToString()
        {
            return this.Commend;
        }
        /// <summary>
        /// Converts an entry to its Key as decimal text, so assigning LoginInfo to a string
        /// variable gives "3" and LineTimeLineSend gives "264". This is a different string from the
        /// name ToString returns. The body dereferences code, so converting a null reference throws
        /// NullReferenceException; GetClientCommendCodeByKey returns such a null for an unknown
        /// key.
        /// </summary>
        public static implicit operator string(ClientCommendCode code)
        {
            return code.Key.ToString();
        }

        /// <summary>
        /// First entry. key is 0 here, so this gets Key 0 and the counter moves to 1. Each later
        /// entry takes the next number, so a code's Key depends only on how many entries precede
        /// it. Inserting or deleting a line above the end renumbers every entry after it, while
        /// appending after the last entry leaves existing keys unchanged.
        /// </summary>
        public static readonly ClientCommendCode SendTestTextMessage = new ClientCommendCode(key ++ /*0*/, "SendTestTextMessage");
        public static readonly ClientCommendCode RequestGameServerInfo = new ClientCommendCode(key ++/*1*/, "RequestGameServerInfo"); // 게임서버 접속 정보 요청.
        public static readonly ClientCommendCode PingPong = new ClientCommendCode(key++/*2*/, "PingPong", true); // tcp 연결디스커넥트 방지용
        public static readonly ClientCommendCode LoginInfo = new ClientCommendCode(key++/*3*/, "LoginInfo"); // 클라이언트가 가입요청
        public static readonly ClientCommendCode LoginServerInfo = new ClientCommendCode(key++/*4*/, "LoginServerInfo", true); // 로그인 서버 정보
        /// <summary>
        /// The field name and the registered name differ: code refers to this entry as
        /// NOTICE_MESSAGE, while ToString returns "PUBLIC_MESSAGE". The Key is 5 either way.
        /// </summary>
        public static readonly ClientCommendCode NOTICE_MESSAGE = new ClientCommendCode(key++/*5*/, "PUBLIC_MESSAGE"); // 게임서버 전체에게 메세지 보내기.
        public static readonly ClientCommendCode RPCRequest = new ClientCommendCode(key++/*6*/, "RPCRequest"); // 기존 prefix 커맨드 숨기기용
        public static readonly ClientCommendCode GetLoginUserInfo = new ClientCommendCode(key++/*7*/, "GetLoginUserInfo"); // 유저 로그인 정보 추가 정보 가져오기
        public static readonly ClientCommendCode EnterDungeon = new ClientCommendCode(key++/*8*/, "EnterDungeon"); // 던전 입장
        public static readonly ClientCommendCode ExitDungeon = new ClientCommendCode(key++/*9*/, "ExitDungeon"); // 던전 나가기
        public static readonly ClientCommendCode UpdateItem = new ClientCommendCode(key++/*10*/, "UpdateItem"); // 아이템 갱신
        public static readonly ClientCommendCode UpdateKey = new ClientCommendCode(key++/*11*/, "UpdateKey"); // 키 갱신
        public static readonly ClientCommendCode UserNameChange = new ClientCommendCode(key++/*12*/, "UserNameChange"); // 유저이름변경
        public static readonly ClientCommendCode ChangeHeroSetting = new ClientCommendCode(key++/*13*/, "ChangeHeroSetting"); // 장착 영웅 변경
        public static readonly ClientCommendCode ChangeCurrentHeroSettingIdx = new ClientCommendCode(key++/*14*/, "ChangeCurrentHeroSettingIdx"); // 선택 장착 그룹 변경
        public static readonly ClientCommendCode ChangeSupportHero = new ClientCommendCode(key++/*15*/, "ChangeSupportHero"); // 지원 영웅 변경
        public static readonly ClientCommendCode UserLevelUp = new ClientCommendCode(key++/*16*/, "UserLevelUp"); // 유저 레벨 업
        public static readonly ClientCommendCode SetHeroEquip = new ClientCommendCode(key++/*17*/, "SetHeroEquip"); // 영웅 장비 교체
        public static readonly ClientCommendCode ReadMailAndGetGift = new ClientCommendCode(key++/*18*/, "ReadMailAndGetGift"); // 메일 읽고 선물 받기
        /// <summary>
        /// Registered under the shorter name "MailList", which is what ToString returns for
        /// GetMailList. Its Key is 19.
        /// </summary>
        public static readonly ClientCommendCode GetMailList = new ClientCommendCode(key++/*19*/, "MailList"); // 메일 리스트
        public static readonly ClientCommendCode UserReceivedNewMail = new ClientCommendCode(key++/*20*/, "UserReceivedNewMail"); // 유저는 새로운 메일 수신
        public static readonly ClientCommendCode CancelDungeon = new ClientCommendCode(key++/*21*/, "CancelDungeon"); // 던전 취소 신청
        public static readonly ClientCommendCode CompleteItemPiece = new ClientCommendCode(key++/*22*/, "CompleteItemPiece"); // 아이템 조각 완전체 만들기
        public static readonly ClientCommendCode CreateItem = new ClientCommendCode(key++/*23*/, "CreateItem"); // 아이템 개별 구매
        public static readonly ClientCommendCode ResetConquer = new ClientCommendCode(key++/*24*/, "ResetConquer"); // 정복 값 리셋
        public static readonly ClientCommendCode ConquerStage = new ClientCommendCode(key++/*25*/, "ConquerStage"); // 정복 스테이지 정보(원정대 정보)
        public static readonly ClientCommendCode SetTitle = new ClientCommendCode(key++/*26*/, "SetTitle"); // 호칭 설정
        public static readonly ClientCommendCode PickItem = new ClientCommendCode(key++/*27*/, "PickItem"); // 아이템 획득
        public static readonly ClientCommendCode BuyResource = new ClientCommendCode(key++/*28*/, "BuyResource"); // 재화 구매
        public static readonly ClientCommendCode HeroUpgrade = new ClientCommendCode(key++/*29*/, "HeroUpgrade"); // 영웅 레벨 업
        public static readonly ClientCommendCode HeroSynthesize = new ClientCommendCode(key++/*30*/, "HeroSynthesize"); // 영웅 합성
        public static readonly ClientCommendCode HeroDecompose = new ClientCommendCode(key++/*31*/, "HeroDecompose"); // 영웅 분해
        public static readonly ClientCommendCode HeroTranscend = new ClientCommendCode(key++/*32*/, "HeroTranscend"); // 영웅 초월
        public static readonly ClientCommendCode HeroEvolute = new ClientCommendCode(key++/*33*/, "HeroEvolute"); // 영웅 진화
        public static readonly ClientCommendCode SetLeaderHero = new ClientCommendCode(key++/*34*/, "SetLeaderHero"); // 리더 영웅 설정.
        public static readonly ClientCommendCode EquipUpgrade = new ClientCommendCode(key++/*35*/, "EquipUpgrade"); // 장비 강화
        public static readonly ClientCommendCode EquipEvolute = new ClientCommendCode(key++/*36*/, "EquipEvolute"); // 장비 초월
        public static readonly ClientCommendCode EquipDecompose = new ClientCommendCode(key++/*37*/, "EquipDecompose"); // 장비 분해
        public static readonly ClientCommendCode ResetDaily = new ClientCommendCode(key++/*38*/, "ResetDaily"); // 일일 리셋
        public static readonly ClientCommendCode RelatedUserDisconnect = new ClientCommendCode(key++ /*39*/, "RelatedUserDisconnect"); // 접속상태 , 클라이언트에서는 해당 기능을 패킷을 사용해서 구현 필요.
        public static readonly ClientCommendCode GetBattleRanking = new ClientCommendCode(key++ /*40*/, "GetBattleRanking"); // PVP 랭킹 리스트 얻기.
        public static readonly ClientCommendCode StartPVPBattle = new ClientCommendCode(key++ /*41*/, "StartPVPBattle"); // PVP 배틀 시작.
        public static readonly ClientCommendCode StartRandomPVPBattle = new ClientCommendCode(key++ /*42*/, "StartRandomPVPBattle"); // 랜덤 PVP 배틀 시작.
        public static readonly ClientCommendCode GetUserSettingInfo = new ClientCommendCode(key++ /*43*/, "GetUserSettingInfo"); // 유저의 영웅 구성 정보 얻기.
        public static readonly ClientCommendCode FinishPVPBattle = new ClientCommendCode(key++ /*44*/, "FinishPVPBattle"); // PVP 배틀 종료
        public static readonly ClientCommendCode GetFriendRequestList = new ClientCommendCode(key++ /*45*/, "GetFriendRequestList"); // 친구 신청 목록 갯수 얻기.
        public static readonly ClientCommendCode SendFriendRequest = new ClientCommendCode(key++ /*46*/, "SendFriendRequest"); // 친구 신청하기.
        public static readonly ClientCommendCode InviteToBattle = new ClientCommendCode(key++ /*47*/, "InviteToBattle"); // 유저와 PVP 배틀 요청.
        public static readonly ClientCommendCode GetFriendList = new ClientCommendCode(key++ /*48*/, "GetFriendList"); // 친구 목록 읽기.
        public static readonly ClientCommendCode RespondToFriendRequest = new ClientCommendCode(key++ /*49*/, "RespondToFriendRequest"); // 친구 신청 요청 받기.
        public static readonly ClientCommendCode SetSpecialFriend = new ClientCommendCode(key++ /*50*/, "SetSpecialFriend"); // 특정 유저 특별 친구 요청.
        public static readonly ClientCommendCode DeleteFriend = new ClientCommendCode(key++ /*51*/, "DeleteFriend"); // 친구 삭제.
        public static readonly ClientCommendCode GetSpecialFriendStatus = new ClientCommendCode(key++ /*52*/, "GetSpecialFriendStatus"); // 특별 친구 정보 얻기.
        public static readonly ClientCommendCode GetRecommendedFriendList = new ClientCommendCode(key++ /*53*/, "GetRecommendedFriendList"); // 추천 친구 목록 얻기.
        /// <summary>
        /// The field name speaks of a social point, while the registered name is
        /// "SendHeartToFriend", and ToString shows the latter. Key 54.
        /// </summary>
        public static readonly ClientCommendCode SendFriendSocialPoint = new ClientCommendCode(key++ /*54*/, "SendHeartToFriend"); // 친구에게 하트 보내기.
        /// <summary>
        /// As with the entry above, the field name and the ToString name differ. This one is Key
        /// 55.
        /// </summary>
        public static readonly ClientCommendCode ReceiveFriendSocialPoint = new ClientCommendCode(key++ /*55*/, "ReceiveHeartFromFriend"); // 친구 하트 받기.
        public static readonly ClientCommendCode CancleFriendRequest = new ClientCommendCode(key++ /*56*/, "CancleFriendRequest"); // 친구 신청 취소.
        public static readonly ClientCommendCode SendHeartToAll = new ClientCommendCode(key++ /*57*/, "SendHeartToAll"); // 모든 친구에게 하트 보내기
        public static readonly ClientCommendCode SearchForFriend = new ClientCommendCode(key++ /*58*/, "SearchForFriend"); // 친구 검색.
        public static readonly ClientCommendCode DeleteSpecialFriend = new ClientCommendCode(key++ /*59*/, "DeleteSpecialFriend"); // 특별 친구 삭제.
        public static readonly ClientCommendCode GetSpecialFriendReward = new ClientCommendCode(key++ /*60*/, "GetSpecialFriendReward"); 
        /// <summary>
        /// First guild command, Key 61. The guild commands run to SetGuildOption at 90, with other
        /// entries such as Test at 82 numbered in between.
        /// </summary>
        public static readonly ClientCommendCode CreateGuild = new ClientCommendCode(key++ /*61*/, "CreateGuild"); // 길드 만들기.
        public static readonly ClientCommendCode GetGuildList = new ClientCommendCode(key++ /*62*/, "GetGuildList"); // 길드 목록 얻기.
        public static readonly ClientCommendCode GetMyGuildInfo = new ClientCommendCode(key++ /*63*/, "GetMyGuildInfo"); // 내 길드 정보 얻기.
        public static readonly ClientCommendCode GetGuildHistory = new ClientCommendCode(key++ /*64*/, "GetGuildHistory"); // 길드의 활동 내역 얻기.
        public static readonly ClientCommendCode SendGuildJoinRequest = new ClientCommendCode(key++ /*65*/, "SendGuildJoinRequest"); // 길드 가입 요청하기.
        public static readonly ClientCommendCode GetMyGuildRequestList = new ClientCommendCode(key++ /*66*/, "GetMyGuildRequestList"); // 내가 요청한 길드의 요청 목록 얻기.
        public static readonly ClientCommendCode GetGuildRequestList = new ClientCommendCode(key++ /*67*/, "GetGuildRequestList"); // 가입 요청 목록 얻기.
        public static readonly ClientCommendCode SetGuildNotice = new ClientCommendCode(key++ /*68*/, "SetGuildNotice"); // 길드 공지 설정.
        public static readonly ClientCommendCode GetGuildMemberList = new ClientCommendCode(key++ /*69*/, "GetGuildMemberList"); // 길드에 가입한 길드원 목록 얻기.
        public static readonly ClientCommendCode SendHeartToGuildMember = new ClientCommendCode(key++ /*70*/, "SendHeartToGuildMember"); // 길드원에게 하트 보내기.
        public static readonly ClientCommendCode ReceiveHeartFromGuildMember = new ClientCommendCode(key++ /*71*/, "ReceiveHeartFromGuildMember"); // 길드원에게 하트 하나 받기.
        public static readonly ClientCommendCode ReceiveHeartFromGuildMemberAll = new ClientCommendCode(key++ /*72*/, "ReceiveHeartFromGuildMemberAll"); // 길드원에게 하트 모두 받기.
        public static readonly ClientCommendCode RespondToGuildRequest = new ClientCommendCode(key++ /*73*/, "RespondToGuildRequest"); // 길드 가입 요청 승낙 또는 거절.
        public static readonly ClientCommendCode ExitGuild = new ClientCommendCode(key++ /*74*/, "ExitGuild"); // 길드 탈퇴.
        public static readonly ClientCommendCode CancelJoinRequest = new ClientCommendCode(key++ /*75*/, "CancelJoinRequest"); // 길드 가입 요청 취소.
        public static readonly ClientCommendCode PromoteToGuildMaster = new ClientCommendCode(key++ /*76*/, "PromoteToGuildMaster"); // 길드 길드마스터 지위 위임.
        public static readonly ClientCommendCode WriteToGuildBoard = new ClientCommendCode(key++ /*77*/, "WriteToGuildBoard"); // 길드 게시판 글쓰기.
        public static readonly ClientCommendCode GetGuildBoardList = new ClientCommendCode(key++ /*78*/, "GetGuildBoardList"); // 길드 게시판 목록 얻기.
        public static readonly ClientCommendCode DeleteGuildBoard = new ClientCommendCode(key++ /*79*/, "DeleteGuildBoard"); // 길드 게시판 글 삭제하기.
        public static readonly ClientCommendCode GetGuildRanking = new ClientCommendCode(key++ /*80*/, "GetGuildRanking"); // 길드 랭킹 얻기.
        public static readonly ClientCommendCode GuildContribute = new ClientCommendCode(key++ /*81*/, "GuildContribute"); // 길드 기부하기.
        /// <summary>
        /// Test is a full member of the sequence with Key 82. Removing it would move
        /// StartGuildBattle from 83 to 82 and shift every entry below it down by one.
        /// </summary>
        public static readonly ClientCommendCode Test = new ClientCommendCode(key++ /*82*/, "Test"); // 테스트.
        public static readonly ClientCommendCode StartGuildBattle = new ClientCommendCode(key++ /*83*/, "StartGuildBattle"); // 길드 배틀 시작.
        public static readonly ClientCommendCode FinishGuildBattle = new ClientCommendCode(key++ /*84*/, "FinishGuildBattle"); // 길드 배틀 끝.
        public static readonly ClientCommendCode SendHeartToGuildMemberAll = new ClientCommendCode(key++ /*85*/, "SendHeartToGuildMemberAll"); // 길드원에게 하트 모두 보내기.
        public static readonly ClientCommendCode ExpelUserFromGuild = new ClientCommendCode(key++ /*86*/, "ExpelUserFromGuild"); // 길드 추방하기.
        public static readonly ClientCommendCode DeleteGuild = new ClientCommendCode(key++ /*87*/, "DeleteGuild"); // 하루 이상 혼자인 길드 삭제.
        public static readonly ClientCommendCode StartGuildDungeon = new ClientCommendCode(key++ /*88*/, "StartGuildDungeon"); // 길드던전 시작 또는 재도전.
        public static readonly ClientCommendCode EndGuildDungeon = new ClientCommendCode(key++ /*89*/, "EndGuildDungeon"); // 길드던전 결과 확인.
        public static readonly ClientCommendCode SetGuildOption = new ClientCommendCode(key++ /*90*/, "SetGuildOption"); // 길드 옵션.
        /// <summary>
        /// From here on, most registered names are Korean descriptions rather than identifiers, so
        /// ToString output no longer matches the field name. Matching by field or by Key is
        /// unaffected by this text.
        /// </summary>
        public static readonly ClientCommendCode ResourceVersion = new ClientCommendCode(key++ /*91*/, "리소스 버전 체크"); // 리소스 버전 체크.
        public static readonly ClientCommendCode ShopList = new ClientCommendCode(key++ /*92*/, "상점 리스트 조회"); // 상점 리스트 조회.
        public static readonly ClientCommendCode ShopListReset = new ClientCommendCode(key++ /*93*/, "상점 리스트 리셋"); // 상점 리스트 리셋.
        public static readonly ClientCommendCode ShopBuyProduct = new ClientCommendCode(key++ /*94*/, "상점 아이템 구매"); // 상점 아이템 구입.
        public static readonly ClientCommendCode FishinResult = new ClientCommendCode(key++ /*95*/, "낚시 뽑기"); // 낚시 뽑기.
        public static readonly ClientCommendCode GashaHero = new ClientCommendCode(key++ /*96*/, "영웅 뽑기"); // 영웅 뽑기.
        public static readonly ClientCommendCode GashaEquipment = new ClientCommendCode(key++ /*97*/, "장비 뽑기"); // 장비 뽑기.
        public static readonly ClientCommendCode GetChpaterClearReward = new ClientCommendCode(key++ /*98*/, "스테이지 획득 별 보상 받기"); // 스테이지 획득 별 보상 받기.
        public static readonly ClientCommendCode DailyDungeonInfo = new ClientCommendCode(key++ /*99*/, "매일 던전 정보"); // 매일 던전 정보.
        public static readonly ClientCommendCode ChallengeModeInfo = new ClientCommendCode(key++ /*100*/, "도전 모드 정보"); // 도전 모드 정보.
        public static readonly ClientCommendCode ChapterStageList = new ClientCommendCode(key++ /*101*/, "모험 모드 정보"); // 모험 모드 정보.
        public static readonly ClientCommendCode TutorialProgress = new ClientCommendCode(key++/*102*/, "튜토리얼 진행"); // 튜토리얼 진행.
        public static readonly ClientCommendCode BuyResourceInfo = new ClientCommendCode(key++ /*103*/, "리소스 상점 정보"); // 리소스 상점 정보
        public static readonly ClientCommendCode JoinChattingRoom = new ClientCommendCode(key++ /*104*/, "채팅 룸 입장"); // 채팅 룸 입장
        public static readonly ClientCommendCode SendChattingMessage = new ClientCommendCode(key++/*105*/, "채팅 보내기"); // 채팅 보내기
        public static readonly ClientCommendCode PvPHistory = new ClientCommendCode(key++/*106*/, "pvp 기록");//pvp 기록
        public static readonly ClientCommendCode WorldBossInfo = new ClientCommendCode(key++ /*107*/, "월드 보스 정보");
        public static readonly ClientCommendCode StartWorldBossBattle = new ClientCommendCode(key++ /*108*/, "월드 보스 전투 시작");
        public static readonly ClientCommendCode EndWorldBossBattle = new ClientCommendCode(key++ /*109*/, "월드 보스 전투 종료");
        public static readonly ClientCommendCode EnterTown = new ClientCommendCode(key++ /*110*/, "마을 입장");
        public static readonly ClientCommendCode PlayTimeBonusInfo = new ClientCommendCode(key++ /*111*/, "접속 보상 정보");
        public static readonly ClientCommendCode GetPlayTimeBonus = new ClientCommendCode(key++ /*112*/, "접속 보상 받기");
        public static readonly ClientCommendCode GetPlayInfo = new ClientCommendCode(key++ /*113*/, "유저 정보 보기");
        public static readonly ClientCommendCode MissionList = new ClientCommendCode(key++ /*114*/, "미션 목록");
        public static readonly ClientCommendCode MissionReward = new ClientCommendCode(key++ /*115*/, "미션 보상");
        public static readonly ClientCommendCode MissionCompleteReward = new ClientCommendCode(key++ /*116*/, "미션 달성 보상");
        /// <summary>
        /// This line lacks the inline number its neighbours carry, but key++ still yields 117 here.
        /// MissionCompleteReward took 116 and left the counter at 117.
        /// </summary>
        public static readonly ClientCommendCode MissionComplete = new ClientCommendCode(key++, "미션 완료");
        public static readonly ClientCommendCode WorldMapMissionReward = new ClientCommendCode(key ++/*118*/, "월드맵 미션 보상");
        public static readonly ClientCommendCode WorldMapMissionComplete = new ClientCommendCode(key ++/*119*/, "월드맵 미션 완료");
        public static readonly ClientCommendCode MarbleInfo = new ClientCommendCode(key++ /*120*/ , "마블 정보");
        public static readonly ClientCommendCode StartMarble = new ClientCommendCode(key ++/*121*/ , "마블 하기");

        /// <summary>
        /// These three entries carry no inline number either. Counting on from StartMarble at 121,
        /// they receive 122, 123 and 124, which puts EnterGuildRoom below at 125. Blank lines
        /// between groups do not affect numbering.
        /// </summary>
        public static readonly ClientCommendCode ShowHeroBBS = new ClientCommendCode(key++ , "영웅 게시글 리스트");
        public static readonly ClientCommendCode WriteHeroBBS = new ClientCommendCode(key++ , "영웅 게시글 작성");
        public static readonly ClientCommendCode VoteHeroBBS = new ClientCommendCode(key++ , "영웅 게시글 추천");

        /// <summary>
        /// Key 125, which is 121 for StartMarble plus the three unnumbered entries above.
        /// </summary>
        public static readonly ClientCommendCode EnterGuildRoom = new ClientCommendCode(key++ /*125*/, "길드룸 입장");
        public static readonly ClientCommendCode JoinGuildRoomUser = new ClientCommendCode(key++ /*126*/, "길드룸 다른 유저 합류");
        public static readonly ClientCommendCode MoveGuildRoomUser = new ClientCommendCode(key++ /*127*/, "길드룸 유저 이동", true, false);
        public static readonly ClientCommendCode BroadCastGuildRoomUser = new ClientCommendCode(key++ /*128*/, "길드룸 유저 브로드캐스트");
        public static readonly ClientCommendCode ExitGuildRoomUser = new ClientCommendCode(key++ /*129*/, "길드룸 유저 나감");
        public static readonly ClientCommendCode ManageGuild = new ClientCommendCode(key++ /*130*/, "길드 관리");
        public static readonly ClientCommendCode ManageGuildMember = new ClientCommendCode(key++ /*131*/, "길드원 관리");
        public static readonly ClientCommendCode ModifyGuildBBS = new ClientCommendCode(key++ /*132*/, "길드 게시글 수정");
        public static readonly ClientCommendCode SerchGuild = new ClientCommendCode(key++ /*133*/, "길드 검색");
        public static readonly ClientCommendCode GetGuildDungeonInfo = new ClientCommendCode(key++ /*134*/, "길드 던전 정보");
        public static readonly ClientCommendCode GetContributeGuildInfo = new ClientCommendCode(key++ /*135*/, "길드 기부 정보");
        public static readonly ClientCommendCode ChangeGuildInfo = new ClientCommendCode(key++ /*136*/, "길드 정보 변경");
        public static readonly ClientCommendCode ReceiveAlaramaMessage = new ClientCommendCode(key++ /*137*/, "채팅 알림메세지 수신");
        public static readonly ClientCommendCode ReceiveNoticeMessage = new ClientCommendCode(key++ /*138*/, "채팅 공지메세지 수신");
        public static readonly ClientCommendCode UpdateNoticeMessage = new ClientCommendCode(key++ /*139*/, "공지메세지 변경");
        public static readonly ClientCommendCode SetCombinationBuff = new ClientCommendCode(key++ /*140*/, "조합 버프 설정");

        /// <summary>
        /// Key 141, continuing from SetCombinationBuff at 140. The blank line above only separates
        /// groups.
        /// </summary>
        public static readonly ClientCommendCode GetSimpleFriendList = new ClientCommendCode(key ++ /*141*/, "친구 도움 목록");
        public static readonly ClientCommendCode PVPFriendly = new ClientCommendCode(key ++/*142*/, "PVP 친선전 요청");
        public static readonly ClientCommendCode PVPFriendlyReceive = new ClientCommendCode(key++/*143*/, "PVP 친선전 수신");
        public static readonly ClientCommendCode PVPFriendlyCancel = new ClientCommendCode(key++/*144*/, "PVP 친선전 요청 취소");
        public static readonly ClientCommendCode PVPFriendlyAccept = new ClientCommendCode(key++/*145*/, "PVP 친선전 요청 수락");
        public static readonly ClientCommendCode PVPFriendlyReject = new ClientCommendCode(key++/*146*/, "PVP 친선전 요청 거절");
        public static readonly ClientCommendCode PVPFriendlyMatch = new ClientCommendCode(key++/*147*/, "PVP 친선전 매칭완료");
        public static readonly ClientCommendCode PVPFriendlyEnd = new ClientCommendCode(key++/*148*/, "PVP 친선전 종료");
        public static readonly ClientCommendCode DungeonLoadComplete = new ClientCommendCode(key++/*149*/, "던전 로딩완료");
        public static readonly ClientCommendCode DungeonRoomMove = new ClientCommendCode(key++/*150*/, "던전방 이동", true, true);
        public static readonly ClientCommendCode DungeonRoomOut = new ClientCommendCode(key++/*151*/, "던전방에서 나가기");
        public static readonly ClientCommendCode DungeonRoomOutResult = new ClientCommendCode(key++/*152*/, "유저가 던전방에서 나감");
        public static readonly ClientCommendCode DungeonRoomAttack = new ClientCommendCode(key++/*153*/, "던전방 공격 프로세스", false, true);
        public static readonly ClientCommendCode DungeonRoomDotProc = new ClientCommendCode(key++/*154*/, "던전방 도트 처리");
        public static readonly ClientCommendCode DungeonRoomAIBroadcast = new ClientCommendCode(key++/*155*/, "던전방 AI Broadcast", false, true);
        public static readonly ClientCommendCode DungeonRoomAIChange = new ClientCommendCode(key++/*156*/, "던전방 AI Change");


        /// <summary>
        /// Key 157. The two blank lines above are only spacing, and numbering continues directly
        /// from DungeonRoomAIChange at 156.
        /// </summary>
        public static readonly ClientCommendCode BuyVipProduct = new ClientCommendCode(key++/*157*/, "VIP 상품 구입");
        public static readonly ClientCommendCode BuyCashShopProduct = new ClientCommendCode(key++/*158*/, "Cash Shop 상품 구입");
        public static readonly ClientCommendCode SendGuildChat = new ClientCommendCode(key++/*159*/, "길드채팅 보내기");
        public static readonly ClientCommendCode SendWisperChat = new ClientCommendCode(key++ /*160*/, "귓속말 보내기");
        public static readonly ClientCommendCode ReceiveWisperChat = new ClientCommendCode(key++ /*161*/, "귓속말 받음");
        public static readonly ClientCommendCode SetGuildBuff = new ClientCommendCode(key++ /*162*/, "길드 버프 받기");
        public static readonly ClientCommendCode AttackTrainingRabbit = new ClientCommendCode(key++ /*163*/, "훈련소 토끼 공격");

        public static readonly ClientCommendCode GetHeroDetailInfo = new ClientCommendCode(key++ /*164*/, "영웅 상세 보기");
        public static readonly ClientCommendCode ChangeRoomHero = new ClientCommendCode(key++ /*165*/, "룸내 영웅 변경");
        public static readonly ClientCommendCode BroadCastChangeRoomHero = new ClientCommendCode(key++ /*166*/, "룸내 영웅 변경 알림");

        public static readonly ClientCommendCode GetGameEventList = new ClientCommendCode(key++ /*167*/, "이벤트 정보");
        public static readonly ClientCommendCode GetGameEventReward = new ClientCommendCode(key++ /*168*/, "이벤트 보상 받기");
        public static readonly ClientCommendCode TradePaymentEvent = new ClientCommendCode(key++ /*169*/, "이벤트 재화 교환");
        public static readonly ClientCommendCode BuyVipPackageEvent = new ClientCommendCode(key ++/*170*/, "이벤트 VIP 패키지 구매");

        /// <summary>
        /// The five siege commands take consecutive keys 171 to 175 in line order. Swapping two of
        /// these lines swaps their keys and their number strings.
        /// </summary>
        public static readonly ClientCommendCode SiegeMatch = new ClientCommendCode(key++ /*171*/, "공성전 매칭 요청");
        public static readonly ClientCommendCode SiegeMatchCancel = new ClientCommendCode(key++ /*172*/, "공성전 매칭 취소");
        public static readonly ClientCommendCode SiegeMatchResult = new ClientCommendCode(key++ /*173*/, "공성전 매칭 완료");
        public static readonly ClientCommendCode SiegeNext = new ClientCommendCode(key++ /*174*/, "공성전 다음 스탭");
        public static readonly ClientCommendCode SiegeEnd = new ClientCommendCode(key++ /*175*/, "공성전 종료");

        /// <summary>
        /// Key 176. The run continues through ReConnectServerInfo at 182 and EnterGuildRoomWithKey
        /// at 183, which are numbered with it.
        /// </summary>
        public static readonly ClientCommendCode CreateTownRoom = new ClientCommendCode(key++ /*176*/, "개인 광장 만들기");
        public static readonly ClientCommendCode EnterTownRoom = new ClientCommendCode(key++ /*177*/, "타운룸 입장");
        public static readonly ClientCommendCode JoinTownRoomUser = new ClientCommendCode(key++ /*178*/, "타운룸 다른 유저 합류");
        public static readonly ClientCommendCode MoveTownRoomUser = new ClientCommendCode(key++ /*179*/, "타운룸 유저 이동", true, true);
        public static readonly ClientCommendCode BroadCastTownRoomUser = new ClientCommendCode(key++ /*180*/, "타운룸 유저 브로드캐스트");
        public static readonly ClientCommendCode ExitTownRoomUser = new ClientCommendCode(key++ /*181*/ , "타운룸 유저 나감");
        public static readonly ClientCommendCode ReConnectServerInfo = new ClientCommendCode(key++ /*182*/, "서버변경");
        public static readonly ClientCommendCode EnterGuildRoomWithKey = new ClientCommendCode(key++ /*183*/, "길드룸 입장 룸키");

        /// <summary>
        /// Key 184, continuing from EnterGuildRoomWithKey at 183. This run goes without a gap to
        /// EnterTownRoomWithKey at 217.
        /// </summary>
        public static readonly ClientCommendCode HeroSkillLevelUp = new ClientCommendCode(key++/*184*/, "영웅 스킬 레벨업");
        public static readonly ClientCommendCode HeroTeamBuffLevelUp = new ClientCommendCode(key++/*185*/, "팀 버프 레벨업");
        public static readonly ClientCommendCode DungeonBattleReadyComplete = new ClientCommendCode(key++/*186*/, "던전 전투준비 완료");
        public static readonly ClientCommendCode GetHeroList = new ClientCommendCode(key++ /*187*/, "영웅 목록");
        public static readonly ClientCommendCode GetEquipmentsList = new ClientCommendCode(key++ /*188*/, "장비 목록");
        public static readonly ClientCommendCode GetHeroInfo = new ClientCommendCode(key++ /*189*/, "영웅 정보");
        public static readonly ClientCommendCode GetSettingHeroInfo = new ClientCommendCode(key++ /*190*/, "세팅영웅목록");
        public static readonly ClientCommendCode GetTitleList = new ClientCommendCode(key++ /*191*/, "명성 목록");
        public static readonly ClientCommendCode UpgradePet = new ClientCommendCode(key++ /*192*/, "펫 성장");
        public static readonly ClientCommendCode EvolutePet = new ClientCommendCode(key++ /*193*/, "펫 진화");
        public static readonly ClientCommendCode GetPetList = new ClientCommendCode(key++ /*194*/, "펫 리스트");
        public static readonly ClientCommendCode GetPetInfo = new ClientCommendCode(key++ /*195*/, "펫 정보");
        public static readonly ClientCommendCode DecomposePet = new ClientCommendCode(key++ /*196*/, "펫 분해");
        public static readonly ClientCommendCode GetSeasonRanking = new ClientCommendCode(key++/*197*/, "시즌 랭킹 리스트");
        public static readonly ClientCommendCode GetBeforeSeasonRanking = new ClientCommendCode(key++ /*198*/, "지난 시즌 랭킹 리스트");
        public static readonly ClientCommendCode GetSeasonRankingReward = new ClientCommendCode(key++ /*199*/, "시즌 랭킹 보상");
        public static readonly ClientCommendCode GetSeasonRankingInfo = new ClientCommendCode(key++ /*200*/, "시즌 랭킹 정보");
        public static readonly ClientCommendCode GetBeforeSeasonRankingInfo = new ClientCommendCode(key++ /*201*/, "지난 시즌 정보");
        public static readonly ClientCommendCode GetAdventureProgressInfo = new ClientCommendCode(key++ /*202*/, "모험단 진행 정보");
        public static readonly ClientCommendCode GetAdventureInfo = new ClientCommendCode(key++ /*203*/, "모험단 정보");
        public static readonly ClientCommendCode StartAdventure = new ClientCommendCode(key++ /*204*/, "모험단 시작");
        public static readonly ClientCommendCode CancleAdventure = new ClientCommendCode(key++ /*205*/, "모험단 취소");
        public static readonly ClientCommendCode ComplteAdventure = new ClientCommendCode(key++ /*206*/, "모험단 완료");
        public static readonly ClientCommendCode SelectTraniningPassiveSkill = new ClientCommendCode(key++ /*207*/, "모험단 훈련 스킬 선택");
        public static readonly ClientCommendCode StartFishing = new ClientCommendCode(key++ /*208*/, "낚시 시작");
        public static readonly ClientCommendCode EndFishing = new ClientCommendCode(key++ /*209*/, "낚시 종료");
        public static readonly ClientCommendCode SendEmoticon = new ClientCommendCode(key++ /*210*/, "이모티콘 전송");
        public static readonly ClientCommendCode SendRoomChatting = new ClientCommendCode(key++ /*211*/, "룸 채팅 전송");
        public static readonly ClientCommendCode CheckDamage = new ClientCommendCode(key++ /*212*/, "데미지 체크");
        public static readonly ClientCommendCode ChangeRoomHeroStatus = new ClientCommendCode(key++ /*213*/, "룸 영웅 상태 변경");
        /// <summary>
        /// Key 214. Unlike its neighbours, its registered name is lowercase English text, and that
        /// text is what ToString returns.
        /// </summary>
        public static readonly ClientCommendCode SettingUserPush = new ClientCommendCode(key++ /*214*/, "user push setting");
        public static readonly ClientCommendCode InvokeCombo = new ClientCommendCode(key++ /*215*/, "InvokeCombo");
        /// <summary>
        /// The registered name is spelled differently from the field name, and ToString returns the
        /// registered spelling. The Key, 216, does not depend on the text.
        /// </summary>
        public static readonly ClientCommendCode EnterTownRoomWithFriend = new ClientCommendCode(key++ /*216*/,"EnterTownRoomWhihFriend");        
        public static readonly ClientCommendCode EnterTownRoomWithKey = new ClientCommendCode(key++ /*217*/,"EnterTownRoomWithKey");        

        /// <summary>
        /// Key 218, following EnterTownRoomWithKey at 217.
        /// </summary>
        public static readonly ClientCommendCode DungeonRoomJoin = new ClientCommendCode(key++/*218*/, "던전방 진입");
        public static readonly ClientCommendCode GetSevenDayReward = new ClientCommendCode(key++/*219*/, "7일카드 보상 요청");
        public static readonly ClientCommendCode EventDiaFundPayment = new ClientCommendCode(key++/*220*/, "다이아 펀드 결재");
        public static readonly ClientCommendCode EventDiaFundReward = new ClientCommendCode(key++/*221*/, "다이아 펀드 보상받기");
        public static readonly ClientCommendCode EventFirstPaymentReward = new ClientCommendCode(key++/*222*/, "첫결재 보상받기");
        public static readonly ClientCommendCode GetSecretShopInfo = new ClientCommendCode(key++ /*223*/, "비밀샵 정보");
        public static readonly ClientCommendCode BuySecretShopProduct = new ClientCommendCode(key++ /*224*/, "비밀샵 제품 구매");
        public static readonly ClientCommendCode GashaSummonStone = new ClientCommendCode(key++ /*225*/, "소환석 소환");
        public static readonly ClientCommendCode ChargeGashaGague = new ClientCommendCode(key++ /*226*/, "소환 게이지 충전");
        public static readonly ClientCommendCode GashaSummonGate = new ClientCommendCode(key++ /*227*/, "소환의문");
        public static readonly ClientCommendCode GetGashaSummonGateInfo = new ClientCommendCode(key++ /*228*/, "소환의문정보");
        public static readonly ClientCommendCode HeroTransendLevel = new ClientCommendCode(key++/*229*/, "영웅 레벨 초월");
        public static readonly ClientCommendCode GetUserBookInfo = new ClientCommendCode(key++/*230*/, "영웅펫도감 정보");
        
        /// <summary>
        /// Key 231. The blank-separated groups that follow share the same counter: 232 for
        /// DungeonRoomResurrection, 233 and 234 for the next pair, and 235 for
        /// DungeonRoomChangeHero.
        /// </summary>
        public static readonly ClientCommendCode DungeonRoomMonsterAIData = new ClientCommendCode(key++/*231*/, "던전 몬스터 AI 데이터");
        public static readonly ClientCommendCode DungeonRoomResurrection = new ClientCommendCode(key++/*232*/, "던전방 부활");

        public static readonly ClientCommendCode GashaLottoHero = new ClientCommendCode(key++/*233*/, "영웅 복권");
        public static readonly ClientCommendCode RebirthHero = new ClientCommendCode(key++/*234*/, "영웅 환생");

        public static readonly ClientCommendCode DungeonRoomChangeHero = new ClientCommendCode(key++/*235*/, "던전방 영웅 변경");

        public static readonly ClientCommendCode GetQuestClearReward = new ClientCommendCode(key++/*236*/, "퀘스트 완료 보상");
        /// <summary>
        /// Key 237, the last entry before the party room group that starts at 238.
        /// </summary>
        public static readonly ClientCommendCode GenerateDeveloperPayload = new ClientCommendCode(key++/*237*/, "구글 결제용 코드 발급");

        //파티전 
        public static readonly ClientCommendCode PartyRoomCreate = new ClientCommendCode(key++/*238*/, "파티방 생성");
        /// <summary>
        /// PartyRoomCreate on the line above takes 238, so this takes 239. The party room commands
        /// run consecutively to PartyRoomChat at 249. PartyRoomAutoJoin and PartyRoomGameStart
        /// further down get 258 and 259 rather than joining this run.
        /// </summary>
        public static readonly ClientCommendCode PartyRoomOpen = new ClientCommendCode(key++/*239*/, "파티방 공개/비공개 전환");
        public static readonly ClientCommendCode PartyRoomChangeHero = new ClientCommendCode(key++/*240*/, "파티방 영웅변경");
        public static readonly ClientCommendCode PartyRoomList = new ClientCommendCode(key++/*241*/, "파티방 목록 조회");
        public static readonly ClientCommendCode PartyRoomSearch = new ClientCommendCode(key++/*242*/, "파티방 검색");
        public static readonly ClientCommendCode PartyRoomJoin = new ClientCommendCode(key++/*243*/, "파티방 진입");
        public static readonly ClientCommendCode PartyRoomOut = new ClientCommendCode(key++/*244*/, "파티방 나감");
        public static readonly ClientCommendCode PartyRoomReady = new ClientCommendCode(key++/*245*/, "파티방 준비완료/해제");
        public static readonly ClientCommendCode PartyRoomKick = new ClientCommendCode(key++/*246*/, "파티방 추방");
        public static readonly ClientCommendCode PartyRoomInvite = new ClientCommendCode(key++/*247*/, "파티방 초대");
        public static readonly ClientCommendCode PartyRoomInviteReject = new ClientCommendCode(key++/*248*/, "파티방 초대 거절");
        public static readonly ClientCommendCode PartyRoomChat = new ClientCommendCode(key++/*249*/, "파티방 채팅 메시지");

        /// <summary>
        /// Key 250, right after PartyRoomChat at 249.
        /// </summary>
        public static readonly ClientCommendCode ChangeServerResult = new ClientCommendCode(key++/*250*/, "서버 변경 필요");

        /// <summary>
        /// Key 251; the chapter group runs to 254, and RubyShopBuyProduct follows at 255.
        /// </summary>
        public static readonly ClientCommendCode GetChapterOccupationInfo = new ClientCommendCode(key++/*251*/, "챕터 점령자 정보");
        public static readonly ClientCommendCode StartChapterOccupation = new ClientCommendCode(key++/*252*/, "챕터 점령전 시작");
        public static readonly ClientCommendCode EndChapterOccupation = new ClientCommendCode(key++/*253*/, "챕터 점령전 종료");
        public static readonly ClientCommendCode AlarmChaperOccupation = new ClientCommendCode(key++/*254*/, "챕터 점령 알림");
        public static readonly ClientCommendCode RubyShopBuyProduct = new ClientCommendCode(key++/*255*/, "루비상점 아이템 구매"); // 루비상점 아이템 구입.

        /// <summary>
        /// Key 256, after RubyShopBuyProduct at 255.
        /// </summary>
        public static readonly ClientCommendCode HeroEvoluteItem = new ClientCommendCode(key++/*256*/, "HeroEvoluteItem");
        public static readonly ClientCommendCode HeroSynthesizeItem = new ClientCommendCode(key++/*257*/, "HeroSynthesizeItem");
        public static readonly ClientCommendCode PartyRoomAutoJoin = new ClientCommendCode(key++/*258*/, "파티방 자동 진입");
        public static readonly ClientCommendCode PartyRoomGameStart = new ClientCommendCode(key++/*259*/, "파티방 게임 시작");

        /// <summary>
        /// Key 260, continuing after PartyRoomGameStart at 259. This final run ends at 264.
        /// </summary>
        public static readonly ClientCommendCode DungeonRoomMonsterSchedule = new ClientCommendCode(key++/*260*/, "던전방 몬스터 스케줄 변동");
        public static readonly ClientCommendCode LinkLineAccount = new ClientCommendCode(key++/*261*/, "라인 계정 연동");
        public static readonly ClientCommendCode LineFriendInvite = new ClientCommendCode(key++/*262*/, "라인친구 초대");
        public static readonly ClientCommendCode LineFriendInviteLockList = new ClientCommendCode(key++/*263*/, "라인친구 초대 잠김 리스트");
        /// <summary>
        /// Last entry, Key 264; after it is built the counter holds 265. A new entry appended below
        /// this line gets 265 and leaves every existing key, and so every existing number string,
        /// as it was.
        /// </summary>
        public static readonly ClientCommendCode LineTimeLineSend = new ClientCommendCode(key++/*264*/, "라인 타임 라인");

        /// <summary>
        /// Returns the entry registered for key, or null when no entry has that key. For example, 3
        /// gives LoginInfo, 264 gives LineTimeLineSend, and 265 or -1 give null. Reading
        /// ClientCommendCodeTable here triggers the type initializer if it has not yet run, so the
        /// table is fully populated before the first lookup. A caller has to check for null before
        /// using the result or converting it to a string.
        /// </summary>
        public static ClientCommendCode GetClientCommendCodeByKey(int key)
        {
            // The parameter shadows the static counter, so this tests the argument. ContainsKey
            // followed by the indexer does two lookups; the indexer alone would throw
            // KeyNotFoundException for an unknown key, and this check turns that case into a null
            // return.
            if (ClientCommendCodeTable.ContainsKey(key))
            {
                return ClientCommendCodeTable[key];
            }
            else
                return null;
        }

        /// <summary>
        /// Two entries are equal when their Keys match, and a null argument gives false. Each entry
        /// has a unique Key, so this is true only when other is the same entry. For example,
        /// LoginInfo.Equals(GetClientCommendCodeByKey(3)) is true, while LoginInfo.Equals(PingPong)
        /// is false because 3 differs from 2.
        /// </summary>
        public bool Equals(ClientCommendCode other)
        {
            // ReferenceEquals tests for null without going through an equality operator. The &&
            // short-circuits, so other.Key is read only when the argument is not null.
            return !ReferenceEquals(other, null) && Key == other.Key;
        }
    }
}
