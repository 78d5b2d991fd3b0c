// Stand-in for the Unity engine: assets, downloads, and the components that draw, play sound or animate (they do nothing here).
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		private readonly string m_Text;

		public TextAsset() : this("")
		{
		}

		public TextAsset(string text)
		{
			m_Text = text;
		}

		public string text { get { return m_Text; } }
	}

	public class AssetBundle : Object
	{
		private readonly string m_Text;

		internal AssetBundle(string url, string text)
		{
			name = url;
			m_Text = text;
		}

		public Object[] LoadAll()
		{
			// In Unity the download is a built bundle and this loads every asset in it. Here the
			// downloaded text itself becomes the one asset, named by the URL.
			return new Object[] { new TextAsset(m_Text) { name = name } };
		}
	}

	// Fetches http(s) and file URLs for real
	public class WWW
	{
		private static readonly HttpClient s_Client = new HttpClient();

		private readonly string m_Url;
		private readonly Task<string> m_Fetch;
		private AssetBundle m_AssetBundle;

		public WWW(string url)
		{
			m_Url = url;
			Uri uri = new Uri(url);
			m_Fetch = uri.IsFile ? File.ReadAllTextAsync(uri.LocalPath) : s_Client.GetStringAsync(uri);
		}

		public string url { get { return m_Url; } }

		public bool isDone { get { return m_Fetch.IsCompleted; } }

		public string error { get { return m_Fetch.IsFaulted ? m_Fetch.Exception.InnerException.Message : null; } }

		public AssetBundle assetBundle
		{
			get
			{
				if (m_AssetBundle == null && m_Fetch.IsCompletedSuccessfully)
					m_AssetBundle = new AssetBundle(m_Url, m_Fetch.Result);
				return m_AssetBundle;
			}
		}
	}

	public class AsyncOperation
	{
	}

	public class Texture : Object
	{
	}

	public class Material : Object
	{
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
	}

	public class AudioListener : Behaviour
	{
	}

	public class Light : Behaviour
	{
	}

	public class Camera : Behaviour
	{
	}

	public class GUITexture : Behaviour
	{
	}

	public class ParticleEmitter : Component
	{
	}

	public class Animation : Behaviour
	{
	}
}
