/*
 * Registers a click callback that receives the clicked button's own GameObject.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public static class UIHelper
{
	public static void AddButton(Button button, Action<GameObject> onPressed)
	{
		button.onClick.AddListener(() => onPressed(button.gameObject));
	}
}
