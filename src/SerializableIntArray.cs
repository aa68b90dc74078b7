/*
 * Int list indexed like an array: indexing past the end pads it with def, so even a read grows it,
 * and Count then reports the new size.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public sealed class SerializableIntArray
{
    [SerializeField]
    public List<int> list = new List<int>();

    [SerializeField]
    public int def;

    public int this[int index]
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
    public int Count { get { return list.Count; } }

    void ResizeList(int newIndex)
    {
        // The indexer only calls this with an index at or beyond Count, so delta is at least 1;
        // index 4 on an empty list adds five def entries.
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
