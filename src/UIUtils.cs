/// <summary>
/// Sets a label's text to the localized string for a key.
/// </summary>
public static class UIUtils
{
	public static void Localize(UILabel label, string key) { label.text = Localization.Get(key); }
}
