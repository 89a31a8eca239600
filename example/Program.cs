// The host's part: builds a daily bonus button and a ruby panel and prints what they show.
using System;
using UnityEngine;

public static class Program
{
	static void Main()
	{
		GameObject day = new GameObject("Day");
		DailyBonusButton button = day.AddComponent<DailyBonusButton>();
		button.label = day.AddComponent<UILabel>();
		button.labelCount = day.AddComponent<UILabel>();
		button.icon = day.AddComponent<UISprite>();
		// SendMessage calls any method named Awake on every component of this GameObject, so it
		// runs only after the label, count label and icon are attached.
		day.SendMessage("Awake");
		Console.WriteLine(button.label.text + " " + button.labelCount.text + ", icon " + button.icon.spriteName);

		GameObject ruby = new GameObject("Ruby");
		LevelRequirementsButtonRuby panel = ruby.AddComponent<LevelRequirementsButtonRuby>();
		panel.rubyPanelName = ruby.AddComponent<UILabel>();
		panel.rubyPanelDescr = ruby.AddComponent<UILabel>();
		// The nested initializer sets ruby on the requirements object that LevelConfig already
		// holds instead of creating a new one, so it throws if requirements is null.
		panel.Sync(new LevelConfig { requirements = { ruby = 30 } });
		Console.WriteLine(panel.rubyPanelName.text + ". " + panel.rubyPanelDescr.text);
	}
}
