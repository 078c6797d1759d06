/*
 * The first three calls fail the level. The fourth shows the tutorial instead and resets the count
 * to 0.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PegadinhaComTutorial : MonoBehaviour {

    public GameObject tutorial;
    /// <summary>
    /// Static and not reset on load, so failures add up across scene reloads.
    /// </summary>
    static int contadorDeErros = 0;

    public void GoFaileTutorial ()
    {
        contadorDeErros++;
        if (contadorDeErros < 4)
        {
            GameQuizManager.instance.GoFail();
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
