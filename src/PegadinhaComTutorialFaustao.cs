/*
 * The first three calls load the FailFaustao scene. The fourth shows the tutorial instead and
 * resets the count to 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PegadinhaComTutorialFaustao : MonoBehaviour {

    public GameObject tutorial;
    /// <summary>
    /// Static, so the count survives the scene loads between attempts.
    /// </summary>
    static int contadorDeErros = 0;

    public void GoFaileTutorial ()
    {
        contadorDeErros++;
        if (contadorDeErros < 4)
        {
            SceneManager.LoadScene("FailFaustao");
        }
        else if (contadorDeErros == 4)
        {
            mostraTutorial(tutorial);
        }
    }

    void mostraTutorial(GameObject tutor)
    {
        contadorDeErros = 0;
        tutor.SetActive(true);
    }
}
