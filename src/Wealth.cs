/*
 * Keeps static per-type balances and an owned-artifact set; buying deducts rubies only when the
 * balance covers the price.
 */
using System.Collections.Generic;
using PridevexTools;

public enum WealthType { RUBIES }

public static class Wealth
{
	static Dictionary<WealthType, int> amounts = new Dictionary<WealthType, int>();
	public static HashSet<ArtifactKind> artifacts = new HashSet<ArtifactKind>();

	/// <summary>
	/// Unset types read as 0, so Add works on a fresh store.
	/// </summary>
	public static int Get(WealthType type) { return amounts.GetValueOrDefault(type); }
	public static void Add(WealthType type, int amount) { amounts[type] = Get(type) + amount; }

	public static bool BuyArtifactForRubies(int price, ArtifactKind artifact)
	{
		if (Get(WealthType.RUBIES) < price)
			return false;
		// For example, 70 rubies at price 50 leaves 20.
		Add(WealthType.RUBIES, -price);
		artifacts.Add(artifact);
		return true;
	}
}
