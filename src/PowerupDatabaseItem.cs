/*
 * An empty serializable type; tests store its instances in PowerupDatabase items.
 */
using System;

[Serializable]
public sealed class PowerupDatabaseItem
{
}
