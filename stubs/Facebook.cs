// Stand-in for the Facebook service: login and friend count, no network.
namespace Facebook
{
	public static class Auth
	{
		public static bool loginEnabled = true;
		public static bool loggedIn;
		public static bool CanLogin() { return loginEnabled && !loggedIn; }

		public static void Login() { loggedIn |= loginEnabled; }
	}

	public static class Friends
	{
		public static int count;
		public static int GetFriendsCount() { return count; }
		public static bool IsFriendsSupported() { return Auth.loggedIn; }
	}
}
