/*
 * Forwards fail and success button events to the GameQuizManager instance.
 */
using UnityEngine;

public class basebehaviour : MonoBehaviour {

	public void GoFail () {
        GameQuizManager.instance.GoFail();
	}

    public void GoSuccess()
    {

        GameQuizManager.instance.GoSuccess();
    }
}
