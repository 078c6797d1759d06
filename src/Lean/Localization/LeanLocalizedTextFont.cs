using UnityEngine;
using UnityEngine.UI;

namespace Lean.Localization
{
	/// <summary>This component allows you to update the attached text component's font with a localized font.</summary>
	[ExecuteInEditMode]
	[DisallowMultipleComponent]
	[RequireComponent(typeof(Text))]
	public class LeanLocalizedTextFont : LeanLocalizedBehaviour
	{
		// Called by the manager when this translation has changed
		public override void UpdateTranslation(LeanTranslation translation)
		{
			// Get component
			var text = GetComponent<Text>();

			// Update it with translation
			if (translation != null)
			{
				// Attempt to convert the Object field to a font (this will return null on fail)
				text.font = translation.Object as Font;
			}
			// Or set to default
			else
			{
				// Used when the phrase has no translation for the current language.
				text.font = FallbackFont;
			}
		}

		protected virtual void Awake()
		{
			// Store the name that was set in the inspector
			if (FallbackFont == null)
			{
				var text = GetComponent<Text>();

				// Keeps the font set in the inspector so it can be restored when no translation
				// exists. A translation whose Object is not a Font sets the font to null instead.
				FallbackFont = text.font;
			}
		}

		[Tooltip("If PhraseName couldn't be found, this font will be used")]
		public Font FallbackFont;
	}
}
