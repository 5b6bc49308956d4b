// The program's start, playing the engine's part: builds the scene FPSInputController expects, then
// runs one frame for each line read: touch X Y, fire, zoom, pause or end.
using UnityEngine;

var player = new GameObject("Player");
var motor = player.AddComponent<FPSController>();
var gun = player.AddComponent<GunHanddle>();
var input = player.AddComponent<FPSInputController>();
input.fireButton = Button("fire");
input.zoomButton = Button("zoom");
input.pauseButton = Button("pause");
var pauseDialog = new GameObject("PauseDialog");
pauseDialog.AddComponent<PauseScript>();
var gunButtons = new GameObject("GunButtons");
player.SendMessage("Awake");
player.SendMessage("Start");
for (string line; (line = Console.ReadLine()) != null;)
{
    var word = line.Split(' ');
    Input.touches = word[0] == "touch" ? [new Touch(new Vector2(float.Parse(word[1]), float.Parse(word[2])))] : [];
    // fire and zoom lie on the gun buttons, under the pause dialog
    if (line == "pause" || line is "fire" or "zoom" && gunButtons.activeSelf && !pauseDialog.activeSelf)
        GameObject.Find(line).SendMessage("OnMouseDown");
    if (line == "end")
        FPSInputController.levelComplete = false;
    player.SendMessage("Update");
    Console.WriteLine($"pos {motor.transform.position} aim {motor.transform.eulerAngles} shots {gun.shotsFired} scoped {gun.scoped} zoom {gun.zoomStep} paused {Time.timeScale == 0}");
}

static GameObject Button(string name)
{
    var button = new GameObject(name);
    button.AddComponent<DialogButton>();
    return button;
}
