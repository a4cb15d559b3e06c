using UnityEngine;
using UnityEngine.SceneManagement;

namespace DD
{
	/// <summary>
	/// 场景栈：一个根场景，其上叠加的场景可压入和弹出，下面的场景继续运行
	/// </summary>
	public static class DDLoadLevel
	{
		/// <summary>
		/// Replaces every loaded scene.
		/// </summary>
		public static void LoadRoot(string aSceneName)
		{
			SceneManager.LoadScene(aSceneName, LoadSceneMode.Single);
		}

		public static void PushScene(string aSceneName)
		{
			SceneManager.LoadScene(aSceneName, LoadSceneMode.Additive);
		}

		/// <summary>
		/// Unloads the topmost loaded overlays; the root scene stays.
		/// </summary>
		public static void PopScene(int aCount)
		{
			for (int i = 0; i < aCount && SceneManager.sceneCount - 1 - i > 0; i++)
			{
				SceneManager.UnloadSceneAsync(SceneManager.GetSceneAt(SceneManager.sceneCount - 1 - i).name);
			}
		}
	}
}
