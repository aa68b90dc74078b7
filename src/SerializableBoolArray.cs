/*
 * Bool list indexed like an array: any read or write past the end first pads the list with def.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public sealed class SerializableBoolArray
{
	[SerializeField]
	public List<bool> list = new List<bool>();

	[SerializeField]
	public bool def;
	
	public bool this[int index]
	{
		get
		{
			if (index >= list.Count)
			{
				ResizeList(index);
			}

			return list[index];
		}
		set
		{
			if (index >= list.Count)
			{
				ResizeList(index);
			}

			list[index] = value;
		}
	}

	void ResizeList(int newIndex)
	{
		// Index 5 on a 3-item list gives delta 3, so Count becomes 6; negative indexes get no
		// padding and make the list throw.
		var delta = newIndex - list.Count + 1;

		if (delta < 1)
		{
			Debug.LogError("ResizeList trying to add strange amount " + delta);
			return;
		}

		for (int i = 0; i < delta; i++)
		{
			list.Add(def);
		}
	}
}
