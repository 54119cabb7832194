/*
 * Loads a scene by build index in the background while a loading screen shows progress on a
 * slider; LoadLevel starts the coroutine that does the work.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;

public class LevelLoader : MonoBehaviour
{

    public GameObject loadingScreen;
    public Slider slider;

    public void LoadLevel(int sceneIndex)
    {

        StartCoroutine(LoadAsynchronously(sceneIndex));

    }

    IEnumerator LoadAsynchronously (int sceneIndex)
    {

        AsyncOperation operation = SceneManager.LoadSceneAsync(sceneIndex);

        loadingScreen.SetActive(true);

        while (!operation.isDone)
        {
            // Unity reports load progress only up to 0.9 before activating the scene, so dividing
            // by 0.9 maps it to 0–1; for example, 0.45 becomes 0.5.
            float progress = Mathf.Clamp01(operation.progress /.9f);
            slider.value= progress;

            yield return null;
            
        }

    }
}
