/*
 * Checks that SocialUser raises PropertyChanged only for new values, takes signed-in from the
 * platform's local user rather than its own setter, and reads SignInOnStart as false until it is
 * set.
 */
using System.Collections.Generic;
using ElleLin;
using ElleLin.Backend;
using UnityEngine.SocialPlatforms;
using Xunit;

public class SocialUserTests
{
    [Fact]
    public void RaisesOnlyRealChangesAndReadsPlatformAndPrefs()
    {
        var socialUser = new SocialUser();
        var changed = new List<string>();
        socialUser.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
        var backendUser = new BackendUser();

        socialUser.SaveBackendUser = true;
        socialUser.SaveBackendUser = true;
        socialUser.SocialBackendUser = backendUser;
        socialUser.SocialBackendUser = backendUser;
        socialUser.SocialBackendUser = new BackendUser();
        // Repeating a value raises nothing, but a different BackendUser instance counts as a
        // change.
        Assert.Equal(new[] { "SaveBackendUser", "SocialBackendUser", "SocialBackendUser" }, changed);

        socialUser.SignedIn = true;
        // Setting SignedIn does not make it true while the platform user is unauthenticated.
        Assert.False(socialUser.SignedIn);
        Social.localUser.authenticated = true;
        Assert.True(socialUser.SignedIn);

        Assert.False(socialUser.SignInOnStart);
        socialUser.SignInOnStart = true;
        Assert.True(socialUser.SignInOnStart);
    }
}
