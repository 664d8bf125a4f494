/*
 * Pins the numbers and names of the ActionEventType and EventPart members, so renaming, reordering
 * or renumbering any member fails the test.
 */
using Xunit;

public class ActionTests
{
    [Fact]
    public void StoredEnumMembersKeepTheirNumbers()
    {
        // Values and names both come back sorted by value, so the arrays pair up by index: 7 is
        // START_EFFECT_FIREBALL, and the gaps at 6 and 9 must stay.
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 7, 8, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25 },
            (int[])System.Enum.GetValuesAsUnderlyingType<ActionEventType>());
        Assert.Equal(new[] { "PLAY_ANIMATION", "STOP_ANIMATION", "START_AUDIO", "STOP_AUDIO", "START_EFFECT", "STOP_EFFECT",
            "START_EFFECT_FIREBALL", "START_SCREEN_EFFECT", "START_EFFECT_MAP", "DEAD_EFFECT", "ADD_SOUL", "DELETE_SOUL",
            "START_SCREEN_BLACK", "START_RADIALBLUR", "STOP_RADIALBLUR", "START_SLOW", "STOP_SLOW", "HEATDISTORT",
            "DUNGEONFINSH", "DUNGEONSOULSKILL", "BOSS_COLLIDER", "CALL_ROLE", "DELETE_ROLE", "WHIRLWIND" },
            System.Enum.GetNames<ActionEventType>());
        // EventPart skips 4: HIT is 3 and BUFFSTART is 5.
        Assert.Equal(new[] { 0, 1, 2, 3, 5, 6, 7, 8, 9 }, (int[])System.Enum.GetValuesAsUnderlyingType<EventPart>());
        Assert.Equal(new[] { "NONE", "SING", "FIRE", "HIT", "BUFFSTART", "BUFFON", "BUFFEND", "FIREBALLHIT", "LASTEVENTEND" },
            System.Enum.GetNames<EventPart>());
    }
}
