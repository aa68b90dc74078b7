/*
 * Attaches the overlay under a given parent and shows only pages whose screenID equals the
 * requested screen.
 */
using UnityEngine;

public sealed class Pop_HelpOverlay : MonoBehaviour {

	[SerializeField] private Pop_HelpOverlayPage[] pages;

	public void InitFromButton(HelpScreen screen, Transform parent)
	{
		transform.SetParent(parent, false);

		foreach (var page in pages)
		{
			page.gameObject.SetActive(page.screenID == screen);
		}
	}
}
