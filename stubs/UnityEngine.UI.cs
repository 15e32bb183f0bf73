// Stand-in for the game engine's UI (namespace UnityEngine.UI): a text and an image, each a
// component that only holds what it shows.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Image : Component
	{
		public Sprite sprite;
	}
}
