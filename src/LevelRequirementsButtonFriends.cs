/*
 * Handles the level requirement that asks for friends. It builds invite buttons once, rebinds them
 * to Invite on each sync, and shows the current friend count against the required count. For any
 * other requirement it disables the button.
 */
using UnityEngine;
using Facebook;
using PridevexTools.Defs;

public class LevelRequirementsButtonFriends : LevelRequirementsButton
{
	public UILabel friendsPanelName;
	public UILabel friendsPanelDescr;
	public UIButton InviteFriendsButton;

	public InviteButtons inviteButtons;

	public override void Sync(LevelConfigAbstract newCurrentLevelConfig)
	{
		base.Sync(newCurrentLevelConfig);

		if (levelRequirements.IsFriends())
		{
			// Buttons are generated only on the first sync and reused afterwards.
			if (inviteButtons == null)
				inviteButtons = InviteButtons.Generate(this.gameObject, InviteFriendsButton, Invite);
			inviteButtons.SyncInviteButton(Invite);

			// The format gets the current friend count, then the required count.
			friendsPanelName.text = string.Format(Localization.Get("friendsPanelName"), Friends.GetFriendsCount(), levelRequirements.GetFriends());
			friendsPanelDescr.text = string.Format(Localization.Get("friendsPanelDescr"), levelRequirements.GetFriends());
		}
		else
		{
			DisableButton();
		}
	}

	void Invite()
	{
		// When login is possible, the invite popup opens only through the login popup's callback.
		// Otherwise it opens directly if friends are supported, or a warning is shown.
		if (Auth.CanLogin())
		{
			LoginPopup.ShowPopup(InviteFriends, false);
		}
		else
		{
			if (Friends.IsFriendsSupported())
			{
				InviteFriends();
			}
			else
			{
				Debug.LogError("Leaderboards disabled/Friends disabled/Login disabled");
				SmallItemPopup.ShowPopup(Icons.Warning, "Friends not supported!", null);
			}
		}
	}

	void InviteFriends()
	{
		InviteFriendsPopup.ShowPopup(null, false);
	}
}
