// Host: does Unity's part, building the Game scene and feeding it input lines as frames or clicks.
using UnityEngine;
using UnityEngine.SceneManagement;

var player = new Player { components = { new Animator(), new SpriteRenderer() } };
var manager = new GameManager { player = player };
var buttons = new Dictionary<string, Action>
{
    ["play"] = new PlayButton().PlayGame,
    ["again"] = new PlayAgain().PlayGame,
    ["exit"] = new ExitButton().ExitGame,
    ["quit"] = new ExitGame().Exit,
};
// Resets the stubs' static state, because the tests run this program repeatedly in one process;
// every frame lasts 0.1 seconds.
Application.isPlaying = true;
SceneManager.scene = null;
Input.keys = new();
Time.deltaTime = 0.1f;
player.SendMessage("Start");
manager.SendMessage("Start");

string line;
// The condition is checked before each read, so once a click clears Application.isPlaying, no
// further input is read.
while (Application.isPlaying && (line = Console.ReadLine()) != null)
{
    if (buttons.TryGetValue(line, out var click))
    {
        click();
    }
    else
    {
        // Keeping the last frame's keys lets GetKeyUp see a release, as when an empty line follows
        // D.
        Input.lastKeys = Input.keys;
        Input.keys = new(line.Where("AD".Contains).Select(c => c == 'A' ? KeyCode.A : KeyCode.D));
        manager.SendMessage("Update");
    }
    // A null scene prints as empty.
    Console.WriteLine($"x {player.transform.position.x:F2} flipX {player.GetComponent<SpriteRenderer>().flipX} {player.GetComponent<Animator>().state} {SceneManager.scene}");
}
