/*
 * Serves bonus rewards from a fixed three-step chain picked by day, and formats a bonus's name,
 * amount and sprite name for display, localizing the name on request.
 */
using System;
using System.Collections.Generic;

public class BonusResponse { public string reward; public int amount; }

public static class Bonuses
{
	public static List<BonusResponse> chain = new List<BonusResponse>
	{
		new BonusResponse { reward = "coins", amount = 100 },
		new BonusResponse { reward = "coins", amount = 300 },
		new BonusResponse { reward = "rubies", amount = 5 },
	};

	/// <summary>
	/// Days past the end reuse the last entry: day 5 clamps to index 2, which is five rubies.
	/// </summary>
	public static BonusResponse GetChainedBonusInformation(int day) { return chain[Math.Min(day, chain.Count - 1)]; }
}

public static class RewardHelper
{
	public static string GetRewardName(BonusResponse bonus, bool localized) { return localized ? Localization.Get(bonus.reward) : bonus.reward; }
	public static string GetRewardAmount(BonusResponse bonus, bool withX) { return (withX ? "x" : "") + bonus.amount; }
	public static string GetRewardSpriteName(BonusResponse bonus) { return bonus.reward; }
}
