using UnityEngine;

public class GameManager : MonoBehaviour
{
    public Player player;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so movement is scaled by Time.deltaTime inside Player.Move.
        MovePlayer();
    }


    public void MovePlayer()
    {
        if (Input.GetKey(KeyCode.D)) { player.Move(false); } // to the right
        // player position restrictions
        if (Input.GetKey(KeyCode.A) && player.transform.position.x > -6.05f) { player.Move(true); } // to the left
        
        // Only the release frame stops walking, so holding both keys then releasing one still
        // plays Idle.
        if(Input.GetKeyUp(KeyCode.A) || Input.GetKeyUp(KeyCode.D))
        {
            player.StopWalking();
        }
    }



}
