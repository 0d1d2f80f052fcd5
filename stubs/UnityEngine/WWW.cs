// Stand-in for the Unity engine: web requests (file:// URLs only, standing for the publisher's
// server, so they fail while the device has no network), textures and sprites.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public class WWW
	{
		readonly string url;

		public WWW(string url)
		{
			this.url = url;
			try
			{
				if (!url.StartsWith("file://") || Application.internetReachability == NetworkReachability.NotReachable)
					throw new IOException("no network");
				bytes = File.ReadAllBytes(new Uri(url).LocalPath);
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}

		public byte[] bytes { get; private set; }
		public string error { get; private set; }
		/// <summary>
		/// Always true in this stub, because the constructor reads the file before returning; in
		/// Unity, isDone stays false until the download finishes.
		/// </summary>
		public bool isDone { get { return true; } }
		public string text { get { return bytes == null ? "" : Encoding.UTF8.GetString(bytes); } }

		public Texture2D texture
		{
			get
			{
				Texture2D t = bytes != null && bytes.Length > 24 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G'
					? new Texture2D(BigEndian(16), BigEndian(20)) : new Texture2D(8, 8);
				t.name = Path.GetFileNameWithoutExtension(url);
				return t;
			}
		}

		int BigEndian(int at) { return bytes[at] << 24 | bytes[at + 1] << 16 | bytes[at + 2] << 8 | bytes[at + 3]; }
	}

	public class Texture2D : Object
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }

		public int width { get; private set; }
		public int height { get; private set; }
	}

	public class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			return new Sprite { texture = texture, rect = rect, name = texture.name };
		}
	}
}
