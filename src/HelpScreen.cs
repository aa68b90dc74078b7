/// <summary>
/// Help topics an overlay page can show, matched by equality in Pop_HelpOverlay.
/// </summary>
public enum HelpScreen {
	Bingo,
	MegaBingo,
	Powerups
}
