/*
 * Shows a loading screen object, then loads the Z_Play_Planet scene asynchronously in a coroutine
 * that yields each frame until the load completes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Z_Loadding : MonoBehaviour {

    public GameObject levelLoadScene;

    public void OnClickButton() {
        StartCoroutine(LevelLoad());
    }

    IEnumerator LevelLoad() {
        levelLoadScene.SetActive(true);
        AsyncOperation ascync = SceneManager.LoadSceneAsync("Z_Play_Planet");
        while (!ascync.isDone) {
            yield return null;
        }
    }

}
