/*
 * Boss-town reward notification adding no members; its constructor forwards every argument
 * unchanged to the base.
 */
using UnityEngine;

namespace ElleLin
{
    public class BossTownRewardNotificationData : BossTownNotificationData
    {
        public BossTownRewardNotificationData(BossTownType bossTownType, NotificationType type, TownData townData) 
        : base (bossTownType, type, townData)
        {}
    }
}
