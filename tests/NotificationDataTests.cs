/*
 * Both notification kinds must return exactly the values their constructors got.
 */
using ElleLin;
using Xunit;

public class NotificationDataTests
{
    [Fact]
    public void NotificationsCarryWhatTheyWereBuiltWith()
    {
        var town = new TownData();
        var levelUp = new LevelUpNotificationData(NotificationType.LevelUp, town);
        var reward = new BossTownRewardNotificationData(BossTownType.Desert, NotificationType.BossTownReward, town);

        // Tuple equality compares each element, and TownData has no Equals override, so it
        // compares by reference.
        Assert.Equal((NotificationType.LevelUp, town), (levelUp.Type, levelUp.TownData));
        Assert.Equal((BossTownType.Desert, NotificationType.BossTownReward, town), (reward.BossTownType, reward.Type, reward.TownData));
    }
}
