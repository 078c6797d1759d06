using UnityEngine;

public class InterativaCliqueEmOrdem : MonoBehaviour {

     /// <summary>
     /// The count is static and shared by every item in the level, and starts at 0 with the level.
     /// Item ordem must be tapped as the ordem-th tap.
     /// </summary>
     static int contagem = 0;
    public int numItens = 4;

    void Start () {
        contagem = 0;
    }

    public void confereOrdem(int ordem)
    {
        contagem++;
        // A correct tap that is not the last one removes the tapped item.
        if (contagem == ordem && contagem < numItens)
        {
            Destroy(this.gameObject);
        }
        else if (contagem == numItens)
        {
            contagem = 0;
            GameQuizManager.instance.GoSuccess();
        }
        else
        {
            contagem = 0;
            GameQuizManager.instance.GoFail();
        }
        
    }

}
