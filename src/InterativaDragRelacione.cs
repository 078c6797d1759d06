using UnityEngine;

public class InterativaDragRelacione : MonoBehaviour {

    /// <summary>
    /// The count is static, shared by the pieces, and reset when the level starts. Five matches
    /// are needed to pass.
    /// </summary>
    static int contadorDeAcertos = 0;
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
            // jausouesse stops repeated entries by the same piece from counting twice.
            if (jausouesse == false)
            {
                contadorDeAcertos++;
                greencheck.SetActive(true);
                jausouesse = true;
            }
            if (contadorDeAcertos == 5)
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
