// Stand-in of the Google Play billing plugin: no store is reached and no purchase is ever paid.
public class GoogleIAB {
	public static void purchaseProduct (string sku) {
		System.Console.WriteLine("purchase of "+sku+" asked for: not paid");
	}
}
