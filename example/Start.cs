// The start: makes the Main scene's objects as the engine would load them, runs its first frame, presses
// Play and runs one more frame. What is printed comes from the scripts and the stand-ins.
using UnityEngine;

new GameObject ("Main").AddComponent<Main> ();
new GameObject ("Music").AddComponent<BgSound> ();
tk2dButton play = new GameObject ("Play").AddComponent<tk2dButton> ();
play.target = GameObject.Find ("Main");
play.message = "Play";

Engine.Frame (0.02f);
play.Click ();
Engine.Frame (0.02f);
