/*
 * Builds small object trees, sends messages and simulated clicks, and checks sort-layer scripts,
 * the daily bonus button and the three requirement panels. Tests share static state such as
 * Wealth, Auth and Popup.current.
 */
using Facebook;
using PridevexTools;
using TextureStateNameHelpers;
using UnityEngine;
using Xunit;

public class JobTests
{
	/// <summary>
	/// Creates an object holding a T, nested under parent's transform when given, so child lookups
	/// from the parent reach it.
	/// </summary>
	static T Add<T>(string name, Component parent = null) where T : Component, new()
	{
		GameObject gameObject = new GameObject(name);
		if (parent != null)
			gameObject.transform.SetParent(parent.transform);
		return gameObject.AddComponent<T>();
	}

	static T On<T>(Component component) where T : Component, new() { return component.gameObject.AddComponent<T>(); }

	static void Click(Component panel)
	{
		// Cleared first so an assertion shows whether this click opened a popup; OnClick reaches
		// every component on the object with that method, such as the UIButton.
		Popup.current = null;
		panel.gameObject.SendMessage("OnClick");
	}

	[Fact]
	public void SortLayerScriptsSetTheRenderer()
	{
		Renderer effect = Add<Renderer>("Effect");
		On<ParticleSystem>(effect);
		// No frame loop runs, so Start is sent by hand.
		On<ParticleSortLayerScript>(effect).gameObject.SendMessage("Start");
		Assert.Equal("Effects", effect.sortingLayerName);

		Renderer sprite = Add<Renderer>("Sprite");
		On<RendererSortLayerScript>(sprite).SetSorting("UI", 3);
		Assert.Equal("UI", sprite.sortingLayerName);
		Assert.Equal(3, sprite.sortingOrder);
	}

	[Fact]
	public void DailyBonusButtonFillsItsLabelsInEditMode()
	{
		Application.isPlaying = false;
		DailyBonusButton button = Add<DailyBonusButton>("Day");
		UISprite sprite = Add<UISprite>("Texture", button);
		On<TextureStates>(sprite).textureName = "day";
		UILabel info = Add<UILabel>("InfoLabel", sprite);
		UILabel number = Add<UILabel>("Label", sprite);
		// Day is zero-based for the label: day 2 shows Day 3.
		button.day = 2;
		button.gameObject.SendMessage("Awake");
		Assert.Equal("Day 3", number.text);
		Assert.Equal("Rubies", info.text);
		Assert.Null(button.labelCount);

		button.SetPassive();
		Assert.Equal("dayPassive", sprite.spriteName);
	}

	[Fact]
	public void ArtifactPanelBuysTheUnlockerOrOpensTheShop()
	{
		LevelRequirementsButtonArtifact panel = Add<LevelRequirementsButtonArtifact>("Artifact");
		panel.buyCampaignsDescr = On<UILabel>(panel);
		panel.BuyCampaignButton = On<UIButton>(panel);
		panel.Sync(new LevelConfig { requirements = { artifact = ArtifactKind.UnlockerRuby } });
		Assert.Equal("Open campaigns for 50 [ruby]", panel.buyCampaignsDescr.text);

		// Sets the balance to exactly 70; buying at price 50 leaves 20.
		Wealth.Add(WealthType.RUBIES, 70 - Wealth.Get(WealthType.RUBIES));
		Click(panel);
		Assert.Equal(20, Wealth.Get(WealthType.RUBIES));
		Assert.Contains(ArtifactKind.UnlockerRuby, Wealth.artifacts);
		Assert.Null(Popup.current);

		// Now 20 rubies is below 50, so nothing is charged and the shop opens.
		Click(panel);
		Assert.Equal(20, Wealth.Get(WealthType.RUBIES));
		Assert.IsType<BuyScreenNew>(Popup.current);
	}

	[Fact]
	public void FriendsPanelInvitesAfterLoginOrWarns()
	{
		Friends.count = 2;
		LevelRequirementsButtonFriends panel = Add<LevelRequirementsButtonFriends>("Friends");
		panel.friendsPanelName = On<UILabel>(panel);
		panel.friendsPanelDescr = On<UILabel>(panel);
		panel.InviteFriendsButton = On<UIButton>(panel);
		panel.Sync(new LevelConfig { requirements = { friends = 5 } });
		Assert.Equal("Friends: 2/5", panel.friendsPanelName.text);

		Click(panel);
		// Logged out, the click asks for login; Login logs in and runs the stored callback,
		// opening the invite popup.
		Assert.IsType<LoginPopup>(Popup.current).Login();
		Assert.IsType<InviteFriendsPopup>(Popup.current);

		// With login impossible, the click shows a small popup with the warning icon.
		Auth.loggedIn = Auth.loginEnabled = false;
		Click(panel);
		Assert.Equal("warning", Assert.IsType<SmallItemPopup>(Popup.current).icon);
	}

	[Fact]
	public void RubyPanelOpensTheShopAndHidesForOtherLevels()
	{
		Wealth.Add(WealthType.RUBIES, 10 - Wealth.Get(WealthType.RUBIES));
		LevelRequirementsButtonRuby panel = Add<LevelRequirementsButtonRuby>("Ruby");
		panel.rubyPanelName = On<UILabel>(panel);
		panel.rubyPanelDescr = On<UILabel>(panel);
		panel.RubyButton = On<UIButton>(panel);
		panel.Sync(new LevelConfig { requirements = { ruby = 30 } });
		Assert.Equal("Rubies: 10/30", panel.rubyPanelName.text);

		Click(panel);
		Assert.IsType<BuyScreenNew>(Popup.current);

		// A level without a ruby requirement hides the panel even though Sync reshows it first.
		panel.Sync(new LevelConfig { requirements = { friends = 3 } });
		Assert.False(panel.gameObject.activeSelf);
	}
}
