/*
 * Handles the level requirement that asks for an artifact. After the base sync, it wires the buy
 * button to purchase the artifact with rubies and shows the unlocker's ruby price. For any other
 * requirement it disables the button.
 */
using System;
using PridevexTools;
using UnityEngine;

public class LevelRequirementsButtonArtifact : LevelRequirementsButton
{
	public UIButton BuyCampaignButton;
	public UILabel buyCampaignsDescr;

	public override void Sync(LevelConfigAbstract newCurrentLevelConfig)
	{
		base.Sync(newCurrentLevelConfig);

		if (levelRequirements.IsArtifact())
		{
			if (BuyCampaignButton != null)
			{
				// Set replaces earlier handlers, so repeated Sync calls leave one click handler.
				EventDelegate.Set(BuyCampaignButton.onClick, delegate()
				                  {
					BuyCampaign();
				});
			}

			if (levelRequirements.IsArtifact() && levelRequirements.GetArtifact() == ArtifactKind.UnlockerRuby)
			{
				buyCampaignsDescr.text = string.Format(Localization.Get("buyCampaignsDescr"), The.rubySetup.CampaignUnlockerPrice + " [ruby]");
			}
		}
		else
		{
			DisableButton();
		}
	}

	void BuyCampaign(Action onCompleted = null)
	{
		// If the ruby purchase returns false, the buy screen opens instead.
		if (!Wealth.BuyArtifactForRubies(The.rubySetup.CampaignUnlockerPrice, levelRequirements.GetArtifact()))
		{
			BuyScreenNew.ShowPopup(null);
		}
	}
}
