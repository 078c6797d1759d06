/*
 * On shoot, reads isright from the given object's ciclopscript. If it is true, dispara plays and
 * the level passes one second later; if false, the level fails at once.
 */
using UnityEngine;

public class btciclope : MonoBehaviour {

    Animator meuAnimator;
    public GameObject animacao;

    
    void Start () {
        meuAnimator = animacao.GetComponent<Animator>();
    }

    public void shoot(GameObject pretinn)
    {
        // The passed object must carry a ciclopscript, whose trigger contacts set isright.
        ciclopscript pretin = pretinn.GetComponent<ciclopscript>();
        if (pretin.isright)
        {
            meuAnimator.SetTrigger("dispara");
            Invoke("gosuccess", 1f);
        }
        else
        {
            GameQuizManager.instance.GoFail();
        }
    }

    void gosuccess()
    {
        GameQuizManager.instance.GoSuccess();
    }
}
