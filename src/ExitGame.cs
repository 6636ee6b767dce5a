/*
 * Exit quits the application; inside the Unity editor the call is ignored.
 */
using UnityEngine;

public class ExitGame : MonoBehaviour
{
    public void Exit()
    {
        Application.Quit();
    }
}
