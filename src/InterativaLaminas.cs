/*
 * Each tapped object is destroyed, and the third tap across all instances passes the level. An
 * instance still untapped when its tempoParaFail timer ends fails the level.
 */
using UnityEngine;

public class InterativaLaminas : MonoBehaviour {
    
    bool killOrDont = true;
    /// <summary>
    /// Shared by every instance and reset in each Start, so it counts taps over the whole level.
    /// </summary>
    static int contador = 0;
    public float tempoParaFail;

	// Use this for initialization
	void Start () {
        contador = 0;
        Invoke("waitToDie", tempoParaFail);
    }

    void waitToDie()
    {
        if (killOrDont == true)
        {
            contador = 0;
            GameQuizManager.instance.GoFail();
        }
    }
    void OnMouseDown () {
        contador++;
        Debug.Log(contador);
        killOrDont = false;
        // Destroy takes effect at the end of the frame, so the check below still runs.
        Destroy(this.gameObject);
        if (contador == 3)
        {
            contador = 0;
            GameQuizManager.instance.GoSuccess();
        }
    }
}
