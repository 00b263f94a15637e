// Plays Unity's part for the game's scripts: builds the objects they need, sets their fields as the
// Inspector would, sends Start and Update, presses keys and buttons, and prints what each job did.
using System;
using System.Linq;
using UnityEngine;

// Runs each job of the game's scripts once, in order, on stub objects, and prints a labelled line
// after each step so the output can be read against the tests. Each block builds its objects, sets
// the scripts' public fields, and sends Start through SendMessage. It then drives frames with
// Input.Frame or calls the button methods directly. PlayerPrefs and the engine's list of objects
// are static and shared by every block, so the levels saved by the J5 and J4 blocks are what the
// menu block at the end finds.
Console.WriteLine("J11 title screen, Play:");
new GameObject().AddComponent<testtt>().Play();

var panel = WithAnimator();
var gorev = panel.AddComponent<gorevcontrol>();
panel.SendMessage("Start");
gorev.GorevAc();
Console.WriteLine($"J7 mission panel opened: Gorev = {panel.GetComponent<Animator>().GetBool("Gorev")}");
gorev.Ok();
Console.WriteLine($"J7 mission panel closed: Gorev = {panel.GetComponent<Animator>().GetBool("Gorev")}");

// These are the only objects given these tags, so GameObject.FindWithTag for Player or MainCamera
// finds them while they are active.
var player = new GameObject { tag = "Player" };
var mainCamera = new GameObject { tag = "MainCamera" };
var vehicleCam = new GameObject();
vehicleCam.SetActive(false);
var door = new GameObject();
var enterExit = door.AddComponent<EnterExit>();
enterExit.vehicleCam = vehicleCam;
enterExit.GetOutPosition = new GameObject().transform;
enterExit.GetOutPosition.position = new Vector3(4, 0, 2);
door.SendMessage("Start");
// Action is stepped by hand as a coroutine. This MoveNext runs it up to its first yield, after
// getting in. The stub's WaitForSeconds waits for nothing, so the wait lasts until the next
// MoveNext.
var entering = enterExit.Action();
entering.MoveNext();
Console.WriteLine($"J1 got in: player {On(player)}, main camera {On(mainCamera)}, vehicle camera {On(vehicleCam)}");
Input.Frame("e", door);
entering.MoveNext();
// A new Action whose first MoveNext is false ended without yielding, and this line prints that as
// still inside.
Console.WriteLine($"J1 E during the wait ignored, still inside after it: {!enterExit.Action().MoveNext()}");
Input.Frame("e", door);
Console.WriteLine($"J1 E after the wait got out at {player.transform.position}: player {On(player)}, main camera {On(mainCamera)}, vehicle camera {On(vehicleCam)}");
Console.WriteLine($"J1 Action enters again: {enterExit.Action().MoveNext()}");

var cars = new GameObject();
var manager = cars.AddComponent<Manager>();
manager.car = new GameObject();
manager.police = new GameObject();
manager.carcontrol = new GameObject();
manager.policecontrol = new GameObject();
// After Degis, the J3 test expects the police car at (15, 0, 3), five units along x from this
// position.
manager.car.transform.position = new Vector3(10, 0, 3);
cars.SendMessage("Start");
Console.WriteLine("J2 at start: " + Cars());
Input.Frame("c", cars);
Console.WriteLine("J2 C pressed: " + Cars());
Input.Frame("c", cars);
Console.WriteLine("J2 C again: " + Cars());
manager.Degis();
Console.WriteLine($"J3 button: {Cars()}; police car at {manager.police.transform.position}");
manager.Degis();
Console.WriteLine("J3 button again: " + Cars());

var sirenObject = new GameObject();
var audio = sirenObject.AddComponent<AudioSource>();
var siren = sirenObject.AddComponent<sirencal>();
sirenObject.SendMessage("Start");
siren.SirenCal();
Console.WriteLine($"J13 siren pressed: playing = {audio.isPlaying}");
siren.SirenCal();
Console.WriteLine($"J13 siren pressed again: playing = {audio.isPlaying}");

var goal = new GameObject();
var anims = WithAnimator();
goal.AddComponent<engelsay>().anims = anims;
goal.SendMessage("Start");
Console.Write("J5 car reaches the goal: ");
goal.SendMessage("OnTriggerEnter", new GameObject().AddComponent<Collider>());
Console.WriteLine($"J5 Mission = {anims.GetComponent<Animator>().GetBool("Mission")}, level2 saved as {PlayerPrefs.GetInt("level2")}");

Console.WriteLine("J6 back to the menu:");
new GameObject().AddComponent<completed>().Next();

Finish<DeadManager>(() => DeadManager.dead++, 3, "level3");
Finish<dead8>(() => dead8.deadc++, 2, "level9");
Finish<dead9>(() => dead9.deadc++, 2, "level10");
Finish<dead10>(() => dead10.deadc++, 3, "level11");
Finish<dead14>(() => dead14.deadc++, 2, "level15");
Finish<dead15>(() => dead15.deadc++, 2, "level16");
Finish<dead20>(() => dead20.deadc++, 10, null);

var menuObject = new GameObject();
var menu = menuObject.AddComponent<menu>();
menu.anims = WithAnimator();
// Range(2, 19) gives the keys 2 to 20, one lock object for each of the fields lvlk2 to lvlk20.
// They are set by reflection because each field name is built from its number.
var locks = Enumerable.Range(2, 19).ToDictionary(n => n, n => new GameObject());
foreach (var n in locks.Keys) typeof(menu).GetField("lvlk" + n).SetValue(menu, locks[n]);
menuObject.SendMessage("Start");
// Level 1 has no lock. Every lock starts active, so the locks switched off after Start mark the
// open levels. Level2 was saved by the J5 block and levels 3, 9, 10, 11, 15 and 16 by the J4
// blocks, so the rule J8 tests gives 1 2 3 9 10 11 15 16.
Console.WriteLine("J8 levels open: 1 " + string.Join(" ", locks.Keys.Where(n => !locks[n].activeSelf)));
Console.WriteLine("J8 levels locked: " + string.Join(" ", locks.Keys.Where(n => locks[n].activeSelf)));
menu.levelsecim();
Console.WriteLine($"J9 level list: Play = {menu.anims.GetComponent<Animator>().GetBool("Play")}");
Console.WriteLine("J10 each level button:");
for (int n = 1; n <= 20; n++) typeof(menu).GetMethod("Level" + n).Invoke(menu, null);
Console.WriteLine("J12 more games and the studio's page:");
menu.MoreGame();
menu.Face();

static string On(GameObject o) => o.activeSelf ? "on" : "off";

static GameObject WithAnimator()
{
    var o = new GameObject();
    o.AddComponent<Animator>();
    return o;
}

// A local function rather than static, because it reads the manager variable above.
string Cars() => $"car {On(manager.car)}, police car {On(manager.police)}, carcontrol {On(manager.carcontrol)}, policecontrol {On(manager.policecontrol)}";

// The enemies' scripts, not part of this code, raise the counter once a take-down; Update runs each frame.
static void Finish<T>(Action takeDown, int target, string level) where T : MonoBehaviour, new()
{
    var anims = WithAnimator();
    var go = new GameObject();
    typeof(T).GetField("anims").SetValue(go.AddComponent<T>(), anims);
    go.SendMessage("Start");
    Console.Write($"J4 {typeof(T).Name}, {target} enemies taken down one a frame: ");
    for (int n = 0; n < target; n++)
    {
        // Each take-down comes before its frame's Update, so the last Update runs right after the
        // take-down that reaches the target.
        takeDown();
        go.SendMessage("Update");
    }
    // dead20 saves no level, so null skips the PlayerPrefs read.
    var saved = level == null ? "no level saved" : $"{level} saved as {PlayerPrefs.GetInt(level)}";
    Console.WriteLine($"J4 Mission = {anims.GetComponent<Animator>().GetBool("Mission")}, {saved}");
}
