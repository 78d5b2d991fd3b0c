// Stand-in for the Unity engine: objects, game objects and components.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private static int s_NextInstanceId = 0;

		private readonly int m_InstanceId = ++s_NextInstanceId;
		private string m_Name;
		internal bool m_Destroyed;

		public virtual string name { get { return m_Name; } set { m_Name = value; } }

		public int GetInstanceID()
		{
			return m_InstanceId;
		}

		public static implicit operator bool(Object obj)
		{
			return !ReferenceEquals(obj, null) && !obj.m_Destroyed;
		}

		// As in the engine, a destroyed object compares equal to null
		public static bool operator ==(Object a, Object b)
		{
			if (ReferenceEquals(a, null))
				return ReferenceEquals(b, null) || b.m_Destroyed;
			if (ReferenceEquals(b, null))
				return a.m_Destroyed;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return m_InstanceId;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		/// <summary>
		/// Unlike Unity, which destroys the object only after the current frame's updates, this
		/// stub marks it destroyed and sends OnDestroy at once, before Destroy returns.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (!obj)
				return;
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
			{
				gameObject.DestroyAll();
				return;
			}
			Component component = obj as Component;
			if (component != null && component.gameObject)
				component.gameObject.RemoveComponent(component);
			obj.m_Destroyed = true;
			Host.SendMessage(obj, "OnDestroy", null);
		}

		// No scene is ever unloaded here, so every object already survives a load
		public static void DontDestroyOnLoad(Object target)
		{
		}
	}

	public sealed class GameObject : Object
	{
		private readonly List<Component> m_Components = new List<Component>();
		private readonly Transform m_Transform;
		private bool m_Active = true;

		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			Host.s_GameObjects.Add(this);
		}

		public Transform transform { get { return m_Transform; } }

		public bool active { get { return m_Active; } set { SetActive(value); } }

		public bool activeInHierarchy { get { return m_Active && (m_Transform.parent == null || m_Transform.parent.gameObject.activeInHierarchy); } }

		/// <summary>
		/// This only sets the flag: unlike Unity, no OnEnable or OnDisable message reaches the
		/// components.
		/// </summary>
		public void SetActive(bool value)
		{
			m_Active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type, true);
			component.m_GameObject = this;
			m_Components.Add(component);
			// Awake is sent even when the object is inactive, unlike Unity, which holds it back
			// until the object is activated.
			Host.SendMessage(component, "Awake", null);
			return component;
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component component in m_Components)
			{
				if (type.IsInstanceOfType(component))
					return component;
			}
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (Component component in m_Components)
			{
				if (component.GetType().Name == type)
					return component;
			}
			return null;
		}

		internal List<Component> components { get { return m_Components; } }

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in m_Components.ToArray())
				Host.SendMessage(component, methodName, new object[] { value });
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject gameObject in Host.s_GameObjects)
			{
				if (gameObject.name == name && gameObject.activeInHierarchy)
					return gameObject;
			}
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Host.s_GameObjects.FindAll(g => g.tag == tag && g.activeInHierarchy).ToArray();
		}

		internal void RemoveComponent(Component component)
		{
			m_Components.Remove(component);
		}

		internal void DestroyAll()
		{
			for (int i = m_Transform.childCount - 1; i >= 0; --i)
				Destroy(m_Transform.GetChild(i).gameObject);
			foreach (Component component in m_Components.ToArray())
			{
				component.m_Destroyed = true;
				Host.SendMessage(component, "OnDestroy", null);
			}
			m_Transform.parent = null;
			m_Destroyed = true;
			Host.s_GameObjects.Remove(this);
		}
	}

	public class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject { get { return m_GameObject; } }

		public Transform transform { get { return m_GameObject != null ? m_GameObject.transform : null; } }

		public override string name
		{
			get { return m_GameObject != null ? m_GameObject.name : base.name; }
			set { if (m_GameObject != null) m_GameObject.name = value; else base.name = value; }
		}

		public T GetComponent<T>()
		{
			return m_GameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type)
		{
			return m_GameObject.GetComponent(type);
		}

		public Component GetComponent(string type)
		{
			return m_GameObject.GetComponent(type);
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// This is a plain field: unlike Unity, where setting enabled sends OnEnable or OnDisable,
		/// changing it sends nothing.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine coroutine = new Coroutine(this, routine);
			coroutine.Step();
			if (!coroutine.m_Done)
				Host.s_Coroutines.Add(coroutine);
			return coroutine;
		}
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject
		{
			return (T)Activator.CreateInstance(typeof(T), true);
		}
	}

	public sealed class Coroutine
	{
		private readonly MonoBehaviour m_Owner;
		private readonly IEnumerator m_Routine;
		internal bool m_Done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			m_Owner = owner;
			m_Routine = routine;
		}

		// Runs the routine to its next yield; a yielded Coroutine holds it until that one is done
		internal void Step()
		{
			Coroutine waitingFor = m_Routine.Current as Coroutine;
			if (waitingFor != null && !waitingFor.m_Done)
				return;
			m_Done = !m_Owner || !m_Routine.MoveNext();
		}
	}

	public class Transform : Component
	{
		private Transform m_Parent;
		private readonly List<Transform> m_Children = new List<Transform>();

		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public Transform parent
		{
			get { return m_Parent; }
			set
			{
				if (m_Parent != null)
					m_Parent.m_Children.Remove(this);
				m_Parent = value;
				if (m_Parent != null)
					m_Parent.m_Children.Add(this);
			}
		}

		public int childCount { get { return m_Children.Count; } }

		public Transform GetChild(int index)
		{
			return m_Children[index];
		}
	}
}
