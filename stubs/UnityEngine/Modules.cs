// Stand-in for two modules of the game engine (UnityEngine.UI, UnityEngine.Events) that some scripts
// import and never use: each namespace holds one empty type so that the import resolves.
namespace UnityEngine.UI {
	internal static class Module {
	}
}

namespace UnityEngine.Events {
	internal static class Module {
	}
}
