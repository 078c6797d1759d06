using UnityEngine;

public class paraquedas : MonoBehaviour {

    Animator meuAnimator;
    Animator meuAnimator1;
    public GameObject animacao;
    public GameObject animacao1;

    void Start () {
        meuAnimator = animacao.GetComponent<Animator>();
        meuAnimator1 = animacao1.GetComponent<Animator>();
        // Without a tap within 8 seconds the level fails.
        Invoke("gofail",8f);
    }

    public void OnMouseDown()
    {
        Debug.Log("kk");
        meuAnimator.SetTrigger("salvou");
        meuAnimator1.SetTrigger("parado");
        // The tap cancels the fail timer, and the 2-second delay lets the rescue animation play
        // before the next level.
        CancelInvoke("gofail");
        Invoke("gosuccess",2f);
    }

    void gosuccess()
    {
        GameQuizManager.instance.GoSuccess();
        Destroy(this.gameObject);
    }

    void gofail()
    {
        GameQuizManager.instance.GoFail();
        Destroy(this.gameObject);
    }
}
