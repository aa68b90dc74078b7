/*
 * Tags a help overlay page object with a HelpScreen value.
 */
using UnityEngine;

public sealed class Pop_HelpOverlayPage : MonoBehaviour {

	[SerializeField] public HelpScreen screenID;
}
