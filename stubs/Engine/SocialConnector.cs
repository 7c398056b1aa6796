// Stand-in for the SocialConnector plug-in: no phone to share from, so it prints what would be shared.
public static class SocialConnector {
	public static void Share(string text, string url, string textureUrl) {
		System.Console.WriteLine("share: " + text);
	}
}
