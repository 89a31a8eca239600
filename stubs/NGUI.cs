// Stand-in for NGUI: widgets keep their values, nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public class UILabel : MonoBehaviour { public string text; }
public class UISprite : MonoBehaviour { public string spriteName; }

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	/// <summary>
	/// Calls every callback with no enabled check, unlike NGUI's UIButton, which skips clicks while
	/// disabled.
	/// </summary>
	void OnClick() { foreach (EventDelegate del in onClick.ToArray()) del.callback(); }
}

public class EventDelegate
{
	public delegate void Callback();
	public Callback callback;

	public static void Set(List<EventDelegate> list, Callback callback)
	{
		list.Clear();
		list.Add(new EventDelegate { callback = callback });
	}
}

public static class Localization
{
	static Dictionary<string, string> texts;

	public static string Get(string key)
	{
		texts = texts ?? new StreamReader(typeof(Localization).Assembly.GetManifestResourceStream("Localization.txt")).ReadToEnd()
			.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split(',', 2)).ToDictionary(pair => pair[0], pair => pair[1]);
		return texts.GetValueOrDefault(key, key);
	}
}
