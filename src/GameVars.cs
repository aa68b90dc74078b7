/// <summary>
/// Holds process-wide static game state: the Mega Bingo flag and saved zone index.
/// </summary>
public static class GameVars {

	public static readonly BingoVars bingo = new BingoVars();

	public sealed class BingoVars
	{
		public bool isPlayingMegaBingo;
		public readonly SaveState saveState = new SaveState();
	}

	public sealed class SaveState
	{
		public int zoneIndex;
	}
}
