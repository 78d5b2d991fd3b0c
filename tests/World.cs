// Test helpers: a fresh engine world per test, a scene builder, and reflection reads of private state.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class World : IDisposable
{
	/// <summary>
	/// Each test gets a fresh Host and its own empty persistentDataPath under the temp folder, so
	/// stored settings and trophies from one test don't reach another.
	/// </summary>
	protected World()
	{
		Host.Reset();
		Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "stunts-tests-" + Guid.NewGuid());
	}

	public void Dispose()
	{
		Host.Reset();
		// Clears the touches so that one left behind by a failing test doesn't reach the next.
		Input.touches = new Touch[0];
	}

	// Children named "Parent/Child" go under an earlier one; a scene's objects awake once the whole hierarchy stands, children before parents
	protected static T Build<T>(string name, params (string name, Type type)[] children) where T : Component
	{
		GameObject root = new GameObject(name);
		// Maps each path to its object, with "" standing for the root; a child's parent path must
		// come earlier in the list, or the lookup throws KeyNotFoundException.
		Dictionary<string, GameObject> made = new Dictionary<string, GameObject> { [""] = root };
		List<(GameObject, Type)> pending = new List<(GameObject, Type)>();
		foreach ((string path, Type type) in children)
		{
			int slash = path.LastIndexOf('/');
			GameObject child = new GameObject(path.Substring(slash + 1));
			child.transform.parent = made[slash < 0 ? "" : path.Substring(0, slash)].transform;
			made[path] = child;
			pending.Add((child, type));
		}
		// Reversing means the last child listed gets its component first and the root's T is added
		// last; for Container and then Container/Inner, Inner comes before Container.
		pending.Reverse();
		foreach ((GameObject child, Type type) in pending)
			child.AddComponent(type);
		return root.AddComponent<T>();
	}

	protected static void Frames(int count = 1)
	{
		for (int i = 0; i < count; ++i)
			Host.Frame();
	}

	protected static void Touch(TouchPhase phase, float x, float y)
	{
		// One finger, with id 1, is down for exactly one frame, and the touches are cleared after
		// it.
		Input.touches = new[] { new Touch { fingerId = 1, phase = phase, position = new Vector2(x, y) } };
		Frames();
		Input.touches = new Touch[0];
	}

	protected static T Field<T>(object target, string name)
	{
		// Walks up the base types with DeclaredOnly, since GetField on a derived type doesn't
		// return a base type's private fields.
		for (Type type = target.GetType(); type != null; type = type.BaseType)
		{
			FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
			if (field != null)
				return (T)field.GetValue(target);
		}
		throw new MissingFieldException(target.GetType().Name, name);
	}

	protected static bool Hidden(NuiBaseControl control)
	{
		return Field<bool>(control, "m_Hidden");
	}
}
