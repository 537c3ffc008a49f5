/*
 * Runs one scene by hand. It builds a Player-tagged object and each script, with the UI fields the
 * scripts need. It sends Start to all of them, then runs two Update rounds at 0.02 seconds around
 * direct calls for score, ads and the thank-you panel, and prints the results.
 */
#:project ../src/Program.csproj
// The start: plays the engine's part for one scene of the game's scripts, and no more.
using UnityEngine;

T Add<T>() where T : MonoBehaviour, new() => new GameObject().AddComponent<T>();
new GameObject { tag = "Player" };
Enemy_AI enemy = Add<Enemy_AI>();
uiManger ui = Add<uiManger>();
// Filled after Add has already run Awake, but before Start is sent.
ui.scoreText = new();
pannels panels = Add<pannels>();
(panels.in_app_btn, panels.thankyou_panel, panels.donation_remove_ads_panel) = (new(), new(), new());
MonoBehaviour[] scripts = { enemy, Add<PowerUPSpawn>(), Add<PowerUPsManager>(), Add<GameManager>(), Add<Show_Advertise>(), ui, panels };
void Send(string message) => Array.ForEach(scripts, script => script.SendMessage(message));

Send("Start");
Time.deltaTime = 0.02f;
Send("Update");
uiManger.ui_Manger.scoreUpdate();
Show_Advertise.instance.show_add();
pannels.instance.thankyu_panel_close();
Send("Update");
Console.WriteLine($"{ui.scoreText.text}, enemy at {enemy.transform.position}, stop_player_movement_: {GameManager.Game.stop_player_movement_}");
