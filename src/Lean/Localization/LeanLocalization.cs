using UnityEngine;
using System.Collections.Generic;

namespace Lean.Localization
{
	/// <summary>This component holds the phrases of the scene, and the language they are shown in.</summary>
	public class LeanLocalization : MonoBehaviour
	{
		/// <summary>The phrases, each with its translations.</summary>
		public List<LeanPhrase> Phrases = new List<LeanPhrase>();

		private static string currentLanguage;

		/// <summary>The language the game is shown in ("Portugues" or "English"). Setting it updates every localized component in the scene.</summary>
		public static string CurrentLanguage
		{
			get
			{
				return currentLanguage;
			}
			set
			{
				currentLanguage = value;

				foreach (var localizedBehaviour in FindObjectsOfType<LeanLocalizedBehaviour>())
				{
					localizedBehaviour.UpdateLocalization();
				}
			}
		}

		/// <summary>This finds the translation of the named phrase in the current language. Null is returned if none could be found.</summary>
		public static LeanTranslation GetTranslation(string phraseName)
		{
			foreach (var localization in FindObjectsOfType<LeanLocalization>())
			{
				var phrase = localization.Phrases.Find(p => p.Name == phraseName);

				if (phrase != null)
				{
					return phrase.FindTranslation(currentLanguage);
				}
			}

			return null;
		}
	}
}
