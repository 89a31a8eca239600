/*
 * Handles the level requirement that asks for rubies. It wires the button to the buy screen and
 * shows owned rubies against required rubies. For any other requirement it disables the button.
 */
using UnityEngine;

public class LevelRequirementsButtonRuby : LevelRequirementsButton
{
	public UILabel rubyPanelName;
	public UILabel rubyPanelDescr;
	public UIButton RubyButton;

	public override void Sync(LevelConfigAbstract newCurrentLevelConfig)
	{
		base.Sync(newCurrentLevelConfig);

		if (levelRequirements.IsRuby())
		{
			if (RubyButton != null)
			{
				// Set replaces earlier handlers, so resyncing never stacks Buy calls.
				EventDelegate.Set(RubyButton.onClick, Buy);
			}

			rubyPanelName.text = string.Format(Localization.Get("rubyPanelName"), Wealth.Get(WealthType.RUBIES), levelRequirements.GetRuby());
			rubyPanelDescr.text = string.Format(Localization.Get("rubyPanelDescr"), levelRequirements.GetRuby());
		}
		else
		{
			DisableButton();
		}
	}

	void Buy()
	{
		BuyScreenNew.ShowPopup(null);
	}
}
