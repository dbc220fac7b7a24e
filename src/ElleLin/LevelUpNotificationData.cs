/*
 * Level-up town notification; its constructor only forwards both arguments to the base.
 */
namespace ElleLin
{
    public class LevelUpNotificationData : TownNotificationData
    {
        public LevelUpNotificationData(NotificationType type, TownData townData) 
        : base(type, townData) { }
    }
}
