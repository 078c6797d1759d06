using UnityEngine;

namespace Lean.Localization
{
	/// <summary>This is the base class of the components that show the translation of one phrase.</summary>
	public abstract class LeanLocalizedBehaviour : MonoBehaviour
	{
		[Tooltip("The name of the phrase this component shows")]
		[LeanPhraseName]
		public string PhraseName;

		/// <summary>This passes the translation of PhraseName in the current language (null if there is none) to UpdateTranslation.</summary>
		public void UpdateLocalization()
		{
			UpdateTranslation(LeanLocalization.GetTranslation(PhraseName));
		}

		// Called by the manager when this translation has changed
		public abstract void UpdateTranslation(LeanTranslation translation);

		// Start runs after the Awake of the subclass, which keeps the fallback
		protected virtual void Start()
		{
			UpdateLocalization();
		}
	}
}
