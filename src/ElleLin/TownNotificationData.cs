/*
 * Immutable pair of notification type and town data, both set once in the constructor.
 */
namespace ElleLin
{
    public class TownNotificationData
    {
        public TownNotificationData(NotificationType type, TownData townData)
        {
            Type = type;
            TownData = townData;
        }

        public NotificationType Type { get; }

        public TownData TownData { get; }
    }
}
