/*
 * Recycles prefab instances by Resources path. Spawn reuses the newest inactive instance kept for
 * a path, or instantiates the prefab if there is none, and then moves the object into the
 * requested scene. Despawn deactivates an instance and files it under its path again; objects that
 * were not created here are destroyed instead. Sound and particle spawns schedule their own
 * Despawn after PLAY_TIME through DDDelay. A single music instance survives scene loads.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace DD
{
	/// <summary>
	/// 对象池：按资源路径分配和回收物体、声音和特效，并播放背景音乐
	/// </summary>
	public static class DDPool
	{
		/// <summary>
		/// Seconds a spawned sound or particle effect plays before it goes back to the pool.
		/// </summary>
		const float PLAY_TIME = 1f;

		/// <summary>
		/// Inactive instances waiting per path; the last entry in each list is handed out first.
		/// </summary>
		static readonly Dictionary<string, List<GameObject>> sFree = new Dictionary<string, List<GameObject>>();
		/// <summary>
		/// Every instance this pool created, mapped to its path; entries for destroyed objects are
		/// purged on the next instantiation.
		/// </summary>
		static readonly Dictionary<GameObject, string> sPaths = new Dictionary<GameObject, string>();
		static AudioSource sMusic;
		static bool sMusicEnabled = true;

		static GameObject Spawn(Scene aScene, string aPath)
		{
			GameObject go = null;
			if (sFree.TryGetValue(aPath, out List<GameObject> free)) {
				// Pooled objects destroyed while inactive, for example along with an unloaded
				// scene, compare equal to null and are discarded before one is taken.
				free.RemoveAll(g => g == null);
				if (free.Count > 0) {
					go = free[free.Count - 1];
					free.RemoveAt(free.Count - 1);
				}
			}
			if (go == null) {
				GameObject prefab = DDResourcesDD.Load<GameObject>(aPath);
				if (prefab == null) {
					Debug.LogError("DDPool: no resource " + aPath);
					return null;
				}
				go = Object.Instantiate(prefab, prefab.transform.position, Quaternion.identity);
				foreach (GameObject dead in new List<GameObject>(sPaths.Keys))
					if (dead == null)
						sPaths.Remove(dead);
				sPaths[go] = aPath;
			}
			// The object is detached first because MoveGameObjectToScene accepts only root
			// objects.
			go.transform.parent = null;
			SceneManager.MoveGameObjectToScene(go, aScene);
			go.SetActive(true);
			return go;
		}

		static T SpawnFor<T>(Scene aScene, string aPath) where T : Component
		{
			GameObject go = Spawn(aScene, aPath);
			if (go == null)
				return null;
			// The delayed Despawn is owned by the instance itself, so it is skipped if the
			// instance is destroyed first.
			DDDelay.Add(go, null, PLAY_TIME, () => Despawn(go.transform));
			return go.GetComponent<T>();
		}

		public static GameObject SpawnGO(Scene aScene, string aPath)
		{
			return Spawn(aScene, aPath);
		}

		public static AudioSource SpawnAS(string aPath)
		{
			return SpawnAS(SceneManager.GetSceneAt(0), aPath);
		}

		public static AudioSource SpawnAS(Scene aScene, string aPath)
		{
			AudioSource source = SpawnFor<AudioSource>(aScene, aPath);
			if (source != null)
				source.Play();
			return source;
		}

		public static ParticleSystem SpawnPS(Scene aScene, string aPath)
		{
			return SpawnFor<ParticleSystem>(aScene, aPath);
		}

		/// <summary>
		/// Deactivates a spawned object and keeps it for the next spawn of its path.
		/// </summary>
		public static void Despawn(Transform aTransform)
		{
			if (aTransform == null)
				return;
			GameObject go = aTransform.gameObject;
			if (!sPaths.TryGetValue(go, out string path)) {
				Object.Destroy(go);
				return;
			}
			go.SetActive(false);
			if (!sFree.ContainsKey(path))
				sFree[path] = new List<GameObject>();
			// The Contains check keeps a double Despawn from listing the same instance twice,
			// which would let two later spawns share it.
			if (!sFree[path].Contains(go))
				sFree[path].Add(go);
		}

		/// <summary>
		/// The music lives across scene loads; it only sounds while music is enabled.
		/// </summary>
		public static void PlayMusic(string aPath, bool aLoop, bool aRestart)
		{
			if (sMusic == null) {
				GameObject prefab = DDResourcesDD.Load<GameObject>(aPath);
				if (prefab == null) {
					Debug.LogError("DDPool: no resource " + aPath);
					return;
				}
				GameObject go = Object.Instantiate(prefab, prefab.transform.position, Quaternion.identity);
				go.name = "Music";
				Object.DontDestroyOnLoad(go);
				sMusic = go.GetComponent<AudioSource>();
			}
			sMusic.loop = aLoop;
			// With music disabled the source is still created and its loop flag set, but nothing
			// plays. aRestart replays from the start even when the music is already playing.
			if (sMusicEnabled && (aRestart || !sMusic.isPlaying))
				sMusic.Play();
		}

		public static void StopMusic()
		{
			if (sMusic != null)
				sMusic.Stop();
		}

		public static void SetMusicEnabled(bool aEnabled)
		{
			sMusicEnabled = aEnabled;
			if (sMusic == null)
				return;
			if (aEnabled)
				sMusic.Play();
			else
				sMusic.Stop();
		}
	}
}
