/*
 * Success goes to GameQuizManager, but failure loads the FailChico scene directly.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class basebehaviourChico : MonoBehaviour {

	public void GoFail () {
        SceneManager.LoadScene("FailChico");
	}

    public void GoSuccess()
    {

        GameQuizManager.instance.GoSuccess();
    }
}
