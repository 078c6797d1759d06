/*
 * Steps a counter up or down by one and shows its value in the assigned Text.
 */
using UnityEngine.UI;
using UnityEngine;

public class Interativa25DBZ : MonoBehaviour {

    public Text textoParaEditar;
    /// <summary>
    /// Starts at 0 and has no bounds, so it can go negative.
    /// </summary>
    int numeroAtual;

    public void editaNumber (bool sobe) {
        if (sobe == true)
        {
            numeroAtual++;
        }
        else
        {
            numeroAtual--;
        }
        

        textoParaEditar.text = numeroAtual.ToString();
        
    }
}
