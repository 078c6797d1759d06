using UnityEngine;
using System.Collections.Generic;

namespace Lean.Localization
{
	/// <summary>Contains all the data for a single phrase.</summary>
	[System.Serializable]
	public class LeanPhrase
	{
		/// <summary>The name of this phrase.</summary>
		public string Name;

		/// <summary>The language specific text.</summary>
		public List<LeanTranslation> Translations = new List<LeanTranslation>();
		
		/// <summary>This method attempts to find the translation associated with the specified language. Null is returned if none could be found.</summary>
		public LeanTranslation FindTranslation(string language)
		{
			// Language names are compared exactly and case-sensitively. If two entries share a
			// language, the first one in the list wins.
			return Translations.Find(t => t.Language == language);
		}

		/// <summary>This method adds a new translation object with the specified language. This is ignored if the requested translation already exists. This returns the new translation.</summary>
		public LeanTranslation AddTranslation(string language)
		{
			// Find translation with this language
			var translation = FindTranslation(language);

			// If translation wasn't found?
			if (translation == null)
			{
				// Create new translation, set it up, then add it to the list
				translation = new LeanTranslation(); translation.Language = language; Translations.Add(translation);
			}

			// Return the new or existing translation
			return translation;
		}
	}
}
