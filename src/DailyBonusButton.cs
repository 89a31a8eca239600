/*
 * Shows one day's reward on the daily bonus screen. Awake calls Check, which in the editor first
 * finds unset child widgets by name and localizes the day title, then in every mode looks up the
 * chained bonus for day and fills the name, amount and icon. The SetNormal, SetActive and
 * SetPassive methods switch the TextureStates visual state, and they need texture to be set.
 */
using UnityEngine;
using TextureStateNameHelpers;
using PridevexTools.Defs;

[ExecuteInEditMode]
public class DailyBonusButton : MonoBehaviour
{

	public UILabel label;
	public UILabel labelCount;
	public UILabel dayNumberLabel;
	public UISprite icon;
	public TextureStates texture;
	public int day;

	void Awake()
	{
		Check();
	}

	void Check()
	{
		// Lookups and localization run only outside play mode, so at runtime the fields keep
		// whatever the scene saved.
		if (!Application.isPlaying)
		{
			if(texture == null)
				texture = this.transform.GetComponentInChildren<TextureStates>();
			if(label == null)
				label = texture.transform.FindChild("InfoLabel").GetComponent<UILabel>();
			if(labelCount == null)
			{
				Transform t = texture.transform.FindChild("InfoLabelCount");
				if(t != null)
					labelCount = t.GetComponent<UILabel>();
			}
			if(dayNumberLabel == null)
				dayNumberLabel = texture.transform.FindChild("Label").GetComponent<UILabel> ();
			// day is zero-based, so day 0 builds the key "Daily1day".
			UIUtils.Localize(dayNumberLabel, "Daily"+(day+1)+"day");
			if(icon == null)
			{
				Transform t = this.transform.FindChild("Icon");
				if (t != null)
				{
					icon = t.GetComponent<UISprite>();
				}
			}
		}

		BonusResponse bonus = Bonuses.GetChainedBonusInformation(day);

		if(label != null)
			label.text = RewardHelper.GetRewardName(bonus, true);
		if(labelCount != null)
			labelCount.text = RewardHelper.GetRewardAmount(bonus, true);

		SetSprite(RewardHelper.GetRewardSpriteName(bonus));
	}

	void SetSprite(string spriteName)
	{
		// A null or empty sprite name leaves the current sprite in place.
		if (icon != null && !string.IsNullOrEmpty(spriteName))
		{
			icon.spriteName = spriteName;
		}
	}

	public void SetNormal()
	{
		texture.SetState(WidgetState.Normal, true);
	}

	public void SetActive()
	{
		texture.SetState(WidgetState.Active, true);
	}

	public void SetPassive()
	{
		texture.SetState(WidgetState.Passive, true);
	}
}
