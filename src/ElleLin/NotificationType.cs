/*
 * Kinds of notification, stored as the notification data's Type.
 */
namespace ElleLin
{
    public enum NotificationType
    {
        LevelUp,
        BossTownReward
    }
}
