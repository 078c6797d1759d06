/*
 * Runs a defence level in which tapping this object raises a shield for half a second. An object
 * named Slot1 to Slot6 that enters this trigger while the shield is up counts as a block and
 * destroys its paired ball. One that enters while the shield is down fails the level. Eight
 * seconds after Start, the level passes if six blocks were counted.
 */
using UnityEngine;

public class InterativaDrake : MonoBehaviour {

    public GameObject shield;
    /// <summary>
    /// Counts blocks. Start resets it to 0, and vaipassar compares it with 6.
    /// </summary>
    public int contadordefesas;
    /// <summary>
    /// Paired with the slots in order: Slot1 destroys index 0, and so on up to Slot6 at index 5, so
    /// six entries are needed.
    /// </summary>
    public GameObject[] bolas;
	// Use this for initialization
	void Start () {
        shield.SetActive(false);
        contadordefesas = 0;
        // The check runs only once, at eight seconds. With fewer than six blocks at that moment,
        // this script reports nothing.
        Invoke("vaipassar", 8f);
    }

    void OnTriggerEnter2D(Collider2D col) {
        // The other object must carry a PolygonCollider2D. Its name picks the branch, and names
        // other than Slot1 to Slot6 are ignored.
        if (col.GetComponent<PolygonCollider2D>().name == "Slot1")
        {
            if (shield.activeSelf)
            {
                Debug.Log(contadordefesas);
                contadordefesas++;
                Destroy(bolas[0]);
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
        else if (col.GetComponent<PolygonCollider2D>().name == "Slot2")
        {
            if (shield.activeSelf)
            {
                Debug.Log(contadordefesas);
                contadordefesas++; 
                Destroy(bolas[1]);
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
        else if (col.GetComponent<PolygonCollider2D>().name == "Slot3")
        {
            if (shield.activeSelf)
            {
                Debug.Log(contadordefesas);
                contadordefesas++;
                Destroy(bolas[2]);
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
        else if (col.GetComponent<PolygonCollider2D>().name == "Slot4")
        {
            if (shield.activeSelf)
            {
                Debug.Log(contadordefesas);
                contadordefesas++;
                Destroy(bolas[3]);
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
        else if (col.GetComponent<PolygonCollider2D>().name == "Slot5")
        {
            if (shield.activeSelf)
            {
                Debug.Log(contadordefesas);
                contadordefesas++;
                Destroy(bolas[4]);
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
        else if (col.GetComponent<PolygonCollider2D>().name == "Slot6")
        {
            if (shield.activeSelf)
            {
                Debug.Log(contadordefesas);
                contadordefesas++;
                Destroy(bolas[5]);
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
    }
    /// <summary>
    /// Each tap raises the shield until 0.5 seconds after the latest tap.
    /// </summary>
    public void OnMouseDown () {
        shield.SetActive(true);
        CancelInvoke("voltashield");
        Invoke("voltashield", 0.5f);
    }
    /// <summary>
    /// Example: six blocks before eight seconds give contadordefesas 6 and a call to GoSuccess,
    /// while five give no call at all.
    /// </summary>
    void vaipassar()
    {
        if (contadordefesas == 6)
        {
            GameQuizManager.instance.GoSuccess();
        }
    }
    /// <summary>
    /// Lowers the shield when the half-second timer started by the latest tap runs out.
    /// </summary>
    void voltashield()
    {
        shield.SetActive(false);
    }
}
