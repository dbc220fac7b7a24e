/*
 * Awake must log the application version and leave one file without that version in plain text.
 */
using System;
using System.IO;
using Teldator.Config;
using UnityEngine;
using Xunit;

public class EncryptionTestTests
{
    [Fact]
    public void AwakeLogsTheSavedVersionAndKeepsItEncrypted()
    {
        // A fresh directory, so exactly one file is expected afterward.
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
        Application.version = "4.5.6";
        var encryptionTest = new EncryptionTest();
        Engine.SetField(encryptionTest, "repository", new ConfigRepository());
        var output = new StringWriter();
        // Debug.Log writes to the console, so redirecting it captures the log.
        Console.SetOut(output);

        Engine.Call(encryptionTest, "Awake");

        Assert.Equal("Config Version 4.5.6", output.ToString().Trim());
        string file = Assert.Single(Directory.GetFiles(Application.persistentDataPath));
        Assert.DoesNotContain("4.5.6", File.ReadAllText(file));
    }
}
