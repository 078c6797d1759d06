using UnityEngine;

namespace Lean.Localization
{
	/// <summary>When you include this attribute on a string, you will make it show a phrase name dropdown in the Inspector.
	/// This attribute should only be used on the PhraseName string within the LeanLocalizedText component.</summary>
	public class LeanPhraseNameAttribute : PropertyAttribute
	{
	}
}
