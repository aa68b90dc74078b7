// Does the engine's part for the game's scripts and prints what each of them did.
using System;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Prints a True or False per image, telling whether both textures reached it when the map knew
// only the background image.
Console.WriteLine("shared images hold both textures: " + Scene.TextureSharedImages());
var animator = Scene.StartScaleAnimator(3f, 0.25f);
for (var frame = 1; frame <= 4; frame++)
{
	// Without the wait, frames run microseconds apart and the stub's wall-clock
	// Time.realtimeSinceStartup barely changes between them.
	Thread.Sleep(150);
	// Stands in for the engine's per-frame call: SendMessage invokes Update on every component
	// declaring one, private included.
	animator.gameObject.SendMessage("Update");
	Console.WriteLine($"frame {frame}: scale {animator.transform.localScale}");
}
Console.WriteLine(Scene.PressHelpButton(HelpScreen.Powerups));
// GameVars is static, so these settings persist; the second loader call runs with both zone index
// 2 and Mega Bingo set.
GameVars.bingo.saveState.zoneIndex = 2;
Console.WriteLine("zone index 2: " + Scene.StartZoneLoader("Zone"));
GameVars.bingo.isPlayingMegaBingo = true;
Console.WriteLine("Mega Bingo: " + Scene.StartZoneLoader("Zone"));

public static class Scene
{
	public static void Fill(object script, string field, object value)
	{
		// GetField finds only non-public instance fields, so a public or misspelled name yields
		// null and SetValue throws NullReferenceException.
		script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
	}

	public static string TextureSharedImages()
	{
		var map = new GameObject("Map").AddComponent<LevelSelectSingleMap>();
		var images = new[] { new GameObject("Background").AddComponent<RawImage>(), new GameObject("Image").AddComponent<RawImage>() };
		// Both images share one Material object, so a texture set through the background is also
		// seen by the other image.
		images[0].material = images[1].material = new Material();
		map.backgroundRawImage = images[0];
		Texture2D colorTex = new Texture2D(), alphaTex = new Texture2D();
		map.SetTextures(colorTex, alphaTex);
		return string.Join(", ", Array.ConvertAll(images, image => image.material.GetTexture(Shader.PropertyToID("_ColorTex")) == colorTex
			&& image.material.GetTexture(Shader.PropertyToID("_AlphaTex")) == alphaTex));
	}

	public static ScaleAnimator StartScaleAnimator(float speed, float scaler)
	{
		var animator = new GameObject("Icon").AddComponent<ScaleAnimator>();
		Fill(animator, "speed", speed);
		Fill(animator, "scaler", scaler);
		animator.gameObject.SendMessage("Start");
		return animator;
	}

	public static string PressHelpButton(HelpScreen screen)
	{
		var pages = new Pop_HelpOverlayPage[3];
		for (var i = 0; i < pages.Length; i++)
		{
			pages[i] = new GameObject("Page").AddComponent<Pop_HelpOverlayPage>();
			pages[i].screenID = (HelpScreen)i;
		}
		var overlayPrefab = new GameObject("HelpOverlay").AddComponent<Pop_HelpOverlay>();
		Fill(overlayPrefab, "pages", pages);
		var menu = new GameObject("Menu").transform;
		var help = new GameObject("HelpButton").AddComponent<Pop_Scene_HelpButton>();
		help.transform.SetParent(menu, false);
		var button = help.gameObject.AddComponent<Button>();
		Fill(help, "helpScreen", screen);
		Fill(help, "button", button);
		Fill(help, "overlayPrefab", overlayPrefab);
		help.gameObject.SendMessage("Start");
		button.onClick.Invoke();
		// Child 0 is the button itself; index 1 throws ArgumentOutOfRangeException unless the
		// press added another child to Menu.
		var overlay = menu.GetChild(1);
		// The stub's Instantiate copies the pages array reference, so a clone of overlayPrefab
		// toggles these same page objects.
		var shown = Array.FindAll(pages, page => page.gameObject.activeSelf);
		return $"{overlay.gameObject.name} under {overlay.parent.gameObject.name}, showing {string.Join(", ", Array.ConvertAll(shown, page => page.screenID))}";
	}

	public static string StartZoneLoader(string zoneBaseName)
	{
		var loader = new GameObject("ZoneLoader").AddComponent<Pop_ZoneBackgroundLoaderInGame>();
		Fill(loader, "zoneBaseName", zoneBaseName);
		loader.gameObject.SendMessage("Start");
		// loadedScenes is static and only Single-mode loads clear it, so a result can include
		// scenes added by earlier calls.
		return string.Join(", ", SceneManager.loadedScenes);
	}
}
