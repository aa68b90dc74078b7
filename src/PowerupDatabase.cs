/*
 * Serializable array of powerup items whose lookup returns null for any out-of-range index.
 */
using System;
using UnityEngine;

[Serializable]
public sealed class PowerupDatabase
{
	[SerializeField] public PowerupDatabaseItem[] items;

	public PowerupDatabaseItem GetItem(int index)
	{
		if (index < 0) 
			return null;

		if (index >= items.Length) 
			return null;

		return items[index];
	}
}
