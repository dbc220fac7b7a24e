/*
 * Town notification that adds a boss town type; the type and town data pass unchanged to the base.
 */
namespace ElleLin
{
    public class BossTownNotificationData : TownNotificationData
    {
        public BossTownNotificationData(BossTownType bossTownType, NotificationType type, TownData townData)
        : base(type, townData)
        {
            BossTownType = bossTownType;
        }

        public BossTownType BossTownType { get; }
    }
}
