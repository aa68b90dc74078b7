// Stand-in for Unity's UI and scene loading, which do not run here.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class RawImage : MonoBehaviour
	{
		public Material material;
	}

	public class Button : MonoBehaviour
	{
		public readonly ClickEvent onClick = new();
	}

	public class ClickEvent
	{
		Action listeners;
		public void AddListener(Action listener) => listeners += listener;
		public void Invoke() => listeners?.Invoke();
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		public static readonly List<string> loadedScenes = new();

		public static void LoadScene(string sceneName, LoadSceneMode mode)
		{
			// Scenes are recorded at once here; Unity finishes a LoadScene in the next frame.
			if (mode == LoadSceneMode.Single)
			{
				loadedScenes.Clear();
			}
			loadedScenes.Add(sceneName);
		}
	}
}
