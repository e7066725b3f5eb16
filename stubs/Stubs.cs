// Stand-ins for Unity's log and the Facebook SDK's invite dialog, which reads friends from standard input.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            // Writes only to standard output, unlike Unity, whose Debug.Log sends the message to
            // the Unity Console and player log.
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine(message);
        }
    }
}

namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result);

    public interface IAppInviteResult
    {
        string Error { get; }
        string RawResult { get; }
    }

    record AppInviteResult(string Error, string RawResult) : IAppInviteResult;

    public static class FB
    {
        public static class Mobile
        {
            public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl, FacebookDelegate<IAppInviteResult> callback)
            {
                string to = Console.ReadLine();
                callback(string.IsNullOrWhiteSpace(to)
                    ? new AppInviteResult("No friends selected", null)
                    : new AppInviteResult(null, $$"""{"to":"{{to}}","link":"{{appLinkUrl}}","image":"{{previewImageUrl}}"}"""));
            }
        }
    }
}
