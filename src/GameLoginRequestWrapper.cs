using System.Collections.Generic;
using System.Linq;
using Sfs2X.Entities.Data;
using SealServerCommon.protocol;
using SealServerCommon.util;

/// <summary>
/// Login request sent as an ordered message. Each field's position in ToSFSObject becomes its key,
/// so Parse must read the fields in the same order and with the same types.
/// </summary>
public class GameLoginRequestWrapper : DataObjectBase
{
    public int AuthKey { get; set; }
    public int AppVersion { get; set; }
    public byte OSType { get; set; }
    public byte LoginType { get; set; }
    public byte IsGuestMode { get; set; }
    public byte[] UniqueIdEncrypted { get; set; }
    public int UpdateKey { get; set; }
    public byte IsCreate { get; set; }
    public string ContryCode { get; set; }
    public byte isToss { get; set; }
    public byte[] passwd { get; set; }
    public byte[] imgBytes { get; set; }
    public byte[] appHashKey { get; set; }
    public byte[] serverAcountKey { get; set; }


    public GameLoginRequestWrapper(ISFSObject data)
        : base(data)
    {
    }
    public GameLoginRequestWrapper()
    {
    }
    /// <summary>
    /// Fields are stored under keys "0", "1", "2"... in call order: AuthKey under "0", AppVersion
    /// under "1", and so on. Moving, inserting or removing a Put shifts every later key.
    /// </summary>
    public override ISFSObject ToSFSObject()
    {
        SFSObjectUtill util = new SFSObjectUtill(SFSObject.NewInstance());
        util.PutInt(AuthKey);
        util.PutInt(AppVersion);
        util.PutByte(OSType);
        util.PutByte(LoginType);
        util.PutByte(IsGuestMode);
        // A null array is written as an empty ByteArray, so the slot is still used and later keys
        // stay in place.
        util.PutByteArray(UniqueIdEncrypted);
        util.PutInt(UpdateKey);
        util.PutByte(IsCreate);
        util.PutString(ContryCode);
        util.PutByte(isToss);
        util.PutByteArray(passwd);
        util.PutByteArray(imgBytes);
        util.PutByteArray(appHashKey);
        util.PutByteArray(serverAcountKey);

        return util.ToSFSObject();
    }
    /// <summary>
    /// Expects the key layout written by ToSFSObject. A fresh reader starts at key "0".
    /// </summary>
    public override void Parse(ISFSObject obj)
    {
        SFSObjectUtill util = new SFSObjectUtill(obj);
        AuthKey = util.GetInt();
        AppVersion = util.GetInt();
        OSType = util.GetByte();
        LoginType = util.GetByte();
        IsGuestMode = util.GetByte();
        UniqueIdEncrypted = util.GetByteArray().Bytes;
        UpdateKey = util.GetInt();
        IsCreate = util.GetByte();
        ContryCode = util.GetString();
        isToss = util.GetByte();
        passwd = util.GetByteArray().Bytes;
        imgBytes = util.GetByteArray().Bytes;
        appHashKey = util.GetByteArray().Bytes;
        serverAcountKey = util.GetByteArray().Bytes;
    }
}

public class HeroWrapper
{
    public HeroWrapper()
    {

    }
    public int Id { get; set; }
    public int HeroId { get; set; }   
    public int Level { get; set; }
    public int Exp { get; set; }
    public int RankNum { get; set; }
    public byte Skill1Level { get; set; }
    public byte Skill2Level { get; set; }
    public int UpgradeExp { get; set; }
    public int UpgradeNum { get; set; }
    public int TranscendNum { get; set; }
    /// <summary>
    /// Always starts with eight zeroed entries.
    /// </summary>
    public int[] Slot = new int[8];
}

public class EquipmentWrapper
{
    public EquipmentWrapper()
    {

    }

    public int Id { get; set; }
    public int EquipId { get; set; }    
    public int RankNum { get; set; }
    public int UpgradeExp { get; set; }
    public int UpgradeNum { get; set; }

    public byte basic_option_type  { get; set; }
    public short basic_option_value    { get; set; }
     
    public byte option_type_1    { get; set; }
    public short option_value_1  { get; set; }

    public byte option_type_2    { get; set; }
    public short option_value_2  { get; set; }
}

public class HeroCollectWrapper
{
    public HeroCollectWrapper()
    {

    }
    public int HeroCollectonID { get; set; }
    public int[] HeroIDs { get; set; }
}


public class TeamBuffWrapper
{
    public TeamBuffWrapper()
    {

    }
    public int TeamBuffID { get; set; }
    public byte level { get; set; }
}

public class PetWrapper
{
    public PetWrapper()
    {

    }
    public int Id;
    public int PetId;
    public int att;
    public int avoid;
    public int hp;
    public int hit;
    public int speed;
    public int dex;
    public int exp;

}

public class HeroSetting
{
    public HeroSetting()
    { 
    }

    /// <summary>
    /// Starts with six zeroed entries, which is the number of ids Parse reads into each setting.
    /// </summary>
    public int[] IDs = new int[6];
}

public class TimeDateWrapper
{
    public TimeDateWrapper()
    {
    }

    public int DateId;
    public System.DateTime Date;
}

public class QuestStatInfoWrapper
{
    public QuestStatInfoWrapper()
    {
    }
    public int QuestId;
    public int Count = 0;
}

/// <summary>
/// Player profile read from an ordered message. Every Get must match the type and position the
/// sender wrote.
/// </summary>
public class GameUserDataObject : DataObjectBase
{
    public string ServerAccountKey;
    public List<HeroCollectWrapper> heroCollections = new List<HeroCollectWrapper>();
    public List<TeamBuffWrapper> teamBuffs = new List<TeamBuffWrapper>();
    
    // 유저 정보
    public int UserID;
    public string Name;
    public int Level;
    public int Exp;
    public int Shekel;
    public int Ruby;
    public int TitleId;
    public int MaxHero;
    public int MaxPet;
    public int MaxEquip;
    public int VIPExp;
    public byte VIPLevel;
    public int SevendayDailyRuby = 0;
    public int Key;
    public int Heart;
    public int Bait;

    public int EvolutionTicket;
    public int ConquerTicket;
    public int FishingExp;

    public int GuildContribution;
    public int BattleContribution;
    public int HonorPoint;

    public int CurrentMaxStage;
    
    public byte CurrentHeroSettingId;
    public int LeaderHeroId;
    public byte TutorialStep;
    public List<int> ItemIdList = new List<int>();
    public List<int> ItemNumList = new List<int>();

    public System.DateTime LastNameChangeDate;
    public System.DateTime CurrentTime;
    public System.DateTime LastKeyUpdated;
    public System.DateTime LastHeartUpdated;
    public List<TimeDateWrapper> TimeDateList = new List<TimeDateWrapper>();// 해당 리스트로 시간이 쓰이는곳 
    public HeroSetting[] HeroSettings = new HeroSetting[5];

    public List<int> StatDataList = new List<int>();
    public int ServerResetHour;
    public int ServerResetDayOfWeek;



    public int GuildId = -1;




    public int PetCount = 0;
    public int HeroCount = 0;
    public int EquipmentCount = 0;



    public byte guildLevel = 0;
    public string guildName = "";
    public int comboGauge = 0;

    public byte sevenDayComplateReward = 0;

    public int sevenDayCount = 0;

    public int summon_gate_01_gauge = 0;
    public int summon_gate_02_gauge = 0;
    public int summon_gate_03_gauge = 0;

    // quest
    public QuestStatInfoWrapper quest;

    /// <summary>
    /// Lists are only appended to, so parse into a newly created object. A second Parse on the same
    /// instance would add duplicate entries.
    /// </summary>
    public override void Parse(ISFSObject Data)
    {
        SFSObjectUtill sfsObject = new SFSObjectUtill(Data);

        ServerAccountKey = sfsObject.GetString();
        UserID = sfsObject.GetInt();
        Name = sfsObject.GetString();
        Level = sfsObject.GetInt();
        Exp = sfsObject.GetInt();
        Shekel = sfsObject.GetInt();
        Ruby = sfsObject.GetInt();
        Key = sfsObject.GetInt();
        Heart = sfsObject.GetInt();
        Bait = sfsObject.GetInt();
        
        EvolutionTicket = sfsObject.GetInt();
        ConquerTicket = sfsObject.GetInt();
        FishingExp = sfsObject.GetInt();

        GuildContribution = sfsObject.GetInt();
        BattleContribution = sfsObject.GetInt();
        HonorPoint = sfsObject.GetInt();

        CurrentMaxStage = sfsObject.GetInt();
        VIPExp = sfsObject.GetInt();
        VIPLevel = sfsObject.GetByte();
        SevendayDailyRuby = sfsObject.GetInt();
        TitleId = sfsObject.GetInt();
     
        // These three are read as 16-bit values and widened to int.
        MaxHero = sfsObject.GetShort();
        MaxPet = sfsObject.GetShort();
        MaxEquip = sfsObject.GetShort();

        LeaderHeroId = sfsObject.GetInt();
        CurrentHeroSettingId = sfsObject.GetByte();

        // Each collection is an id, then a count, then that many hero ids. A count of zero gives
        // an empty HeroIDs array.
        int n = sfsObject.GetInt();
        for (int i = 0; i < n; i++)
        {
            HeroCollectWrapper heroCollection = new HeroCollectWrapper();
            heroCollection.HeroCollectonID = sfsObject.GetInt();
            int n2 = sfsObject.GetInt();
            heroCollection.HeroIDs = new int[n2];
            for (int j = 0; j < n2; j++)
            {
                heroCollection.HeroIDs[j] = sfsObject.GetInt();
            }
            heroCollections.Add(heroCollection);
        }
        n = sfsObject.GetInt();
        for (int i = 0; i < n; i++)
        {
            TeamBuffWrapper teamBuff = new TeamBuffWrapper();
            teamBuff.TeamBuffID = sfsObject.GetInt();
            teamBuff.level = sfsObject.GetByte();
            teamBuffs.Add(teamBuff);
        }

        TutorialStep = sfsObject.GetByte();
        LastNameChangeDate = DataObjectBase.JavaTimeStampToDateTime(sfsObject.GetLong());


        // Ids and amounts arrive interleaved as pairs, so ItemIdList and ItemNumList keep the same
        // length and matching indexes.
        int itemCount = sfsObject.GetInt();
        for (int i = 0; i < itemCount; i++)
        {
            ItemIdList.Add(sfsObject.GetInt());
            ItemNumList.Add(sfsObject.GetInt());
        }
        // Reads exactly four settings of six ids each with no count prefix, so the sender must
        // write 24 ints here.
        for (int k = 0; k < 4; k++)
        {
            HeroSettings[k] = new HeroSetting();
            for (int i = 0; i < 6; i++)
            {
                HeroSettings[k].IDs[i] = sfsObject.GetInt();
            }
        }

        LastKeyUpdated = DataObjectBase.JavaTimeStampToDateTime(sfsObject.GetLong());
        LastHeartUpdated = DataObjectBase.JavaTimeStampToDateTime(sfsObject.GetLong());
        CurrentTime = DataObjectBase.JavaTimeStampToDateTime(sfsObject.GetLong());

        // TimeDateList
        int timeDateCount = sfsObject.GetInt();
        // Each entry is an int DateId followed by a long timestamp.
        for (int i = 0; i < timeDateCount; i++)
        {
            TimeDateWrapper td = new TimeDateWrapper();
            td.DateId = sfsObject.GetInt();
            td.Date = DataObjectBase.JavaTimeStampToDateTime(sfsObject.GetLong());

            TimeDateList.Add(td);
        }
       

        int statCount = sfsObject.GetInt();
        for (int i = 0; i < statCount; i++)
        {
            StatDataList.Add(sfsObject.GetInt());
        }

        ServerResetHour = sfsObject.GetInt();
        ServerResetDayOfWeek = sfsObject.GetInt();

        GuildId = sfsObject.GetInt();
        // These counts are sent as shorts.
        PetCount = sfsObject.GetShort();
        HeroCount = sfsObject.GetShort();
        EquipmentCount = sfsObject.GetShort();
        guildLevel = sfsObject.GetByte();
        guildName = sfsObject.GetString();


        comboGauge = sfsObject.GetInt();

        sevenDayComplateReward = sfsObject.GetByte();

        // SEVENDAY count
        sevenDayCount = sfsObject.GetInt();

        summon_gate_01_gauge = sfsObject.GetInt();
        summon_gate_02_gauge = sfsObject.GetInt();
        summon_gate_03_gauge = sfsObject.GetInt();

        // A new QuestStatInfoWrapper is created on every Parse, so quest is null only until the
        // first Parse.
        quest = new QuestStatInfoWrapper();
        quest.QuestId = sfsObject.GetInt();
        quest.Count = sfsObject.GetInt();
    }
    public override ISFSObject ToSFSObject()
    {
        SFSObjectUtill util = new SFSObjectUtill(SFSObject.NewInstance());
        util.PutInt(UserID);
        util.PutString(Name);
        util.PutInt(Level);
        util.PutInt(Exp);
        util.PutInt(Shekel);
        util.PutInt(Ruby);
        util.PutInt(Key);
        util.PutInt(Heart);
        util.PutInt(Bait);
        
        util.PutInt(EvolutionTicket);
        util.PutInt(ConquerTicket);
        util.PutInt(FishingExp);
        util.PutInt(GuildContribution);
        util.PutInt(BattleContribution);
        util.PutInt(HonorPoint);
        util.PutInt(CurrentMaxStage);

        util.PutLong(LastNameChangeDate.ToBinary());        
                
        // ItemNumList must be at least as long as ItemIdList. Parse keeps the two lists equal in
        // length.
        util.PutInt(ItemIdList.Count);
        for (int i = 0; i < ItemIdList.Count; i++)
        {
            util.PutInt(ItemIdList[i]);
            util.PutInt(ItemNumList[i]);
        }

        return util.ToSFSObject();
    }
}
