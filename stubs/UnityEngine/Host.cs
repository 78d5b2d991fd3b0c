// Stand-in for the Unity engine: the host loop that plays Unity's part. Host.Frame and Host.Reset are for the example and the tests alone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> s_GameObjects = new List<GameObject>();
		internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();

		private static readonly Dictionary<(Type, string, int), MethodInfo> s_Methods = new Dictionary<(Type, string, int), MethodInfo>();

		// Advances one frame: Start once before a behaviour's first Update, then Update, coroutines and LateUpdate
		public static void Frame(float deltaTime = 1.0f / 60.0f)
		{
			// Here deltaTime is whatever the caller passes, 1/60 by default, whereas Unity
			// measures how long the last frame took.
			Time.deltaTime = deltaTime;
			Time.frameCount++;

			List<MonoBehaviour> behaviours = Running();
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (!behaviour.m_Started && behaviour)
				{
					behaviour.m_Started = true;
					SendMessage(behaviour, "Start", null);
				}
			}
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (behaviour)
					SendMessage(behaviour, "Update", null);
			}
			foreach (Coroutine coroutine in s_Coroutines.ToArray())
			{
				coroutine.Step();
			}
			s_Coroutines.RemoveAll(c => c.m_Done);
			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (behaviour)
					SendMessage(behaviour, "LateUpdate", null);
			}
		}

		// Destroys every object, as closing the game would
		public static void Reset()
		{
			foreach (GameObject gameObject in s_GameObjects.ToArray())
				Object.Destroy(gameObject);
			s_Coroutines.Clear();
		}

		private static List<MonoBehaviour> Running()
		{
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject gameObject in s_GameObjects.ToArray())
			{
				if (!gameObject.activeInHierarchy)
					continue;
				foreach (Component component in gameObject.components)
				{
					MonoBehaviour behaviour = component as MonoBehaviour;
					if (behaviour != null && behaviour.enabled)
						behaviours.Add(behaviour);
				}
			}
			return behaviours;
		}

		// Calls the named message on the target at any access level, the most derived one winning;
		// one that returns IEnumerator runs as a coroutine
		internal static void SendMessage(object target, string methodName, object[] args)
		{
			MethodInfo method = FindMethod(target.GetType(), methodName, args == null ? 0 : args.Length);
			if (method == null)
				return;
			object[] parameters = method.GetParameters().Length == 0 ? null : args;
			try
			{
				IEnumerator routine = method.Invoke(target, parameters) as IEnumerator;
				if (routine != null)
					((MonoBehaviour)target).StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
			}
		}

		private static MethodInfo FindMethod(Type type, string methodName, int argCount)
		{
			MethodInfo found;
			if (s_Methods.TryGetValue((type, methodName, argCount), out found))
				return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
			{
				foreach (MethodInfo method in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					int count = method.GetParameters().Length;
					if (method.Name == methodName && (count == argCount || count == 0))
					{
						found = method;
						if (count == argCount)
							break;
					}
				}
			}
			s_Methods[(type, methodName, argCount)] = found;
			return found;
		}
	}
}
