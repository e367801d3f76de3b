using System;

/// <summary>
/// Named time keys whose codes come from a shared counter.
/// </summary>
public class TimeKey
{
    /// <summary>
    /// Static initializers run in declaration order, so codes follow the textual order.
    /// KEY_RESTORE_PER_UNIT is 0, KEY_RESET_PERIOD is 1, and LAST_RIVAL_CHANGE is 25. Inserting or
    /// reordering a key renumbers every key below it. After initialization the counter holds 26.
    /// </summary>
    public static int key = 0;
    public static readonly TimeKey KEY_RESTORE_PER_UNIT = new TimeKey(key++, "KEY_RESTORE_PER_UNIT");
    public static readonly TimeKey KEY_RESET_PERIOD = new TimeKey(key++, "KEY_RESET_PERIOD");

    public static readonly TimeKey HONOR_RESTORE_PER_UNIT = new TimeKey(key++, "HONOR_RESTORE_PER_UNIT");
    public static readonly TimeKey HONOR_RESET_PERIOD = new TimeKey(key++, "HONOR_RESET_PERIOD");

    public static readonly TimeKey SEGEL_RESET_PERIOD = new TimeKey(key++, "SEGEL_RESET_PERIOD");
    public static readonly TimeKey RUBY_DAILYCHAREGE_PERIOD = new TimeKey(key++, "RUBY_DAILYCHAREGE_PERIOD");
    public static readonly TimeKey RUBY_VIP_PURCHASE_RESET_PERIOD = new TimeKey(key++, "RUBY_VIP_PURCHASE_RESET_PERIOD");
    public static readonly TimeKey RUBY_VIP_RESET_PERIOD = new TimeKey(key++, "RUBY_VIP_RESET_PERIOD");

    public static readonly TimeKey GUILD_RECORD_RESET_PERIOD = new TimeKey(key++, "GUILD_RECORD_RESET_PERIOD");
    public static readonly TimeKey GUILD_DUNGEON_RESET_PERIOD = new TimeKey(key++, "GUILD_DUNGEON_RESET_PERIOD");
    public static readonly TimeKey GUILD_CONTRIBUTE_RESET_PERIOD = new TimeKey(key++, "GUILD_CONTRIBUTE_RESET_PERIOD");
    public static readonly TimeKey GUILD_HONOREXCHANGE_COOLTIME = new TimeKey(key++, "GUILD_HONOREXCHANGE_COOLTIME");

    public static readonly TimeKey FRIENDS_HONOREXCHANGE_COOLDTIME = new TimeKey(key++, "FRIENDS_HONOREXCHANGE_COOLDTIME");
    public static readonly TimeKey FRIENDS_SIEGEASSAULT_REINFORCEMENT_COOLTIME = new TimeKey(key++, "FRIENDS_SIEGEASSAULT_REINFORCEMENT_COOLTIME");
    public static readonly TimeKey FRIENDS_NORMALSTAGE_REINFORCEMENT_COOLTIME = new TimeKey(key++, "FRIENDS_NORMALSTAGE_REINFORCEMENT_COOLTIME");

    public static readonly TimeKey STAGE_RESET_PERIOD = new TimeKey(key++, "STAGE_RESET_PERIOD");
    public static readonly TimeKey STAGE_TRIAL_RESET_PERIOD = new TimeKey(key++, "STAGE_TRIAL_RESET_PERIOD");
    public static readonly TimeKey CHALLENGE_DAILYDUNGEON_RESET_PERIOD = new TimeKey(key++, "CHALLENGE_DAILYDUNGEON_RESET_PERIOD");
    public static readonly TimeKey CHALLENGE_SIEGEASSAULT_RESET_PERIOD = new TimeKey(key++, "CHALLENGE_SIEGEASSAULT_RESET_PERIOD");

    public static readonly TimeKey SYSTEM_ATTENDANCE_RESET_PERIOD = new TimeKey(key++, "SYSTEM_ATTENDANCE_RESET_PERIOD");
    public static readonly TimeKey SYSTEM_MARBLE_RESET_PERIOD = new TimeKey(key++, "SYSTEM_MARBLE_RESET_PERIOD");
    public static readonly TimeKey SYSTEM_FISHING_DELAY = new TimeKey(key++, "SYSTEM_FISHING_DELAY");

    public static readonly TimeKey LAST_COUPLE_CHANGE = new TimeKey(key++, "LAST_COUPLE_CHANGE");
    public static readonly TimeKey LAST_BESTFRIEND_CHANGE = new TimeKey(key++, "LAST_BESTFRIEND_CHANGE");
    public static readonly TimeKey LAST_METOR_CHANGE = new TimeKey(key++, "LAST_METOR_CHANGE");
    public static readonly TimeKey LAST_RIVAL_CHANGE = new TimeKey(key++, "LAST_RIVAL_CHANGE");

    protected string Name;
    protected int value;
    public TimeKey(int value, string name)
    {
        Name = name;
        this.value = value;
    }
    /// <summary>
    /// The lowercase name means this does not override ToString, which still returns the type's
    /// default text.
    /// </summary>
    public String toString()
    {
        return Name;
    }

    // Code 반환 함수
    public int getCode()
    {
        return value;
    }
}
