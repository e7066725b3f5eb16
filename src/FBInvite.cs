/*
 * Opens the Facebook mobile app-invite dialog with a fixed app link and preview image, and logs
 * its outcome through one cached callback delegate.
 */
using System;
using Facebook.Unity;
using UnityEngine;

public static class FBInvite
{
    private static FacebookDelegate<IAppInviteResult> inviteCallback;
    
    static Uri appLinkUrl = new Uri("http://www.gamestudio.example/cookie-crush-zuzu/sharing/invite.php");  //App Link URL - eg: "https://fb.me/123456789"
    static Uri previewImageUrl = new Uri("http://www.gamestudio.example/cookie-crush-zuzu/share1.png");  //App Image URL - eg: "http://i.imgur.com/zkYlB.jpg"

    public static void AppInvite()
    {
        // Builds the delegate on the first call and reuses it for every later invite.
        if (inviteCallback == null)
        {
            inviteCallback = AppInviteCallback;
        }

        FB.Mobile.AppInvite(appLinkUrl, previewImageUrl, inviteCallback);
    }

    private static void AppInviteCallback(IAppInviteResult result)
    {
        Debug.Log("AppInviteCallback");
        // A non-null Error is logged and ends the callback; otherwise the raw response is logged.
        if (result.Error != null)
        {
            Debug.LogError(result.Error);
            return;
        }
        else
        {
            Debug.Log(result.RawResult);
        }
    }
}
