/*
 * Checks four digit Text fields against an answer that depends on the current Lean localization
 * language, then reports success or failure to GameQuizManager.
 */
using UnityEngine;
using UnityEngine.UI;
using Lean.Localization;

public class Interativa25DBZConfere : MonoBehaviour {

    public Text numero1;
    public Text numero2;
    public Text numero3;
    public Text numero4;
    

    public void conferebt ()
    {
        Debug.Log("level 1");
        // The answer is 8000 for Portugues and 9000 for English. The texts are compared as
        // strings, so each digit must match exactly. A language with any other name matches
        // neither branch, and nothing is reported.
        if (LeanLocalization.CurrentLanguage == "Portugues")
        {
            if (numero1.text == "8" && numero2.text == "0" && numero3.text == "0" && numero4.text == "0")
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
            Debug.Log("level 2 eng");
            if (numero1.text == "9" && numero2.text == "0" && numero3.text == "0" && numero4.text == "0")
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
