// Stand-in for the game engine (UnityEngine): not the engine. The components that the scripts switch
// on and off or read; nothing is drawn, animated or collided here.
using System.Collections.Generic;

namespace UnityEngine {

	public class SpriteRenderer : Behaviour {
	}

	public class Animator : Behaviour {
	}

	public class Collider2D : Behaviour {
	}

	public class BoxCollider2D : Collider2D {
	}

	public class ParticleSystem : Component {
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}
	}

	/// <summary>Maps the screen to the world one pixel to one unit.</summary>
	public class Camera {
		public static readonly Camera main = new Camera ();

		public Vector3 ScreenToWorldPoint (Vector3 position) {
			return position;
		}
	}

	/// <summary>A mesh's normals and its triangles per sub-mesh; it hands out copies of its arrays.</summary>
	public class Mesh {
		Vector3[] normalArray = new Vector3[0];
		List<int[]> triangles = new List<int[]> ();

		public Vector3[] normals {
			get { return (Vector3[])normalArray.Clone (); }
			set { normalArray = (Vector3[])value.Clone (); }
		}

		public int subMeshCount {
			get { return triangles.Count; }
			set {
				while (triangles.Count < value)
					triangles.Add (new int[0]);
				triangles.RemoveRange (value, triangles.Count - value);
			}
		}

		public int[] GetTriangles (int submesh) {
			return (int[])triangles[submesh].Clone ();
		}

		public void SetTriangles (int[] triangles, int submesh) {
			this.triangles[submesh] = (int[])triangles.Clone ();
		}

		internal Mesh Copy () {
			Mesh copy = new Mesh { normalArray = normals, triangles = new List<int[]> () };
			foreach (int[] submesh in triangles)
				copy.triangles.Add ((int[])submesh.Clone ());
			return copy;
		}
	}

	public class MeshFilter : Component {
		Mesh own;

		public Mesh sharedMesh;

		/// <summary>The object's own copy of the shared mesh, made on first use.</summary>
		public Mesh mesh {
			get { return own ?? (own = sharedMesh.Copy ()); }
		}
	}

	public class MeshCollider : Component {
		public Mesh sharedMesh;
	}
}
