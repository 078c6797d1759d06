/*
 * Counts correct matches. A contact whose BoxCollider2D name equals itselfname shows greencheck
 * and counts once per piece, and the second match across all pieces passes the level. Any other
 * contact fails it.
 */
using UnityEngine;

public class Interativagolkuontem : MonoBehaviour {

    /// <summary>
    /// Shared by all pieces and reset in Start.
    /// </summary>
    static int contadorDeAcertos = 0;
    /// <summary>
    /// Keeps the same piece from counting twice.
    /// </summary>
    private bool jausouesse = false;
    public string itselfname;
    public GameObject greencheck;

	void Start () {
        contadorDeAcertos = 0;
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<BoxCollider2D>().name == itselfname)
        {
            if (jausouesse == false)
            {
                contadorDeAcertos++;
                greencheck.SetActive(true);
                jausouesse = true;
            }
            if (contadorDeAcertos == 2)
            {
                GameQuizManager.instance.GoSuccess();
            }
        }
        else
        {
            GameQuizManager.instance.GoFail();
        }
    }

}
