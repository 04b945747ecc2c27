// Stand-in of the ad network: shows no ads, only writes what was asked for.
public class PromiseAdsManager {
	public static PromiseAdsManager Instance = new PromiseAdsManager();
	public void ShowMoreGamesNew () {
		System.Console.WriteLine("more games asked for");
	}
}
