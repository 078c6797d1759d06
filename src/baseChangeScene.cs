/*
 * Loads a scene by name through the persistent GameQuizManager instance.
 */
using UnityEngine;

public class baseChangeScene : MonoBehaviour {

    public void changeScene(string sceneName)
    {
        GameQuizManager.instance.GoOtherScene(sceneName);
    }
}
