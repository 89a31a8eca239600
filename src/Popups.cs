/*
 * Opens popups by creating a new GameObject named after the popup type, adding that component and
 * storing it in the static Popup.current, so only the latest popup is remembered.
 */
using System;
using Facebook;
using UnityEngine;

public class Popup : MonoBehaviour
{
	public static Popup current;

	protected static T Show<T>() where T : Popup, new() { return (T)(current = new GameObject(typeof(T).Name).AddComponent<T>()); }
}

public class BuyScreenNew : Popup
{
	public static void ShowPopup(Action onClose) { Show<BuyScreenNew>(); }
}

public class InviteFriendsPopup : Popup
{
	public static void ShowPopup(Action onClose, bool animated) { Show<InviteFriendsPopup>(); }
}

public class SmallItemPopup : Popup
{
	public string icon;
	public string text;

	public static void ShowPopup(string icon, string text, Action onClose)
	{
		SmallItemPopup popup = Show<SmallItemPopup>();
		popup.icon = icon;
		popup.text = text;
	}
}

public class LoginPopup : Popup
{
	Action onLogin;

	public static void ShowPopup(Action onLogin, bool animated) { Show<LoginPopup>().onLogin = onLogin; }

	/// <summary>
	/// Runs the stored callback right after Auth.Login, whatever the login outcome.
	/// </summary>
	public void Login()
	{
		Auth.Login();
		onLogin();
	}
}
