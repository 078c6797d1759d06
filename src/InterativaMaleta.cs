/*
 * Checks a four-symbol code entered one slot at a time. Each insereTecla method writes into its
 * own Text only when the shared counter says its slot is next. A wrong symbol fails the level at
 * once, and a correct fourth symbol passes it. Buttons call insereTecla, then insereTecla1, 2 and
 * 3, in that order.
 */
using UnityEngine.UI;
using UnityEngine;

public class InterativaMaleta : MonoBehaviour {

    /// <summary>
    /// Index of the slot expected next, from 0 to 3. It is static, so all instances share it.
    /// </summary>
    private static int contador = 0;
    public Text meuTexto;
    public Text meuTexto1;
    public Text meuTexto2;
    public Text meuTexto3;
    public string palavraChave;
    public string palavraChave1;
    public string palavraChave2;
    public string palavraChave3;

    void Start () {
        // Each time the level is loaded, input starts again at slot 0.
        contador = 0;
    }

    public void insereTecla (string tecla) {
        // Presses for a later slot are ignored until the earlier slots are filled; for example,
        // insereTecla2 does nothing while contador is 1.
        if (contador == 0)
        {
            // The counter advances before the check, and a mismatch sets it back to 0.
            contador = 1;
            meuTexto.text = tecla;
            if (meuTexto.text != palavraChave)
            {
                GameQuizManager.instance.GoFail();
                contador = 0;
            }
        }
	}
    public void insereTecla1(string tecla1)
    {
        if (contador == 1)
        {
            contador = 2;
            meuTexto1.text = tecla1;
            if (meuTexto1.text != palavraChave1)
            {
                GameQuizManager.instance.GoFail();
                contador = 0;
            }   
        }
    }
    public void insereTecla2(string tecla2)
    {
        if (contador == 2)
        {
            contador = 3;
            meuTexto2.text = tecla2;
            if (meuTexto2.text != palavraChave2)
            {
                GameQuizManager.instance.GoFail();
                contador = 0;
            }
        }
    }
    public void insereTecla3(string tecla3)
    {
        if (contador == 3)
        {
            // The counter is not advanced here, and both outcomes return it to 0 for the next
            // attempt.
            meuTexto3.text = tecla3;
            if (meuTexto3.text != palavraChave3)
            {
                GameQuizManager.instance.GoFail();
                contador = 0;
            }
            else if(meuTexto3.text == palavraChave3)
            {
                GameQuizManager.instance.GoSuccess();
                contador = 0;
            }
        }
    }

}
