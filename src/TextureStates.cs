/*
 * Picks a sprite image by state: textureName plus the enum name, so day and Passive give
 * dayPassive.
 */
using UnityEngine;

namespace TextureStateNameHelpers
{
	public enum WidgetState { Normal, Active, Passive }

	public class TextureStates : MonoBehaviour
	{
		public string textureName;
		public WidgetState state;

		public void SetState(WidgetState state, bool force)
		{
			// The same state is skipped unless forced.
			if (state == this.state && !force)
				return;
			this.state = state;
			GetComponent<UISprite>().spriteName = textureName + state;
		}
	}
}
