// Stand-in of the ad plugin's AdBannerObserver: it keeps the banner's three values so that the host
// can show the banner's place; it shows no ads and calls no service.
public static class AdBannerObserver
{
	public static bool Initialized;
	public static string PublisherId;
	public static string TestDevice;
	public static float RefreshRate;

	public static void Initialize(string publisherId, string testDevice, float refreshRate)
	{
		Initialized = true;
		PublisherId = publisherId;
		TestDevice = testDevice;
		RefreshRate = refreshRate;
	}
}
