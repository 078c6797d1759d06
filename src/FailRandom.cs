/*
 * Picks one of six fail objects at random when the level starts, then keeps that one shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class FailRandom : MonoBehaviour {

	// Use this for initialization
    float Randomfail;
    /// <summary>
    /// Needs six entries, one for each band of the random draw below.
    /// </summary>
    public GameObject[] fails = new GameObject[6];
	void Start () {
        // Random.value lies between 0 and 1 inclusive, so the chain in Update always reaches one
        // branch.
        Randomfail = Random.value;
        Debug.Log(Randomfail);
        
    }
	
	// Update is called once per frame
	void Update () {
        // Runs every frame and activates the same object each time. Example: a draw of 0.40 passes
        // 0.17 and 0.34 and stops at 0.51, so fails[2] is shown.
        if (Randomfail <= 0.17f)
        {
            fails[0].SetActive(true);
        }
        else if (Randomfail <= 0.34f)
        {
            fails[1].SetActive(true);
        }
        else if (Randomfail <= 0.51f)
        {
            fails[2].SetActive(true);
        }
        else if (Randomfail <= 0.68f)
        {
            fails[3].SetActive(true);
        }
        else if (Randomfail <= 0.85f)
        {
            fails[4].SetActive(true);
        }
        else
        {
            fails[5].SetActive(true);
        }
	}
}
