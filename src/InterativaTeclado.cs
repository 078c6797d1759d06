/*
 * Builds a typed word by appending key strings to a Text. On confere, it compares the word with
 * the answer for the current Lean localization language.
 */
using UnityEngine.UI;
using UnityEngine;
using Lean.Localization;

public class InterativaTeclado : MonoBehaviour {
    
    public Text meuTexto;
    public string palavraChave;
    public string palavraChaveEnglish;

    public void insereTecla (string tecla) {
        // Keys only append, and nothing here removes them; for example, typing A and then B gives
        // AB.
        meuTexto.text += tecla;

    }

    public void confere ()
    {
        // Portugues uses palavraChave and English uses palavraChaveEnglish. Any other language
        // reports nothing.
        if (LeanLocalization.CurrentLanguage == "Portugues")
        {
            if (meuTexto.text == palavraChave)
            {
                GameQuizManager.instance.GoSuccess();
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
        else if (LeanLocalization.CurrentLanguage == "English")
        {
            if (meuTexto.text == palavraChaveEnglish)
            {
                GameQuizManager.instance.GoSuccess();
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
    }

}
