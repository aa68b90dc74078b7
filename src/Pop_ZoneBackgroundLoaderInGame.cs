/*
 * On Start, additively loads a zone background scene: the MegaBingo overlay in that mode,
 * otherwise the saved zone's scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public sealed class Pop_ZoneBackgroundLoaderInGame : MonoBehaviour {

	[SerializeField] private string zoneBaseName;
	[SerializeField] private string zoneName_MegaBingo = "ZoneOverlay_MegaBingo";


	private void Start()
	{
		if (GameVars.bingo.isPlayingMegaBingo)
		{
			SceneManager.LoadScene(zoneName_MegaBingo, LoadSceneMode.Additive);
		}
		else
		{
			// Scene names are one-based: zoneIndex 0 loads zoneBaseName followed by "1".
			var index = GameVars.bingo.saveState.zoneIndex + 1;
			SceneManager.LoadScene(zoneBaseName + index, LoadSceneMode.Additive);
		}
	}
}
