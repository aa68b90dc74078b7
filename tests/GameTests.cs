/*
 * Runs xUnit checks on the game scripts through the Scene helpers of the example program, each
 * asserting one observable outcome. Some state outlives a single test: SceneManager.loadedScenes
 * and GameVars.bingo are static, and the zone test sets isPlayingMegaBingo without resetting it.
 * The zone test first loads Game in Single mode so scenes left by earlier calls are cleared before
 * its exact list comparison.
 */
using System;
using UnityEngine.SceneManagement;
using Xunit;

public class GameTests
{
	[Fact]
	public void SetTexturesReachesEachImageSharingTheMaterial()
	{
		Assert.Equal("True, True", Scene.TextureSharedImages());
	}

	[Fact]
	public void ScaleAnimatorMovesAllAxesAlikeWithinScaler()
	{
		var animator = Scene.StartScaleAnimator(1f, 0.5f);
		animator.gameObject.SendMessage("Update");
		var scale = animator.transform.localScale;
		// The lower bound 1e-6 requires the scale to have actually moved from 1; the upper bound
		// keeps it within scaler.
		Assert.InRange(Math.Abs(scale.x - 1), 1e-6f, 0.5f);
		Assert.Equal(new[] { scale.x, scale.x }, new[] { scale.y, scale.z });
	}

	[Fact]
	public void GetItemIsNullOutsideTheItems()
	{
		var database = new PowerupDatabase { items = new[] { new PowerupDatabaseItem() } };
		Assert.Same(database.items[0], database.GetItem(0));
		Assert.Null(database.GetItem(-1));
		Assert.Null(database.GetItem(1));
	}

	[Fact]
	public void SerializableArraysGrowWithDefPastTheEnd()
	{
		var ints = new SerializableIntArray { def = 7 };
		ints[1] = 5;
		Assert.Equal(7, ints[3]);
		Assert.Equal(new[] { 7, 5, 7, 7 }, ints.list);
		Assert.Equal(4, ints.Count);
		Assert.Throws<ArgumentOutOfRangeException>(() => ints[-1]);
		var bools = new SerializableBoolArray { def = true };
		bools[1] = false;
		Assert.True(bools[2]);
		Assert.Equal(new[] { true, false, true }, bools.list);
		Assert.Throws<ArgumentOutOfRangeException>(() => bools[-1]);
	}

	[Fact]
	public void HelpButtonShowsItsPageUnderTheButtonsParent()
	{
		Assert.Equal("HelpOverlay(Clone) under Menu, showing MegaBingo", Scene.PressHelpButton(HelpScreen.MegaBingo));
	}

	[Fact]
	public void ZoneLoaderAddsTheZoneOrMegaBingoScene()
	{
		SceneManager.LoadScene("Game", LoadSceneMode.Single);
		Assert.Equal("Game, Zone1", Scene.StartZoneLoader("Zone"));
		GameVars.bingo.isPlayingMegaBingo = true;
		Assert.Equal("Game, Zone1, ZoneOverlay_MegaBingo", Scene.StartZoneLoader("Zone"));
	}
}
