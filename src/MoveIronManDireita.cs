/*
 * While the mouse is over this button, moves ironMan sideways by velocidade each frame, in its
 * parent's local space at height -55.
 */
using UnityEngine;

public class MoveIronManDireita : MonoBehaviour {

    /// <summary>
    /// Static, so both buttons share one position, and Start resets it to 0. Example: velocidade 5
    /// held for three frames on btright gives x = 15.
    /// </summary>
    static int novoX = 0;
    public GameObject ironMan;
    public GameObject botao;
    public int velocidade;
    // Use this for initialization
    void Start () {
        
        novoX = 0;
        
    }
	

    void OnMouseOver()
    {


       if (botao.name == "btright")
       {
            novoX += velocidade;
             ironMan.transform.position = ironMan.transform.parent.TransformPoint(novoX, -55, 0);
       }
       else if (botao.name == "btleft")
       {
            novoX -= velocidade;
            ironMan.transform.position = ironMan.transform.parent.TransformPoint(novoX, -55, 0);
       }
    }
}
