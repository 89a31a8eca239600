/*
 * Adds an InviteButtons component to a parent and binds the invite callback to the button's click
 * list.
 */
using UnityEngine;

public class InviteButtons : MonoBehaviour
{
	public UIButton button;

	public static InviteButtons Generate(GameObject parent, UIButton button, EventDelegate.Callback invite)
	{
		InviteButtons buttons = parent.AddComponent<InviteButtons>();
		buttons.button = button;
		buttons.SyncInviteButton(invite);
		return buttons;
	}

	/// <summary>
	/// Set replaces earlier handlers, so resyncing swaps the callback.
	/// </summary>
	public void SyncInviteButton(EventDelegate.Callback invite) { EventDelegate.Set(button.onClick, invite); }
}
