/*
 * Loads the scene named by the argument, which replaces the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ChangeSceneOutSide : MonoBehaviour {

	public void changeScene(string nomeScene)
    {
        SceneManager.LoadScene(nomeScene);
    }
}
