// Stand-in for Unity's UnityEngine.UI: the Text and Image that the scenes show.
namespace UnityEngine.UI {

	public class Text : Behaviour {
		public string text = "";
	}

	public class Image : Behaviour {
		public Sprite sprite;
	}
}
