// One test a job of ../shared/JOBS.md, through the scripts as Unity joins them. PlayerPrefs, the
// counters and the last scene loaded are static, so the tests run one at a time.
using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    /// <summary>
    /// Start is sent to every component on go, so a component added to go beforehand, as in J13, is
    /// started too.
    /// </summary>
    static T Script<T>(GameObject go) where T : MonoBehaviour, new()
    {
        var script = go.AddComponent<T>();
        go.SendMessage("Start");
        return script;
    }

    static GameObject WithAnimator()
    {
        var go = new GameObject();
        go.AddComponent<Animator>();
        return go;
    }

    [Fact]
    public void J1_GetInWaitsThenLeavesWithE()
    {
        var player = new GameObject { tag = "Player" };
        var mainCamera = new GameObject { tag = "MainCamera" };
        var vehicleCam = new GameObject();
        vehicleCam.SetActive(false);
        var go = new GameObject();
        var enterExit = go.AddComponent<EnterExit>();
        enterExit.vehicleCam = vehicleCam;
        enterExit.GetOutPosition = new GameObject().transform;
        enterExit.GetOutPosition.position = new Vector3(4, 0, 2);
        go.SendMessage("Start");

        // Action is stepped by hand. True here means it stopped at its wait after getting in, and
        // it stays there until the next MoveNext, because the stub's wait is not timed.
        var entering = enterExit.Action();
        Assert.True(entering.MoveNext());
        Assert.False(player.activeSelf);
        Assert.False(mainCamera.activeSelf);
        Assert.True(vehicleCam.activeSelf);
        Input.Frame("e", go);
        // These asserts read the player as still inside when a new Action ends at once without
        // yielding. They check this both during the wait, with E already pressed, and after the
        // first Action ends.
        Assert.False(enterExit.Action().MoveNext());
        Assert.False(entering.MoveNext());
        Assert.False(enterExit.Action().MoveNext());
        // Only after the wait has ended does E get the player out, at GetOutPosition; the position
        // is compared through the stub's Vector3 ToString.
        Input.Frame("e", go);
        Assert.True(player.activeSelf);
        Assert.True(mainCamera.activeSelf);
        Assert.False(vehicleCam.activeSelf);
        Assert.Equal("(4, 0, 2)", player.transform.position.ToString());
        Assert.True(enterExit.Action().MoveNext());
    }

    static Manager Cars()
    {
        var manager = new GameObject().AddComponent<Manager>();
        manager.car = new GameObject();
        manager.police = new GameObject();
        manager.carcontrol = new GameObject();
        manager.policecontrol = new GameObject();
        manager.car.transform.position = new Vector3(10, 0, 3);
        manager.gameObject.SendMessage("Start");
        return manager;
    }

    /// <summary>
    /// The four active flags in the order car, police car, car control, police control.
    /// </summary>
    static string State(Manager m) => $"{m.car.activeSelf} {m.police.activeSelf} {m.carcontrol.activeSelf} {m.policecontrol.activeSelf}";

    [Fact]
    public void J2_CKeySwapsCars()
    {
        var manager = Cars();
        // Start leaves the car and its control on and the police car and its control off.
        Assert.Equal("True False True False", State(manager));
        Input.Frame("c", manager.gameObject);
        Assert.Equal("False True False True", State(manager));
        Input.Frame("c", manager.gameObject);
        Assert.Equal("True False True False", State(manager));
    }

    [Fact]
    public void J3_ButtonPlacesPoliceCarBesideCar()
    {
        var manager = Cars();
        manager.Degis();
        // The asserts expect the car to stay on, the police car and its control to turn on and the
        // car control to turn off. The police car should be at x = 10 + 5 = 15, beside the car's
        // (10, 0, 3).
        Assert.Equal("True True False True", State(manager));
        Assert.Equal("(15, 0, 3)", manager.police.transform.position.ToString());
        manager.Degis();
        Assert.Equal("True False True False", State(manager));
    }

    [Fact]
    public void J4_LevelFinishesOnlyAtItsCount()
    {
        Finish<DeadManager>(n => DeadManager.dead = n, 3, "level3");
        Finish<dead8>(n => dead8.deadc = n, 2, "level9");
        Finish<dead9>(n => dead9.deadc = n, 2, "level10");
        Finish<dead10>(n => dead10.deadc = n, 3, "level11");
        Finish<dead14>(n => dead14.deadc = n, 2, "level15");
        Finish<dead15>(n => dead15.deadc = n, 2, "level16");
        Finish<dead20>(n => dead20.deadc = n, 10, null);
    }

    /// <summary>
    /// The counters are static and outlive each test, so they are set outright rather than raised.
    /// PlayerPrefs is cleared so the level can only be saved by this Update.
    /// </summary>
    static void Finish<T>(Action<int> count, int target, string level) where T : MonoBehaviour, new()
    {
        PlayerPrefs.DeleteAll();
        var anims = WithAnimator();
        var go = new GameObject();
        typeof(T).GetField("anims").SetValue(go.AddComponent<T>(), anims);
        go.SendMessage("Start");
        // One short of the target must not finish the level. With target 3, the counter at 2
        // leaves Mission false, and 3 must set it.
        count(target - 1);
        go.SendMessage("Update");
        Assert.False(anims.GetComponent<Animator>().GetBool("Mission"));
        count(target);
        go.SendMessage("Update");
        Assert.True(anims.GetComponent<Animator>().GetBool("Mission"));
        if (level != null) Assert.Equal(1, PlayerPrefs.GetInt(level));
    }

    [Fact]
    public void J5_GoalFinishesLevelOne()
    {
        // Cleared so that level2 can only be saved by the trigger below.
        PlayerPrefs.DeleteAll();
        var go = new GameObject();
        go.AddComponent<engelsay>().anims = WithAnimator();
        go.SendMessage("Start");
        // The collider's object has no tag or other setup; the stub passes it as the one argument
        // of OnTriggerEnter.
        go.SendMessage("OnTriggerEnter", new GameObject().AddComponent<Collider>());
        Assert.True(go.GetComponent<engelsay>().anims.GetComponent<Animator>().GetBool("Mission"));
        Assert.Equal(1, PlayerPrefs.GetInt("level2"));
    }

    [Fact]
    public void J6_NextLoadsMenu()
    {
        Script<completed>(new GameObject()).Next();
        // loadedLevelName is static and holds the last scene any test loaded, so it is read right
        // after Next.
        Assert.Equal("Menu_screen", Application.loadedLevelName);
    }

    [Fact]
    public void J7_MissionPanelOpensAndCloses()
    {
        var panel = Script<gorevcontrol>(WithAnimator());
        panel.GorevAc();
        Assert.True(panel.GetComponent<Animator>().GetBool("Gorev"));
        panel.Ok();
        Assert.False(panel.GetComponent<Animator>().GetBool("Gorev"));
    }

    /// <summary>
    /// Every lock object starts active and is set by reflection before Start, so a lock still
    /// active after Start means its level is locked. PlayerPrefs is left as the caller has it.
    /// </summary>
    static menu Menu()
    {
        var go = new GameObject();
        var m = go.AddComponent<menu>();
        m.anims = WithAnimator();
        for (int n = 2; n <= 20; n++) typeof(menu).GetField("lvlk" + n).SetValue(m, new GameObject());
        go.SendMessage("Start");
        return m;
    }

    [Fact]
    public void J8_OnlyLevelsSavedAsOneAreOpen()
    {
        // In two passes, open 0 saves the even levels as 1 and open 1 the odd ones. Every other
        // level is saved as 2 when n % 3 is 1, as -1 when it is 2, and not at all when it is 0.
        // With open 0, level 7 gets 2, level 5 gets -1 and level 9 no key, and all three must stay
        // locked.
        for (int open = 0; open < 2; open++)
        {
            PlayerPrefs.DeleteAll();
            for (int n = 2; n <= 20; n++)
                if (n % 2 == open) PlayerPrefs.SetInt("level" + n, 1);
                else if (n % 3 > 0) PlayerPrefs.SetInt("level" + n, n % 3 == 1 ? 2 : -1);
            var m = Menu();
            for (int n = 2; n <= 20; n++)
                Assert.Equal(n % 2 != open, ((GameObject)typeof(menu).GetField("lvlk" + n).GetValue(m)).activeSelf);
        }
    }

    [Fact]
    public void J9_LevelListOpens()
    {
        var m = Menu();
        m.levelsecim();
        Assert.True(m.anims.GetComponent<Animator>().GetBool("Play"));
    }

    [Fact]
    public void J10_EachLevelButtonLoadsItsScene()
    {
        var m = Menu();
        // Button n must load scene Polis_sahne followed by n, checked after each press from 1 to
        // 20.
        for (int n = 1; n <= 20; n++)
        {
            typeof(menu).GetMethod("Level" + n).Invoke(m, null);
            Assert.Equal("Polis_sahne" + n, Application.loadedLevelName);
        }
    }

    [Fact]
    public void J11_PlayLoadsFirstLevel()
    {
        Script<testtt>(new GameObject()).Play();
        Assert.Equal("Polis_sahne1", Application.loadedLevelName);
    }

    [Fact]
    public void J12_LinksOpen()
    {
        var m = Menu();
        m.MoreGame();
        Assert.StartsWith("market://search?q=pub:", Application.openedURL);
        m.Face();
        Assert.StartsWith("https://www.facebook.com/", Application.openedURL);
    }

    [Fact]
    public void J13_SirenToggles()
    {
        // The AudioSource is added before Script sends Start, and its isPlaying is read back after
        // each press.
        var go = new GameObject();
        var audio = go.AddComponent<AudioSource>();
        var siren = Script<sirencal>(go);
        siren.SirenCal();
        Assert.True(audio.isPlaying);
        siren.SirenCal();
        Assert.False(audio.isPlaying);
    }
}
