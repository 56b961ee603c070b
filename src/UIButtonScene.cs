/*
 * Loads a scene asynchronously by name and draws its progress as a percentage with LOADING and
 * WAIT labels. The coroutine stores the AsyncOperation in a field that OnGUI reads, so the labels
 * appear only once a load has started.
 */
using UnityEngine;
using System.Collections;

public class UIButtonScene : MonoBehaviour
{
    private AsyncOperation operation;

    public void LoadScene(string sceneName)
    {
		// Null or empty names start no load.
		if (!string.IsNullOrEmpty(sceneName))
        {
            StartCoroutine(loadAsync(sceneName));    
        }
    }

    IEnumerator loadAsync(string levelName)
    {
        operation = Application.LoadLevelAsync(levelName);

        while (!operation.isDone)
        {
            // A yielded bool resumes the coroutine on the next frame.
            yield return operation.isDone;
            Debug.Log("loading progress: " + operation.progress);
        }

        Debug.Log("load done");
    }

    void OnGUI()
    {
          
        GUIStyle labelStyle = new GUIStyle();
        labelStyle.normal.textColor = Color.white;
        labelStyle.alignment = TextAnchor.UpperLeft;

        if (operation != null)
        {
            // Progress runs from 0 to 1, so 0.5 shows as 50%.
            GUI.Label(new Rect(Screen.width / 2 -50, Screen.height / 2, Screen.width, 50f), string.Format("{0:N0}%", operation.progress * 100f), labelStyle);
            GUI.Label(new Rect(Screen.width / 2 -50, Screen.height / 2 -50, Screen.width, 50f), "LOADING", labelStyle);
            GUI.Label(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 100, Screen.width, 50f), "WAIT", labelStyle);
        }
    }
}
