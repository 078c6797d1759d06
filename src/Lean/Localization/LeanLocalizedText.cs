using UnityEngine;
using UnityEngine.UI;

namespace Lean.Localization
{
	/// <summary>This component allows you to update the attached text component with localized text.</summary>
	[ExecuteInEditMode]
	[DisallowMultipleComponent]
	[RequireComponent(typeof(Text))]
	public class LeanLocalizedText : LeanLocalizedBehaviour
	{
		// Called by the manager when this translation has changed
		public override void UpdateTranslation(LeanTranslation translation)
		{
			// Get component
			var text = GetComponent<Text>();

			// Update it with translation
			if (translation != null)
			{
				// Replaces the whole label with the translated text, so anything typed into the
				// Text in the editor is overwritten while a translation exists.
				text.text = translation.Text;
			}
			// Or set to default
			else
			{
				// Used when the phrase has no translation for the current language.
				text.text = FallbackText;
			}
		}

		protected virtual void Awake()
		{
			// Store the name that was set in the inspector
			if (string.IsNullOrEmpty(FallbackText) == true)
			{
				var text = GetComponent<Text>();

				// Captures the inspector text once, before any translation is applied, so it can
				// be restored when a translation is missing.
				FallbackText = text.text;
			}
		}

		[Tooltip("If PhraseName couldn't be found, this text will be used")]
		public string FallbackText;
	}
}
