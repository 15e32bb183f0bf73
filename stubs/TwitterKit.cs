// Stand-in for the sign-in and share service (namespace TwitterKit.Unity), which is not on these
// machines. It signs in the local user and prints each post instead of sending it.
using System;

namespace TwitterKit.Unity
{
	public class TwitterSession
	{
		public string userName;
	}

	public class TwitterError
	{
		public string message;
	}

	public static class Twitter
	{
		static int posts;

		public static TwitterSession Session { get; private set; }

		public static void Init()
		{
		}

		public static void LogIn(Action<TwitterSession> success, Action<TwitterError> failure)
		{
			Session = new TwitterSession { userName = Environment.UserName };
			success(Session);
		}

		public static void RequestEmail(TwitterSession session, Action<string> success, Action<TwitterError> failure)
		{
			if (session == null)
			{
				failure(new TwitterError { message = "no one is signed in" });
				return;
			}

			success(session.userName + "@" + Environment.MachineName);
		}

		public static void Compose(TwitterSession session, string imageUri, string text, string[] hashtags, Action<string> success, Action<TwitterError> failure, Action cancelled)
		{
			if (session == null)
			{
				failure(new TwitterError { message = "no one is signed in" });
				return;
			}

			posts = posts + 1;
			Console.WriteLine("post by " + session.userName + ": " + text + " " + string.Join(" ", hashtags) + " " + imageUri);
			success("" + posts);
		}
	}
}
