using System;
using UnityEngine;
using UnityEngine.UI;

namespace Lean.Localization
{
	/// <summary>This component allows you to update the attached text component with localized text.
	/// The string in the translations can include {0} placeholders that can be specified in this component to make a string more dynamic.</summary>
	[ExecuteInEditMode]
	[DisallowMultipleComponent]
	[RequireComponent(typeof(Text))]
	public class LeanLocalizedTextArgs : LeanLocalizedBehaviour
	{
		public void SetArg(object arg, int index)
		{
			// Negative indexes are ignored entirely.
			if (index >= 0)
			{
				var changed = false;

				if (Args == null)
				{
					// Positions below index stay null until they are set. string.Format prints a
					// null argument as empty text.
					Args = new object[index + 1]; changed = true;
				}
				else if (index >= Args.Length)
				{
					Array.Resize(ref Args, index + 1); changed = true;
				}

				// This compares references, so an equal value in a new box or a new string still
				// counts as a change and triggers a refresh.
				if (Args[index] != arg)
				{
					Args[index] = arg; changed = true;
				}

				if (changed == true)
				{
					UpdateLocalization();
				}
			}
		}

		// Called by the manager when this translation has changed
		public override void UpdateTranslation(LeanTranslation translation)
		{
			// Get component
			var text = GetComponent<Text>();

			// Update it with translation
			if (translation != null)
			{
				if (Args != null)
				{
					// Every {n} placeholder in the text needs n below Args.Length, or
					// string.Format throws a FormatException.
					text.text = string.Format(translation.Text, Args);
				}
				else
				{
					text.text = translation.Text;
				}
			}
			// Or set to default
			else
			{
				if (Args != null)
				{
					text.text = string.Format(FallbackText, Args);
				}
				else
				{
					text.text = FallbackText;
				}
			}
		}

		protected virtual void Awake()
		{
			// Store the name that was set in the inspector
			if (string.IsNullOrEmpty(FallbackText) == true)
			{
				var text = GetComponent<Text>();

				FallbackText = text.text;
			}
		}

		[Tooltip("If PhraseName couldn't be found, this text will be used")]
		public string FallbackText;

		/// <summary>
		/// Args is not saved with the scene or prefab, so it is null after loading until SetArg
		/// runs.
		/// </summary>
		[NonSerialized]
		public object[] Args;
	}
}
