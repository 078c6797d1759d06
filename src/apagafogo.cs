/*
 * Each tap plays the apaga trigger and counts toward thirty. At 10, 20 and 30 taps, the second
 * animator gets dispara, dispara1 and dispara2 in turn. Thirty taps within 25 seconds cancel the
 * fail timer and pass the level one second later.
 */
using UnityEngine;

public class apagafogo : MonoBehaviour {

    Animator meuAnimator;
    Animator meuAnimator1;
    /// <summary>
    /// Static and reset in Start; gosuccess and gofail also reset it.
    /// </summary>
    static int contador = 0;
    public GameObject animacao;
    public GameObject animacao1;
    void Start () {
        meuAnimator = animacao.GetComponent<Animator>();
        meuAnimator1 = animacao1.GetComponent<Animator>();
        contador = 0;
        // After 25 seconds the level fails, unless the thirtieth tap came first.
        Invoke("gofail", 25f);
    }

    public void OnMouseDown()
    {
        contador++;
        Debug.Log("kk");
        meuAnimator.SetTrigger("apaga");
        if (contador == 10)
        {
            meuAnimator1.SetTrigger("dispara");
        }
        if (contador == 20)
        {
            meuAnimator1.SetTrigger("dispara1");
        }
        if (contador == 30)
        {
            meuAnimator1.SetTrigger("dispara2");
            CancelInvoke("gofail");
            // Success is reported one second after the dispara2 trigger.
            Invoke("gosuccess", 1f);
        }
    }

    void gosuccess()
    {
        GameQuizManager.instance.GoSuccess();
        contador = 0;
        Destroy(this.gameObject);
    }

    void gofail()
    {
        GameQuizManager.instance.GoFail();
        contador = 0;
    }
}
