/*
 * Drives three separate demos with the version taken from the first argument: EncryptionTest's
 * Awake with a config repository, a Sword-selected condition fed through a messaging service, and
 * SocialUser change notifications plus notification data. Private fields and methods are reached
 * through reflection, the way the engine and injection reach them.
 */
using System;
using ElleLin;
using ElleLin.Backend;
using NeoBird;
using Teldator.Config;
using UnityEngine;

// Throws IndexOutOfRangeException when no argument is given.
Application.version = args[0];
var encryptionTest = new EncryptionTest();
Engine.SetField(encryptionTest, "repository", new ConfigRepository());
Engine.Call(encryptionTest, "Awake");

var messager = new MessagingService();
var condition = new ItemSelectedCondition();
Engine.SetField(condition, "_itemType", InventoryItemType.Sword);
Engine.SetField(condition, "_select", true);
Engine.Call(condition, "Construct", messager);
condition.Activate();
messager.Broadcast(GeneralEvents.ItemSelected.ToString(), InventoryItemType.Sword, true);
Console.WriteLine("Sword selected, fulfilled: " + condition.ConditionFulfilled);

var socialUser = new SocialUser();
socialUser.PropertyChanged += (sender, e) => Console.WriteLine("Changed: " + e.PropertyName);
socialUser.SaveBackendUser = true;
// A repeated value, which the tests expect to raise no second change.
socialUser.SaveBackendUser = true;
socialUser.SocialBackendUser = new BackendUser();
socialUser.SignInOnStart = true;
Console.WriteLine("Sign in on start: " + socialUser.SignInOnStart);

var reward = new BossTownRewardNotificationData(BossTownType.Forest, NotificationType.BossTownReward, new TownData());
var levelUp = new LevelUpNotificationData(NotificationType.LevelUp, reward.TownData);
Console.WriteLine(levelUp.Type + ", " + reward.Type + " from " + reward.BossTownType);
