using UnityEngine;
using Object = UnityEngine.Object;

namespace Lean.Localization
{
	/// <summary>Contains all the data for a single phrase translation.</summary>
	[System.Serializable]
	public class LeanTranslation
	{
		/// <summary>This is the language this translation is associated with.</summary>
		public string Language;

		/// <summary>This is the translated text.</summary>
		public string Text;

		/// <summary>This can be used by other scripts to reference any Object associated with this translation, such as a font or sprite.
		/// For example, the LeanLocalizedTextFont component on the same GameObject as the Text component will store a Font in here.</summary>
		public Object Object;
	}
}
