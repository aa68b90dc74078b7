// Stand-in for the Unity engine, which does not run here: only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine;

public class SerializeField : Attribute { }

public class Object
{
	/// <summary>
	/// Shallow-copies only this component onto a new object; Unity clones the whole GameObject, its
	/// components and children.
	/// </summary>
	public static T Instantiate<T>(T original) where T : Component
		=> new GameObject(original.gameObject.name + "(Clone)").Add((T)original.MemberwiseClone());
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
	public Vector3 localScale = new(1, 1, 1);
	public Transform parent;
	readonly List<Transform> children = new();
	public Transform GetChild(int index) => children[index];

	/// <summary>
	/// Ignores worldPositionStays; Unity keeps world position when it is true.
	/// </summary>
	public void SetParent(Transform newParent, bool worldPositionStays)
	{
		parent?.children.Remove(this);
		(parent = newParent)?.children.Add(this);
	}
}

public class GameObject
{
	public string name;
	public readonly Transform transform;
	public bool activeSelf = true;
	readonly List<Component> components = new();

	public GameObject(string name)
	{
		this.name = name;
		transform = AddComponent<Transform>();
	}

	public T AddComponent<T>() where T : Component, new() => Add(new T());

	internal T Add<T>(T component) where T : Component
	{
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	public void SetActive(bool value) => activeSelf = value;

	/// <summary>
	/// Components lacking the method are skipped silently; Unity logs an error if none receives it.
	/// </summary>
	public void SendMessage(string methodName)
	{
		foreach (var component in components.ToArray())
		{
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
}

public static class Mathf
{
	public static float Sin(float f) => (float)Math.Sin(f);
}

public static class Time
{
	public static float realtimeSinceStartup => (float)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalSeconds;
}

public static class Debug
{
	public static void LogError(object message) => Console.Error.WriteLine(message);
}

public class Texture2D { }

public static class Shader
{
	static readonly Dictionary<string, int> ids = new();
	public static int PropertyToID(string name) => ids.TryGetValue(name, out var id) ? id : ids[name] = ids.Count;
}

public class Material
{
	readonly Dictionary<int, Texture2D> textures = new();
	public void SetTexture(int nameID, Texture2D value) => textures[nameID] = value;
	public Texture2D GetTexture(int nameID) => textures.GetValueOrDefault(nameID);
}
