/*
 * Quits the application via ExitGame; Application.Quit does nothing inside the editor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ExitButton : MonoBehaviour
{
    public void ExitGame()
    {
        Application.Quit();
    }
}
