// Stand-in for the game engine (UnityEngine): not the engine, only the frame loop that the scripts
// rely on. The host (the example and the tests) lets time pass here, one frame per call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public static class Engine {

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static double time;

		class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public double wake;
		}

		/// <summary>
		/// One frame of the given length: Start for each enabled behaviour not yet started, Update for
		/// each enabled one, then every coroutine whose wait has run out goes on.
		/// </summary>
		public static void Frame (float deltaTime) {
			time += deltaTime;
			Time.deltaTime = deltaTime;
			foreach (MonoBehaviour behaviour in Behaviours ()) {
				if (behaviour.enabled && !behaviour.started && !behaviour.gameObject.dropped) {
					behaviour.started = true;
					behaviour.Call ("Start", null);
				}
			}
			foreach (MonoBehaviour behaviour in Behaviours ()) {
				if (behaviour.enabled && !behaviour.gameObject.dropped)
					behaviour.Call ("Update", null);
			}
			foreach (Routine routine in routines.ToArray ()) {
				if (routine.wake <= time)
					Resume (routine);
			}
		}

		/// <summary>Drops every object and coroutine, kept ones too: a new start for the host.</summary>
		public static void Reset () {
			objects.Clear ();
			routines.Clear ();
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator body) {
			Routine routine = new Routine { owner = owner, body = body };
			routines.Add (routine);
			Resume (routine);
		}

		// A coroutine ends with its object, not with its renderer or its enabled flag.
		static void Resume (Routine routine) {
			if (routine.owner.gameObject.dropped || !routine.body.MoveNext ()) {
				routines.Remove (routine);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.wake = time + (wait != null ? wait.seconds : 0);
		}

		static List<MonoBehaviour> Behaviours () {
			List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
			foreach (GameObject gameObject in objects)
				foreach (Component component in gameObject.components)
					if (component is MonoBehaviour behaviour)
						behaviours.Add (behaviour);
			return behaviours;
		}
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}
