// Stand-in for the game engine (UnityEngine): not the engine. Input is what the host sets, the cursor
// a flag, and the player's preferences live in memory.
using System.Collections.Generic;

namespace UnityEngine {

	public static class Input {
		public static Vector3 mousePosition;
		public static bool anyKeyDown;
	}

	public static class Cursor {
		public static bool visible = true;
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static int GetInt (string key, int defaultValue = 0) {
			return values.TryGetValue (key, out object value) && value is int number ? number : defaultValue;
		}

		/// <summary>A key saved as another type gives the default.</summary>
		public static string GetString (string key, string defaultValue = "") {
			return values.TryGetValue (key, out object value) && value is string text ? text : defaultValue;
		}
	}
}
